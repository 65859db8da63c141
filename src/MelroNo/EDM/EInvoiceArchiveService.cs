/*
 * Signs in to a remote invoice web service with credentials read from the database, then sends a
 * locally built invoice XML, reopens an invoice that was already sent, imports sent or received
 * invoices for a date range into local tables, or reads one invoice's status. Every public method
 * opens its own SQL connection, reloads company settings through DALTETECDal and calls Login
 * first, because Login writes the session id into the shared request header that every later
 * service call carries. CreateInvoice must run before CreateDocument, since CreateDocument writes
 * through the Conn field that CreateInvoice opened. Dispose closes whatever connection Conn last
 * held.
 */
using MelroNo.Entity;
using MelroNo.IntecrationInvoice;
using MelroNo.IntegrationContactProm;
using MelroNo.IntegrationInvoiceEDM;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Text;
using System.Xml;

namespace MelroNo.EDM
{
    public class EInvoiceArchiveService : IDisposable
    {
        /// <summary>
        /// One service proxy per instance, reused by every call below.
        /// </summary>
        private readonly EFaturaEDMPortClient IntegrationInvoiceEDM = new EFaturaEDMPortClient();
        /// <summary>
        /// Header object passed as REQUEST_HEADER on every request. The constructor replaces this
        /// first instance. Login then stores the session id in it, so requests made after a
        /// successful Login carry that session.
        /// </summary>
        REQUEST_HEADERType rEQUEST_HEADERType = new MelroNo.IntegrationInvoiceEDM.REQUEST_HEADERType();
        /// <summary>
        /// Each public method reassigns this field. CreateDocument and Dispose read it, so they act
        /// on the connection opened by the most recent public call.
        /// </summary>
        private SqlConnection Conn = new SqlConnection();
        /// <summary>
        /// Reloaded from DALTETECDal.EFSabit at the start of each operation. It supplies the login
        /// UserName and Password and the front attachment values that CreateDocument picks from.
        /// </summary>
        private DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();
        /// <summary>
        /// Read and converted once, when the instance is created.
        /// </summary>
        private bool BalanceDisplay = ConfigurationManager.AppSettings["BalanceDisplay"].ChangeType<bool>();
        /// <summary>
        /// Passed to the service as SECRET_KEY on every Login.
        /// </summary>
        private string secretkey = ConfigurationManager.AppSettings["ClientEdmSecretKey"].ToStringNullSafe();
        private string Token = String.Empty;
        public bool OtomatikFatura = false;
        bool rt = false;
        public EInvoiceArchiveService()
        {
            // CLIENT_TXN_ID is a new GUID for each instance, and Login copies it into every result
            // it returns. Results from one instance therefore share the same UUID until a method
            // overwrites it. ACTION_DATE is fixed at construction time. SESSION_ID stays "0" until
            // a Login succeeds.
            rEQUEST_HEADERType = new MelroNo.IntegrationInvoiceEDM.REQUEST_HEADERType
            {
                ACTION_DATE = DateTime.Now,
                APPLICATION_NAME = "EDM MINI CONNECTOR v1.0",
                ACTION_DATESpecified = true,
                ATTRIBUTES = new List<MelroNo.IntegrationInvoiceEDM.ATTRIBUTESTYPE>().ToArray(),
                CHANGE_INFO = new MelroNo.IntegrationInvoiceEDM.CHANGE_INFOType(),
                CLIENT_TXN_ID = Guid.NewGuid().ToString(),
                COMPRESSED = "N",
                HOSTNAME = "workstation.example",
                INTL_PARENT_TXN_ID = 0,
                INTL_PARENT_TXN_IDSpecified = false,
                INTL_TXN_ID = 0,
                INTL_TXN_IDSpecified = true,
                REASON = "E-fatura/E-Arşiv gönder-al testleri için",
                SESSION_ID = "0",
                SIMULATION_FLAG = "",
                CHANNEL_NAME = "TEST",
            };


        }

        /// <summary>
        /// Calls the service only when both values are non-blank. Otherwise it returns a failure
        /// with an empty UserIdentifier and no network call. On success it sets Sucess, puts the
        /// session id in UserIdentifier and copies the id into the shared header. Every public
        /// method in this class calls it first with the credentials from documentCompanyInfo.
        /// </summary>
        public GenericReturn Login(string UserName, string Password)
        {
            GenericReturn returnData = new GenericReturn();

            // Set before validation, so failed results also carry this instance's transaction id.
            returnData.UUID = rEQUEST_HEADERType.CLIENT_TXN_ID;
            if (!string.IsNullOrWhiteSpace(UserName) && !string.IsNullOrWhiteSpace(Password))
            {

                MelroNo.IntegrationInvoiceEDM.LoginResponse loginResponse = new MelroNo.IntegrationInvoiceEDM.LoginResponse();

                try
                {

                    loginResponse = IntegrationInvoiceEDM.Login(new MelroNo.IntegrationInvoiceEDM.LoginRequest
                    {
                        PASSWORD = Password,
                        USER_NAME = UserName,
                        REQUEST_HEADER = rEQUEST_HEADERType,
                        SECRET_KEY = secretkey,
                    });

                    // A non-blank SESSION_ID is the only sign of success. If the service returns a
                    // blank id without throwing, none of the success fields are set here.
                    if (!string.IsNullOrWhiteSpace(loginResponse.SESSION_ID))
                    {
                        returnData.Sucess = true;
                        returnData.Message = "Kullanıcı adı ve şifre doğrulandı";
                        returnData.UserIdentifier = loginResponse.SESSION_ID;
                        // Every later request from this instance is sent with this session.
                        // Calling Login again replaces it.
                        rEQUEST_HEADERType.SESSION_ID = loginResponse.SESSION_ID;
                    }

                }
                catch (Exception ex)
                {

                    // The exception text is appended directly after the fixed message, with no
                    // separator.
                    returnData.FaturaTarihi = DateTime.Now;
                    returnData.Message = "Kullanıcı bilgi sorgulamada sorun oluştu." + ex.Message;
                    returnData.Sucess = false;
                }

            }
            else
            {
                returnData.FaturaTarihi = DateTime.Now;
                returnData.Message = "Kullanıcı adı veya şifre boş bırakılamaz";
                returnData.Sucess = false;
                returnData.UserIdentifier = string.Empty;
            }

            return returnData;
        }

