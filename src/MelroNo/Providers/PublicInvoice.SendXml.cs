/*
 * Sends one invoice XML to the dravidor integration service and returns a GenericReturn that says
 * whether it went through, with the invoice number and UUID when it did. SendXml first maps the
 * payment-type text and builds either an e-invoice or an e-archive request from the same UTF-8
 * bytes. It then logs in if needed, passes the token to the matching service and sends. After a
 * successful send it polls the queue for the assigned invoice number, then downloads the PDF and
 * writes the outcome through DALTETECDal. E-archive sends also mail the PDF. The _uretimLog entity
 * collects the result along the way and is inserted once at the end; the early returns and the
 * login-failure path use other exits.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Text;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Threading;
using System.Linq;
using MelroNo.Entity;
using dravidorEInvoice = MelroNo.IntecrationInvoice;
using dravidorEArchive = MelroNo.IntegrationEArchiveService;
using System.Net.NetworkInformation;
using System.Dynamic;

namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {

        /// <summary>
        /// processType picks both the request shape and the service: EInvoice and Export go to
        /// _eInvoiceService, and every other value, including EArchive and CreditNote, goes to
        /// _eArchiveService. _paymentType is used only by e-archive requests.
        /// </summary>
        private GenericReturn SendXml(ProcessType processType, string readXml, string xmlGuid, Firma AccoutingCompany, Firma CustomerCompany, decimal _pIslemNo, int integrationtype, string _paymentType)
        {
            // Matches the text exactly and case-sensitively against the four named payment types;
            // any other text, including null, becomes DIGER.
            dravidorEArchive.EArchiveInvoicePaymentType paymentType;
            switch (_paymentType)
            {
                case "KAPIDAODEME":
                    paymentType = dravidorEArchive.EArchiveInvoicePaymentType.KAPIDAODEME;
                    break;
                case "KREDIKARTI_BANKAKARTI":
                    paymentType = dravidorEArchive.EArchiveInvoicePaymentType.KREDIKARTI_BANKAKARTI;
                    break;
                case "EFT_HAVALE":
                    paymentType = dravidorEArchive.EArchiveInvoicePaymentType.EFT_HAVALE;
                    break;
                case "ODEMEARACISI":
                    paymentType = dravidorEArchive.EArchiveInvoicePaymentType.ODEMEARACISI;
                    break;
                default:
                    paymentType = dravidorEArchive.EArchiveInvoicePaymentType.DIGER;
                    break;
            }
            // The XML is encoded once as UTF-8, and this one byte array becomes the document data
            // in whichever request is built below.
            byte[] byteArr = System.Text.Encoding.UTF8.GetBytes(readXml);
            GenericReturn result = new GenericReturn();
            // Declared dynamic so one variable can hold either request type; the send switch below
            // casts it back using the same processType, so the two switches must keep matching
            // case groups.
            dynamic requestBody;
            switch (processType)
            {
                case ProcessType.EInvoice:
                case ProcessType.Export:
                    dravidorEInvoice.SendInvoiceRequest body = new dravidorEInvoice.SendInvoiceRequest();
                    // The document is keyed by xmlGuid, and the same guid later identifies it in
                    // queue polling and the PDF download.
                    body.DocumentData = new dravidorEInvoice.MyData[] { new dravidorEInvoice.MyData() { Key = xmlGuid, Data = byteArr } };
                    body.DocumentType = dravidorEInvoice.EInvoiceDocumentType.Invoice;
                    body.SenderGibUserAlias = AccoutingCompany.ETIKET;
                    body.SenderGibUserIdentifier = AccoutingCompany.VERGI_NO;
                    body.ReceiverGibUserAlias = CustomerCompany.ETIKET;
                    body.ReceiverGibUserIdentifier = CustomerCompany.VERGI_NO;
                    requestBody = body;
                    break;
                case ProcessType.EArchive:
                case ProcessType.CreditNote:
                    // PaymentDate takes only the year, month and day of the local clock, so a send
                    // at 15:42 gets today's date at 00:00.
                    DateTime fDate = DateTime.Now;
                    requestBody = new dravidorEArchive.SendEArchiveInvoiceRequest()
                    {
                        SenderGibUserIdentifier = AccoutingCompany.VERGI_NO,
                        ReceiverGibUserIdentifier = CustomerCompany.VERGI_NO,
                        SignStatus = dravidorEArchive.SignStatus.SignsByWithIntegrator,
                        DocumentData = new dravidorEArchive.MyData() { Key = xmlGuid, Data = byteArr },
                        EArchiveInvoiceInfo = new dravidorEArchive.EArchiveInvoiceInfo() {
                            WebAddress = "http://www.dravidor.example",
                            PaymentDate = new DateTime(fDate.Year, fDate.Month, fDate.Day),
                            PaymentType = paymentType,
                            SenderType = dravidorEArchive.EArchiveInvoiceSenderType.ELEKTRONIK
                        }
                    };
                    break;
                // Any other process type builds the same e-archive request as EArchive and
                // CreditNote, so it also takes the e-archive send path.
                default:
                    DateTime fDate1 = DateTime.Now;
                    requestBody = new dravidorEArchive.SendEArchiveInvoiceRequest()
                    {
                        SenderGibUserIdentifier = AccoutingCompany.VERGI_NO,
                        ReceiverGibUserIdentifier = CustomerCompany.VERGI_NO,
                        SignStatus = dravidorEArchive.SignStatus.SignsByWithIntegrator,
                        DocumentData = new dravidorEArchive.MyData() { Key = xmlGuid, Data = byteArr },
                        EArchiveInvoiceInfo = new dravidorEArchive.EArchiveInvoiceInfo() { WebAddress = "http://www.dravidor.example", PaymentDate = new DateTime(fDate1.Year, fDate1.Month, fDate1.Day), PaymentType = paymentType, SenderType = dravidorEArchive.EArchiveInvoiceSenderType.ELEKTRONIK }
                    };
                    break;
            }
            ;
            // loginResult starts with rt's value. The Login call below can change it through ref
            // and replace Token. EArchive always logs in again, whatever rt holds.
            bool loginResult = rt;
            if (!rt || processType == ProcessType.EArchive)
                Token = DravidorLogin.Login((int)processType, documentCompanyInfo, ref loginResult);

            // The send goes ahead only with a non-blank token and at least one of the two flags
            // true; otherwise the else branch logs a login failure and nothing is sent.
            if (!String.IsNullOrWhiteSpace(Token) && (loginResult || rt))
            {
                string invoiceErpId = string.Empty, invoiceNo = string.Empty;

                // The token is handed to the same service that the send switch below calls, and
                // HeaderInfo runs before any send on it.
                switch (processType)
                {
                    case ProcessType.EInvoice:
                    case ProcessType.Export:
                        _eInvoiceService.SetToken(Token);
                        _eInvoiceService.HeaderInfo();
                        break;
                    case ProcessType.EArchive:
                    case ProcessType.CreditNote:
                        _eArchiveService.SetToken(Token);
                        _eArchiveService.HeaderInfo();
                        break;
                    default:
                        _eArchiveService.SetToken(Token);
                        _eArchiveService.HeaderInfo();
                        break;
                }
                Console.WriteLine("Gonderim başlıyor");
                // This log row collects IntegrationId and Message along whichever branch runs, and
                // it is inserted once near the end of the method.
                MelroNo.Entity.Integration _uretimLog = new MelroNo.Entity.Integration();
                _uretimLog.ProcessId = _pIslemNo;
                _uretimLog.IntegrationType = integrationtype;
                switch (processType)
                {
                    case ProcessType.EInvoice:
                    case ProcessType.Export:
                        dravidorEInvoice.StatusModelOfSendInvoiceResponse result1;
                        // The direct cast relies on the first switch having built a
                        // SendInvoiceRequest for these same two cases.
                        result1 = _eInvoiceService.SendInvoices((dravidorEInvoice.SendInvoiceRequest)requestBody);
                        if (result1.Status.Status == dravidorEInvoice.StatusEnum.Successful)
                        {
                            // Only a DirectSend queue status continues. Any other status returns
                            // the service message at once, so no integration log row is inserted
                            // for that send.
                            string fatuuraString = result1.Entity.QueueStatus == dravidorEInvoice.QueueStatusEnum.DirectSend ? "true" : result1.Status.Message;
                            if (fatuuraString != "true")
                            {
                                result.Message = fatuuraString;
                                result.Sucess = false;
                                return result;
                            }
                            // The envelope UUID and the document guid go together as the envelope
                            // ids polled in the loop below.
                            List<string> uuidList = new List<string>() { result1.Entity.EnvelopeUUID };
                            uuidList.Add(xmlGuid);
                            // The queue is read once before polling starts. Its first entry's
                            // description is kept as the failure text, and if no entry came back
                            // the fixed fallback text is kept.
                            var queueInfo = _eInvoiceService.LastResponse(new dravidorEInvoice.EnvelopeQueueResponsesRequest() { RequestId = uuidList.ToArray(), StartDate = default(DateTime), EndDate = default(DateTime) });
                            string queueRespCode = (queueInfo != null && queueInfo.Entity != null && queueInfo.Entity.Any()) ? queueInfo.Entity.FirstOrDefault().QueueRespCode : string.Empty;
                            string queueRespDesc = (queueInfo != null && queueInfo.Entity != null && queueInfo.Entity.Any()) ? queueInfo.Entity.FirstOrDefault().QueueRespDesc : "Kuyruk okumanadı";
                            int pantCount2 = 0;
                            // Polling gives up once the counter is past 2. Attempts 1 to 3 each
                            // fail, raise the counter to 1, 2, 3 and sleep 10 seconds, and attempt
                            // 4 stops the loop, so there are four calls and about 30 seconds of
                            // waiting. The first response that carries Invoices breaks out early.
                            do
                            {
                                dravidorEInvoice.StatusModelOfListOfEnvelopeAppResResponse response = _eInvoiceService.AppEnvepoeQue(new dravidorEInvoice.EnvelopeApplicationResponsesRequest() { EnvelopeUUIDS = uuidList.ToArray(), DocumentNos = new List<string>().ToArray(), DocumentUUIDS = new List<string>().ToArray() });
                                try
                                {
                                    if (response.Entity != null && response.Entity.Count() > 0 && response.Entity.FirstOrDefault().Invoices != null)
                                    {
                                        // The invoice number comes from the first invoice of the
                                        // first envelope response, and setting Sucess here is what
                                        // later lets the success record be written.
                                        invoiceNo = response.Entity.FirstOrDefault().Invoices.FirstOrDefault().InvoiceNo;
                                        result.Sucess = true;
                                        _uretimLog.IntegrationId = invoiceNo;
                                        result.UUID = xmlGuid;
                                        result.UserIdentifier = invoiceNo;
                                        _uretimLog.Message = "E-Fatura başarıyla entegratore iletildi";
                                        uuidList.Add(invoiceNo);

                                        break;
                                    }
                                    else
                                    {
                                        // Giving up writes the document record at once. The
                                        // outcome depends on the message: result.Message starts
                                        // out empty, so after += it equals queueRespDesc.
                                        if (pantCount2 > 2)
                                        {
                                            result.Message += queueRespDesc;
                                            result.Sucess = false;
                                            _uretimLog.IntegrationId = string.Empty;
                                            _uretimLog.Message = result.Message;
                                            _uretimLog.ProcessId = _pIslemNo;
                                            // If the queue was never read, the message equals the
                                            // fallback text, and the document is kept with its
                                            // guid as saved. Any real queue description is instead
                                            // stored as an error with no guid.
                                            if (result.Message == "Kuyruk okumanadı") DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, xmlGuid, false, string.Empty, integrationtype, "Fatura Kayıt Edildi" , "", ProcessType.EInvoice);
                                            else DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, "", false, result.Message, integrationtype, "Hata" , "", ProcessType.EInvoice);
                                            break;
                                        }
                                        pantCount2 = pantCount2 + 1;
                                        Thread.Sleep(10000);
                                        continue;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    // An exception while reading the response is stored as the
                                    // document's status text, and polling stops without setting
                                    // Sucess.
                                    DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, xmlGuid, false, "", integrationtype, exc.Message, "" , ProcessType.EInvoice);
                                    break;
                                }
                            } while (true);

                            try
                            {
                                // The PDF download is attempted even when no invoice number was
                                // found, but the file is saved and the send marked successful
                                // only when an invoice number was found.
                                var ıdownloadFile = _eInvoiceService.DownloadInvoice(new dravidorEInvoice.InvoiceViewRequest()
                                {
                                    UUID = new List<string>() { xmlGuid }.ToArray(),
                                    GibUserIdentifier = CustomerCompany.VERGI_NO,
                                    DemandType = dravidorEInvoice.DemandType.SendBox,
                                    ViewDocumentType = dravidorEInvoice.FileType.Pdf,
                                    DownloadKind = dravidorEInvoice.FileDownloadKind.NotZipFile
                                });
                                if (ıdownloadFile.Status.Status == dravidorEInvoice.StatusEnum.Successful && !string.IsNullOrEmpty(invoiceNo)){
                                    IntegrationCommon integrationCommon = new IntegrationCommon();
                                    // The key comes from the first downloaded entity and the bytes
                                    // come through SingleOrDefault, so more than one entity throws
                                    // here; the catch below then adds the exception text to the
                                    // message.
                                    string downloadFileUrl = integrationCommon.downloadFile(ProcessType.EInvoice, ıdownloadFile.Entity.Select(x => x.DocumentData.Key).FirstOrDefault(), ıdownloadFile.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault(), dravidorEInvoice.FileType.Pdf, dravidorEInvoice.DemandType.SendBox, AccoutingCompany.VERGI_NO);
                                    result.Message = result1.Entity.EnvelopeUUID + " EFatura No: " + invoiceNo;
                                    result.Sucess = true;
                                    // Unless OtomatikFatura is set, the path returned by
                                    // downloadFile is opened with Process.Start.
                                    if(!OtomatikFatura) System.Diagnostics.Process.Start(downloadFileUrl);
                                }
                            }
                            catch (Exception ex)
                            {
                                result.Message = result.Message + ex.Message + " PDF indirilemedi";
                            }
                                // Sucess is true here only when polling found an invoice number.
                                // The PDF step can keep it true but never sets it false, so a
                                // failed download still writes the success record.
                                if (result.Sucess)
                                {
                                    DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, xmlGuid, true, invoiceNo, integrationtype, _uretimLog.Message, "" , ProcessType.EInvoice);
                                    result.Message = result1.Entity.EnvelopeUUID + " EFatura No: " + invoiceNo;
                                    result.Sucess = true;
                                }
                                else
                                {
                                    if (result1.Entity != null)
                                    {
                                        // The messages of the Warning steps are copied in order,
                                        // so the last warning wins. With no warnings the loop does
                                        // nothing, and result.Message keeps whatever the polling
                                        // or PDF steps left there.
                                        dynamic statuErrors = result1.Entity.ProcessSteps.Where(x => x.Status == dravidorEInvoice.StatusEnum.Warning);
                                        if (statuErrors == null) statuErrors = result1.Entity.ProcessSteps.Where(x => x.Status == dravidorEInvoice.StatusEnum.Error).SingleOrDefault();

                                        _uretimLog.IntegrationId = "";
                                        foreach (var dynamicObject in statuErrors)
                                        {
                                                _uretimLog.Message = dynamicObject.Message;
                                                result.Message = dynamicObject.Message;
                                                result.Sucess = false;
                                        }
                                    }
                                    else
                                    {
                                        _uretimLog.IntegrationId = "";
                                        _uretimLog.Message = result1.Status.Message;
                                        result.Message = _uretimLog.Message;
                                        result.Sucess = false;
                                        // With no response entity, only the integration status is
                                        // reset with an empty id; no document record is written on
                                        // this path.
                                        DALTETECDal.UpdateIntegrationStatus(Conn, _pIslemNo, "", integrationtype);
                                        Console.WriteLine(result1.Status.Message);
                                    }
                                }
                        }
                        else
                        {
                            // A send that does not report Successful sets only the message here.
                            // The log row is still inserted below, without an IntegrationId.
                            result.Message = result1.Status.Message;
                        }
                        break;
                    case ProcessType.EArchive:
                    case ProcessType.CreditNote:
                    default:
                        dravidorEArchive.StatusModelOfEArchiveInvoiceProcessResponse result2 = new dravidorEArchive.StatusModelOfEArchiveInvoiceProcessResponse();
                        // The as-cast relies on the first switch having built a
                        // SendEArchiveInvoiceRequest for every process type that reaches this
                        // branch.
                        var request = requestBody as dravidorEArchive.SendEArchiveInvoiceRequest;
                        result2 = _eArchiveService.SendEArchiveInvoice(request);

                        if (result2 != null && result2.Status.Status == dravidorEArchive.StatusEnum.Successful)
                        {
                            // As on the e-invoice path, only DirectSend goes on. Any other queue
                            // status returns early without inserting the log row.
                            string fatuuraString = result2.Entity.QueueStatus == dravidorEArchive.EArchiveInvoiceQueueStatus.DirectSend ? "true" : result2.Status.Message;
                            if (fatuuraString != "true")
                            {
                                result.Message = fatuuraString;
                                result.Sucess = false;
                                return result;
                            }
                            List<string> uuidList = new List<string>(); uuidList.Add(xmlGuid);
                            try
                            {
                                int pantCount = 0;
                                dravidorEArchive.StatusModelOfListOfEArchiveInvoiceQueueResResponse response = null;
                                string queueRespCode = string.Empty, queueRespDes = string.Empty;
                                do
                                {
                                    // Each poll queries by xmlGuid alone, with both dates set to
                                    // the current time.
                                    response = _eArchiveService.AppEnvepoeQue(new dravidorEArchive.EArchiveInvoiceQueueResponsesRequest() { RequestId = new List<string> { xmlGuid }.ToArray(), EndDate = DateTime.Now, StartDate = DateTime.Now });
                                    // LastRespCode and LastRespDesc are preferred, and the Queue
                                    // fields are used when they are null. With no entity, the code
                                    // is empty and the description is the fixed fallback text.
                                    queueRespCode = response != null && response.Entity != null && response.Entity.Any() ? response.Entity.FirstOrDefault().LastRespCode != null ? response.Entity.FirstOrDefault().LastRespCode : response.Entity.FirstOrDefault().QueueRespCode : string.Empty;
                                    queueRespDes = response != null && response.Entity != null && response.Entity.Any() ? response.Entity.FirstOrDefault().LastRespDesc != null ? response.Entity.FirstOrDefault().LastRespDesc : response.Entity.FirstOrDefault().QueueRespDesc : "E-Fatura numarası alınamadı";
                                    // Stops as soon as the code is InvoiceInfo. Otherwise the
                                    // counter goes 0, 1, 2, 3 with 10 seconds of sleep after each
                                    // of the first three misses, and the fourth miss breaks out,
                                    // so there are four queries and about 30 seconds at most.
                                    if (queueRespCode == "InvoiceInfo") break;
                                    if (pantCount > 2) break;
                                    pantCount++;
                                    System.Threading.Thread.Sleep(10000);
                                } while (true);

                                // Exactly one of these two exits holds after the loop. A miss
                                // leaves the counter at 3, and InvoiceInfo makes the else branch
                                // run.
                                if (queueRespCode != "InvoiceInfo" && pantCount > 2)
                                {
                                    result.Message = queueRespDes;
                                    result.Sucess = false;
                                    invoiceNo = string.Empty;
                                    _uretimLog.IntegrationId = string.Empty;
                                    _uretimLog.Message = result.Message;
                                    _uretimLog.ProcessId = _pIslemNo;
                                    // Only the integration status is reset here; the document
                                    // record is left as it was.
                                    DALTETECDal.UpdateIntegrationStatus(Conn, _pIslemNo, "", integrationtype);
                                }
                                else
                                {
                                    // The invoice number is the text before the first '#', so
                                    // "X1#rest" gives "X1". A description without '#' makes
                                    // Substring throw, and the catch below handles it.
                                    invoiceNo = queueRespDes.Substring(0, queueRespDes.IndexOf("#"));
                                    result.Sucess = true;
                                    _uretimLog.IntegrationId = invoiceNo;
                                    _uretimLog.Message = "E-Arşiv başarıyla entegratore iletildi.";
                                    result.Message = _uretimLog.Message;
                                    result.UUID = xmlGuid;
                                    result.UserIdentifier = invoiceNo;
                                    result.Sucess = true;
                                }
                            }
                            catch (Exception exc)
                            {
                                // Errors from polling or number parsing are written as a failed
                                // document, with the exception text as its status, and stored in
                                // the result.
                                DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, xmlGuid, false, "", integrationtype, exc.Message, "" , ProcessType.EInvoice);
                                result.Message = exc.Message;
                                result.Sucess = false;
                            }

                            // Mail goes out whenever the customer has an address, whether polling
                            // succeeded or not. Both requests carry the same uuid list: one goes
                            // to the customer and one to the accounting company's address, which
                            // is not checked.
                            if (!String.IsNullOrWhiteSpace(CustomerCompany.EPOSTA))
                            {
                                List<dravidorEArchive.SendMailRequest> sendMailRequests = new List<dravidorEArchive.SendMailRequest>();

                                sendMailRequests.Add(new dravidorEArchive.SendMailRequest() { FileType = dravidorEArchive.FileType.Pdf, RecieverMail = CustomerCompany.EPOSTA, SenderGibUserIdentifier = AccoutingCompany.VERGI_NO, UuidList = uuidList.ToArray() });
                                sendMailRequests.Add(new dravidorEArchive.SendMailRequest() { FileType = dravidorEArchive.FileType.Pdf, RecieverMail = AccoutingCompany.EPOSTA, SenderGibUserIdentifier = AccoutingCompany.VERGI_NO, UuidList = uuidList.ToArray() });
                                var sendMailRequest = _eArchiveService.SendMailInvoice(sendMailRequests.ToArray());
                                // The mail outcome is only written to the console and does not
                                // change result.
                                if (sendMailRequest.Status.Status == dravidorEArchive.StatusEnum.Successful)
                                {
                                    Console.WriteLine("Mail başarıyla gönderildi");
                                }
                                else
                                {
                                    Console.WriteLine("Mail gönderiminde sorun oluştu.");
                                }
                            }
                            else
                            {
                                Console.WriteLine("Mail adresi olmadığından mail gönderilmedi");
                            }
                            // The PDF is downloaded even when polling failed, but it is saved and
                            // the send marked successful only when an invoice number was found.
                            dravidorEArchive.EArchiveInvoiceViewRequest pdfrequest = new dravidorEArchive.EArchiveInvoiceViewRequest();
                            // The PDF is requested by the same xmlGuid used for sending and
                            // polling.
                            pdfrequest.UUID = uuidList.ToArray();
                            pdfrequest.ReceiverIdentifier = CustomerCompany.VERGI_NO;
                            pdfrequest.DownloadKind = dravidorEArchive.FileDownloadKind.NotZipFile;
                            pdfrequest.ViewDocumentType = dravidorEArchive.FileType.Pdf;
                            try
                            {
                                var downloPdf = _eArchiveService.DownloadInvoice(pdfrequest);
                                
                                // Sucess and the log fields are set again here, which changes
                                // nothing after successful polling. The saved file is opened
                                // unless OtomatikFatura is set.
                                if (downloPdf.Status.Status == dravidorEArchive.StatusEnum.Successful && !string.IsNullOrEmpty(invoiceNo))
                                {
                                    result.Sucess = true;
                                    _uretimLog.IntegrationId = invoiceNo;
                                    _uretimLog.Message = "E-Arşiv başarıyla entegratore iletildi.";
                                    result.Message = _uretimLog.Message;
                                    IntegrationCommon integrationCommon = new IntegrationCommon();
                                    // The file is saved through the same helper as the e-invoice
                                    // path, with the key from the first entity and bytes from a
                                    // single entity.
                                    string downloadFileUrl = integrationCommon.downloadFile(ProcessType.EArchive, downloPdf.Entity.Select(x => x.DocumentData.Key).FirstOrDefault(), downloPdf.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault(), dravidorEInvoice.FileType.Pdf, dravidorEInvoice.DemandType.SendBox, AccoutingCompany.VERGI_NO);
                                    if(!OtomatikFatura) System.Diagnostics.Process.Start(downloadFileUrl);
                                }
                            }
                            catch (Exception exc)
                            {
                                // A download exception sets Sucess to false, so the success record
                                // below is skipped even though an invoice number was already
                                // found.
                                Console.WriteLine("Başarılı dosya inmiyor" + exc.Message);
                                result.Message = "Başarılı dosya inmiyor" + exc.Message;
                                result.Sucess = false;
                            }
                            // The document record is written with the kind actually sent.
                            if (result.Sucess)
                            {
                                DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, xmlGuid.ToStringNullSafe(), true, invoiceNo, integrationtype, _uretimLog.Message, "" , processType);
                                // The success message is replaced with the response UUID followed
                                // by the invoice number.
                                result.Message = result2.Entity.UUID.ToStringNullSafe() + " EFatura No: " + invoiceNo;
                                result.Sucess = true;
                            }
                        }
                        else
                        {
                            // result2 is never null here: a failed call throws out of
                            // SendEArchiveInvoice instead.
                            if (result2.Entity != null)
                            {
                                // Max over strings picks the greatest message in ordinal-culture
                                // order, so warnings "A late" and "B missing" give "B missing".
                                // With no warnings Max returns null, and the Error steps are tried
                                // next.
                                var statuErrors = result2.Entity.ProcessSteps.Where(x => x.Status == dravidorEArchive.StatusEnum.Warning).Max(y => y.Message);
                                if (statuErrors == null) statuErrors = result2.Entity.ProcessSteps.Where(x => x.Status == dravidorEArchive.StatusEnum.Error).Max(y => y.Message);

                                _uretimLog.IntegrationId = "";
                                _uretimLog.Message = statuErrors;
                                result.Message = statuErrors.ToStringNullSafe();
                                result.Sucess = false;
                            }
                            else
                            {
                                _uretimLog.IntegrationId = "";
                                _uretimLog.Message = result2.Status.Message;
                                Console.WriteLine(result2.Status.Message);
                                result.Message = _uretimLog.Message;
                                result.Sucess = false;
                            }
                        }
                        break;

                }
                // Every path that reaches this point inserts exactly one log row, holding the
                // IntegrationId and Message collected above.
                DALTETECDal.InsertIntegrationLog(_uretimLog, Conn);
                return result;
            }
            else
            {
                // Login failure sends nothing, and its own log row is inserted with an empty
                // IntegrationId.
                result.Message = "E-Fatura sistemine giriş yapılamadı";
                result.Sucess = false;
                DALTETECDal.InsertIntegrationLog(new MelroNo.Entity.Integration() { IntegrationId = "", ProcessId = _pIslemNo, Message = "E-Fature Sistemine giriş yapılamadı", IntegrationType = integrationtype }, Conn);
                return result;
            }
        }
    }
}
