/*
 * Pulls invoices from the send box of a remote e-invoice or e-archive service for a date range and
 * stores them with their lines in a SQL database. GetSalesInvoice opens a connection held in the
 * shared Conn field, loads the company settings and the accounting company, logs in for a token,
 * then lists the send box of the service picked by the process type. For each listed invoice it
 * downloads the XML, turns every cac:InvoiceLine node into an InvoiceLineType and passes them with
 * the list item to DALTETECDal.SendBoxInsertIvoice. Errors are not thrown; the last error text, or
 * the login response on failure, is returned instead.
 */
using MimeRex.dravidor;
using MimeRex.ServiceClient;
using Newtonsoft.Json;
using MelroNo.Dravidor;
using MelroNo.Entity;
using MelroNo.Tables;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml;

namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {
        /// <summary>
        /// Returns an empty string only when login succeeds and no step throws; a per-invoice error
        /// is kept even if later invoices succeed.
        /// </summary>
        public string GetSalesInvoice(string pConnectionString, ProcessType processType, DateTime _StartDate, DateTime _EndDate)
        {
            string msg = string.Empty;

            try
            {
                // Conn is set to the same connection so the DAL calls and other members use it;
                // the using block disposes it when the method leaves.
                using (SqlConnection connection = Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();

                    //e-Fatura ve e-Arşiv Fatura bilgileri için belge tipine göre faturaları alınmaktadır
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.DRAVIDOR);

                    Firma accountingCustomerParty = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.DRAVIDOR);

                    // Login reports success through rt by reference; on failure the text it
                    // returns in Token is what the method gives back.
                    Token = DravidorLogin.Login((int)processType, documentCompanyInfo, ref rt);

                    if (rt)
                    {
                        IntecrationInvoice.StatusModelOfEInvoiceHeaderInfoResponse headerInfoResponse = null;
                        IntegrationEArchiveService.StatusModelOfEArchiveHeaderInfoResponse eArchiveHeaderInfoResponse = null;

                        // Any process type other than EInvoice sets the token on the e-archive
                        // service here, but only EInvoice and EArchive get a send box list below.
                        if (processType == ProcessType.EInvoice)
                        {
                            _eInvoiceService.SetToken(Token);
                            headerInfoResponse = _eInvoiceService.HeaderInfo();
                        }
                        else
                        {
                            _eArchiveService.SetToken(Token);
                            eArchiveHeaderInfoResponse = _eArchiveService.HeaderInfo();
                        }

                        // Dynamic because the two services return different response types; Status
                        // and Entity are resolved at run time.
                        dynamic sendBoxList = null;

                        if (processType == ProcessType.EInvoice)
                            sendBoxList = _eInvoiceService.SendBoxInvoices(new IntecrationInvoice.SendBoxInvoiceListRequest
                            {
                                EndDate = _EndDate,
                                UUID = new List<string>().ToArray(),
                                StartDate = _StartDate
                            });
                        else if (processType == ProcessType.EArchive)
                            sendBoxList = _eArchiveService.SendBoxEnvelopes(new IntegrationEArchiveService.EArchiveInvoiceListRequest
                            {
                                EndDate = _EndDate,
                                InvoiceStatus = IntegrationEArchiveService.EArchiveInvoiceStatusEnum.Saved,
                                SenderGibUserIdentifier = accountingCustomerParty.VERGI_NO,
                                StartDate = _StartDate,
                                UUID = new List<string>().ToArray(),
                            });

                        // Each service has its own status enum, so the comparison is chosen by
                        // process type; an unsuccessful status skips all work without setting a
                        // message.
                        if (sendBoxList != null && ((processType == ProcessType.EInvoice && sendBoxList.Status.Status == IntecrationInvoice.StatusEnum.Successful) || (processType == ProcessType.EArchive && sendBoxList.Status.Status == IntegrationEArchiveService.StatusEnum.Successful)))
                        {
                            foreach (var item in sendBoxList.Entity)
                            {
                                // E-archive items are filtered again by InvoiceDate; the upper
                                // bound is one day past the end date, so with an end at midnight
                                // an item at the next midnight passes and one a second later is
                                // skipped.
                                if (processType == ProcessType.EArchive && item.InvoiceDate < _StartDate)
                                    continue;
                                else if (processType == ProcessType.EArchive && item.InvoiceDate > _EndDate.AddDays(1))
                                    continue;

                                dynamic docData = null;

                                // One UUID per request, as unzipped XML; the e-invoice request
                                // reads the send box using the item's receiver identifier.
                                if (processType == ProcessType.EInvoice)
                                    //UBL XML olarak almak için oluşturduğunuz faturada oluşturulan ReceiverIdentifier bilgisi ReceiverGibUserIdentfier alanına yazılmalıdır. 
                                    //Üretilecek olan belgenin formatı ViewDocumentType alanı ile belirlenebilir.
                                    docData = _eInvoiceService.DownloadInvoice(new IntecrationInvoice.InvoiceViewRequest
                                    {
                                        ViewDocumentType = IntecrationInvoice.FileType.Xml,
                                        GibUserIdentifier = item.ReceiverIdentifier,
                                        DemandType = IntecrationInvoice.DemandType.SendBox,
                                        UUID = new List<string> { item.UUID }.ToArray(),
                                        DownloadKind = IntecrationInvoice.FileDownloadKind.NotZipFile,
                                    });
                                else if (processType == ProcessType.EArchive)
                                    docData = _eArchiveService.DownloadInvoice(new IntegrationEArchiveService.EArchiveInvoiceViewRequest
                                    {
                                        DownloadKind = IntegrationEArchiveService.FileDownloadKind.NotZipFile,
                                        ReceiverIdentifier = item.ReceiverIdentifier.ToString(),
                                        UUID = new string[] { item.UUID.ToString() }.ToArray(),
                                        ViewDocumentType = IntegrationEArchiveService.FileType.Xml
                                    });


                                // The download above has already run, so a cancelled invoice is
                                // fetched but never stored.
                                if (item.InvoiceStatus == "Fatura İptal")
                                    continue;

                                else
                                {
                                    // A failure here records its message and moves on to the next
                                    // invoice.
                                    try
                                    {
                                        List<InvoiceLineType> invoiceLine = new List<InvoiceLineType>();
                                        // Only the first entity's bytes are read; an empty entity
                                        // list throws and is caught below.
                                        XmlReader reader = XmlReader.Create(new MemoryStream(docData.Entity[0].DocumentData.Data));

                                        XmlDocument xmlDoc = new XmlDocument();
                                        xmlDoc.Load(reader);
                                        // Matches the qualified name at any depth, so lines are
                                        // found only under the cac prefix.
                                        XmlNodeList nodeItemList = xmlDoc.GetElementsByTagName("cac:InvoiceLine");


                                        foreach (XmlNode nodeItem in nodeItemList)
                                        {

                                            InvoiceLineType iTemType = new InvoiceLineType();
                                            iTemType = nodeItem.ConvertNode<InvoiceLineType>();
                                            invoiceLine.Add(iTemType);
                                        }

                                        // Called once per invoice with all its lines, even when
                                        // the list is empty.
                                        DALTETECDal.SendBoxInsertIvoice(Conn, item, processType, invoiceLine);
                                    }
                                    catch (Exception ex)
                                    {
                                        msg = ex.Message;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        msg = Token;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches connection, setup, login and listing failures, which end all further
                // processing.
                msg = ex.Message;
            }

            return msg;
        }
    }
}