        /// <summary>
        /// Signs in with the company credentials, then asks the service whether IDENTIFIER is a
        /// registered user under unit "PK". The answer comes back through the ref argument. It
        /// becomes EInvoice only when the service returns an array and IDENTIFIER is non-blank.
        /// Otherwise the caller's value is left unchanged. Each returned entry also updates
        /// customer carino through UpdateMukellef, once per entry and in order.
        /// </summary>
        public void GetInvoiceProcessType(SqlConnection sqlConnection, string IDENTIFIER, int carino, ref ProcessType processType)
        {
            documentCompanyInfo = DALTETECDal.EFSabit(sqlConnection, IntegrationType.EDM);
            Firma firma = DALTETECDal.GetAccountingCompany(sqlConnection, IntegrationType.EDM);

            GenericReturn<string> Response = new GenericReturn<string>();
            Response.genericReturn = this.Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
            GIBUSER[] gIBUSERs = new GIBUSER[] { };
            gIBUSERs = IntegrationInvoiceEDM.CheckUser(new MelroNo.IntegrationInvoiceEDM.CheckUserRequest
            {
                REQUEST_HEADER = rEQUEST_HEADERType,
                USER = new GIBUSER
                {
                    IDENTIFIER = IDENTIFIER,
                    UNIT = "PK",
                }
            });
            // IDENTIFIER is tested after the call, not before it. A blank identifier is still sent
            // to the service, but its answer is ignored.
            if (gIBUSERs != null && !string.IsNullOrWhiteSpace(IDENTIFIER))
            {
                foreach (GIBUSER gIBUSER in gIBUSERs)
                {
                    DALTETECDal.UpdateMukellef(sqlConnection, carino, "true", gIBUSER.ALIAS);
                    processType = ProcessType.EInvoice;
                }
            }
            else rt = false;
        }

