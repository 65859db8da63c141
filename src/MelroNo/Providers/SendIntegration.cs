using MelroNo.EDM;
using MelroNo.IntecrationInvoice;
using MelroNo.Servicess;
using System;
using System.Data.SqlClient;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    /// <summary>
    /// Creates the invoice of one IslemNo and sends it (PreviewIntegrastion 0): PublicInvoice
    /// sends it itself for DRAVIDOR and hands the XML back for EDM and MySoft, whose own service
    /// then sends it; Bien builds and sends it itself. Returns "OK" when the send
    /// succeeded, otherwise the message.
    /// </summary>
    public class SendIntegration : IJob
    {
        /// <summary>
        /// Set by AutomaticSendInvoice: the integrator is then read from the settings, here as in
        /// the senders, and they open no document, and a failure does not wait for console input.
        /// </summary>
        public bool automatikFatura = false;

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            var flag = new GenericReturn();

            var integrationType = (IntegrationType)_integrationType;
            if (automatikFatura)
                using (SqlConnection Conn = new SqlConnection(ConnectionString))
                {
                    Conn.Open();
                    integrationType = (IntegrationType)DALTETECDal.GetIntegration(Conn).data;
                }

            PublicInvoice invoice = new PublicInvoice { OtomatikFatura = automatikFatura };

            switch (integrationType)
            {
                case IntegrationType.DRAVIDOR:
                    flag = invoice.CreateInvoice(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), 0, integrationType, ProcessType.EInvoice, FileType.Pdf);
                    break;

                case IntegrationType.EDM:
                    flag = invoice.CreateInvoice(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), 0, integrationType, ProcessType.EInvoice, FileType.Pdf);
                    if (flag.Sucess)
                        flag = new EInvoiceArchiveService().CreateInvoice(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), flag).genericReturn;
                    break;

                case IntegrationType.MySoft:
                    flag = invoice.CreateInvoice(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), 0, integrationType, ProcessType.EInvoice, FileType.Pdf);
                    if (flag.Sucess)
                        flag = new EInvoiceMySoftService().CreateInvoiceAsync(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), flag).Result.genericReturn;
                    break;

                case IntegrationType.Bien:
                    flag = new BienPublicInvoice { OtomatikFatura = automatikFatura }.CreateInvoice(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), 0, IntegrationType.Bien, ProcessType.EInvoice);
                    break;
            }

            Console.WriteLine(flag.Message);
            if (!flag.Sucess && !automatikFatura)
                Console.ReadLine();

            return flag.Sucess ? "OK" : flag.Message;
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            throw new NotSupportedException();
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            throw new NotSupportedException();
        }
    }
}
