/*
 * Returns a fixed string without calling the service or the database; the only side effect is
 * setting the same process-wide ServicePointManager flags.
 */
using MelroNo.DTPIntegrationDespatch;
using MelroNo.Entity;
using MelroNo.IntegrationDespatch;
using System;
using System.Data.SqlClient;
using System.Net;

namespace TelraDex.Providers.ExchangeClick.ERP.Despatch
{
    internal class ErpSendTest : IJob
    {
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            // None of the arguments is read; the result is always this constant.
            var _ticket = "LANNONOR";
            string xmlFileName = "";

            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
    

            return _ticket;
        }

        /// <summary>
        /// This overload and the date-range overload always throw.
        /// </summary>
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
