/*
 * Creates a credit note for IslemNo and hands it to MySoft or Bien, chosen by _integrationType,
 * then prints and returns the final message. MySoft first builds the document through
 * PublicInvoice with ProcessType.CreditNote and sends it only when that build succeeds. Bien is
 * handled by a single BienPublicInvoice.CreateInvoice call. Any value without a case gets a fixed
 * message, and only the three-argument RunJob is supported.
 */
using MelroNo.Servicess;
using System;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Xml;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    /// <summary>
    /// Creates and sends a credit note for IslemNo; only MySoft and Bien are handled, and DRAVIDOR and
    /// EDM return without doing anything.
    /// </summary>
    public class SendCreditNote : IJob
    {
        #region Global Değer

        #region Interface olduğu için değiştirilmez. !!!! DİKKAT !!!!

        /// <summary>
        /// Overwritten at the start of each RunJob call with the connection string passed in.
        /// </summary>
        private string _connectionString;
        private decimal _IslemNo;
        public XmlTextWriter _xmlFile;
        private SqlConnection connection;

        #endregion Interface olduğu için değiştirilmez. !!!! DİKKAT !!!!

        private string MustahsilKod = string.Empty;
        private string MustahsilOnEk = string.Empty;

        #endregion Global Değer

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            _connectionString = ConnectionString;

            // Plain cast; any integer other than the four named values reaches default.
            var integrationType = (IntegrationType)_integrationType;

            GenericReturn flag = new GenericReturn();

            switch (integrationType)
            {
                case IntegrationType.DRAVIDOR:
                    // DRAVIDOR and EDM leave flag untouched, so the job ends through the failure path
                    // with whatever message a new GenericReturn holds.
                    break;

                case IntegrationType.EDM:
                    break;

                case IntegrationType.MySoft:
                    EInvoiceMySoftService _eInvoiceMySoftService = new EInvoiceMySoftService();
                    PublicInvoice _invoice = new PublicInvoice();

                    // No PreviewIntegrastion argument is passed here, unlike in the preview job,
                    // so CreateInvoice uses its default for that parameter.
                    flag = _invoice.CreateInvoice(
                    pConnectionString: ConnectionString,
                    pIslemNo: Extantion.ChangeType<decimal>(IslemNo),
                    integrationType: IntegrationType.MySoft,
                    processType: ProcessType.CreditNote,
                    fileType: MelroNo.IntecrationInvoice.FileType.Pdf);


                    // Sending follows only a successful build, and a failed build is reported as
                    // is; .Result blocks, and a fault escapes as an AggregateException because
                    // nothing catches it.
                    if (flag.Sucess)
                        flag = _eInvoiceMySoftService.CreateInvoiceAsync(ConnectionString, Extantion.ChangeType<decimal>(IslemNo), flag).Result.genericReturn;
                    break;

                case IntegrationType.Bien:
                    BienPublicInvoice _eInvoiceBien = new BienPublicInvoice();
                    flag = _eInvoiceBien.CreateInvoice(
                    pConnectionString: ConnectionString,
                    pIslemNo: Extantion.ChangeType<decimal>(IslemNo),
                    integrationType: IntegrationType.Bien,
                    processType: ProcessType.CreditNote);

                    break;

                default:
                    flag.Message = "Entegratorler desteklemiyor";
                    break;
            }

            // Failure waits for console input after printing, so the run stops here until someone
            // presses Enter.
            if (!flag.Sucess)
            {
                Console.WriteLine(flag.Message);
                Console.ReadLine();
            }
            else
                Console.WriteLine(flag.Message);

            return flag.Message;
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A date range does not apply to credit notes here.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            throw new NotSupportedException();
        }
    }
}
