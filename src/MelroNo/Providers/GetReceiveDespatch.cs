/*
 * For the MySoft integration only, fetches incoming despatch documents for a date window through
 * EInvoiceMySoftService.GetBuyingDespatch and returns the service's message. Any other integration
 * type gets back a fixed text without a service call. The IslemNo string is parsed into a public
 * field, but the fetch itself is driven only by the connection string and the dates.
 */
using MelroNo.Servicess;
using System;
using System.Data.SqlClient;
using MelroNo;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    public class GetReceiveDespatch : IJob
    {


        /// <summary>
        /// Both public fields are overwritten on every call to the date overload, so they hold the
        /// values of the last call.
        /// </summary>
        public string _connectionString;
        public decimal _IslemNo;
        SqlConnection Conn = new SqlConnection();

        /// <summary>
        /// Without dates the window is Program's default: six days ago up to now.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            return RunJob(ConnectionString, IslemNo, _integrationType, DateTime.Now.AddDays(-6), DateTime.Now);
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            throw new NotSupportedException();
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            _connectionString = ConnectionString;
            _IslemNo = IslemNo.ChangeType<decimal>();
            IntegrationType integrationType = (IntegrationType)_integrationType;
            switch (integrationType)
            {
                case IntegrationType.MySoft:
                    EInvoiceMySoftService eInvoice = new EInvoiceMySoftService();
                    // .Result blocks until the async call finishes. A faulted task surfaces here
                    // as an AggregateException, which this method does not catch.
                    var Check = eInvoice.GetBuyingDespatch(_connectionString, BaslangicTarih, BitisTarih).Result;
                    // Copies Sucess, Message, InvoiceNo and UUID from the service result into a
                    // plain GenericReturn.
                    GenericReturn genericReturn = new GenericReturn()
                    {
                       Sucess=Check.genericReturn.Sucess,
                       Message=Check.genericReturn.Message,
                       InvoiceNo = Check.genericReturn.InvoiceNo,
                       UUID = Check.genericReturn.UUID,


                    };
                    // On failure the message is printed, and the job then waits for a console line
                    // before returning.
                    if (genericReturn.Sucess == false)
                    {
                        Console.WriteLine(genericReturn.Message);
                        Console.ReadLine();
                    }
                    return genericReturn.Message;

                default:
                    var mesaj = "Bu Hizmeti Sadece MySoft Desteklemektedir";
                    return mesaj;
            }

        }



    }
}
