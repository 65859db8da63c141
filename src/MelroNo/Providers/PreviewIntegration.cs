/*
 * Builds a preview of the e-invoice for IslemNo through the integrator chosen by _integrationType.
 * Every case first calls PublicInvoice.CreateInvoice with ProcessType.EInvoice, FileType.Pdf and
 * PreviewIntegrastion 1. For EDM, MySoft and Bien, a successful result with a non-blank InvoiceNo
 * then goes to that integrator's own CreateInvoice, whose result replaces flag. The final Message
 * is printed and returned, and the date-range overload forwards to the three-argument version.
 */
using MelroNo;
using MelroNo.EDM;
using MelroNo.IntecrationInvoice;
using MelroNo.Servicess;
using System;
using System.Data.SqlClient;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    public class PreviewIntegration : IJob
    {
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            // Replaced in each case; an integer with no matching case leaves this default instance
            // to be reported at the end.
            var flag = new GenericReturn();

            var integrationType = (IntegrationType)_integrationType;

            PublicInvoice invoice = new PublicInvoice();

            switch (integrationType)
            {
                // DRAVIDOR stops after the local build, so that result is final.
                case IntegrationType.DRAVIDOR:

                    flag = invoice.CreateInvoice(
                    pConnectionString: ConnectionString,
                    pIslemNo: Extantion.ChangeType<decimal>(IslemNo),
                    integrationType: integrationType,
                    processType: ProcessType.EInvoice,
                    fileType: FileType.Pdf,
                    PreviewIntegrastion: 1);

                    break;

                case IntegrationType.EDM:

                    flag = invoice.CreateInvoice(
                    pConnectionString: ConnectionString,
                    pIslemNo: Extantion.ChangeType<decimal>(IslemNo),
                    integrationType: integrationType,
                    processType: ProcessType.EInvoice,
                    fileType: FileType.Pdf,
                    PreviewIntegrastion: 1);

                    // The second step runs only when the build succeeded and produced an invoice
                    // number; otherwise the build's own result is reported. The archive service
                    // takes the first result as input and returns its own.
                    if (flag.Sucess && !string.IsNullOrWhiteSpace(flag.InvoiceNo))
                    {
                        EInvoiceArchiveService _eInvoiceArchive = new EInvoiceArchiveService();
                        flag = _eInvoiceArchive.CreateInvoice(
                            ConnectionString,
                            Extantion.ChangeType<decimal>(IslemNo),
                            flag
                            ).genericReturn;
                    }
                    break;

                case IntegrationType.MySoft:

                    flag = invoice.CreateInvoice(
                    pConnectionString: ConnectionString,
                    pIslemNo: Extantion.ChangeType<decimal>(IslemNo),
                    integrationType: integrationType,
                    processType: ProcessType.EInvoice,
                    fileType: FileType.Pdf,
                    PreviewIntegrastion: 1);

                    if (flag.Sucess && !string.IsNullOrWhiteSpace(flag.InvoiceNo))
                    {
                        EInvoiceMySoftService _eInvoiceMySoftService = new EInvoiceMySoftService();
                        // .Result blocks until the async call finishes; nothing here catches, so a
                        // fault leaves RunJob as an AggregateException.
                        flag = _eInvoiceMySoftService.CreateInvoiceAsync(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), flag).Result.genericReturn;
                    }
                    break;

                case IntegrationType.Bien:

                    flag = invoice.CreateInvoice(
                    pConnectionString: ConnectionString,
                    pIslemNo: Extantion.ChangeType<decimal>(IslemNo),
                    integrationType: integrationType,
                    processType: ProcessType.EInvoice,
                    fileType: FileType.Pdf,
                    PreviewIntegrastion: 1);

                    if (flag.Sucess && !string.IsNullOrWhiteSpace(flag.InvoiceNo))
                    {
                        BienPublicInvoice _eInvoiceMySoftService = new BienPublicInvoice();
                        // The Bien call does not receive the earlier flag; it works again from the
                        // connection string and IslemNo.
                        flag = _eInvoiceMySoftService.CreateInvoice(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), 1, IntegrationType.Bien, ProcessType.EInvoice);
                    }
                    break;
            }

            // Both paths print the message; only failure waits on ReadLine, which pauses the job
            // for console input.
            if (!flag.Sucess)
            {
                Console.WriteLine(flag.Message);
                Console.ReadLine();
            }
            else
                Console.WriteLine(flag.Message);

            return flag.Message;
        }

        /// <summary>
        /// The dates are ignored; the preview depends only on IslemNo.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            return RunJob(ConnectionString, IslemNo, _integrationType);
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            throw new NotSupportedException();
        }
    }
}
