/*
 * Rechecks a batch of invoices by reading the rows from GetInvoiceCheck and running
 * SendIntegration for each one with that row's IslemNo and Entegrator. It concatenates the
 * returned messages into one string. Only the three-argument RunJob is supported, and its own
 * IslemNo and _integrationType arguments are not used.
 */
using MelroNo.EDM;
using MelroNo.IntecrationInvoice;
using MelroNo.Servicess;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    internal class InvoiceCheckUpdate : IJob
    {
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            List<GenericReturn> genericReturn = new List<GenericReturn>();

            SendIntegration sendIntegration = new SendIntegration();

            List<CheckInvoice> checkInvoices;

            PublicInvoice publicInvoice;

            // Each SendIntegration run receives the connection string, not this connection object.
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                checkInvoices = DALTETECDal.GetInvoiceCheck(connection);

                publicInvoice = new PublicInvoice();

                checkInvoices.ForEach(x =>
                {
                    var strReturn = sendIntegration.RunJob(ConnectionString, x.IslemNo.ToString(), x.Entegrator);
                    // Only the text of each run is kept; success is recorded as true for every
                    // row.
                    genericReturn.Add(new GenericReturn()
                    {
                        Sucess = true,
                        Message = strReturn
                    });
                });
            }

            string strMessage = string.Empty;

            genericReturn.ForEach(x =>
            {
                // Messages are joined with no separator, in the order GetInvoiceCheck returned the
                // rows.
                strMessage += Extantion.ToStringNullSafe(x.Message);
            });

            if (genericReturn.Where(x => x.Sucess == false).Any())
            {
                Console.WriteLine(strMessage);
                Console.ReadLine();
            }

            return strMessage;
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