        /// <summary>
        /// Looks up one outgoing invoice by sender firma.VERGI_NO, UUID and ID. For each match,
        /// data receives the status description and then the status code as text. For example, two
        /// matches give four entries: desc1, code1, desc2, code2. If Login fails, data holds only
        /// the login message.
        /// </summary>
        public GenericReturn<List<string>> GetSalesInvoiceStatus(string pConnectionString, string UUID, string EfaturaNo)
        {
            GenericReturn<List<string>> GenericResonse = new GenericReturn<List<string>>();
            GenericResonse.data = new List<string>();
            // The same connection is stored in the Conn field. The using block disposes it when
            // the method ends, so Dispose later acts on an already closed connection.
            using (SqlConnection Conn = this.Conn = new SqlConnection(pConnectionString))
            {
                string applicationNumber = string.Empty;
                string responseCode = string.Empty;
                string responseCodeDescription = string.Empty;
                Conn.Open();
                documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.EDM);
                Firma firma = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.EDM);
                GenericResonse.genericReturn = this.Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                if (GenericResonse.genericReturn.Sucess)
                {
                    List<MelroNo.IntegrationInvoiceEDM.INVOICE> SendInvoices = new List<MelroNo.IntegrationInvoiceEDM.INVOICE>();

                    // Reset after a successful login so that an empty search result reports
                    // failure. Only a returned invoice sets it back to true.
                    GenericResonse.genericReturn.Sucess = false;
                    // HEADER_ONLY "N" asks for full content. LIMIT is marked unspecified, so no
                    // count limit is sent.
                    SendInvoices = IntegrationInvoiceEDM.GetInvoice(new MelroNo.IntegrationInvoiceEDM.GetInvoiceRequest
                    {
                        REQUEST_HEADER = rEQUEST_HEADERType,
                        GENERATE_ENTITY = string.Empty,
                        HEADER_ONLY = "N",
                        INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML,
                        INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                        {
                            SENDER = firma.VERGI_NO,
                            UUID = UUID,
                            LIMIT = 0,
                            LIMITSpecified = false,
                            READ_INCLUDED = false,
                            DIRECTION = "OUT",
                            ISARCHIVED = false,
                            ID = EfaturaNo,
                        }
                    }).ToList();
                    SendInvoices.ForEach(i =>
                    {
                        // Description first, then code. Callers reading data by position rely on
                        // this order.
                        GenericResonse.data.Add(i.HEADER.GIB_STATUS_DESCRIPTION);
                        GenericResonse.data.Add(i.HEADER.GIB_STATUS_CODE.ToString());
                        GenericResonse.genericReturn.Sucess = true;
                    });
                }
                else
                {
                    GenericResonse.data.Add(GenericResonse.genericReturn.Message);
                    GenericResonse.genericReturn.Sucess = false;
                }
            }
            return GenericResonse;
        }

        /// <summary>
        /// Downloads outgoing invoices whose dates fall between startDate and endDate and whose
        /// sender is the company's VERGI_NO. It parses each invoice's XML and stores it with
        /// DALTETECDal.SendBoxInsertIvoice. Each invoice is handled in its own try, so one bad
        /// invoice does not stop the rest. If Login fails, the login result is returned and nothing
        /// is fetched.
        /// </summary>
        public GenericReturn<string> GetSalesInvoice(string pConnectionString, DateTime startDate, DateTime endDate)
        {
            GenericReturn<string> GenericResonse = new GenericReturn<string>();
            using (SqlConnection Conn = this.Conn = new SqlConnection(pConnectionString))
            {
                string applicationNumber = string.Empty;
                string responseCode = string.Empty;
                string responseCodeDescription = string.Empty;
                Conn.Open();
                documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.EDM);
                Firma firma = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.EDM);
                GenericResonse.genericReturn = this.Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);

                if (GenericResonse.genericReturn.Sucess)
                {


                    // This list is replaced by the search result on the next statement.
                    List<MelroNo.IntegrationInvoiceEDM.INVOICE> SendInvoices = new List<MelroNo.IntegrationInvoiceEDM.INVOICE>();

                    SendInvoices = IntegrationInvoiceEDM.GetInvoice(new MelroNo.IntegrationInvoiceEDM.GetInvoiceRequest
                    {
                        REQUEST_HEADER = rEQUEST_HEADERType,
                        GENERATE_ENTITY = string.Empty,
                        HEADER_ONLY = "N",
                        INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML,
                        INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                        {

                            SENDER = firma.VERGI_NO,
                            START_DATE = startDate,
                            END_DATE = endDate,
                            START_DATESpecified = true,
                            END_DATESpecified = true,
                            UUID = string.Empty,
                            LIMIT = 0,
                            LIMITSpecified = false,
                            READ_INCLUDED = false,
                            DIRECTION = "OUT",
                            ISARCHIVED = false

                        }
                    }).ToList();
                    foreach (INVOICE DownloadInvoice in SendInvoices)
                    {
                        // CONTENT.Value holds the raw invoice XML bytes. The reader below parses a
                        // copy of them.
                        MemoryStream memoryStream = new MemoryStream(DownloadInvoice.CONTENT.Value);

                        try
                        {
                            XmlReader xmlReader = XmlReader.Create(new MemoryStream(memoryStream.ToArray()));
                            XmlDocument xmlDocument = new XmlDocument();
                            xmlDocument.Load(xmlReader);

                            memoryStream.Close();

                            // XmlDocument.GetElementsByTagName matches the qualified name. These
                            // lookups work only when lines use the "cac" prefix and the root
                            // element is an unprefixed "Invoice". A root such as "inv:Invoice"
                            // gives an empty RootNodes, and nothing is stored for that invoice.
                            XmlNodeList InvoiceLineListNodes = xmlDocument.GetElementsByTagName("cac:InvoiceLine");
                            XmlNodeList AccountingSupplierNodes = xmlDocument.GetElementsByTagName("cac:AccountingSupplierParty");
                            XmlNodeList RootNodes = xmlDocument.GetElementsByTagName("Invoice");

                            InvoiceResponse ItemInvoiceTtype = new InvoiceResponse();

                            ItemInvoiceTtype.GtbCode = new GtbDetailResponse();

                            SupplierPartyType supplierPartyType = new SupplierPartyType();

                            // Starts at the enum's zero value. It is replaced from the header's
                            // INVOICE_SEND_TYPE only when the root node converts.
                            ProcessType processType = 0;
                            // Usually there is a single root. SendBoxInsertIvoice runs for each
                            // root node even when conversion returns null. In that case it
                            // receives an InvoiceResponse holding only an empty GtbCode, and
                            // processType stays at zero.
                            foreach (XmlNode node in RootNodes)
                            {

                                InvoiceType invoiceType = node.ConvertNode<InvoiceType>();
                                if (invoiceType != null)
                                {
                                    // Dates, status, parties and totals come from the service's
                                    // HEADER. Currency, UUID, number, issue date, type code and
                                    // monetary totals come from the parsed XML.
                                    ItemInvoiceTtype.CreatedOn = DownloadInvoice.HEADER.CDATE;
                                    ItemInvoiceTtype.CurrencyType = invoiceType.DocumentCurrencyCode.Value;
                                    ItemInvoiceTtype.EnvelopeUUId = invoiceType.UUID.Value;
                                    // Falls back to 1 when the XML has no TaxExchangeRate, so
                                    // invoices without a rate keep amounts unconverted.
                                    ItemInvoiceTtype.ExchangeRate = invoiceType.TaxExchangeRate != null ? invoiceType.TaxExchangeRate.CalculationRate.Value : 1;
                                    ItemInvoiceTtype.GtbCode.GtbRefNo = DownloadInvoice.HEADER.EXPORT_GTB_REFNO;
                                    ItemInvoiceTtype.GtbCode.GtbResponse = DownloadInvoice.HEADER.GIB_STATUS_DESCRIPTION;
                                    ItemInvoiceTtype.GtbCode.GtbState = DownloadInvoice.HEADER.GIB_STATUS_CODE.ToStringNullSafe();
                                    if (invoiceType.Note != null)
                                    {
                                        // Notes are joined with no separator. For example, notes
                                        // "A" and "B" become "AB".
                                        invoiceType.Note.ToList().ForEach(x => ItemInvoiceTtype.GtbCode.Note += x.Value);
                                    }
                                    else
                                    {
                                        ItemInvoiceTtype.GtbCode.Note = string.Empty;
                                    }
                                    ItemInvoiceTtype.InvoiceDate = invoiceType.IssueDate.Value;
                                    ItemInvoiceTtype.InvoiceNo = invoiceType.ID.Value;
                                    ItemInvoiceTtype.InvoiceStatus = DownloadInvoice.HEADER.STATUS;
                                    ItemInvoiceTtype.InvoiceTypeCode = invoiceType.InvoiceTypeCode.Value;
                                    ItemInvoiceTtype.InvoiceType = DownloadInvoice.HEADER.INVOICE_TYPE;
                                    ItemInvoiceTtype.MarkAsRead = DownloadInvoice.HEADER.MARKED;
                                    ItemInvoiceTtype.PayableAmount = DownloadInvoice.HEADER.PAYABLE_AMOUNT.Value;
                                    ItemInvoiceTtype.ReceiverAlias = DownloadInvoice.HEADER.TO;
                                    ItemInvoiceTtype.ReceiverIdentifier = DownloadInvoice.HEADER.RECEIVER;
                                    ItemInvoiceTtype.ReceiverTitle = DownloadInvoice.HEADER.CUSTOMER;
                                    ItemInvoiceTtype.ResponseCode = DownloadInvoice.HEADER.RESPONSE_CODE;
                                    ItemInvoiceTtype.ResponseCodeDescription = DownloadInvoice.HEADER.RESPONSE_DESCRIPTION;
                                    ItemInvoiceTtype.SenderAlias = DownloadInvoice.HEADER.FROM;
                                    ItemInvoiceTtype.SenderIdentifier = DownloadInvoice.HEADER.SENDER;
                                    ItemInvoiceTtype.SenderTitle = DownloadInvoice.HEADER.SUPPLIER;
                                    ItemInvoiceTtype.SourceType = DownloadInvoice.HEADER.INVOICE_TYPE;
                                    // Every imported sales invoice is stored with State 1.
                                    ItemInvoiceTtype.State = 1;
                                    // Adds every TAX_TOTAL entry. For example, entries of 18 and 2
                                    // give 20. A missing TAX_TOTAL gives 0.
                                    ItemInvoiceTtype.TaxAmount = DownloadInvoice.HEADER.TAX_TOTAL != null ? DownloadInvoice.HEADER.TAX_TOTAL.Sum(x => x.TaxAmount.Value) : 0;
                                    ItemInvoiceTtype.TaxExclusiveAmount = invoiceType.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                                    ItemInvoiceTtype.TaxInclusiveAmount = invoiceType.LegalMonetaryTotal.TaxInclusiveAmount.Value;
                                    ItemInvoiceTtype.UUID = invoiceType.UUID.Value;
                                    processType = DownloadInvoice.HEADER.INVOICE_SEND_TYPE.ToEnum<ProcessType>();
                                }

                                List<InvoiceLineType> invoiceLineTypes = new List<InvoiceLineType>();

                                // Lines are collected from the whole document, not from the
                                // current root. If a document had two roots, both inserts would
                                // receive every line.
                                foreach (XmlNode nodes in InvoiceLineListNodes)
                                {
                                    InvoiceLineType itemInvoiceLineType = new InvoiceLineType();

                                    itemInvoiceLineType = nodes.ConvertNode<InvoiceLineType>();

                                    invoiceLineTypes.Add(itemInvoiceLineType);
                                }

                                DALTETECDal.SendBoxInsertIvoice(Conn, ItemInvoiceTtype, processType, invoiceLineTypes);
                            }

                        }
                        catch (Exception ex)
                        {
                            // Any failure turns the whole result into a failure carrying only the
                            // latest exception message. A later successful invoice does not
                            // restore Sucess. On the success path data is never set here.
                            GenericResonse.data = string.Empty;
                            GenericResonse.genericReturn.FaturaTarihi = DateTime.Now;
                            GenericResonse.genericReturn.InvoiceNo = String.Empty;
                            GenericResonse.genericReturn.Message = ex.Message;
                            GenericResonse.genericReturn.PreviewIntegration = 0;
                            GenericResonse.genericReturn.Sucess = false;
                            GenericResonse.genericReturn.UUID = String.Empty;
                            GenericResonse.genericReturn.XMLFile = string.Empty;
                        }
                    }


                }

            }

            return GenericResonse;

        }

        /// <summary>
        /// Imports incoming invoices addressed to this company for the date range. An invoice
        /// that cannot be read sets Sucess false and adds its ID and error to the message; the
        /// others are still stored.
        /// </summary>
        public GenericReturn<string> GetBuyingInvoice(string pConnectionString, DateTime startDate, DateTime endDate)
        {
            // Follows the same parse and map steps as GetSalesInvoice, but it searches by RECEIVER
            // with DIRECTION "IN". It also converts the supplier party and stores the result with
            // DALTETECDal.InsertInvoice. The outer try catches failures in opening the connection,
            // loading settings, Login or the search itself.
            GenericReturn<string> GenericResonse = new GenericReturn<string>();
            try
            {
                using (SqlConnection Conn = this.Conn = new SqlConnection(pConnectionString))
                {
                    string applicationNumber = string.Empty;
                    string responseCode = string.Empty;
                    string responseCodeDescription = string.Empty;
                    Conn.Open();
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.EDM);
                    Firma firma = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.EDM);
                    GenericResonse.genericReturn = this.Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);

                    if (GenericResonse.genericReturn.Sucess)
                    {


                        List<MelroNo.IntegrationInvoiceEDM.INVOICE> SendInvoices = new List<MelroNo.IntegrationInvoiceEDM.INVOICE>();

                        // The company is the receiver here, the reverse of GetSalesInvoice, which
                        // filters by SENDER with DIRECTION "OUT".
                        SendInvoices = IntegrationInvoiceEDM.GetInvoice(new MelroNo.IntegrationInvoiceEDM.GetInvoiceRequest
                        {
                            REQUEST_HEADER = rEQUEST_HEADERType,
                            GENERATE_ENTITY = string.Empty,
                            HEADER_ONLY = "N",
                            INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML,
                            INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                            {

                                RECEIVER = firma.VERGI_NO,
                                START_DATE = startDate,
                                END_DATE = endDate,
                                START_DATESpecified = true,
                                END_DATESpecified = true,
                                UUID = string.Empty,
                                LIMIT = 0,
                                LIMITSpecified = false,
                                READ_INCLUDED = false,
                                DIRECTION = "IN",
                                ISARCHIVED = false

                            }
                        }).ToList();
                        foreach (INVOICE DownloadInvoice in SendInvoices)
                        {
                            MemoryStream memoryStream = new MemoryStream(DownloadInvoice.CONTENT.Value);

                            try
                            {
                                XmlReader xmlReader = XmlReader.Create(new MemoryStream(memoryStream.ToArray()));
                                XmlDocument xmlDocument = new XmlDocument();
                                xmlDocument.Load(xmlReader);
                                memoryStream.Close();

                                XmlNodeList InvoiceLineListNodes = xmlDocument.GetElementsByTagName("cac:InvoiceLine");
                                XmlNodeList AccountingSupplierNodes = xmlDocument.GetElementsByTagName("cac:AccountingSupplierParty");
                                XmlNodeList RootNodes = xmlDocument.GetElementsByTagName("Invoice");

                                InvoiceResponse ItemInvoiceTtype = new InvoiceResponse();

                                ItemInvoiceTtype.GtbCode = new GtbDetailResponse();

                                SupplierPartyType supplierPartyType = new SupplierPartyType();

                                foreach (XmlNode node in RootNodes)
                                {

                                    InvoiceType invoiceType = node.ConvertNode<InvoiceType>();
                                    if (invoiceType != null)
                                    {
                                        ItemInvoiceTtype.CreatedOn = DownloadInvoice.HEADER.CDATE;
                                        ItemInvoiceTtype.CurrencyType = invoiceType.DocumentCurrencyCode.Value;
                                        ItemInvoiceTtype.EnvelopeUUId = invoiceType.UUID.Value;
                                        // The rate is 1 when the XML has no TaxExchangeRate, as in
                                        // GetSalesInvoice.
                                        ItemInvoiceTtype.ExchangeRate = invoiceType.TaxExchangeRate != null ? invoiceType.TaxExchangeRate.CalculationRate.Value : 1;
                                        ItemInvoiceTtype.GtbCode.GtbRefNo = DownloadInvoice.HEADER.EXPORT_GTB_REFNO;
                                        ItemInvoiceTtype.GtbCode.GtbResponse = DownloadInvoice.HEADER.GIB_STATUS_DESCRIPTION;
                                        ItemInvoiceTtype.GtbCode.GtbState = DownloadInvoice.HEADER.GIB_STATUS_CODE.ToStringNullSafe();
                                        if (invoiceType.Note != null)
                                        {
                                            invoiceType.Note.ToList().ForEach(x => ItemInvoiceTtype.GtbCode.Note += x.Value);
                                        }
                                        else
                                        {
                                            ItemInvoiceTtype.GtbCode.Note = string.Empty;
                                        }
                                        ItemInvoiceTtype.InvoiceDate = invoiceType.IssueDate.Value;
                                        ItemInvoiceTtype.InvoiceNo = invoiceType.ID.Value;
                                        ItemInvoiceTtype.InvoiceStatus = DownloadInvoice.HEADER.STATUS;
                                        ItemInvoiceTtype.InvoiceTypeCode = invoiceType.InvoiceTypeCode.Value;
                                        ItemInvoiceTtype.InvoiceType = DownloadInvoice.HEADER.INVOICE_TYPE;
                                        ItemInvoiceTtype.MarkAsRead = DownloadInvoice.HEADER.MARKED;
                                        ItemInvoiceTtype.PayableAmount = DownloadInvoice.HEADER.PAYABLE_AMOUNT.Value;
                                        ItemInvoiceTtype.ReceiverAlias = DownloadInvoice.HEADER.TO;
                                        ItemInvoiceTtype.ReceiverIdentifier = DownloadInvoice.HEADER.RECEIVER;
                                        ItemInvoiceTtype.ReceiverTitle = DownloadInvoice.HEADER.CUSTOMER;
                                        ItemInvoiceTtype.ResponseCode = DownloadInvoice.HEADER.RESPONSE_CODE;
                                        ItemInvoiceTtype.ResponseCodeDescription = DownloadInvoice.HEADER.RESPONSE_DESCRIPTION;
                                        ItemInvoiceTtype.SenderAlias = DownloadInvoice.HEADER.FROM;
                                        ItemInvoiceTtype.SenderIdentifier = DownloadInvoice.HEADER.SENDER;
                                        ItemInvoiceTtype.SenderTitle = DownloadInvoice.HEADER.SUPPLIER;
                                        ItemInvoiceTtype.SourceType = DownloadInvoice.HEADER.INVOICE_TYPE;
                                        // Every imported purchase invoice is stored with State 1,
                                        // as in GetSalesInvoice. Unlike that method, no process
                                        // type is read from the header here.
                                        ItemInvoiceTtype.State = 1;
                                        // TAX_TOTAL entries are summed the same way as for sales
                                        // invoices. A missing total gives 0.
                                        ItemInvoiceTtype.TaxAmount = DownloadInvoice.HEADER.TAX_TOTAL != null ? DownloadInvoice.HEADER.TAX_TOTAL.Sum(x => x.TaxAmount.Value) : 0;
                                        ItemInvoiceTtype.TaxExclusiveAmount = invoiceType.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                                        ItemInvoiceTtype.TaxInclusiveAmount = invoiceType.LegalMonetaryTotal.TaxInclusiveAmount.Value;
                                        ItemInvoiceTtype.UUID = invoiceType.UUID.Value;
                                    }
                                }

                                // If the document has several supplier nodes, the last one wins.
                                // If it has none, the empty SupplierPartyType created above is
                                // stored.
                                foreach (XmlNode node in AccountingSupplierNodes)
                                {
                                    supplierPartyType = node.ConvertNode<SupplierPartyType>();
                                }

                                List<InvoiceLineType> invoiceLineTypes = new List<InvoiceLineType>();

                                // As in GetSalesInvoice, every cac:InvoiceLine in the document is
                                // collected for this invoice.
                                foreach (XmlNode node in InvoiceLineListNodes)
                                {
                                    InvoiceLineType itemInvoiceLineType = new InvoiceLineType();

                                    itemInvoiceLineType = node.ConvertNode<InvoiceLineType>();

                                    invoiceLineTypes.Add(itemInvoiceLineType);
                                }

                                DALTETECDal.InsertInvoice(Conn, ItemInvoiceTtype, invoiceLineTypes, supplierPartyType);
                            }
                            catch (Exception ex)
                            {
                                GenericResonse.genericReturn.Sucess = false;
                                // Errors are appended to the message Login returned. For example,
                                // it reads as the login success text, then " ID1 error1", then "
                                // ID2 error2".
                                GenericResonse.genericReturn.Message += " " + DownloadInvoice.ID + " " + ex.Message;
                            }
                        }
                    }
                    else
                    {
                        GenericResonse.genericReturn.Sucess = false;
                        // Replaces Login's own message with a fixed one, so the reason from Login
                        // is not passed on.
                        GenericResonse.genericReturn.Message = "Kullanıcı bilgileri doğrulanamadı";
                        GenericResonse.genericReturn.InvoiceNo = string.Empty;
                        GenericResonse.genericReturn.PreviewIntegration = 0;
                    }
                }

            }
            catch (Exception ex)
            {

                // The error result is dated with startDate, not with the current time.
                GenericResonse.genericReturn.FaturaTarihi = startDate;
                GenericResonse.genericReturn.InvoiceNo = string.Empty;
                GenericResonse.genericReturn.Message = "Hata " + ex.Message;
                GenericResonse.genericReturn.PreviewIntegration = 0;
                GenericResonse.genericReturn.Sucess = false;
            }

            // The job prints data: the sign-in or error message.
            GenericResonse.data = GenericResonse.genericReturn.Message;
            return GenericResonse;
        }

        /// <summary>
        /// inputReturn.PreviewIntegration picks the mode. With 0, the XML in inputReturn is sent
        /// through CreateDocument. With any other value, the already sent invoice is fetched as a
        /// PDF, saved, opened and recorded as sent. inputReturn is read in both branches, so the
        /// null default is not usable once Login succeeds.
        /// </summary>
        public GenericReturn<int> CreateInvoice(string pConnectionString, decimal pIslemNo, GenericReturn inputReturn = null)
        {
            GenericReturn<int> GenericResonse = new GenericReturn<int>();
            try
            {

                // Stored in the field because CreateDocument writes its status and log rows
                // through Conn, not through its Con argument.
                Conn = new System.Data.SqlClient.SqlConnection(pConnectionString);
                Conn.Open();
                documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.EDM);
                GenericResonse.genericReturn = this.Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                if (GenericResonse.genericReturn.Sucess)
                {
                    // The Sucess test repeats the enclosing condition, so only PreviewIntegration
                    // decides the branch.
                    if (GenericResonse.genericReturn.Sucess && inputReturn.PreviewIntegration == 0)
                    {
                        // The returned value is overwritten on the next line, so only the database
                        // effect of this call remains.
                        GenericResonse.genericReturn = DALTETECDal.InvoicePrepareStatus(pIslemNo, Conn);
                        GenericResonse.genericReturn = CreateDocument(pIslemNo, Conn, 0, inputReturn);
                    }
                    else
                    {
                        Firma firma = DALTETECDal.GetCustomerCompany(Conn, pIslemNo);
                        Firma firmaHesap = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.EDM);
                        int iletimTur = firma.ILETIM_TUR.ChangeType<int>();
                        // processType comes from inputReturn, and this value drives the file path
                        // and the stored process type.
                        ProcessType processType = inputReturn.ProcessType;

                        // Asks for the PDF of the invoice matching both parties' ETIKET and
                        // VERGI_NO plus inputReturn's number and UUID, in the OUT direction.
                        INVOICE[] invoice = IntegrationInvoiceEDM.GetInvoice(new GetInvoiceRequest
                        {
                            GENERATE_ENTITY = inputReturn.UUID,
                            HEADER_ONLY = "N",
                            INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.PDF,
                            INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                            {
                                FROM = firmaHesap.ETIKET,
                                TO = firma.ETIKET,
                                ID = inputReturn.InvoiceNo,
                                UUID = inputReturn.UUID,
                                RECEIVER = firma.VERGI_NO,
                                SENDER = firmaHesap.VERGI_NO,
                                DIRECTION = "OUT"
                            },
                            REQUEST_HEADER = rEQUEST_HEADERType
                        });
                        // Continues only when the first result has a non-blank ID and content
                        // bytes. Otherwise it reports "Fatura bulunamadı" with PreviewIntegration
                        // 1.
                        if (invoice != null && !string.IsNullOrWhiteSpace(invoice.FirstOrDefault()?.ID) && invoice.FirstOrDefault()?.CONTENT.Value != null)
                        {
                            IntegrationCommon integrationCommon = new IntegrationCommon();
                            // downloadFile stores the PDF bytes and returns a path, which is then
                            // passed to Process.Start.
                            string file = integrationCommon.downloadFile(processType, inputReturn.InvoiceNo, invoice.FirstOrDefault().CONTENT.Value, IntecrationInvoice.FileType.Pdf, IntecrationInvoice.DemandType.SendBox, firmaHesap.VERGI_NO);
                            // The sent flag, service UUID and ID are written with a fixed message
                            // and the process type taken from inputReturn.
                            DALTETECDal.UpdateIntegrationDocument(Conn, pIslemNo, invoice.FirstOrDefault().UUID, true, invoice.FirstOrDefault()?.ID, (int)IntegrationType.EDM, "Gib e iletildi", "", processType);
                            Process.Start(file);
                        }
                        else
                        {
                            GenericResonse.genericReturn.Message = "Fatura bulunamadı";
                            GenericResonse.genericReturn.Sucess = false;
                            GenericResonse.genericReturn.PreviewIntegration = 1;
                        }
                    }

                }
                else
                {
                    GenericResonse.genericReturn.Message = "Giriş Yapılamadı";
                    GenericResonse.genericReturn.Sucess = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from CreateDocument, including malformed XML in inputReturn.XMLFile,
                // also end up here.
                GenericResonse.genericReturn.Message = ex.Message;
                GenericResonse.genericReturn.Sucess = false;

            }
            finally
            {
                // Runs on every path, including when Open threw.
                Conn.Close();
            }
            return GenericResonse;
        }

        /// <summary>
        /// Settles the final process type, wraps inputReturn.XMLFile as UTF-8 bytes in an INVOICE
        /// and sends it. It then fetches the result as a PDF and records the outcome in the
        /// database. It needs a non-null inputReturn with XMLFile and UUID. An integration log row
        /// is written whether the send succeeded or failed.
        /// </summary>
        private GenericReturn CreateDocument(decimal IslemNo, SqlConnection Con, int PreviewIntegrastion = 0, GenericReturn inputReturn = null, IntegrationType integrationType = IntegrationType.EDM)
        {
            GenericReturn GenericResonse = new GenericReturn();
            documentCompanyInfo = DALTETECDal.EFSabit(Con, integrationType);
            Firma firmaHesap = DALTETECDal.GetAccountingCompany(Con, integrationType);
            Firma firma = DALTETECDal.GetCustomerCompany(Con, IslemNo);
            int iletimTur = firma.ILETIM_TUR.ChangeType<int>();
            ProcessType processType = inputReturn.ProcessType;

            // An EArchive request can be upgraded. If the customer has EFatura 0, the service is
            // asked whether the customer's VERGI_NO is registered, and a match switches the
            // request to EInvoice. If the customer has EFatura 1, it switches without asking. For
            // example, EArchive for a customer with EFatura 1 goes out with DIRECTION
            // "OUT-EINVOICE" and no archive e-mail.
            if (processType == ProcessType.EArchive && firma.EFatura == 0)
            {
                GIBUSER[] gIBUSERs = IntegrationInvoiceEDM.CheckUser(new MelroNo.IntegrationInvoiceEDM.CheckUserRequest
                {
                    REQUEST_HEADER = rEQUEST_HEADERType,
                    USER = new GIBUSER
                    {
                        IDENTIFIER = firma.VERGI_NO
                    }
                });
                // Only the first returned entry is used, unlike GetInvoiceProcessType, which
                // updates once per entry.
                GIBUSER gIBUSER = gIBUSERs?.FirstOrDefault();
                if (gIBUSER != null && !string.IsNullOrWhiteSpace(gIBUSER.IDENTIFIER))
                {
                    DALTETECDal.UpdateMukellef(Con, firma.CariNo, "true", gIBUSER.ALIAS);
                    processType = ProcessType.EInvoice;
                    // Reloaded so that ETIKET and the other customer fields used in the header
                    // reflect the update just written.
                    firma = DALTETECDal.GetCustomerCompany(Con, IslemNo);
                }
                else rt = false;
            }
            else if (processType == ProcessType.EArchive && firma.EFatura == 1) processType = ProcessType.EInvoice;

            InvoiceDate InvoiceDate = DALTETECDal.GetInvoiceDate(Con, IslemNo);
            string ProfileId = firma.FATURA_TUR;

            // The XML is parsed and then re-serialized through OuterXml. Malformed XML throws
            // here, before the try below, so no status or log row is written for it.
            XmlReader xmlReader = XmlReader.Create(new StringReader(inputReturn.XMLFile));
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(xmlReader);

            Encoding encoding = Encoding.UTF8;
            // Encoding.GetBytes adds no byte order mark.
            byte[] bytes = encoding.GetBytes(xmlDocument.OuterXml);
            string OutType = string.Empty;
            // This label is sent as INVOICE_SEND_TYPE and begins the result and log messages.
            switch (processType)
            {
                case ProcessType.EInvoice:
                    OutType = "E-Fatura";
                    break;
                case ProcessType.EArchive:
                    OutType = "E-Arşiv";
                    break;
                case ProcessType.EDespatch:
                    OutType = "E-İrsaliye";
                    break;
                case ProcessType.CreditNote:
                    OutType = "E-Müstahsil";
                    break;
                case ProcessType.Export:
                    OutType = "E-İhracat";
                    break;
                default:
                    OutType = "Normal";
                    break;
            }

            string ApplicationResponseAttachment = string.Empty;

            // Reassigned to the same value. The switch below changes it only for EArchive.
            ProfileId = firma.FATURA_TUR;


            // EInvoice and Export use the invoice attachment. EDespatch and CreditNote use the
            // despatch attachment. Any other type leaves it empty.
            switch (processType)
            {
                case ProcessType.EInvoice:
                case ProcessType.Export:
                    ApplicationResponseAttachment = documentCompanyInfo.InvoiceFrontAttachment;
                    break;
                case ProcessType.EArchive:
                    ProfileId = "EARSIVFATURA";
                    ApplicationResponseAttachment = documentCompanyInfo.ArchiveFrontAttachment;
                    break;
                case ProcessType.EDespatch:
                case ProcessType.CreditNote:
                    ApplicationResponseAttachment = documentCompanyInfo.DespatchFrontAttacment;
                    break;
                default:
                    break;
            }


            // EARCHIVE is true only for EArchive. DIRECTION is "OUT-EINVOICE" only for EInvoice,
            // and every other type, Export included, gets "OUT-EARCHIVE". The attachment value is
            // sent as INVOICESERIAL_REQUESTED. Both ENVELOPE_IDENTIFIER and UUID come from
            // inputReturn.UUID.
            INVOICE invoices = new INVOICE()
            {
                CONTENT = new MelroNo.IntegrationInvoiceEDM.base64Binary
                {
                    Value = bytes,
                    contentType = "application/xml"
                },
                HEADER = new MelroNo.IntegrationInvoiceEDM.INVOICEHEADER
                {
                    SENDER = firmaHesap.VERGI_NO,
                    RECEIVER = firma.VERGI_NO,
                    SUPPLIER = firmaHesap.UNVAN,
                    CUSTOMER = firma.UNVAN,
                    ISSUE_DATE = InvoiceDate.IssueDate,
                    ISSUE_DATESpecified = true,
                    FROM = firmaHesap.ETIKET,
                    TO = firma.ETIKET,
                    PROFILEID = ProfileId,
                    STATUS = "SEND",
                    CDATE = DateTime.Now,
                    CDATESpecified = true,
                    ENVELOPE_IDENTIFIER = inputReturn.UUID,
                    INTERNETSALES = false,
                    EARCHIVE = processType == ProcessType.EArchive,
                    INVOICESERIAL_REQUESTED = ApplicationResponseAttachment,
                    INVOICE_TYPE = firma.SATIS_TUR,
                    INVOICE_SEND_TYPE = OutType,
                    DIRECTION = processType == ProcessType.EInvoice ? "OUT-EINVOICE" : "OUT-EARCHIVE",
                    EXPORT_GTB_FIILI_IHRACAT_TARIHISpecified = false
                },
                ID = "ABC2009123456789",
                UUID = inputReturn.UUID,
                INVOICELINE = new List<INVOICEINVOICELINE>().ToArray(),
                TRXID = 0,
            };
            // Filled in by either the success path or the catch, and then inserted after both.
            Integration integration = new Integration();

            integration.ProcessId = IslemNo;
            integration.IntegrationType = (int)integrationType;

            try
            {
                SendInvoiceResponse sendInvoice = IntegrationInvoiceEDM.SendInvoice(new MelroNo.IntegrationInvoiceEDM.SendInvoiceRequest
                {
                    INVOICE = new List<INVOICE> { invoices }.ToArray(),
                    RECEIVER = new MelroNo.IntegrationInvoiceEDM.SendInvoiceRequestRECEIVER
                    {
                        alias = firma.ETIKET,
                        vkn = firma.VERGI_NO
                    },
                    REQUEST_HEADER = rEQUEST_HEADERType,
                    SENDER = new MelroNo.IntegrationInvoiceEDM.SendInvoiceRequestSENDER
                    {
                        alias = firmaHesap.ETIKET,
                        vkn = firmaHesap.VERGI_NO
                    }
                });
                // The service's UUID and ID replace the local values. The returned ID becomes
                // InvoiceNo for the PDF lookup and the database update.
                INVOICE Response = sendInvoice.INVOICE.FirstOrDefault();

                GenericResonse.Message = OutType + " başarıyla gönderildi.";
                GenericResonse.Sucess = true;
                GenericResonse.UUID = Response.UUID;
                GenericResonse.InvoiceNo = Response.ID;
                // Only archive sends trigger an e-mail, to firma.EPOSTA. The response is not
                // checked.
                if (processType == ProcessType.EArchive)
                    IntegrationInvoiceEDM.EmailInvoice(new EmailInvoiceRequest
                    {
                        EMAILS = firma.EPOSTA,
                        INVOICE = new List<INVOICE>().ToArray(),
                        INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.PDF,
                        REQUEST_HEADER = rEQUEST_HEADERType
                    });

                // Fetches the PDF of the invoice just sent, with the same DIRECTION rule as the
                // header.
                INVOICE[] invoice = IntegrationInvoiceEDM.GetInvoice(new GetInvoiceRequest
                {
                    GENERATE_ENTITY = GenericResonse.UUID,
                    HEADER_ONLY = "N",
                    INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.PDF,
                    INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                    {
                        FROM = firmaHesap.ETIKET,
                        TO = firma.ETIKET,
                        ID = GenericResonse.InvoiceNo,
                        UUID = GenericResonse.UUID,
                        RECEIVER = firma.VERGI_NO,
                        SENDER = firmaHesap.VERGI_NO,
                        DIRECTION = processType == ProcessType.EInvoice ? "OUT-EINVOICE" : "OUT-EARCHIVE"
                    },
                    REQUEST_HEADER = rEQUEST_HEADERType
                });
                integration.Message = OutType + " Gönderildi";
                integration.IntegrationId = GenericResonse.InvoiceNo;
                IntegrationCommon integrationCommon = new IntegrationCommon();
                // A missing PDF does not fail the operation. The database update below still runs.
                if (invoice != null && !string.IsNullOrWhiteSpace(invoice.FirstOrDefault()?.ID) && invoice.FirstOrDefault()?.CONTENT.Value != null)
                {
                    string file = integrationCommon.downloadFile(processType, GenericResonse.InvoiceNo, invoice.FirstOrDefault().CONTENT.Value, IntecrationInvoice.FileType.Pdf, IntecrationInvoice.DemandType.SendBox, firmaHesap.VERGI_NO);
                    Process.Start(file);
                }
                // The stored process type is the kind actually sent. This write uses the Conn
                // field, not the Con parameter.
                DALTETECDal.UpdateIntegrationDocument(Conn, IslemNo, GenericResonse.UUID, true, GenericResonse.InvoiceNo, (int)integrationType, integration.Message, "", processType);
            }
            catch (Exception ex)
            {
                // An exception thrown after SendInvoice returned, such as from the e-mail or PDF
                // calls, also lands here. UpdateIntegrationStatus then runs with an empty id even
                // though the send itself returned.
                GenericResonse.InvoiceNo = string.Empty;
                GenericResonse.Message = ex.Message;
                GenericResonse.Sucess = false;
                integration.Message = OutType + " gönderilmedi" + ex.Message;
                integration.IntegrationId = "";
                DALTETECDal.UpdateIntegrationStatus(Conn, IslemNo, "", (int)integrationType);
            }
            // Runs on both paths, through the Conn field.
            DALTETECDal.InsertIntegrationLog(integration, Conn);
            return GenericResonse;
        }

        /// <summary>
        /// Closes the connection the Conn field last held, which is the one from the most recent
        /// public call.
        /// </summary>
        public void Dispose()
        {
            this.Conn.Close();
            GC.SuppressFinalize(obj: this);
        }
    }
}
