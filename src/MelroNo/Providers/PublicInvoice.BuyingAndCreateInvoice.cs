/*
 * Pulls received e-invoices into the database and, for a given process number, either prepares an
 * outgoing document or re-reads one already sent. GetBuyingInvoice logs in, lists inbox envelopes
 * for a date range, and downloads each invoice that is not rejected as XML and PDF. It parses the
 * XML into invoice lines and a supplier party for DALTETECDal.InsertInvoice and saves a file
 * through IntegrationCommon. CreateInvoice asks DALTETECDal.InvoiceCont about the process number
 * and, on success, hands off to CreateDocument; otherwise it classifies the customer's invoice
 * type or downloads the sent document, updates the stored record and opens the saved file. Both
 * methods reassign the instance members Conn, Token and documentCompanyInfo and reuse the shared
 * services, so each request must follow a login, SetToken and HeaderInfo in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using MelroNo.Entity;

namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {
        /// <summary>
        /// Downloads the incoming e-invoice envelopes in the given date range, stores each
        /// invoice's lines and supplier party, and saves a copy of each file. Returns an empty
        /// string on success. On failure it returns the login result or the exception message,
        /// or the number and error of each invoice that could not be read.
        /// </summary>
        public string GetBuyingInvoice(string pConnectionString, DateTime startDate, DateTime endDate)
        {
            // Starts empty and only grows through per-invoice parse errors, or is replaced by the
            // login result or an exception message, so an empty return means no step reported a
            // problem.
            string message = string.Empty;
            try
            {
                // Conn is an instance member rather than a local, so the DAL calls below and any
                // other method on this instance see the same connection while this using block is
                // open.
                using (Conn = new SqlConnection(pConnectionString))
                {
                    // The connection must be open before EFSabit runs, because the company
                    // settings it reads supply the login credentials used on the next lines.
                    Conn.Open();
                    string error = string.Empty;
                    string eArchivePostLink = string.Empty;
                    string detailedSaleType = string.Empty;
                    bool rt = false;
                    // documentCompanyInfo holds the company's integration settings for
                    // IntegrationType.DRAVIDOR. It feeds the login call and the attachment path
                    // prefixes chosen in the switch below.
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.DRAVIDOR);
                    // processType is fixed to EInvoice here, so the switch below always takes its
                    // first case and the login asks for the e-invoice process.
                    ProcessType processType = ProcessType.EInvoice;
                    // Login reports success through the ref flag rt and returns the token. When rt
                    // comes back false, the returned string is handed back to the caller as the
                    // error message.
                    Token = DravidorLogin.Login((int)processType, documentCompanyInfo, ref rt);
                    if (rt)
                    {
                        // The token has to be set and the header built before any service request.
                        // Calling InBoxEnvelopes first would send a request without credentials.
                        _eInvoiceService.SetToken(Token);
                        _eInvoiceService.HeaderInfo();
                        string attechmentPath = string.Empty;
                        switch (processType)
                        {
                            case ProcessType.EInvoice:
                                // The path is the configured prefix with the current year's digits
                                // appended directly, with no separator added by this code.
                                attechmentPath = documentCompanyInfo.InvoiceFrontAttachment + DateTime.Now.Year.ToString();
                                error = "general.xslt";
                                break;
                            case ProcessType.EArchive:
                                detailedSaleType = "EARSIVFATURA";
                                attechmentPath = documentCompanyInfo.ArchiveFrontAttachment + DateTime.Now.Year.ToString();
                                error = "generalArs.xslt";
                                break;
                            case ProcessType.EDespatch:
                            case ProcessType.CreditNote:
                                attechmentPath = documentCompanyInfo.DespatchFrontAttacment + DateTime.Now.Year.ToString();
                                error = "irsaliye.xslt";
                                break;
                            default:
                                break;
                        }
                        // Asks for every inbox envelope between startDate and endDate. The
                        // external parameters, sender filter and envelope UUID list are all empty,
                        // so no further filter is applied.
                        var returnValue = _eInvoiceService.InBoxEnvelopes(new IntecrationInvoice.InBoxEnvelopeListRequest
                        {
                            EndDate = endDate,
                            StartDate = startDate,
                            ExternalParameters = new List<IntecrationInvoice.KeyValueData>().ToArray(),
                            SenderIdentifier = string.Empty,
                            EnvUUID = (new List<string>()).ToArray()
                        });
                        // When the inbox query does not report Successful, nothing is added to
                        // message, so the caller receives an empty string just as on a clean run.
                        if (returnValue.Status.Status==IntecrationInvoice.StatusEnum.Successful)
                        {
                            // Each envelope may carry several invoices, so the work runs once per
                            // invoice across all envelopes.
                            foreach (var item in returnValue.Entity)
                            {
                                foreach (var invcs in item.Invoices)
                                {
                                    // Invoices whose InvoiceStatus is exactly the literal
                                    // "Reddedildi" are skipped before any download. The comparison
                                    // is case-sensitive, so any other spelling is processed
                                    // normally.
                                    if (invcs.InvoiceStatus=="Reddedildi")
                                    {
                                        continue;
                                    }
                                    // Two separate requests fetch the same inbox invoice by UUID
                                    // and sender, once as raw XML and once as PDF, both unzipped.
                                    var dwInvoiceUBl = _eInvoiceService.DownloadInvoice(new IntecrationInvoice.InvoiceViewRequest
                                    {
                                        UUID = new List<string>() { invcs.UUID }.ToArray(),
                                        GibUserIdentifier = invcs.SenderIdentifier,
                                        DemandType = IntecrationInvoice.DemandType.InBox,
                                        ViewDocumentType = IntecrationInvoice.FileType.Xml,
                                        DownloadKind = IntecrationInvoice.FileDownloadKind.NotZipFile
                                    });
                                    var dwInvoicePdf = _eInvoiceService.DownloadInvoice(new IntecrationInvoice.InvoiceViewRequest
                                    {
                                        UUID = new List<string>() { invcs.UUID }.ToArray(),
                                        GibUserIdentifier = invcs.SenderIdentifier,
                                        DemandType = IntecrationInvoice.DemandType.InBox,
                                        ViewDocumentType = IntecrationInvoice.FileType.Pdf,
                                        DownloadKind = IntecrationInvoice.FileDownloadKind.NotZipFile
                                    });
                                    // Work continues if either download succeeded. For example, a
                                    // failed XML download with a successful PDF still enters this
                                    // block.
                                    if ((dwInvoiceUBl != null && dwInvoiceUBl.Status.Status == IntecrationInvoice.StatusEnum.Successful) || (dwInvoicePdf != null && dwInvoicePdf.Status.Status == IntecrationInvoice.StatusEnum.Successful))
                                    {
                                        // Parsing and file saving both sit inside this check. A
                                        // null XML response therefore means nothing is stored or
                                        // saved for that invoice, even when the PDF arrived.
                                        if (dwInvoiceUBl != null)
                                        {
                                            try
                                            {
                                                // SingleOrDefault throws if the response holds more
                                                // than one entity. An empty Entity yields null, and
                                                // the MemoryStream constructor then throws. Because
                                                // this line sits inside the inner try, either
                                                // exception is handled there and the inbox loop
                                                // moves on.
                                                MemoryStream fileData = new MemoryStream(dwInvoiceUBl.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault());
                                                // The reader works on a fresh stream over a copy of
                                                // the bytes, so closing fileData after Load does not
                                                // affect the loaded document.
                                                XmlReader xmlReader = XmlReader.Create(new MemoryStream(fileData.ToArray()));

                                                XmlDocument xmldoc = new XmlDocument();
                                                xmldoc.Load(xmlReader);
                                                fileData.Close();
                                                // GetElementsByTagName matches the qualified name,
                                                // so only elements written with the "cac" prefix are
                                                // found. A document that uses another prefix yields
                                                // no lines and no supplier party.
                                                XmlNodeList xmlInvoiceLineList = xmldoc.GetElementsByTagName("cac:InvoiceLine");
                                                XmlNodeList supporPartyList = xmldoc.GetElementsByTagName("cac:AccountingSupplierParty");
                                                SupplierPartyType supplierPartyType = new SupplierPartyType();
                                                // If several supplier party elements exist, each one
                                                // overwrites the previous, so the last one wins.
                                                // With none, the empty SupplierPartyType created
                                                // above is passed on.
                                                foreach (XmlNode itemSupl in supporPartyList)
                                                {
                                                    supplierPartyType = itemSupl.ConvertNode<SupplierPartyType>();
                                                }
                                                List<InvoiceLineType> invoiceLineList = new List<InvoiceLineType>();
                                                // Each InvoiceLine element becomes one
                                                // InvoiceLineType, kept in document order. With no
                                                // matching elements, an empty list reaches
                                                // InsertInvoice.
                                                foreach (XmlNode itemLine in xmlInvoiceLineList)
                                                {
                                                    InvoiceLineType invoiceLine = new InvoiceLineType();
                                                    invoiceLine = itemLine.ConvertNode<InvoiceLineType>();
                                                    invoiceLineList.Add(invoiceLine);
                                                }

                                                // A parse failure in this try adds the invoice
                                                // number and the error to the returned message.
                                                // The loop moves on, and the PDF below is still
                                                // saved.
                                                DALTETECDal.InsertInvoice(Conn, invcs, invoiceLineList, supplierPartyType);
                                            }
                                            catch (Exception ex)
                                            {
                                                // Errors are concatenated as invoice number, a
                                                // space, the message and a trailing space. Two
                                                // failures therefore read as "A1 err1 A2 err2 ".
                                                message += invcs.InvoiceNo + " " + ex.Message + " ";
                                            }
                                            // File saving sits after the inner try, so it runs
                                            // whether or not parsing and the insert succeeded.
                                            IntegrationCommon integrationCommon = new IntegrationCommon();
                                            // A successful PDF response is preferred. Reaching the
                                            // else means the PDF failed, so by the outer condition
                                            // the XML download was the successful one. Its key and
                                            // bytes are then passed with the same FileType.Pdf and
                                            // InBox arguments, and ReceiverIdentifier is the
                                            // folder owner.
                                            if (dwInvoicePdf!=null && dwInvoicePdf.Status.Status == IntecrationInvoice.StatusEnum.Successful)
                                                integrationCommon.downloadFile(ProcessType.EInvoice, dwInvoicePdf.Entity.Select(x => x.DocumentData.Key).FirstOrDefault(), dwInvoicePdf.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault(), IntecrationInvoice.FileType.Pdf, IntecrationInvoice.DemandType.InBox, invcs.ReceiverIdentifier);
                                            else if (dwInvoiceUBl!=null)
                                                integrationCommon.downloadFile(ProcessType.EInvoice, dwInvoiceUBl.Entity.Select(x => x.DocumentData.Key).FirstOrDefault(), dwInvoiceUBl.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault(), IntecrationInvoice.FileType.Pdf, IntecrationInvoice.DemandType.InBox, invcs.ReceiverIdentifier);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // When login fails, the token string itself becomes the returned message.
                        message = Token;
                    }
                }
            }
            catch (Exception e)
            {
                // An exception anywhere outside the inner try replaces the whole message, so
                // per-invoice errors gathered before it are lost from the return value.
                message = e.Message;

            }
            return message;
        }
        /// <summary>
        /// Works on one process number pIslemNo. A non-zero PreviewIntegrastion skips the
        /// prepare-status check. integrationType may be overridden from the database when
        /// OtomatikFatura is set. fileType picks whether the PDF or the XML is saved and opened at
        /// the end. The result describes the outcome, and the finally block logs it.
        /// </summary>
        public GenericReturn CreateInvoice(string pConnectionString, decimal pIslemNo, int PreviewIntegrastion = 0, IntegrationType integrationType = IntegrationType.DRAVIDOR, ProcessType processType = ProcessType.EInvoice, IntecrationInvoice.FileType fileType = IntecrationInvoice.FileType.Pdf)
        {
            // This object is returned and also read by the finally block. Each branch either
            // replaces it or sets fields on it.
            GenericReturn genericReturn = new GenericReturn();
            try
            {
                // The four result holders are created empty before the branches, so the check
                // after them can reference whichever pair the chosen branch did not fill.
                IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse dwInvoiceResult = new IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse();
                IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse dwInvoiceResultArcv = new IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse();
                IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse dwInvoiceResultUBl = new IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse();
                IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse dwInvoiceResultUBlArcv = new IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse();
                bool rt = false;
                using (Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();

                    //Otomatik fatura isleminde invoice type cekiliyor burdan
                    if (OtomatikFatura)
                        integrationType = (IntegrationType)DALTETECDal.GetIntegration(Conn).data;

                    GenericReturn invoiceList = new GenericReturn();
                    // The Sucess flag of this result decides the route. On true, the document is
                    // prepared and created. On false, the code falls through to classification or
                    // re-download, using the UUID, invoice number, receiver identifier and invoice
                    // date this call returns.
                    invoiceList = DALTETECDal.InvoiceCont(pIslemNo, Conn);

                    if (invoiceList.Sucess)
                    {
                        // With PreviewIntegrastion at 0, InvoicePrepareStatus must succeed before
                        // CreateDocument runs. Any other value treats the prepare step as passed.
                        if (PreviewIntegrastion == 0)
                                genericReturn = DALTETECDal.InvoicePrepareStatus(pIslemNo, Conn);
                        else
                                genericReturn.Sucess = true;
                        // When the prepare step fails, its GenericReturn is returned unchanged and
                        // no document is created.
                        if (genericReturn.Sucess)
                            genericReturn = CreateDocument(pIslemNo, Conn, PreviewIntegrastion, integrationType, processType, fileType);
                    }
                    else
                    {
                        // Two different companies are loaded: firma is the customer on this
                        // process, whose FaturaTipi and EFatura drive the branches. firma_ is the
                        // accounting company for the integration type, whose VERGI_NO is sent as
                        // sender identifier and passed to file saving.
                        Firma firma = DALTETECDal.GetCustomerCompany(Conn, pIslemNo);
                        Firma firma_ = DALTETECDal.GetAccountingCompany(Conn, integrationType);
                        documentCompanyInfo = DALTETECDal.EFSabit(Conn, integrationType);
                        // The five listed integration types only classify the document. Every
                        // other type, DRAVIDOR included, goes to the default branch, which
                        // contacts the service.
                        switch (integrationType)
                        {
                            case IntegrationType.Uyumsoft:
                            case IntegrationType.Demo:
                            case IntegrationType.Other:
                            case IntegrationType.EDM:
                            case IntegrationType.MySoft:
                                // Maps the customer's FaturaTipi to a process type: 1 gives
                                // EInvoice, 3 gives EDespatch, 6 gives NotInvoice. A value of 0,
                                // or anything outside 1 to 6 such as 9, gives EArchive.
                                switch (firma.FaturaTipi)
                                {
                                    case 1:
                                        invoiceList.ProcessType = ProcessType.EInvoice;
                                        break;
                                    case 2:
                                        invoiceList.ProcessType = ProcessType.EArchive;
                                        break;
                                    case 3:
                                        invoiceList.ProcessType = ProcessType.EDespatch;
                                        break;
                                    case 4:
                                        invoiceList.ProcessType = ProcessType.CreditNote;
                                        break;
                                    case 5:
                                        invoiceList.ProcessType = ProcessType.Export;
                                        break;
                                    case 6:
                                        invoiceList.ProcessType = ProcessType.NotInvoice;
                                        break;
                                    case 0:
                                    default:
                                        invoiceList.ProcessType = ProcessType.EArchive;
                                        break;
                                }
                                // The result is marked successful while carrying the message
                                // "Fatura bulunamadı". Callers must read ProcessType and Sucess
                                // rather than the message to tell this outcome apart.
                                invoiceList.Sucess = true;
                                genericReturn.Message = "Fatura bulunamadı";
                                genericReturn.InvoiceNo = invoiceList.InvoiceNo;
                                genericReturn.UUID = invoiceList.UUID;
                                genericReturn.Sucess = true;
                                genericReturn.ProcessType = invoiceList.ProcessType;
                                genericReturn.PreviewIntegration = invoiceList.PreviewIntegration;
                                break;
                            default:
                                // EFatura equal to 1 selects the e-invoice service. Every other
                                // value, including 0, goes to the e-archive branch.
                                if (firma.EFatura == 1)
                                {
                                    // If login fails, no download happens, and genericReturn keeps
                                    // the state it was created with.
                                    Token = DravidorLogin.Login((int)ProcessType.EInvoice, documentCompanyInfo, ref rt);
                                    if (rt)
                                    {
                                        _eInvoiceService.SetToken(Token);
                                        _eInvoiceService.HeaderInfo();

                                        // Every e-invoice request sends the UUID lowercased and
                                        // targets the SendBox, since this document was sent by the
                                        // company rather than received.
                                        dwInvoiceResult = _eInvoiceService.DownloadInvoice(new IntecrationInvoice.InvoiceViewRequest
                                        {
                                            UUID = new List<string>() { invoiceList.UUID.ToLower() }.ToArray(),
                                            GibUserIdentifier = invoiceList.UserIdentifier,
                                            DemandType = IntecrationInvoice.DemandType.SendBox,
                                            ViewDocumentType = IntecrationInvoice.FileType.Pdf,
                                            DownloadKind = IntecrationInvoice.FileDownloadKind.NotZipFile
                                        });
                                        dwInvoiceResultUBl = _eInvoiceService.DownloadInvoice(new IntecrationInvoice.InvoiceViewRequest
                                        {
                                            UUID = new List<string>() { invoiceList.UUID.ToLower() }.ToArray(),
                                            GibUserIdentifier = invoiceList.UserIdentifier,
                                            DemandType = IntecrationInvoice.DemandType.SendBox,
                                            ViewDocumentType = IntecrationInvoice.FileType.Xml,
                                            DownloadKind = IntecrationInvoice.FileDownloadKind.NotZipFile
                                        });
                                        // Start and end dates are both the invoice date, so the
                                        // list and queue queries cover that single day.
                                        var dwInvoiceResultSendBox = _eInvoiceService.SendBoxInvoices(new IntecrationInvoice.SendBoxInvoiceListRequest
                                        {
                                            UUID = new List<string>() { invoiceList.UUID.ToLower() }.ToArray(),
                                            ReceiverIdentifier = invoiceList.UserIdentifier,
                                            EndDate = invoiceList.FaturaTarihi,
                                            StartDate = invoiceList.FaturaTarihi
                                        });
                                        var dwInvoiceResultQueue = _eInvoiceService.LastEnvepoeQue(new IntecrationInvoice.EnvelopeQueueResponsesRequest
                                        {
                                            StartDate  = invoiceList.FaturaTarihi,
                                            EndDate = invoiceList.FaturaTarihi,
                                            RequestId = new List<string>() { invoiceList.UUID.ToLower() }.ToArray()
                                        });
                                        // Only the XML result decides whether the stored record is
                                        // updated. The PDF result is checked separately after the
                                        // branches.
                                        if (dwInvoiceResultUBl != null && dwInvoiceResultUBl.Status.Status == IntecrationInvoice.StatusEnum.Successful)
                                        {
                                            // This line sits outside the inner try. An exception
                                            // from SingleOrDefault or the MemoryStream constructor
                                            // therefore reaches the outer catch, not the handler
                                            // below.
                                            MemoryStream fileData = new MemoryStream(dwInvoiceResultUBl.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault());
                                            try
                                            {
                                                XmlReader xmlReader = XmlReader.Create(new MemoryStream(fileData.ToArray()));

                                                XmlDocument xmldoc = new XmlDocument();
                                                xmldoc.Load(xmlReader);
                                                fileData.Close();
                                                // The tag name has no prefix, so only elements whose
                                                // qualified name is exactly "Invoice" match. If
                                                // several match, the last one converted is used.
                                                XmlNodeList xmlInvoiceList = xmldoc.GetElementsByTagName("Invoice");
                                                XmlNodeList supporPartyList = xmldoc.GetElementsByTagName("cac:AccountingSupplierParty");
                                                InvoiceType invoiceType = new InvoiceType();
                                                foreach (XmlNode itemSupl in xmlInvoiceList)
                                                {
                                                    invoiceType = itemSupl.ConvertNode<InvoiceType>();
                                                }

                                                // Records the document as sent for this process,
                                                // using the invoice's ID value and
                                                // ProcessType.EInvoice.
                                                DALTETECDal.UpdateIntegrationDocument(Conn, pIslemNo, invoiceList.UUID, true, invoiceType.ID.Value, (int)integrationType, "Fatura guncellendi", "", ProcessType.EInvoice);
                                                genericReturn.Message = "Fatura guncellendi";
                                                genericReturn.Sucess = true;
                                            }
                                            catch (Exception e)
                                            {
                                                // The error text is the InvoiceCont message with the
                                                // exception message appended directly, with no
                                                // separator between them.
                                                genericReturn.Message = invoiceList.Message + e.Message;
                                                genericReturn.Sucess = false;
                                            }
                                        }
                                        else
                                        {
                                            // PreviewIntegration is set to 1 when the XML cannot
                                            // be fetched, alongside a failed result.
                                            genericReturn.Message = "Fatura bulunamadı";
                                            genericReturn.Sucess = false;
                                            genericReturn.PreviewIntegration = 1;
                                        }

                                    }
                                }
                                else
                                {
                                    // The e-archive login uses ProcessType.EArchive and the same
                                    // company settings loaded above.
                                    Token = DravidorLogin.Login((int)ProcessType.EArchive, documentCompanyInfo, ref rt);
                                    if (rt)
                                    {
                                        _eArchiveService.SetToken(Token);
                                        _eArchiveService.HeaderInfo();
                                        // Unlike the e-invoice branch, both e-archive downloads
                                        // send the UUID as stored, while the two list requests
                                        // below send it lowercased.
                                        dwInvoiceResultArcv = _eArchiveService.DownloadInvoice(new IntegrationEArchiveService.EArchiveInvoiceViewRequest
                                        {
                                            DownloadKind = IntegrationEArchiveService.FileDownloadKind.NotZipFile,
                                            ReceiverIdentifier = invoiceList.UserIdentifier,
                                            UUID = new List<string>() { invoiceList.UUID }.ToArray(),
                                            ViewDocumentType = IntegrationEArchiveService.FileType.Pdf
                                        });
                                        dwInvoiceResultUBlArcv = _eArchiveService.DownloadInvoice(new IntegrationEArchiveService.EArchiveInvoiceViewRequest
                                        {
                                            DownloadKind = IntegrationEArchiveService.FileDownloadKind.NotZipFile,
                                            ReceiverIdentifier = invoiceList.UserIdentifier,
                                            UUID = new List<string>() { invoiceList.UUID }.ToArray(),
                                            ViewDocumentType = IntegrationEArchiveService.FileType.Xml
                                        });
                                        // These list requests identify both sides: the receiver
                                        // from InvoiceCont and the sender as firma_.VERGI_NO, for
                                        // the single day of the invoice date.
                                        var dwInvoiceResultQueue = _eArchiveService.SendBoxEnvelopes(new IntegrationEArchiveService.EArchiveInvoiceListRequest
                                        {
                                            UUID = new List<string>() { invoiceList.UUID.ToLower() }.ToArray(),
                                            ReceiverGibUserIdentifier = invoiceList.UserIdentifier,
                                            EndDate = invoiceList.FaturaTarihi,
                                            StartDate = invoiceList.FaturaTarihi,
                                            SenderGibUserIdentifier = firma_.VERGI_NO
                                        });
                                        var dwInvoiceResultArchievQueue = _eArchiveService.GetListEArchiveInvoices(new IntegrationEArchiveService.EArchiveInvoiceListRequest
                                        {
                                            StartDate= invoiceList.FaturaTarihi,
                                            EndDate = invoiceList.FaturaTarihi,
                                            UUID = new List<string>() { invoiceList.UUID.ToLower() }.ToArray(),
                                            ReceiverGibUserIdentifier = invoiceList.UserIdentifier,
                                            SenderGibUserIdentifier = firma_.VERGI_NO
                                        });
                                        if (dwInvoiceResultUBlArcv != null && dwInvoiceResultUBlArcv.Status.Status == IntegrationEArchiveService.StatusEnum.Successful)
                                        {
                                            // As in the e-invoice branch, building the stream here
                                            // is outside the inner try, so a failure on this line
                                            // goes to the outer catch.
                                            MemoryStream fileData = new MemoryStream(dwInvoiceResultUBlArcv.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault());
                                            try
                                            {
                                                XmlReader xmlReader = XmlReader.Create(new MemoryStream(fileData.ToArray()));

                                                XmlDocument xmldoc = new XmlDocument();
                                                xmldoc.Load(xmlReader);
                                                fileData.Close();
                                                XmlNodeList xmlInvoiceList = xmldoc.GetElementsByTagName("Invoice");
                                                XmlNodeList supporPartyList = xmldoc.GetElementsByTagName("cac:AccountingSupplierParty");
                                                InvoiceType invoiceType = new InvoiceType();
                                                foreach (XmlNode itemSupl in xmlInvoiceList)
                                                {
                                                    invoiceType = itemSupl.ConvertNode<InvoiceType>();
                                                }
                                                // This is the e-archive branch, so the document is
                                                // recorded with ProcessType.EArchive.
                                                DALTETECDal.UpdateIntegrationDocument(Conn, pIslemNo, invoiceList.UUID, true, invoiceType.ID.Value, (int)integrationType, "Fatura guncellendi", "", ProcessType.EArchive);
                                                genericReturn.Message = "Fatura guncellendi";
                                                genericReturn.Sucess = true;
                                            }
                                            catch (Exception e)
                                            {
                                                // Same message layout as the e-invoice branch:
                                                // InvoiceCont's message directly followed by the
                                                // exception text.
                                                genericReturn.Message = invoiceList.Message + e.Message;
                                                genericReturn.Sucess = false;
                                            }
                                        }
                                        else
                                        {
                                            genericReturn.Message = "Fatura bulunamadı";
                                            genericReturn.Sucess = false;
                                            genericReturn.PreviewIntegration = 1;
                                        }
                                    }
                                }
                                // Only the PDF download status gates opening a file, even when
                                // fileType asks for XML. EFatura must be exactly 1 or exactly 0
                                // here, so a value such as 2 goes through the e-archive branch but
                                // opens nothing.
                                if ((firma.EFatura == 1 && dwInvoiceResult.Status != null && dwInvoiceResult.Status.Status == IntecrationInvoice.StatusEnum.Successful) || (firma.EFatura == 0 && dwInvoiceResultArcv.Status.Status == IntegrationEArchiveService.StatusEnum.Successful))
                                {
                                    IntegrationCommon integrationCommon = new IntegrationCommon();
                                    // Picks one of four saves. EFatura 1 with Pdf saves the
                                    // e-invoice PDF, and with any other fileType the e-invoice
                                    // XML. EFatura 0 does the same with the e-archive results.
                                    // Each call passes the first entity's key, the single entity's
                                    // bytes and firma_.VERGI_NO.
                                    var op = firma.EFatura == 1 ? (fileType == IntecrationInvoice.FileType.Pdf ? integrationCommon.downloadFile(ProcessType.EInvoice, dwInvoiceResult.Entity.Select(x => x.DocumentData.Key).FirstOrDefault(), dwInvoiceResult.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault(), IntecrationInvoice.FileType.Pdf,  IntecrationInvoice.DemandType.SendBox, firma_.VERGI_NO) : integrationCommon.downloadFile(ProcessType.EInvoice, dwInvoiceResultUBl.Entity.Select(x => x.DocumentData.Key).FirstOrDefault(), dwInvoiceResultUBl.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault(),IntecrationInvoice.FileType.Xml, IntecrationInvoice.DemandType.SendBox, firma_.VERGI_NO)) : (fileType == IntecrationInvoice.FileType.Pdf ? integrationCommon.downloadFile(ProcessType.EArchive, dwInvoiceResultArcv.Entity.Select(x => x.DocumentData.Key).FirstOrDefault(), dwInvoiceResultArcv.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault(), IntecrationInvoice.FileType.Pdf, IntecrationInvoice.DemandType.SendBox, firma_.VERGI_NO) : integrationCommon.downloadFile(ProcessType.EArchive, dwInvoiceResultUBlArcv.Entity.Select(x => x.DocumentData.Key).FirstOrDefault(), dwInvoiceResultUBlArcv.Entity.Select(x => x.DocumentData.Data.ToArray()).SingleOrDefault(), IntecrationInvoice.FileType.Xml, IntecrationInvoice.DemandType.SendBox, firma_.VERGI_NO));
                                    // The value downloadFile returned is passed to Process.Start,
                                    // which opens it as a file or program name on this machine.
                                    Process.Start(op);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception resets the result to a failure with empty invoice number and UUID,
                // while keeping the requested process type and preview flag so the log and caller
                // still see them.
                genericReturn.Message = e.Message;
                genericReturn.InvoiceNo = "";
                genericReturn.UUID = "";
                genericReturn.Sucess = false;
                genericReturn.ProcessType = processType;
                genericReturn.PreviewIntegration = PreviewIntegrastion;
            }
            finally
            {
                // The finally block runs on every path, including after the catch. It logs
                // pIslemNo with whatever invoice number and message genericReturn holds, which is
                // an empty number after an exception.
                DALTETECDal.InsertIntegrationLog(new MelroNo.Entity.Integration
                {
                    ProcessId = pIslemNo,
                    IntegrationId = genericReturn.InvoiceNo,
                    IntegrationType = (int)integrationType,
                    Message = genericReturn.Message
                }, Conn);
            }
            // Returns the same object the log entry was built from, so the caller and the log
            // report the same message.
            return genericReturn;
        }
    }
}
