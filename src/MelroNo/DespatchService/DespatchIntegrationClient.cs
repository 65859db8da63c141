namespace MelroNo.DespatchService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DespatchIntegrationClient : System.ServiceModel.ClientBase<MelroNo.DespatchService.IDespatchIntegration>, MelroNo.DespatchService.IDespatchIntegration {
        public DespatchIntegrationClient() {
        }

        public DespatchIntegrationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public DespatchIntegrationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public DespatchIntegrationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public DespatchIntegrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public MelroNo.DespatchService.DateResponse GetSystemDate() {
            return base.Channel.GetSystemDate();
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DateResponse> GetSystemDateAsync() {
            return base.Channel.GetSystemDateAsync();
        }

        public MelroNo.DespatchService.StringResponse GetSystemDateWithFormat(string format) {
            return base.Channel.GetSystemDateWithFormat(format);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.StringResponse> GetSystemDateWithFormatAsync(string format) {
            return base.Channel.GetSystemDateWithFormatAsync(format);
        }

        public MelroNo.DespatchService.StringResponse GenerateDocumentUrl(MelroNo.DespatchService.DocumentAccessInfo documentAccessInfo) {
            return base.Channel.GenerateDocumentUrl(documentAccessInfo);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.StringResponse> GenerateDocumentUrlAsync(MelroNo.DespatchService.DocumentAccessInfo documentAccessInfo) {
            return base.Channel.GenerateDocumentUrlAsync(documentAccessInfo);
        }

        public MelroNo.DespatchService.FlagResponse RequestProductInformation(MelroNo.DespatchService.ProductInformationRequest request) {
            return base.Channel.RequestProductInformation(request);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> RequestProductInformationAsync(MelroNo.DespatchService.ProductInformationRequest request) {
            return base.Channel.RequestProductInformationAsync(request);
        }

        public MelroNo.DespatchService.FlagResponse IsEDespatchUser(string vknTckn, string alias) {
            return base.Channel.IsEDespatchUser(vknTckn, alias);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> IsEDespatchUserAsync(string vknTckn, string alias) {
            return base.Channel.IsEDespatchUserAsync(vknTckn, alias);
        }

        public MelroNo.DespatchService.SystemUsersResponse GetEDespatchUsers(MelroNo.DespatchService.PagedQueryContext pagination) {
            return base.Channel.GetEDespatchUsers(pagination);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.SystemUsersResponse> GetEDespatchUsersAsync(MelroNo.DespatchService.PagedQueryContext pagination) {
            return base.Channel.GetEDespatchUsersAsync(pagination);
        }

        public MelroNo.DespatchService.SystemUsersResponse FilterEDespatchUsers(MelroNo.DespatchService.SystemUserFilterContext context) {
            return base.Channel.FilterEDespatchUsers(context);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.SystemUsersResponse> FilterEDespatchUsersAsync(MelroNo.DespatchService.SystemUserFilterContext context) {
            return base.Channel.FilterEDespatchUsersAsync(context);
        }

        public MelroNo.DespatchService.UserAliassesResponse GetUserAliasses(string vknTckn) {
            return base.Channel.GetUserAliasses(vknTckn);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.UserAliassesResponse> GetUserAliassesAsync(string vknTckn) {
            return base.Channel.GetUserAliassesAsync(vknTckn);
        }

        public MelroNo.DespatchService.DespatchIdentitiesResponse SaveAsDraft(MelroNo.DespatchService.DespatchInfo[] despatches) {
            return base.Channel.SaveAsDraft(despatches);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> SaveAsDraftAsync(MelroNo.DespatchService.DespatchInfo[] despatches) {
            return base.Channel.SaveAsDraftAsync(despatches);
        }

        public MelroNo.DespatchService.DespatchIdentitiesResponse CompressedSaveAsDraft(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSaveAsDraft(data);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> CompressedSaveAsDraftAsync(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSaveAsDraftAsync(data);
        }

        public MelroNo.DespatchService.ClonedDespatchServiceResponse CloneDespatches(string[] despatchesIds) {
            return base.Channel.CloneDespatches(despatchesIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.ClonedDespatchServiceResponse> CloneDespatchesAsync(string[] despatchesIds) {
            return base.Channel.CloneDespatchesAsync(despatchesIds);
        }

        public MelroNo.DespatchService.FlagResponse SendDraft(string[] despatchIds) {
            return base.Channel.SendDraft(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SendDraftAsync(string[] despatchIds) {
            return base.Channel.SendDraftAsync(despatchIds);
        }

        public MelroNo.DespatchService.FlagResponse CancelDraft(string[] despatchIds) {
            return base.Channel.CancelDraft(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> CancelDraftAsync(string[] despatchIds) {
            return base.Channel.CancelDraftAsync(despatchIds);
        }

        public MelroNo.DespatchService.DespatchIdentitiesResponse SendDespatch(MelroNo.DespatchService.DespatchInfo[] despatches) {
            return base.Channel.SendDespatch(despatches);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> SendDespatchAsync(MelroNo.DespatchService.DespatchInfo[] despatches) {
            return base.Channel.SendDespatchAsync(despatches);
        }

        public MelroNo.DespatchService.DespatchIdentitiesResponse CompressedSendDespatch(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSendDespatch(data);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> CompressedSendDespatchAsync(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSendDespatchAsync(data);
        }

        public MelroNo.DespatchService.Response RetrySendDespatches(string[] despatchIds) {
            return base.Channel.RetrySendDespatches(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.Response> RetrySendDespatchesAsync(string[] despatchIds) {
            return base.Channel.RetrySendDespatchesAsync(despatchIds);
        }

        public MelroNo.DespatchService.OutboxDespatchListResponse GetOutboxDespatchList(MelroNo.DespatchService.OutboxDespatchListQueryModel query) {
            return base.Channel.GetOutboxDespatchList(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.OutboxDespatchListResponse> GetOutboxDespatchListAsync(MelroNo.DespatchService.OutboxDespatchListQueryModel query) {
            return base.Channel.GetOutboxDespatchListAsync(query);
        }

        public MelroNo.DespatchService.DespatchResponse GetOutboxDespatch(string despatchId) {
            return base.Channel.GetOutboxDespatch(despatchId);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchResponse> GetOutboxDespatchAsync(string despatchId) {
            return base.Channel.GetOutboxDespatchAsync(despatchId);
        }

        public MelroNo.DespatchService.DespatchesResponse GetOutboxDespatches(MelroNo.DespatchService.OutboxDespatchQueryModel query) {
            return base.Channel.GetOutboxDespatches(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesResponse> GetOutboxDespatchesAsync(MelroNo.DespatchService.OutboxDespatchQueryModel query) {
            return base.Channel.GetOutboxDespatchesAsync(query);
        }

        public MelroNo.DespatchService.DespatchesDataResponse GetOutboxDespatchesData(MelroNo.DespatchService.OutboxDespatchQueryModel query) {
            return base.Channel.GetOutboxDespatchesData(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesDataResponse> GetOutboxDespatchesDataAsync(MelroNo.DespatchService.OutboxDespatchQueryModel query) {
            return base.Channel.GetOutboxDespatchesDataAsync(query);
        }

        public MelroNo.DespatchService.DespatchStatusWithLogResponse GetOutboxDespatchStatusWithLogs(string[] despatchIds) {
            return base.Channel.GetOutboxDespatchStatusWithLogs(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchStatusWithLogResponse> GetOutboxDespatchStatusWithLogsAsync(string[] despatchIds) {
            return base.Channel.GetOutboxDespatchStatusWithLogsAsync(despatchIds);
        }

        public MelroNo.DespatchService.DespatchStatusResponse QueryOutboxDespatchStatus(string[] despatchIds) {
            return base.Channel.QueryOutboxDespatchStatus(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchStatusResponse> QueryOutboxDespatchStatusAsync(string[] despatchIds) {
            return base.Channel.QueryOutboxDespatchStatusAsync(despatchIds);
        }

        public MelroNo.DespatchService.DespatchViewResponse GetOutboxDespatchView(string despatchId) {
            return base.Channel.GetOutboxDespatchView(despatchId);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchViewResponse> GetOutboxDespatchViewAsync(string despatchId) {
            return base.Channel.GetOutboxDespatchViewAsync(despatchId);
        }

        public MelroNo.DespatchService.DespatchesDataResponse GetOutboxDespatchPdf(string despatchId) {
            return base.Channel.GetOutboxDespatchPdf(despatchId);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesDataResponse> GetOutboxDespatchPdfAsync(string despatchId) {
            return base.Channel.GetOutboxDespatchPdfAsync(despatchId);
        }

        public MelroNo.DespatchService.FlagResponse SetDespatchReceiptAdvicesTaken(string[] despatchIds) {
            return base.Channel.SetDespatchReceiptAdvicesTaken(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SetDespatchReceiptAdvicesTakenAsync(string[] despatchIds) {
            return base.Channel.SetDespatchReceiptAdvicesTakenAsync(despatchIds);
        }

        public MelroNo.DespatchService.DespatchResponse GetInboxDespatch(string despatchId) {
            return base.Channel.GetInboxDespatch(despatchId);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchResponse> GetInboxDespatchAsync(string despatchId) {
            return base.Channel.GetInboxDespatchAsync(despatchId);
        }

        public MelroNo.DespatchService.DespatchesResponse GetInboxDespatches(MelroNo.DespatchService.InboxDespatchQueryModel query) {
            return base.Channel.GetInboxDespatches(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesResponse> GetInboxDespatchesAsync(MelroNo.DespatchService.InboxDespatchQueryModel query) {
            return base.Channel.GetInboxDespatchesAsync(query);
        }

        public MelroNo.DespatchService.InboxDespatchListResponse GetInboxDespatchList(MelroNo.DespatchService.InboxDespatchListQueryModel query) {
            return base.Channel.GetInboxDespatchList(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.InboxDespatchListResponse> GetInboxDespatchListAsync(MelroNo.DespatchService.InboxDespatchListQueryModel query) {
            return base.Channel.GetInboxDespatchListAsync(query);
        }

        public MelroNo.DespatchService.DespatchesDataResponse GetInboxDespatchesData(MelroNo.DespatchService.InboxDespatchQueryModel query) {
            return base.Channel.GetInboxDespatchesData(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesDataResponse> GetInboxDespatchesDataAsync(MelroNo.DespatchService.InboxDespatchQueryModel query) {
            return base.Channel.GetInboxDespatchesDataAsync(query);
        }

        public MelroNo.DespatchService.DespatchStatusWithLogResponse GetInboxDespatchStatusWithLogs(string[] despatchIds) {
            return base.Channel.GetInboxDespatchStatusWithLogs(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchStatusWithLogResponse> GetInboxDespatchStatusWithLogsAsync(string[] despatchIds) {
            return base.Channel.GetInboxDespatchStatusWithLogsAsync(despatchIds);
        }

        public MelroNo.DespatchService.DespatchStatusResponse QueryInboxDespatchStatus(string[] despatchIds) {
            return base.Channel.QueryInboxDespatchStatus(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchStatusResponse> QueryInboxDespatchStatusAsync(string[] despatchIds) {
            return base.Channel.QueryInboxDespatchStatusAsync(despatchIds);
        }

        public MelroNo.DespatchService.FlagResponse SetDespatchesTaken(string[] despatchIds) {
            return base.Channel.SetDespatchesTaken(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SetDespatchesTakenAsync(string[] despatchIds) {
            return base.Channel.SetDespatchesTakenAsync(despatchIds);
        }

        public MelroNo.DespatchService.FlagResponse SendReceiptAdvice(MelroNo.DespatchService.ReceiptAdviceInfo[] receiptAdvices) {
            return base.Channel.SendReceiptAdvice(receiptAdvices);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SendReceiptAdviceAsync(MelroNo.DespatchService.ReceiptAdviceInfo[] receiptAdvices) {
            return base.Channel.SendReceiptAdviceAsync(receiptAdvices);
        }

        public MelroNo.DespatchService.FlagResponse CompressedSendReceiptAdvice(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSendReceiptAdvice(data);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> CompressedSendReceiptAdviceAsync(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSendReceiptAdviceAsync(data);
        }

        public MelroNo.DespatchService.FlagResponse SaveReceiptAdviceAsDraft(MelroNo.DespatchService.ReceiptAdviceInfo[] receiptAdvices) {
            return base.Channel.SaveReceiptAdviceAsDraft(receiptAdvices);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SaveReceiptAdviceAsDraftAsync(MelroNo.DespatchService.ReceiptAdviceInfo[] receiptAdvices) {
            return base.Channel.SaveReceiptAdviceAsDraftAsync(receiptAdvices);
        }

        public MelroNo.DespatchService.FlagResponse CompressedSaveReceiptAdviceAsDraft(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSaveReceiptAdviceAsDraft(data);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> CompressedSaveReceiptAdviceAsDraftAsync(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSaveReceiptAdviceAsDraftAsync(data);
        }

        public MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse SendReceiptAdviceUbl(MelroNo.DespatchService.ReceiptAdviceTypeInfo[] receiptAdvices) {
            return base.Channel.SendReceiptAdviceUbl(receiptAdvices);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse> SendReceiptAdviceUblAsync(MelroNo.DespatchService.ReceiptAdviceTypeInfo[] receiptAdvices) {
            return base.Channel.SendReceiptAdviceUblAsync(receiptAdvices);
        }

        public MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse CompressedSendReceiptAdviceUbl(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSendReceiptAdviceUbl(data);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse> CompressedSendReceiptAdviceUblAsync(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSendReceiptAdviceUblAsync(data);
        }

        public MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse SaveReceiptAdviceUblAsDraft(MelroNo.DespatchService.ReceiptAdviceTypeInfo[] receiptAdvices) {
            return base.Channel.SaveReceiptAdviceUblAsDraft(receiptAdvices);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse> SaveReceiptAdviceUblAsDraftAsync(MelroNo.DespatchService.ReceiptAdviceTypeInfo[] receiptAdvices) {
            return base.Channel.SaveReceiptAdviceUblAsDraftAsync(receiptAdvices);
        }

        public MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse CompressedSaveReceiptAdviceUblAsDraft(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSaveReceiptAdviceUblAsDraft(data);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse> CompressedSaveReceiptAdviceUblAsDraftAsync(MelroNo.DespatchService.BinaryRequestData data) {
            return base.Channel.CompressedSaveReceiptAdviceUblAsDraftAsync(data);
        }

        public MelroNo.DespatchService.ReceiptAdviceStatusResponse QueryReceiptAdviceStatus(string[] despatchId) {
            return base.Channel.QueryReceiptAdviceStatus(despatchId);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceStatusResponse> QueryReceiptAdviceStatusAsync(string[] despatchId) {
            return base.Channel.QueryReceiptAdviceStatusAsync(despatchId);
        }

        public MelroNo.DespatchService.DespatchViewResponse GetInboxDespatchView(string despatchId) {
            return base.Channel.GetInboxDespatchView(despatchId);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchViewResponse> GetInboxDespatchViewAsync(string despatchId) {
            return base.Channel.GetInboxDespatchViewAsync(despatchId);
        }

        public MelroNo.DespatchService.DespatchesDataResponse GetInboxDespatchPdf(string despatchId) {
            return base.Channel.GetInboxDespatchPdf(despatchId);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesDataResponse> GetInboxDespatchPdfAsync(string despatchId) {
            return base.Channel.GetInboxDespatchPdfAsync(despatchId);
        }

        public MelroNo.DespatchService.DespatchViewResponse GetReceiptAdviceView(MelroNo.DespatchService.ReceiptAdviceViewContext receiptAdviceViewContext) {
            return base.Channel.GetReceiptAdviceView(receiptAdviceViewContext);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchViewResponse> GetReceiptAdviceViewAsync(MelroNo.DespatchService.ReceiptAdviceViewContext receiptAdviceViewContext) {
            return base.Channel.GetReceiptAdviceViewAsync(receiptAdviceViewContext);
        }

        public MelroNo.DespatchService.PdfDataResponse GetReceiptAdvicePdf(MelroNo.DespatchService.ReceiptAdviceViewContext receiptAdviceViewContext) {
            return base.Channel.GetReceiptAdvicePdf(receiptAdviceViewContext);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.PdfDataResponse> GetReceiptAdvicePdfAsync(MelroNo.DespatchService.ReceiptAdviceViewContext receiptAdviceViewContext) {
            return base.Channel.GetReceiptAdvicePdfAsync(receiptAdviceViewContext);
        }

        public MelroNo.DespatchService.FlagResponse ChangeDespatchArchiveStatus(string[] despatchesId, bool isInbox, bool isArchived) {
            return base.Channel.ChangeDespatchArchiveStatus(despatchesId, isInbox, isArchived);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> ChangeDespatchArchiveStatusAsync(string[] despatchesId, bool isInbox, bool isArchived) {
            return base.Channel.ChangeDespatchArchiveStatusAsync(despatchesId, isInbox, isArchived);
        }

        public MelroNo.DespatchService.InboxReceiptAdviceListResponse GetInboxReceiptAdvicesList(MelroNo.DespatchService.InboxReceiptAdviceListQueryModel query) {
            return base.Channel.GetInboxReceiptAdvicesList(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.InboxReceiptAdviceListResponse> GetInboxReceiptAdvicesListAsync(MelroNo.DespatchService.InboxReceiptAdviceListQueryModel query) {
            return base.Channel.GetInboxReceiptAdvicesListAsync(query);
        }

        public MelroNo.DespatchService.FlagResponse SetReceiptAdvicesTaken(string[] receiptAdviceDocumentIds) {
            return base.Channel.SetReceiptAdvicesTaken(receiptAdviceDocumentIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SetReceiptAdvicesTakenAsync(string[] receiptAdviceDocumentIds) {
            return base.Channel.SetReceiptAdvicesTakenAsync(receiptAdviceDocumentIds);
        }

        public MelroNo.DespatchService.InboxReceiptAdvicesResponse GetInboxReceiptAdvices(MelroNo.DespatchService.InboxReceiptAdviceQueryModel query) {
            return base.Channel.GetInboxReceiptAdvices(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.InboxReceiptAdvicesResponse> GetInboxReceiptAdvicesAsync(MelroNo.DespatchService.InboxReceiptAdviceQueryModel query) {
            return base.Channel.GetInboxReceiptAdvicesAsync(query);
        }

        public MelroNo.DespatchService.InboxReceiptAdviceDataResponse GetInboxReceiptAdvicesData(MelroNo.DespatchService.InboxReceiptAdviceQueryModel query) {
            return base.Channel.GetInboxReceiptAdvicesData(query);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.InboxReceiptAdviceDataResponse> GetInboxReceiptAdvicesDataAsync(MelroNo.DespatchService.InboxReceiptAdviceQueryModel query) {
            return base.Channel.GetInboxReceiptAdvicesDataAsync(query);
        }

        public MelroNo.DespatchService.FlagResponse MoveToDraftStatus(string[] despatchIds) {
            return base.Channel.MoveToDraftStatus(despatchIds);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> MoveToDraftStatusAsync(string[] despatchIds) {
            return base.Channel.MoveToDraftStatusAsync(despatchIds);
        }

        public MelroNo.DespatchService.DespatchIdentitiesResponse TransformAndSend(MelroNo.DespatchService.UblTransformationRequest[] requests) {
            return base.Channel.TransformAndSend(requests);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> TransformAndSendAsync(MelroNo.DespatchService.UblTransformationRequest[] requests) {
            return base.Channel.TransformAndSendAsync(requests);
        }

        public MelroNo.DespatchService.FlagResponse TransferInboxDespatchToAnotherBranch(string[] despatchIds, string targetBranchAlias) {
            return base.Channel.TransferInboxDespatchToAnotherBranch(despatchIds, targetBranchAlias);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> TransferInboxDespatchToAnotherBranchAsync(string[] despatchIds, string targetBranchAlias) {
            return base.Channel.TransferInboxDespatchToAnotherBranchAsync(despatchIds, targetBranchAlias);
        }

        public MelroNo.DespatchService.FlagResponse TransferOutboxDespatchToAnotherBranch(string[] despatchIds, string targetBranchAlias) {
            return base.Channel.TransferOutboxDespatchToAnotherBranch(despatchIds, targetBranchAlias);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> TransferOutboxDespatchToAnotherBranchAsync(string[] despatchIds, string targetBranchAlias) {
            return base.Channel.TransferOutboxDespatchToAnotherBranchAsync(despatchIds, targetBranchAlias);
        }

        public MelroNo.DespatchService.FlagResponse ValidateDespath(MelroNo.DespatchService.DespatchAdviceType despatch) {
            return base.Channel.ValidateDespath(despatch);
        }

        public System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> ValidateDespathAsync(MelroNo.DespatchService.DespatchAdviceType despatch) {
            return base.Channel.ValidateDespathAsync(despatch);
        }
    }
}
