// Client of the Bien e-invoice contract (IIntegration), in the style svcutil gives it. The
// endpoint comes from the config file's client endpoint for contract "ElbeNia.IIntegration".
namespace BienService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationClient : System.ServiceModel.ClientBase<BienService.IIntegration>, BienService.IIntegration {
        
        public IntegrationClient() {
        }
        
        public DateResponse GetSystemDate() {
            return base.Channel.GetSystemDate();
        }
        
        public StringResponse GetSystemDateWithFormat(string format) {
            return base.Channel.GetSystemDateWithFormat(format);
        }
        
        public StringResponse GenerateDocumentUrl(DocumentAccessInfo documentAccessInfo) {
            return base.Channel.GenerateDocumentUrl(documentAccessInfo);
        }
        
        public FlagResponse RequestProductInformation(ProductInformationRequest request) {
            return base.Channel.RequestProductInformation(request);
        }
        
        public TokenResponse GetAccessToken(TokenRequest request) {
            return base.Channel.GetAccessToken(request);
        }
        
        public UserVerificationInfoResult UserInfoWithNoCheck() {
            return base.Channel.UserInfoWithNoCheck();
        }
        
        public ResponseOfMerkezBilgiSorguSonuc TryToGetAddressFromVknTckn(string vknTckn) {
            return base.Channel.TryToGetAddressFromVknTckn(vknTckn);
        }
        
        public ResponseOfListOfCustomerCreditInfo GetCustomerCreditInfo() {
            return base.Channel.GetCustomerCreditInfo();
        }
        
        public FlagResponse IsEInvoiceUser(string vknTckn, string @alias) {
            return base.Channel.IsEInvoiceUser(vknTckn, @alias);
        }
        
        public SystemUsersResponse GetEInvoiceUsers(PagedQueryContext pagination) {
            return base.Channel.GetEInvoiceUsers(pagination);
        }
        
        public SystemUsersResponse FilterEInvoiceUsers(SystemUserFilterContext context) {
            return base.Channel.FilterEInvoiceUsers(context);
        }
        
        public UserAliassesResponse GetUserAliasses(string vknTckn) {
            return base.Channel.GetUserAliasses(vknTckn);
        }
        
        public FlagResponse SetXsltView(XsltViewType type, string fileContent) {
            return base.Channel.SetXsltView(type, fileContent);
        }
        
        public StringElementResponse GetXsltView(XsltViewType type) {
            return base.Channel.GetXsltView(type);
        }
        
        public FlagResponse ValidateInvoice(InvoiceType invoice) {
            return base.Channel.ValidateInvoice(invoice);
        }
        
        public InvoicesResponse GetInboxInvoices(InboxInvoiceQueryModel query) {
            return base.Channel.GetInboxInvoices(query);
        }
        
        public InboxInvoiceListResponse GetInboxInvoiceList(InboxInvoiceListQueryModel query) {
            return base.Channel.GetInboxInvoiceList(query);
        }
        
        public InvoiceResponse GetInboxInvoice(string invoiceId) {
            return base.Channel.GetInboxInvoice(invoiceId);
        }
        
        public InvoicesDataResponse GetInboxInvoicesData(InboxInvoiceQueryModel query) {
            return base.Channel.GetInboxInvoicesData(query);
        }
        
        public InvoiceDataResponse GetInboxInvoiceData(string invoiceId) {
            return base.Channel.GetInboxInvoiceData(invoiceId);
        }
        
        public InvoiceStatusResponse QueryInboxInvoiceStatus(string[] invoiceIds) {
            return base.Channel.QueryInboxInvoiceStatus(invoiceIds);
        }
        
        public FlagResponse SetInvoicesTaken(string[] invoices) {
            return base.Channel.SetInvoicesTaken(invoices);
        }
        
        public FlagResponse SendDocumentResponse(DocumentResponseInfo[] responses) {
            return base.Channel.SendDocumentResponse(responses);
        }
        
        public DocumentResponseStatusResponse QueryDocumentResponseStatus(string[] invoiceIds) {
            return base.Channel.QueryDocumentResponseStatus(invoiceIds);
        }
        
        public InvoicesResponse GetOutboxInvoices(InvoiceQueryModel query) {
            return base.Channel.GetOutboxInvoices(query);
        }
        
        public OutboxInvoiceListResponse GetOutboxInvoiceList(OutboxInvoiceListQueryModel query) {
            return base.Channel.GetOutboxInvoiceList(query);
        }
        
        public InvoiceResponse GetOutboxInvoice(string invoiceId) {
            return base.Channel.GetOutboxInvoice(invoiceId);
        }
        
        public InvoicesDataResponse GetOutboxInvoicesData(InvoiceQueryModel query) {
            return base.Channel.GetOutboxInvoicesData(query);
        }
        
        public InvoiceDataResponse GetOutboxInvoiceData(string invoiceId) {
            return base.Channel.GetOutboxInvoiceData(invoiceId);
        }
        
        public InvoiceStatusResponse QueryOutboxInvoiceStatus(string[] invoiceIds) {
            return base.Channel.QueryOutboxInvoiceStatus(invoiceIds);
        }
        
