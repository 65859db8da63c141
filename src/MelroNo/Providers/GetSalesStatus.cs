/*
 * Queries the current e-invoice status of sales invoices from whichever integrator each invoice
 * record names, logs every status string returned, and stores the first one when the query
 * succeeds. There are two entry points. One takes a comma-separated IslemNo list. The other, the
 * date overload, leaves its dates unused and takes its invoices from
 * DALTETECDal.GetInvoiceStatusList. Both send each invoice through CallService. The returned
 * message, and whether the console pause happens, reflect only the last invoice that was actually
 * queried.
 */
using MelroNo.AccountReceive;
using MelroNo.EDM;
using MelroNo.Entity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    public class GetSalesStatus : IJob
    {
        /// <summary>
        /// The _integrationType argument is not used. The integrator comes from each invoice's
        /// Entegrator value.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            GenericReturn<string> Check = new GenericReturn<string>();

            IntegrationType integrationType = IntegrationType.DRAVIDOR;
            // Splits on commas and drops empty entries, so "1001,,1002" gives ["1001","1002"].
            var islemNos = (IslemNo).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            using (SqlConnection Cnn = new SqlConnection(ConnectionString))
            {
                Cnn.Open();
                for (int i = 0; i < islemNos.Length; i++)
                {
                    var checkInvoice = DALTETECDal.GetCheckInvoice(Cnn, islemNos[i].ChangeType<decimal>());
                    // Invoices without an EFaturaNo are skipped, and Check keeps the result of the
                    // previous queried invoice.
                    if (!string.IsNullOrWhiteSpace(checkInvoice.EFaturaNo))
                    {

                        integrationType = (IntegrationType)checkInvoice.Entegrator;
                        Check = CallService(checkInvoice, ConnectionString, integrationType);
                        if (Check.genericReturn.Sucess)
                        {
                            // Stores Check.data, which is the first status string CallService
                            // received, under the integrator that produced it.
                            DALTETECDal.UpdateIntegrationStatus(Cnn, islemNos[i].ChangeType<decimal>(), Check.data, (int)integrationType);
                        }
                    }
                }
                // For example, if 1001 fails and 1002 succeeds, the success message for 1002 is
                // returned and there is no pause.
                if (Check.genericReturn.Sucess == false)
                {
                    Console.WriteLine(Check.genericReturn.Message);
                    Console.ReadLine();
                }
                return Check.genericReturn.Message;
            }
        }
        /// <summary>
        /// Dispatches to the integrator's service by type. Every status string returned is logged
        /// against the invoice's EFaturaNo and IslemNo, and the call is then reduced to its first
        /// string plus the service's genericReturn.
        /// </summary>
        private GenericReturn<string> CallService(CheckInvoice checkInvoice, string ConnectionString, IntegrationType integrationType)
        {
            GenericReturn<List<string>> Check = new GenericReturn<List<string>>();
            PublicInvoice invoice = new PublicInvoice();
            switch (integrationType)
            {
                case IntegrationType.DRAVIDOR:
                    Check = invoice.GetSalesInceoiveStatus(ConnectionString, checkInvoice.UUID);
                    break;
                case IntegrationType.EDM:
                    EInvoiceArchiveService eInvoice = new EInvoiceArchiveService();
                    Check = eInvoice.GetSalesInvoiceStatus(ConnectionString, checkInvoice.UUID, checkInvoice.EFaturaNo);
                    break;
                case IntegrationType.MySoft:
                    MelroNo.Servicess.EInvoiceMySoftService eeInvoice = new Servicess.EInvoiceMySoftService();
                    // .Result blocks on the async MySoft call until it completes.
                    Check = eeInvoice.GetSalesStatus(ConnectionString, checkInvoice.UUID).Result;
                    break;
                case IntegrationType.Bien:
                    BienPublicInvoice bienInvoice = new BienPublicInvoice();
                    Check = bienInvoice.GetSalesInceoiveStatus(ConnectionString, checkInvoice.UUID);
                    break;
                default:
                    break;
            }
            // Opens its own connection for the log inserts, separate from the caller's connection.
            using (SqlConnection Cnn = new SqlConnection(ConnectionString))
            {
                Cnn.Open();
                Check.data.ForEach(m =>
                {

                    DALTETECDal.InsertIntegrationLog(new Integration()
                    {
                        IntegrationId = checkInvoice.EFaturaNo,
                        IntegrationType = (int)integrationType,
                        Message = m,
                        ProcessId = checkInvoice.IslemNo,
                    }, Cnn);
                });
            }
            // FirstOrDefault yields null when the service returned an empty list.
            var data = new GenericReturn<string>()
            {
                data = Check.data.FirstOrDefault(),
            };
            data.genericReturn = Check.genericReturn;
            return data;
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// BaslangicTarih and BitisTarih are not read; the invoice list comes entirely from
        /// GetInvoiceStatusList.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {

            GenericReturn<string> Check = new GenericReturn<string>();
            using (SqlConnection Cnn = new SqlConnection(ConnectionString))
            {
                Cnn.Open();
                var data = DALTETECDal.GetInvoiceStatusList(Cnn);
                foreach (var item in data)
                {
                    if (!string.IsNullOrWhiteSpace(item.EFaturaNo))
                    {
                        IntegrationType integrationType = (IntegrationType)item.Entegrator;
                        Check = CallService(item, ConnectionString, integrationType);
                        if (Check.genericReturn.Sucess)
                        {
                            DALTETECDal.UpdateIntegrationStatus(Cnn, item.IslemNo, Check.data, (int)integrationType);
                        }
                    }
                }
                if (Check.genericReturn.Sucess == false)
                {
                    Console.WriteLine(Check.genericReturn.Message);
                    Console.ReadLine();
                }
                return Check.genericReturn.Message;
            }
        }
    }
}
