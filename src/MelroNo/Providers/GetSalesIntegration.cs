/*
 * Runs the sales-invoice pull job against the integration providers over a date window and returns
 * the resulting message. The three-argument RunJob supplies a default window and passes it to the
 * date-range overload. That overload reads the multi-integration flag and either asks the database
 * which provider to use or walks the providers by index. Each provider's outcome goes into one
 * shared GenericReturn, and a failed outcome is printed to the console before the message is
 * returned.
 */
using Entity = MelroNo.Entity;
using System.Data.SqlClient;
using DbLayer = MelroNo.Provider;
using System;
using TelraDex.Providers;

using MelroNo.Providers;
using MelroNo.Servicess;
using TelraDex.Interface;
using Newtonsoft.Json;
using System.Windows.Forms;
using MelroNo.IntecrationInvoice.DRAVIDOR;
using MelroNo.EDM;
using MelroNo.IntecrationInvoice;
using BienService;

namespace MelroNo.Providers
{
    /// <summary>
    /// Sales-invoice job; the tax-number overload does no work and returns an empty string.
    /// </summary>
    class GetSalesIntegration : IJob
    {
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            // The default window runs from 14 days before now to 7 days before now, a 7-day span
            // that ends a week ago, with the current time of day at both ends.
            DateTime BaslangicTarih = DateTime.Now.AddDays(-14);
            DateTime BitisTarih = DateTime.Now.AddDays(-7);

            return RunJob(ConnectionString, IslemNo, _integrationType, BaslangicTarih, BitisTarih);
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            return string.Empty;
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            // Starts as successful. EDM and MySoft replace this object with their own result,
            // while DRAVIDOR and Bien only set fields on it, so a failure flag can come only from
            // EDM or MySoft.
            GenericReturn genericReturn = new GenericReturn { Sucess = true };
            IntegrationType integrationType = IntegrationType.DRAVIDOR;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();

                bool IsMultiIntegration = DALTETECDal.GetMultiIntegration(conn).data;

                if (!IsMultiIntegration)
                {
                    // Unlike the purchase job, single mode ignores _integrationType and reads the
                    // provider from the database.
                    integrationType = (IntegrationType)DALTETECDal.GetIntegration(conn).data;

                    PublicInvoice publicInvoice = new PublicInvoice();
                    switch (integrationType)
                    {
                        case IntegrationType.DRAVIDOR:
                            // DRAVIDOR runs twice, once for e-invoices and once for e-archive, and
                            // joins both messages.
                            genericReturn.Message = publicInvoice.GetSalesInvoice(ConnectionString, ProcessType.EInvoice, BaslangicTarih, BitisTarih);

                            genericReturn.Message += publicInvoice.GetSalesInvoice(ConnectionString, ProcessType.EArchive, BaslangicTarih, BitisTarih);
                            break;
                        case IntegrationType.EDM:
                            EInvoiceArchiveService eInvoiceArchiveService = new EInvoiceArchiveService();

                            genericReturn = eInvoiceArchiveService.GetSalesInvoice(ConnectionString, BaslangicTarih, BitisTarih).genericReturn;
                            break;
                        case IntegrationType.MySoft:
                            EInvoiceMySoftService eInvoiceMySoftService = new EInvoiceMySoftService();
                            var MySoftReturn = eInvoiceMySoftService.GetSalesInvoice(ConnectionString, BaslangicTarih, BitisTarih).Result;

                            genericReturn = MySoftReturn.genericReturn;
                            break;
                        case IntegrationType.Bien:
                            BienPublicInvoice bienPublicInvoice = new BienPublicInvoice();
                            // Bien's result goes into data, not Message, so this case leaves the
                            // returned Message unchanged.
                            string result = bienPublicInvoice.GetSalesInvoice(ConnectionString, ProcessType.EInvoice, BaslangicTarih, BitisTarih);
                            genericReturn.data = result;
                            break;
                    }
                }
                else
                {
                    // Casts each index from 0 through 3 to IntegrationType and runs the matching
                    // case. Each pass overwrites what earlier passes set, either by replacing
                    // genericReturn or by reassigning Message, so the returned message and success
                    // flag come from the later passes rather than from a combination of all
                    // providers.
                    for (int i = 0; i < 4; i++)                        
                    {
                        integrationType = (IntegrationType)i;

                        PublicInvoice publicInvoice = new PublicInvoice();
                        switch (integrationType)
                        {
                            case IntegrationType.MySoft:
                                EInvoiceMySoftService eInvoiceMySoftService = new EInvoiceMySoftService();
                                var MySoftReturn = eInvoiceMySoftService.GetSalesInvoice(ConnectionString, BaslangicTarih, BitisTarih).Result;

                                genericReturn = MySoftReturn.genericReturn;
                                break;
                            case IntegrationType.DRAVIDOR:
                                genericReturn.Message = publicInvoice.GetSalesInvoice(ConnectionString, ProcessType.EInvoice, BaslangicTarih, BitisTarih);

                                genericReturn.Message += publicInvoice.GetSalesInvoice(ConnectionString, ProcessType.EArchive, BaslangicTarih, BitisTarih);
                                break;
                            case IntegrationType.EDM:
                                EInvoiceArchiveService eInvoiceArchiveService = new EInvoiceArchiveService();

                                genericReturn = eInvoiceArchiveService.GetSalesInvoice(ConnectionString, BaslangicTarih, BitisTarih).genericReturn;
                                break;
                            case IntegrationType.Bien:
                                BienPublicInvoice bienPublicInvoice = new BienPublicInvoice();
                                string result = bienPublicInvoice.GetSalesInvoice(ConnectionString, ProcessType.EInvoice, BaslangicTarih, BitisTarih);
                                genericReturn.data = result;
                                break;
                        }

                    }
                }

            }

            // On failure the message is printed, and the method then waits for a line of console
            // input before returning, so an unattended run stops here until input arrives.
            if (!genericReturn.Sucess)
            {
                Console.WriteLine(genericReturn.Message);
                Console.ReadLine();
            }

            return genericReturn.Message;
        }
    }
}
