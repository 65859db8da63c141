/*
 * Looks up the sending status of one e-invoice by its UUID. It opens a SQL connection to read the
 * company's integration settings and logs in for a token. It then asks the e-invoice service for
 * both the sent-box invoice record and the envelope application responses for that same UUID. The
 * connection, settings, token and login flag are class-level members, so this method overwrites
 * whatever they held.
 */
using MimeRex.dravidor;
using MelroNo.Entity;
using MelroNo.IntecrationInvoice;
using Syncfusion.Pdf;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using MelroNo.Logger;
using MelroNo.Entity.Logo_Paysmart_Integration;
using MelroNo.Entity.Logo_EInvoice_Integration;
using System.Linq;
using MelroNo.Entity.Enum;

namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {
        #region SalesInceoive
        public GenericReturn<List<string>> GetSalesInceoiveStatus(string pConnectionString, string UUID)
        {
            GenericReturn<List<string>> resultStatus = new GenericReturn<List<string>>();
            resultStatus.data = new List<string>();
            try
            {
                // The using block disposes the connection on exit, whether it returns normally or
                // throws into the catch below.
                using (Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();
                    string guid = string.Empty; ;
                    string url = string.Empty;
                    string seviceTye = string.Empty;
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.DRAVIDOR);
                    Firma f = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.DRAVIDOR);
                    // rt is set by the login call through ref; when it comes back false nothing is
                    // queried and the result keeps an empty data list and the genericReturn its
                    // constructor made, whose Sucess is false.
                    Token = DravidorLogin.Login((int)ProcessType.EInvoice, documentCompanyInfo, ref rt);
                    if (rt)
                    {
                        // The token must be set before any service call, since every request below
                        // relies on it.
                        _eInvoiceService.SetToken(Token);
                        StatusModelOfEInvoiceHeaderInfoResponse invoiceCompanyInfo = _eInvoiceService.HeaderInfo();
                        SendBoxInvoiceListRequest request = new SendBoxInvoiceListRequest();
                        List<string> u = new List<string>();
                        u.Add(UUID);
                        request.UUID = u.ToArray();
                        StatusModelOfListOfInvoiceResponse invoiceResponse = _eInvoiceService.SendBoxInvoices(request);
                        EnvelopeApplicationResponsesRequest envoRequest = new EnvelopeApplicationResponsesRequest();
                        List<string> euuid = new List<string>();
                        euuid.Add(UUID);
                        // The same UUID is sent as an envelope UUID, so the envelope query only
                        // matches when the two identifiers coincide.
                        envoRequest.EnvelopeUUIDS = euuid.ToArray();
                        StatusModelOfListOfEnvelopeAppResResponse envoResponse = _eInvoiceService.AppEnvepoeQue(envoRequest);
                        // Callers read these entries by position: invoice message, envelope
                        // message, invoice status code, envelope status code.
                        List<string> rtstatus = new List<string>();
                        rtstatus.Add(invoiceResponse.Status.Message);
                        rtstatus.Add(envoResponse.Status.Message);
                        rtstatus.Add(invoiceResponse.Status.Status.ToString());
                        rtstatus.Add(envoResponse.Status.Status.ToString());
                        // On success data holds exactly four entries, replacing the empty list
                        // made at the start.
                        resultStatus.data = rtstatus;
                        resultStatus.genericReturn = new GenericReturn();
                        resultStatus.genericReturn.Sucess = true;

                    }
                }

            }
            catch (Exception err)
            {
                // Any exception before the success branch finishes leaves data as the empty
                // starting list, so on failure it holds just this one message.
                resultStatus.data.Add(err.Message);
                resultStatus.genericReturn = new GenericReturn();
                resultStatus.genericReturn.Sucess = false;
            }
            return resultStatus;
        }
        #endregion
    }
}
