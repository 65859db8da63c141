/*
 * Connects the program to MySoft's e-document REST service: it imports received and sent invoices
 * and received despatch advices, reads the status of one sent invoice, and sends invoices,
 * e-archive invoices and despatch advices. Each public method first gets credentials, either from
 * the caller or from the database through DALTETECDal.EFSabit, and signs in with Login, which puts
 * the bearer token on the instance's shared HttpClient. So Login must succeed before SendAsync,
 * GetAllPages or GetUbl are called on that instance. The import methods page through a list route,
 * fetch each document's UBL and hand it to DALTETECDal to store. CreateDocument reads the number
 * prefixes from documentCompanyInfo, so it relies on CreateInvoiceAsync having loaded that field
 * first.
 */
using MelroNo.Entity;
using MelroNo.IntecrationInvoice;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace MelroNo.Servicess
{
    /// <summary>
    /// MySoft's REST/JSON service, the sibling of the EDM and DRAVIDOR services. Every call signs in
    /// first with a password grant and sends the bearer token it gets on the requests that follow.
    /// The base address comes from ClientMySoftBaseAddress and ends with '/'; the routes below are
    /// relative to it.
    /// </summary>
    public class EInvoiceMySoftService
    {
        // POST, form-encoded MySoftLogin -> {access_token, token_type, expires_in} or ErrorToken.
        private const string TokenRoute = "oauth/token";
        // GET -> QueryResultModel<mySoftGibUserData>; {0} is the VKN/TCKN asked about.
        private const string GibUserRoute = "gibuser/{0}";
        // POST InvoiceBuying -> QueryResultList<MySoftBuyingInvoice>.
        private const string InboxInvoiceListRoute = "invoice/inbox/list";
        // POST InvoiceSales -> QueryResultList<IvoinceStatus>.
        private const string OutboxInvoiceListRoute = "invoice/outbox/list";
        // GET -> QueryResultModel<string>, the UBL XML of a sent or received invoice; {0} is its ETTN.
        private const string InvoiceUblRoute = "invoice/{0}/ubl";
        // GET -> QueryResultModel<byte[]>, the PDF (base64 in JSON); {0} is the ETTN.
        private const string InvoicePdfRoute = "invoice/{0}/pdf";
        // GET -> QueryResultModel<IvoinceStatus>; {0} is the ETTN.
        private const string InvoiceStatusRoute = "invoice/{0}/status";
        // POST SendInvoice -> QueryResultModel<mySoftInvoiceReturn>.
        private const string SendInvoiceRoute = "invoice/send";
        // POST SendArchive -> QueryResultModel<mySoftInvoiceReturn>.
        private const string SendArchiveRoute = "archive/send";
        // POST InvoiceBuying -> QueryResultList<mySoftDespatchModel>.
        private const string InboxDespatchListRoute = "despatch/inbox/list";
        // POST SendDespatch -> QueryResultModel<mySoftDespatchReturn>.
        private const string SendDespatchRoute = "despatch/send";
        // Page size of the list routes; a page shorter than this is the last one.
        private const int PageSize = 100;

        /// <summary>
        /// Routes such as "invoice/send" are resolved against BaseAddress, and its last path
        /// segment is kept only because the address ends with '/'. Login writes this client's
        /// default Authorization header, so a token set by one call stays on every later request of
        /// the same instance.
        /// </summary>
        private readonly HttpClient client = new HttpClient { BaseAddress = new Uri(ConfigurationManager.AppSettings["ClientMySoftBaseAddress"].ToStringNullSafe()) };
        /// <summary>
        /// Each public method that reads the database replaces this field. The using-based methods
        /// dispose it at the end of their block; CreateInvoiceAsync closes it in its finally.
        /// </summary>
        private SqlConnection Conn = new SqlConnection();
        /// <summary>
        /// Holds the sign-in credentials and the e-invoice, e-archive and credit-note prefixes that
        /// EFSabit reads. CreateDocument takes its prefix from here.
        /// </summary>
        private DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();

        /// <summary>
        /// Signs in with a password grant and keeps the token as the bearer of every later request
        /// of this instance. Returns Sucess true with the token in UserIdentifier, or Sucess false
        /// with the service's error description.
        /// </summary>
        private async Task<GenericReturn> Login(string UserName, string Password)
        {
            GenericReturn returnData = new GenericReturn();
            // Blank or whitespace credentials fail before any network call, so the client's bearer
            // header is left as it was.
            if (string.IsNullOrWhiteSpace(UserName) || string.IsNullOrWhiteSpace(Password))
            {
                returnData.Message = "Kullanıcı adı veya şifre boş bırakılamaz";
                returnData.Sucess = false;
                return returnData;
            }
            try
            {
                // grant_type is fixed to "password"; the object only carries the three values into
                // the form below.
                MySoftLogin login = new MySoftLogin { username = UserName, password = Password, grant_type = "password" };
                // The token route takes form-encoded fields, not JSON, so this request does not go
                // through SendAsync.
                FormUrlEncodedContent content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "username", login.username },
                    { "password", login.password },
                    { "grant_type", login.grant_type }
                });
                HttpResponseMessage response = await client.PostAsync(TokenRoute, content);
                string body = await response.Content.ReadAsStringAsync();
                // A success status is not enough on its own: the body must also hold a non-blank
                // access_token, otherwise control falls through to the error path below.
                if (response.IsSuccessStatusCode)
                {
                    // Only access_token is read; token_type and expires_in are not used, so the
                    // token's expiry is not tracked. Each public method signs in again instead.
                    Dictionary<string, string> token = JsonConvert.DeserializeObject<Dictionary<string, string>>(body);
                    string accessToken = token != null && token.ContainsKey("access_token") ? token["access_token"] : null;
                    if (!string.IsNullOrWhiteSpace(accessToken))
                    {
                        // DefaultRequestHeaders applies to every later request of this client,
                        // including those made by other methods of the same instance.
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                        returnData.Sucess = true;
                        returnData.Message = "Kullanıcı adı ve şifre doğrulandı";
                        returnData.UserIdentifier = accessToken;
                        return returnData;
                    }
                }
                // Reached on an error status or on a success without a token, and the same body is
                // read as ErrorToken. Non-JSON bodies make DeserializeObject throw, and the catch
                // below builds the message. A null result or missing description falls back to the
                // HTTP reason phrase.
                ErrorToken error = JsonConvert.DeserializeObject<ErrorToken>(body);
                returnData.Message = "Kullanıcı bilgileri doğrulanamadı " + (error?.Error_Description ?? response.ReasonPhrase);
                returnData.Sucess = false;
            }
            catch (Exception ex)
            {
                returnData.Message = "Kullanıcı bilgi sorgulamada sorun oluştu." + ex.Message;
                returnData.Sucess = false;
            }
            // FaturaTarihi is stamped only on the two failure paths that fall through to here. The
            // blank-credential and success paths return earlier.
            returnData.FaturaTarihi = DateTime.Now;
            return returnData;
        }

        /// <summary>
        /// Sends one request and reads its JSON reply as T. The service answers errors with the same
        /// envelope (succeed false, message); only an empty error reply throws.
        /// </summary>
        private async Task<T> SendAsync<T>(HttpMethod method, string route, object body = null)
        {
            // A new request message is built for each call, because an HttpRequestMessage cannot
            // be sent twice.
            HttpRequestMessage request = new HttpRequestMessage(method, route);
            // GET calls carry no content. POST bodies are serialized with Json.NET defaults, so
            // property names go out as declared on the request classes, for example afterValue and
            // tenantIdentifierNumber.
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await client.SendAsync(request);
            string json = await response.Content.ReadAsStringAsync();
            // An error status with a body is not thrown: it is deserialized like a success, so
            // callers must check succeed. For example, a 401 whose body says succeed false comes
            // back as an object with succeed false. Only an error with a blank body throws
            // HttpRequestException, which each caller's catch turns into a failure.
            if (!response.IsSuccessStatusCode && string.IsNullOrWhiteSpace(json))
                response.EnsureSuccessStatusCode();
            // A body that deserializes to nothing gives a null T, which is why every caller tests
            // for null before reading succeed.
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Reads every page of a list route: each request carries the afterValue the previous page
        /// returned, until a page comes back shorter than PageSize. A failed page throws with the
        /// service's message.
        /// </summary>
        private async Task<List<T>> GetAllPages<T>(string route, Func<int, object> request)
        {
            List<T> items = new List<T>();
            // The first request asks from afterValue 0. Later requests use the cursor the service
            // returned with the previous page, not a count of items read.
            int afterValue = 0;
            while (true)
            {
                // The request factory is called for every page, so the bodies differ only in
                // afterValue.
                QueryResultList<T> page = await SendAsync<QueryResultList<T>>(HttpMethod.Post, route, request(afterValue));
                // One failed page discards the pages already read. The exception carries the
                // service's message, or a fixed text when the reply is null, and the caller's
                // catch reports it.
                if (page == null || !page.succeed)
                    throw new InvalidOperationException(page?.message ?? "Boş cevap");
                if (page.data != null)
                    items.AddRange(page.data);
                // With PageSize 100, pages of 100, 100 and 37 items take three requests and return
                // 237 items. With exactly 200 items, a third request brings back an empty or null
                // page, and that ends the loop.
                if (page.data == null || page.data.Count < PageSize)
                    return items;
                afterValue = page.afterValue;
            }
        }

        /// <summary>
        /// The UBL invoice of one ETTN, read with the global UBL types.
        /// </summary>
        private async Task<InvoiceType> GetUbl(string ETTN)
        {
            // The ETTN is URL-escaped into the path, so characters such as '/' in it cannot change
            // the route.
            QueryResultModel<string> ubl = await SendAsync<QueryResultModel<string>>(HttpMethod.Get, string.Format(InvoiceUblRoute, Uri.EscapeDataString(ETTN.ToStringNullSafe())));
            // A null, failed or blank reply throws with the ETTN at the front of the message. The
            // import loops catch this per invoice and add it to their error text.
            if (ubl == null || !ubl.succeed || string.IsNullOrWhiteSpace(ubl.data))
                throw new InvalidOperationException(ETTN + " " + (ubl?.message ?? "UBL bulunamadı"));
            XmlDocument xmlDocument = new XmlDocument();
            // Malformed UBL throws here as an XmlException and is handled the same way as a failed
            // fetch.
            xmlDocument.LoadXml(ubl.data);
            // The root element is converted to InvoiceType. GetBuyingInvoice uses its lines and
            // supplier party, and GetSalesInvoice passes the whole document to the database layer.
            return xmlDocument.DocumentElement.ConvertNode<InvoiceType>();
        }

        /// <summary>
        /// Asks MySoft's taxpayer directory about one VKN/TCKN with the given credentials. A failed
        /// sign-in or call comes back as succeed false with its message.
        /// </summary>
        public async Task<QueryResultModel<mySoftGibUserData>> CheckUser(string vknTckn, DocumentCompanyInfo companyInfo)
        {
            // Starts as a default model, so a failed sign-in returns an object with only message
            // set.
            QueryResultModel<mySoftGibUserData> result = new QueryResultModel<mySoftGibUserData>();
            try
            {
                // Credentials come from the caller here, not from EFSabit as in the import
                // methods. A successful sign-in replaces this instance's bearer token.
                GenericReturn login = await Login(companyInfo.UserName, companyInfo.Password);
                if (!login.Sucess)
                {
                    result.message = login.Message;
                    return result;
                }
                // The VKN/TCKN is escaped into the path, and a null reply is replaced with an
                // empty model when the method returns.
                result = await SendAsync<QueryResultModel<mySoftGibUserData>>(HttpMethod.Get, string.Format(GibUserRoute, Uri.EscapeDataString(vknTckn.ToStringNullSafe())));
            }
            catch (Exception ex)
            {
                // Catches any exception, including the HttpRequestException that SendAsync raises
                // for an error reply with an empty body.
                result = new QueryResultModel<mySoftGibUserData> { succeed = false, message = ex.Message };
            }
            return result ?? new QueryResultModel<mySoftGibUserData>();
        }

        /// <summary>
        /// Imports the invoices received between startDate and endDate (document dates, whole days):
        /// the list gives each header, its UBL gives the lines and the supplier party, and
        /// InsertInvoice stores them. data carries the message the job shows; an invoice that fails
        /// adds its error to it and the others are still stored.
        /// </summary>
        public async Task<GenericReturn<string>> GetBuyingInvoice(string pConnectionString, DateTime startDate, DateTime endDate)
        {
            GenericReturn<string> GenericResonse = new GenericReturn<string>();
            try
            {
                // The same connection is also stored in the Conn field. The using disposes it at
                // the end of the block.
                using (SqlConnection Conn = this.Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();
                    // EFSabit supplies the MySoft user name and password used by Login just below.
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.MySoft);
                    // The accounting company's alias (ETIKET) and tax number (VERGI_NO) limit the
                    // inbox list to this company's mailbox.
                    Firma firma = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.MySoft);
                    // The login result becomes genericReturn, so on failure both Message and data
                    // carry the sign-in error.
                    GenericResonse.genericReturn = await Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                    if (!GenericResonse.genericReturn.Sucess)
                    {
                        GenericResonse.data = GenericResonse.genericReturn.Message;
                        return GenericResonse;
                    }

                    // Dates are formatted as invariant yyyy-MM-dd, so the time parts of startDate
                    // and endDate are dropped and whole days are asked for.
                    List<MySoftBuyingInvoice> invoices = await GetAllPages<MySoftBuyingInvoice>(InboxInvoiceListRoute, after => new InvoiceBuying
                    {
                        startDate = startDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        endDate = endDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        pkAlias = firma.ETIKET,
                        isUseDocDate = true,
                        afterValue = after,
                        limit = PageSize,
                        tenantIdentifierNumber = firma.VERGI_NO
                    });
                    // count includes only invoices for which InsertInvoice returned true. A false
                    // return neither counts nor adds to errors, whereas GetSalesInvoice records
                    // that case as an error.
                    int count = 0;
                    string errors = string.Empty;
                    // Each listed invoice costs one more UBL request: the list entry fills the
                    // header and the UBL supplies the lines and the supplier party.
                    foreach (MySoftBuyingInvoice item in invoices)
                    {
                        try
                        {
                            // A failed UBL fetch throws into the catch below, which skips only
                            // this invoice.
                            InvoiceType invoiceType = await GetUbl(item.invoiceETTN);
                            // UUID and EnvelopeUUId both take the invoice ETTN. docDate and
                            // docTime are joined and trimmed, so a missing time still parses as a
                            // date alone, and a form the invariant culture cannot read throws and
                            // skips the invoice. TaxAmount sums every taxTotal entry, or is 0 when
                            // there are none. ExchangeRate is 1 when no tax rate is given.
                            // ReceiverIdentifier falls back to the company's own tax number when
                            // customerInfo is null.
                            InvoiceResponse ItemInvoiceTtype = new InvoiceResponse
                            {
                                InvoiceNo = item.docNo.ToStringNullSafe(),
                                UUID = item.invoiceETTN.ToStringNullSafe(),
                                EnvelopeUUId = item.invoiceETTN.ToStringNullSafe(),
                                InvoiceDate = DateTime.Parse((item.docDate + " " + item.docTime).Trim(), CultureInfo.InvariantCulture),
                                CreatedOn = DateTime.Now,
                                CurrencyType = item.documentCurrencyCode.ToStringNullSafe(),
                                // No tax exchange rate means the amounts are already in the
                                // document currency.
                                ExchangeRate = item.currencyRateInfo != null && item.currencyRateInfo.taxExchangeRate != 0 ? item.currencyRateInfo.taxExchangeRate : 1,
                                GtbCode = new GtbDetailResponse { GtbRefNo = "", GtbResponse = "", GtbState = "", Note = string.Concat(item.noteList ?? new List<string>()) },
                                InvoiceStatus = "",
                                InvoiceType = item.profileId.ToStringNullSafe(),
                                InvoiceTypeCode = item.invoiceTypeCode.ToStringNullSafe(),
                                SourceType = item.profileId.ToStringNullSafe(),
                                MarkAsRead = false,
                                ReceiverAlias = firma.ETIKET,
                                ReceiverIdentifier = item.customerInfo?.identifierNumber ?? firma.VERGI_NO,
                                ReceiverTitle = item.customerInfo?.partyName.ToStringNullSafe(),
                                SenderAlias = "",
                                SenderIdentifier = item.supplierInfo?.identifierNumber.ToStringNullSafe(),
                                SenderTitle = item.supplierInfo?.partyName.ToStringNullSafe(),
                                State = 1,
                                TaxAmount = item.taxTotal != null ? item.taxTotal.Sum(x => x.taxAmount) : 0,
                                TaxExclusiveAmount = item.legalMonetaryTotal?.taxExclusiveAmount,
                                TaxInclusiveAmount = item.legalMonetaryTotal?.taxInclusiveAmount,
                                PayableAmount = item.legalMonetaryTotal?.payableAmount,
                            };
                            // A UBL without InvoiceLine is stored with an empty line list rather
                            // than failing.
                            List<InvoiceLineType> invoiceLineTypes = invoiceType.InvoiceLine != null ? invoiceType.InvoiceLine.ToList() : new List<InvoiceLineType>();
                            // Uses the connection opened above. The supplier party comes from the
                            // UBL, not from the list entry.
                            if (DALTETECDal.InsertInvoice(Conn, ItemInvoiceTtype, invoiceLineTypes, invoiceType.AccountingSupplierParty))
                                count++;
                        }
                        catch (Exception ex)
                        {
                            // Errors pile up as "docNo message " pieces and are appended to the
                            // final message.
                            errors += item.docNo + " " + ex.Message + " ";
                        }
                    }
                    // Sucess is true even when some or all invoices failed, and failures show only
                    // in the message. For example, 10 listed and 8 stored gives "MySoft: 8 / 10
                    // ..." followed by the two errors.
                    GenericResonse.genericReturn.Sucess = true;
                    GenericResonse.genericReturn.Message = "MySoft: " + count + " / " + invoices.Count + " gelen fatura kaydedildi. " + errors;
                    // data repeats the message, because data is what the calling job shows.
                    GenericResonse.data = GenericResonse.genericReturn.Message;
                }
            }
            catch (Exception ex)
            {
                // Catches sign-in, database and paging failures. In that case no invoice count is
                // reported, and FaturaTarihi carries startDate.
                GenericResonse.genericReturn.FaturaTarihi = startDate;
                GenericResonse.genericReturn.InvoiceNo = string.Empty;
                GenericResonse.genericReturn.Message = "Hata " + ex.Message;
                GenericResonse.genericReturn.Sucess = false;
                GenericResonse.data = GenericResonse.genericReturn.Message;
            }
            return GenericResonse;
        }

        /// <summary>
        /// Imports the invoices this company sent between startDate and endDate (document dates,
        /// whole days) into the send box with SendBoxInsertIvoiceMySoft, each from its UBL. An
        /// invoice that fails leaves Sucess false with its error, and the others are still stored.
        /// </summary>
        public async Task<GenericReturn<string>> GetSalesInvoice(string pConnectionString, DateTime startDate, DateTime endDate)
        {
            GenericReturn<string> GenericResonse = new GenericReturn<string>();
            try
            {
                // The connection is shared with the Conn field and disposed by the using, as in
                // GetBuyingInvoice.
                using (SqlConnection Conn = this.Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.MySoft);
                    Firma firma = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.MySoft);
                    GenericResonse.genericReturn = await Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                    // On a sign-in failure, the reason is in genericReturn.Message; data is not
                    // filled on this path.
                    if (!GenericResonse.genericReturn.Sucess)
                        return GenericResonse;

                    // An empty eDocumentType and vknTckn ask for every document type and receiver.
                    List<IvoinceStatus> invoices = await GetAllPages<IvoinceStatus>(OutboxInvoiceListRoute, after => new InvoiceSales
                    {
                        startDate = startDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        endDate = endDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        eDocumentType = "",
                        vknTckn = "",
                        isUseDocDate = true,
                        afterValue = after,
                        limit = PageSize,
                        tenantIdentifierNumber = firma.VERGI_NO
                    });
                    // The send box holds invoices: a producer receipt (a CreditNote UBL, without
                    // InvoiceTypeCode and InvoiceLine) is not imported.
                    invoices.RemoveAll(x => x.EDocumentType == (int)ProcessType.CreditNote);
                    // count and errors play the same roles as in GetBuyingInvoice. Here, though, a
                    // false return from the insert is also recorded as an error.
                    int count = 0;
                    string errors = string.Empty;
                    foreach (IvoinceStatus item in invoices)
                    {
                        try
                        {
                            // Sent invoices are stored from their UBL alone; the list entry
                            // provides only the ETTN, docNo and document type.
                            InvoiceType invoiceType = await GetUbl(item.invoiceETTN);
                            // An invoice with no lines is passed on with an empty list.
                            List<InvoiceLineType> invoiceLineTypes = invoiceType.InvoiceLine != null ? invoiceType.InvoiceLine.ToList() : new List<InvoiceLineType>();
                            // EDocumentType carries the ProcessType the document was sent as.
                            if (DALTETECDal.SendBoxInsertIvoiceMySoft(Conn, invoiceType, (ProcessType)item.EDocumentType, invoiceLineTypes))
                                count++;
                            else
                                errors += item.docNo + " kaydedilemedi. ";
                        }
                        catch (Exception ex)
                        {
                            errors += item.docNo + " " + ex.Message + " ";
                        }
                    }
                    // Any single error makes the whole result false, even though the other
                    // invoices were stored. For example, 5 listed with 1 credit note removed and 4
                    // stored gives "4 / 4" with Sucess true, because the total is counted after
                    // the removal.
                    GenericResonse.genericReturn.Sucess = errors.Length == 0;
                    GenericResonse.genericReturn.Message = "MySoft: " + count + " / " + invoices.Count + " giden fatura kaydedildi. " + errors;
                    GenericResonse.data = GenericResonse.genericReturn.Message;
                }
            }
            catch (Exception ex)
            {
                // Unlike the buying import, FaturaTarihi takes the current time here and data is
                // left unset.
                GenericResonse.genericReturn.FaturaTarihi = DateTime.Now;
                GenericResonse.genericReturn.Message = ex.Message;
                GenericResonse.genericReturn.Sucess = false;
            }
            return GenericResonse;
        }

        /// <summary>
        /// The status of one sent invoice. data[0] is "envelopeStatusCode:envelopeStatusText" (the
        /// value stored as its status, e.g. "1300:BASARIYLA TAMAMLANDI"), followed by the invoice
        /// status text and the decline reason when they are given. On failure data holds only the
        /// error, so it is never null.
        /// </summary>
        public async Task<GenericReturn<List<string>>> GetSalesStatus(string pConnectionString, string UUID)
        {
            GenericReturn<List<string>> GenericResonse = new GenericReturn<List<string>>();
            // data is created before anything can fail, so every path can add its message to it.
            GenericResonse.data = new List<string>();
            try
            {
                using (SqlConnection Conn = this.Conn = new SqlConnection(pConnectionString))
                {
                    // Only EFSabit is read; the status query needs no company data beyond the
                    // credentials.
                    Conn.Open();
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.MySoft);
                    GenericResonse.genericReturn = await Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                    if (!GenericResonse.genericReturn.Sucess)
                    {
                        // On a sign-in failure, data holds just that message.
                        GenericResonse.data.Add(GenericResonse.genericReturn.Message);
                        return GenericResonse;
                    }
                    // The UUID is escaped into the status route, and a null UUID is first passed
                    // through ToStringNullSafe.
                    QueryResultModel<IvoinceStatus> status = await SendAsync<QueryResultModel<IvoinceStatus>>(HttpMethod.Get, string.Format(InvoiceStatusRoute, Uri.EscapeDataString(UUID.ToStringNullSafe())));
                    // The reply counts only when it is non-null, succeed is true and data is
                    // present; anything else goes to the else branch.
                    if (status != null && status.succeed && status.data != null)
                    {
                        // The first entry is added whenever this branch runs, even with blank
                        // parts, so Message below can always read data[0].
                        GenericResonse.data.Add(status.data.envelopeStatusCode + ":" + status.data.envelopeStatusText);
                        // The later entries are optional, so data has one to three items. With no
                        // status text, declineReason becomes data[1].
                        if (!string.IsNullOrWhiteSpace(status.data.invoiceStatusText))
                            GenericResonse.data.Add(status.data.invoiceStatusText);
                        if (!string.IsNullOrWhiteSpace(status.data.declineReason))
                            GenericResonse.data.Add(status.data.declineReason);
                        GenericResonse.genericReturn.Sucess = true;
                        GenericResonse.genericReturn.Message = GenericResonse.data[0];
                    }
                    else
                    {
                        GenericResonse.genericReturn.Sucess = false;
                        // A null reply gets a fixed text, and that same text is also put into
                        // data.
                        GenericResonse.genericReturn.Message = status?.message ?? "Veri Bulunamadı";
                        GenericResonse.data.Add(GenericResonse.genericReturn.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                GenericResonse.genericReturn.Message = ex.Message;
                GenericResonse.genericReturn.Sucess = false;
                // The exception message is appended, so data may already hold entries when a later
                // step throws.
                GenericResonse.data.Add(ex.Message);
            }
            return GenericResonse;
        }

        /// <summary>
        /// The despatch advices received between startDate and endDate (document dates, whole
        /// days). Nothing stores them, so they come back in data, counted in the message.
        /// </summary>
        public async Task<GenericReturn<List<mySoftDespatchModel>>> GetBuyingDespatch(string pConnectionString, DateTime startDate, DateTime endDate)
        {
            GenericReturn<List<mySoftDespatchModel>> GenericResonse = new GenericReturn<List<mySoftDespatchModel>>();
            try
            {
                // The connection is shared with the field and disposed by the using, like the
                // other imports.
                using (SqlConnection Conn = this.Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.MySoft);
                    Firma firma = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.MySoft);
                    GenericResonse.genericReturn = await Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                    // On a sign-in failure, only genericReturn carries the reason.
                    if (!GenericResonse.genericReturn.Sucess)
                        return GenericResonse;

                    // The despatch inbox takes the same InvoiceBuying body as the invoice inbox:
                    // whole days by document date, limited to this company's alias and tax number.
                    GenericResonse.data = await GetAllPages<mySoftDespatchModel>(InboxDespatchListRoute, after => new InvoiceBuying
                    {
                        startDate = startDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        endDate = endDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        pkAlias = firma.ETIKET,
                        isUseDocDate = true,
                        afterValue = after,
                        limit = PageSize,
                        tenantIdentifierNumber = firma.VERGI_NO
                    });
                    GenericResonse.genericReturn.Sucess = true;
                    // All received DocNo values are joined with ", " after the count.
                    GenericResonse.genericReturn.Message = "MySoft: " + GenericResonse.data.Count + " gelen irsaliye alındı. " + string.Join(", ", GenericResonse.data.Select(x => x.DocNo));
                    // InvoiceNo and UUID take the last entry's values. With an empty list,
                    // LastOrDefault leaves both at their default.
                    GenericResonse.genericReturn.InvoiceNo = GenericResonse.data.Select(x => x.DocNo).LastOrDefault();
                    GenericResonse.genericReturn.UUID = GenericResonse.data.Select(x => x.DespatchETTN).LastOrDefault();
                }
            }
            catch (Exception ex)
            {
                // Paging or database errors end up here and leave Sucess false.
                GenericResonse.genericReturn.Message = ex.Message;
                GenericResonse.genericReturn.Sucess = false;
            }
            return GenericResonse;
        }

        /// <summary>
        /// Sends one despatch advice (its UBL in despatchAdviceTypeUblString) with the given
        /// credentials. A failed sign-in or call comes back as succeed false with its message.
        /// </summary>
        public async Task<QueryResultModel<mySoftDespatchReturn>> SendDespatchAsync(SendDespatch despatch, DocumentCompanyInfo companyInfo)
        {
            // Only message is set when sign-in fails.
            QueryResultModel<mySoftDespatchReturn> result = new QueryResultModel<mySoftDespatchReturn>();
            try
            {
                // Credentials come from the caller, as in CheckUser, and a successful sign-in
                // replaces this instance's bearer token.
                GenericReturn login = await Login(companyInfo.UserName, companyInfo.Password);
                if (!login.Sucess)
                {
                    result.message = login.Message;
                    return result;
                }
                // The despatch object is posted as JSON, and the reply's succeed and message are
                // returned to the caller unchanged.
                result = await SendAsync<QueryResultModel<mySoftDespatchReturn>>(HttpMethod.Post, SendDespatchRoute, despatch);
            }
            catch (Exception ex)
            {
                // Catches any exception, including an error reply with an empty body.
                result = new QueryResultModel<mySoftDespatchReturn> { succeed = false, message = ex.Message };
            }
            // A null reply becomes an empty model, so callers never receive null.
            return result ?? new QueryResultModel<mySoftDespatchReturn>();
        }

        /// <summary>
        /// With PreviewIntegration 0 this sends the invoice XML of inputReturn (XMLFile, UUID,
        /// ProcessType) through CreateDocument. Any other value fetches the PDF of an invoice already
        /// sent (inputReturn.UUID, InvoiceNo), saves it and records it as sent.
        /// </summary>
        public async Task<GenericReturn<int>> CreateInvoiceAsync(string pConnectionString, decimal pIslemNo, GenericReturn inputReturn = null)
        {
            GenericReturn<int> GenericResonse = new GenericReturn<int>();
            try
            {
                // The connection is not wrapped in a using: it stays open in the Conn field
                // through CreateDocument and is closed in the finally below.
                Conn = new SqlConnection(pConnectionString);
                Conn.Open();
                // This call loads documentCompanyInfo, whose prefixes CreateDocument picks by
                // document type.
                documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.MySoft);
                GenericResonse.genericReturn = await Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                // When sign-in fails, genericReturn already holds that message and nothing else
                // runs.
                if (GenericResonse.genericReturn.Sucess)
                {
                    if (inputReturn.PreviewIntegration == 0)
                    {
                        // CreateDocument's result replaces the login result, so Message and Sucess
                        // describe the send.
                        GenericResonse.genericReturn = await CreateDocument(pIslemNo, Conn, inputReturn);
                    }
                    else
                    {
                        Firma firmaHesap = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.MySoft);
                        // Fetches the PDF by the UUID the caller already holds, without sending
                        // anything.
                        QueryResultModel<byte[]> pdf = await SendAsync<QueryResultModel<byte[]>>(HttpMethod.Get, string.Format(InvoicePdfRoute, Uri.EscapeDataString(inputReturn.UUID.ToStringNullSafe())));
                        if (pdf != null && pdf.succeed && pdf.data != null)
                        {
                            IntegrationCommon integrationCommon = new IntegrationCommon();
                            // downloadFile takes its name and folder inputs from inputReturn's
                            // ProcessType and InvoiceNo and the company's tax number. The path it
                            // returns is shown in the message.
                            string file = integrationCommon.downloadFile(inputReturn.ProcessType, inputReturn.InvoiceNo, pdf.data, FileType.Pdf, DemandType.SendBox, firmaHesap.VERGI_NO);
                            // The document is recorded as sent with a fixed message and
                            // inputReturn's UUID and number.
                            DALTETECDal.UpdateIntegrationDocument(Conn, pIslemNo, inputReturn.UUID, true, inputReturn.InvoiceNo, (int)IntegrationType.MySoft, "Gib e iletildi", "", inputReturn.ProcessType);
                            // Sucess is not set on this path; it stays true from the sign-in.
                            GenericResonse.genericReturn.Message = "Fatura PDF kaydedildi: " + file;
                            GenericResonse.genericReturn.UUID = inputReturn.UUID;
                            GenericResonse.genericReturn.InvoiceNo = inputReturn.InvoiceNo;
                        }
                        else
                        {
                            GenericResonse.genericReturn.Message = "Fatura bulunamadı";
                            GenericResonse.genericReturn.Sucess = false;
                            // When the PDF is missing, PreviewIntegration is set to 1 on the
                            // returned result.
                            GenericResonse.genericReturn.PreviewIntegration = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches database, sign-in and PDF errors. CreateDocument catches its own send
                // errors, so those come back through its result instead.
                GenericResonse.genericReturn.Message = ex.Message;
                GenericResonse.genericReturn.Sucess = false;
            }
            finally
            {
                // Runs on every path, including a failed sign-in.
                Conn.Close();
            }
            return GenericResonse;
        }

        /// <summary>
        /// Sends one invoice: e-archive through the archive route, every other kind through the
        /// invoice route. On success it saves the PDF and records the number and ETTN that MySoft
        /// gave; on failure it records the service's message. The integration log is written
        /// either way.
        /// </summary>
        private async Task<GenericReturn> CreateDocument(decimal IslemNo, SqlConnection Con, GenericReturn inputReturn)
        {
            GenericReturn GenericResonse = new GenericReturn();
            // firmaHesap is this company: its tax number and alias identify the sender. firma is
            // the customer of IslemNo and supplies the receiver alias, or for e-archive its
            // e-mail.
            Firma firmaHesap = DALTETECDal.GetAccountingCompany(Con, IntegrationType.MySoft);
            Firma firma = DALTETECDal.GetCustomerCompany(Con, IslemNo);
            ProcessType processType = inputReturn.ProcessType;
            string OutType = string.Empty;
            string prefix = string.Empty;
            // OutType labels the messages and log. prefix picks the numbering prefix from the
            // settings, and Export reuses the e-invoice prefix. Any other type keeps an empty
            // prefix and the label "Normal".
            switch (processType)
            {
                case ProcessType.EInvoice:
                    OutType = "E-Fatura";
                    prefix = documentCompanyInfo.InvoiceFrontAttachment;
                    break;
                case ProcessType.EArchive:
                    OutType = "E-Arşiv";
                    prefix = documentCompanyInfo.ArchiveFrontAttachment;
                    break;
                case ProcessType.CreditNote:
                    OutType = "E-Müstahsil";
                    prefix = documentCompanyInfo.CreditNoteFrontAttachment;
                    break;
                case ProcessType.Export:
                    OutType = "E-İhracat";
                    prefix = documentCompanyInfo.InvoiceFrontAttachment;
                    break;
                default:
                    OutType = "Normal";
                    break;
            }

            // The log entry is filled on the success or failure path and written once at the end.
            Integration integration = new Integration();
            integration.ProcessId = IslemNo;
            integration.IntegrationType = (int)IntegrationType.MySoft;
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // The XML is parsed and sent again through OuterXml. A malformed XMLFile therefore
                // throws before any request and is recorded as not sent.
                xmlDocument.Load(XmlReader.Create(new StringReader(inputReturn.XMLFile)));
                QueryResultModel<mySoftInvoiceReturn> sendResult;
                // Only EArchive uses the archive route, with inputReturn.UUID as id and the
                // customer's EPOSTA as pkAlias. Every other type, CreditNote and Export included,
                // goes through the invoice route with the customer's ETIKET.
                if (processType == ProcessType.EArchive)
                    sendResult = await SendAsync<QueryResultModel<mySoftInvoiceReturn>>(HttpMethod.Post, SendArchiveRoute, new SendArchive
                    {
                        id = inputReturn.UUID,
                        invoiceTypeUblString = xmlDocument.OuterXml,
                        isReplacesEDespatch = false,
                        eDocumentType = ((int)processType).ToString(),
                        prefix = prefix,
                        senderType = "ELEKTRONIK",
                        pkAlias = firma.EPOSTA,
                        isNewAccount = false,
                        tenantIdentifierNumber = firmaHesap.VERGI_NO
                    });
                else
                    sendResult = await SendAsync<QueryResultModel<mySoftInvoiceReturn>>(HttpMethod.Post, SendInvoiceRoute, new SendInvoice
                    {
                        invoiceTypeUblString = xmlDocument.OuterXml,
                        eDocumentType = ((int)processType).ToString(),
                        pkAlias = firma.ETIKET,
                        gbAlias = firmaHesap.ETIKET,
                        tenantIdentifierNumber = firmaHesap.VERGI_NO,
                        prefix = prefix,
                        isNotControlSchemaSchematron = false
                    });
                // A reply without data counts as a failure even when succeed is true. Throwing
                // sends control to the catch, which marks the document as not sent.
                if (sendResult == null || !sendResult.succeed || sendResult.data == null)
                    throw new InvalidOperationException(sendResult?.message ?? "Boş cevap");

                GenericResonse.Message = OutType + " başarıyla gönderildi.";
                GenericResonse.Sucess = true;
                GenericResonse.ProcessType = processType;
                // The ETTN is taken from invoiceETTN, or from ETTN when that is null.
                GenericResonse.UUID = sendResult.data.invoiceETTN ?? sendResult.data.ETTN;
                GenericResonse.InvoiceNo = sendResult.data.docNo;
                integration.Message = OutType + " Gönderildi";
                integration.IntegrationId = GenericResonse.InvoiceNo;
                // The document is recorded as sent before the PDF is fetched, with the number and
                // ETTN MySoft returned.
                DALTETECDal.UpdateIntegrationDocument(Con, IslemNo, GenericResonse.UUID, true, GenericResonse.InvoiceNo, (int)IntegrationType.MySoft, integration.Message, "", processType);

                // The PDF is fetched by the returned ETTN. A reply that is not succeed, or has no
                // data, is skipped without changing the result.
                QueryResultModel<byte[]> pdf = await SendAsync<QueryResultModel<byte[]>>(HttpMethod.Get, string.Format(InvoicePdfRoute, Uri.EscapeDataString(GenericResonse.UUID.ToStringNullSafe())));
                if (pdf != null && pdf.succeed && pdf.data != null)
                    new IntegrationCommon().downloadFile(processType, GenericResonse.InvoiceNo, pdf.data, FileType.Pdf, DemandType.SendBox, firmaHesap.VERGI_NO);
            }
            catch (Exception ex)
            {
                // On failure the document is recorded with inputReturn's UUID, an empty number and
                // a not-sent flag.
                GenericResonse.InvoiceNo = string.Empty;
                GenericResonse.Message = ex.Message;
                GenericResonse.Sucess = false;
                integration.Message = OutType + " gönderilmedi " + ex.Message;
                integration.IntegrationId = "";
                DALTETECDal.UpdateIntegrationDocument(Con, IslemNo, inputReturn.UUID, false, "", (int)IntegrationType.MySoft, "Gönderilemedi", "", processType);
            }
            // Writes the log on both paths. IntegrationId is the invoice number on success and
            // empty on failure.
            DALTETECDal.InsertIntegrationLog(integration, Con);
            return GenericResonse;
        }
    }
}
