/*
 * Builds the invoice for one IslemNo as an XML e-invoice through PublicInvoice.CreateInvoice. For
 * EDM, MySoft and Bien, it then passes the work on to that integrator's service, but only when
 * creation succeeded and produced an InvoiceNo. The resulting message is always printed, and on
 * failure the job also waits for a console line before returning it. The tax-number overload
 * throws NotSupportedException.
 */
using MelroNo.BOBii;
using MelroNo.EDM;
using MelroNo.IntecrationInvoice;
using System;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    class PreviewIntegrationXml : IJob
    {
        #region Fatura
        /// <summary>
        /// The first step uses the same arguments for all four integration types. Only what follows
        /// it differs.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {


            // An integration type outside the four cases leaves this freshly constructed result
            // untouched.
            GenericReturn CheResult = new GenericReturn();
            IntegrationType integrationType = (IntegrationType)_integrationType;
            PublicInvoice invoice = new PublicInvoice();

            switch (integrationType)
            {
                case IntegrationType.DRAVIDOR:
                    CheResult = invoice.CreateInvoice(ConnectionString, IslemNo.ChangeType<decimal>(), 1, integrationType, ProcessType.EInvoice, FileType.Xml);
                    break;
                case IntegrationType.EDM:
                    CheResult = invoice.CreateInvoice(ConnectionString, IslemNo.ChangeType<decimal>(), 1, integrationType, ProcessType.EInvoice, FileType.Xml);
                    // If either check fails, the result of the first step is what gets printed and
                    // returned.
                    if (CheResult.Sucess && !string.IsNullOrWhiteSpace(CheResult.InvoiceNo))
                    {
                        EInvoiceArchiveService eInvoice = new EInvoiceArchiveService();
                        // The EDM service receives the first step's result, and its genericReturn
                        // replaces CheResult.
                        CheResult = eInvoice.CreateInvoice(ConnectionString, IslemNo.ChangeType<decimal>(), CheResult).genericReturn;
                    }
                    break;
                case IntegrationType.MySoft:
                    CheResult = invoice.CreateInvoice(ConnectionString, IslemNo.ChangeType<decimal>(), 1, integrationType, ProcessType.EInvoice, FileType.Xml);
                    if (CheResult.Sucess && !string.IsNullOrWhiteSpace(CheResult.InvoiceNo))
                    {
                        MelroNo.Servicess.EInvoiceMySoftService eInvoice = new Servicess.EInvoiceMySoftService();
                        // Same hand-off as EDM, but the MySoft call is async and .Result blocks
                        // until it completes.
                        CheResult = eInvoice.CreateInvoiceAsync(ConnectionString, IslemNo.ChangeType<decimal>(), CheResult).Result.genericReturn;
                    }
                    break;
                case IntegrationType.Bien:
                    CheResult = invoice.CreateInvoice(ConnectionString, IslemNo.ChangeType<decimal>(), 1, integrationType, ProcessType.EInvoice, FileType.Xml);
                    if (CheResult.Sucess && !string.IsNullOrWhiteSpace(CheResult.InvoiceNo))
                    {
                        BienPublicInvoice eInvoice = new BienPublicInvoice();
                        // Unlike EDM and MySoft, the Bien call does not receive the first step's
                        // result. It is given the IslemNo and the type arguments again.
                        CheResult = eInvoice.CreateInvoice(ConnectionString, IslemNo.ChangeType<decimal>(), 1, integrationType, ProcessType.EInvoice);
                    }
                    break;
                default:
                    break;
            }
            // Both branches print the message, and only the failure branch waits for input.
            if (CheResult.Sucess == false)
            {
                Console.WriteLine(CheResult.Message);
                Console.ReadLine();

            }
            else
                Console.WriteLine(CheResult.Message);
            return CheResult.Message;
        }
        #endregion

        /// <summary>
        /// The date range is ignored; this is the same as the IslemNo-only overload.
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