        public InvoiceGtbInfoResponse QueryInvoiceGtbResponses(string[] invoiceIds) {
            return base.Channel.QueryInvoiceGtbResponses(invoiceIds);
        }
        
        public InvoiceIdentitiesResponse SaveAsDraft(InvoiceInfo[] invoices) {
            return base.Channel.SaveAsDraft(invoices);
        }
        
        public InvoiceIdentitiesResponse SendInvoice(InvoiceInfo[] invoices) {
            return base.Channel.SendInvoice(invoices);
        }
        
        public InvoiceIdentitiesResponse CompressedSaveAsDraft(BinaryRequestData data) {
            return base.Channel.CompressedSaveAsDraft(data);
        }
        
        public InvoiceIdentitiesResponse CompressedSendInvoice(BinaryRequestData data) {
            return base.Channel.CompressedSendInvoice(data);
        }
        
        public FlagResponse SendDraft(string[] invoiceIds) {
            return base.Channel.SendDraft(invoiceIds);
        }
        
        public FlagResponse CancelDraft(string[] invoiceIds) {
            return base.Channel.CancelDraft(invoiceIds);
        }
        
        public InvoiceViewResponse GetInboxInvoiceView(string invoiceId) {
            return base.Channel.GetInboxInvoiceView(invoiceId);
        }
        
        public InvoiceViewResponse GetOutboxInvoiceView(string invoiceId) {
            return base.Channel.GetOutboxInvoiceView(invoiceId);
        }
        
        public InvoiceViewResponse GetOutboxInvoiceResponseView(string invoiceId) {
            return base.Channel.GetOutboxInvoiceResponseView(invoiceId);
        }
        
        public InvoiceStatusWithLogResponse GetInboxInvoiceStatusWithLogs(string[] invoiceIds) {
            return base.Channel.GetInboxInvoiceStatusWithLogs(invoiceIds);
        }
        
        public InvoiceStatusWithLogResponse GetOutboxInvoiceStatusWithLogs(string[] invoiceIds) {
            return base.Channel.GetOutboxInvoiceStatusWithLogs(invoiceIds);
        }
        
        public Response RetrySendInvoices(string[] invoiceIds) {
            return base.Channel.RetrySendInvoices(invoiceIds);
        }
        
        public CloneInvoiceServiceResponse CloneInvoices(string[] invoiceIds) {
            return base.Channel.CloneInvoices(invoiceIds);
        }
        
        public FlagResponse CancelEArchiveInvoice(EArchiveCancelInvoiceContext request) {
            return base.Channel.CancelEArchiveInvoice(request);
        }
        
        public InvoiceDataResponse GetInboxInvoicePdf(string invoiceId) {
            return base.Channel.GetInboxInvoicePdf(invoiceId);
        }
        
        public InvoiceDataResponse GetOutboxInvoicePdf(string invoiceId) {
            return base.Channel.GetOutboxInvoicePdf(invoiceId);
        }
        
        public FlagResponse ChangeInvoiceArchiveStatus(string[] invoiceIds, bool isInbox, bool isArchived) {
            return base.Channel.ChangeInvoiceArchiveStatus(invoiceIds, isInbox, isArchived);
        }
        
        public ByteArrayResponse GetSystemUsersCompressedList(AliasType type) {
            return base.Channel.GetSystemUsersCompressedList(type);
        }
        
        public ByteArrayResponse GetSystemUsersCompressedListOld(AliasType type) {
            return base.Channel.GetSystemUsersCompressedListOld(type);
        }
        
        public StringElementResponse ImportExistingInvoice(FileUploadRequest request) {
            return base.Channel.ImportExistingInvoice(request);
        }
        
        public FlagResponse QueueInvoiceNotification(QueueInvoiceNotificationRequest request) {
            return base.Channel.QueueInvoiceNotification(request);
        }
        
        public EnvelopeResponse GetInvoiceEnvelope(string invoiceId, bool isInbox) {
            return base.Channel.GetInvoiceEnvelope(invoiceId, isInbox);
        }
        
        public FlagResponse TestConnection() {
            return base.Channel.TestConnection();
        }
        
        public SummaryReportResponse GetSummaryReport(System.DateTime startDate, System.DateTime endDate, CustomerReportPeriodFormat periodFormat) {
            return base.Channel.GetSummaryReport(startDate, endDate, periodFormat);
        }
        
        public ResponseOfWhoAmIInfo WhoAmI() {
            return base.Channel.WhoAmI();
        }
        
        public FlagResponse MoveToDraftStatus(string[] invoiceIds) {
            return base.Channel.MoveToDraftStatus(invoiceIds);
        }
        
        public FlagResponse TransferInboxInvoiceToAnotherBranch(string[] invoiceIds, string targetBranchAlias) {
            return base.Channel.TransferInboxInvoiceToAnotherBranch(invoiceIds, targetBranchAlias);
        }
        
        public FlagResponse RecoverEArchiveCancel(string documentId) {
            return base.Channel.RecoverEArchiveCancel(documentId);
        }
        
        public ResponseOfOutboxInvoiceListItem QueueInvoiceFromDespatches(string[] documentIds, InvoiceStatus status) {
            return base.Channel.QueueInvoiceFromDespatches(documentIds, status);
        }
    }
}
