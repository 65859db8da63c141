// The Bien despatch contract that DespatchIntegrationClient calls, in the style svcutil gives it:
// XmlSerializer, http://tempuri.org/; the base operations' actions are ICustomerServiceBase's.
namespace MelroNo.DespatchService {
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="DespatchService.IDespatchIntegration", SessionMode=SessionMode.NotAllowed)]
    public interface IDespatchIntegration {
        
        [OperationContractAttribute(Action="http://tempuri.org/ICustomerServiceBase/GetSystemDate", ReplyAction="http://tempuri.org/ICustomerServiceBase/GetSystemDateResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DateResponse GetSystemDate();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICustomerServiceBase/GetSystemDate", ReplyAction="http://tempuri.org/ICustomerServiceBase/GetSystemDateResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DateResponse> GetSystemDateAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICustomerServiceBase/GetSystemDateWithFormat", ReplyAction="http://tempuri.org/ICustomerServiceBase/GetSystemDateWithFormatResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.StringResponse GetSystemDateWithFormat(string format);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICustomerServiceBase/GetSystemDateWithFormat", ReplyAction="http://tempuri.org/ICustomerServiceBase/GetSystemDateWithFormatResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.StringResponse> GetSystemDateWithFormatAsync(string format);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICustomerServiceBase/GenerateDocumentUrl", ReplyAction="http://tempuri.org/ICustomerServiceBase/GenerateDocumentUrlResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.StringResponse GenerateDocumentUrl(MelroNo.DespatchService.DocumentAccessInfo documentAccessInfo);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICustomerServiceBase/GenerateDocumentUrl", ReplyAction="http://tempuri.org/ICustomerServiceBase/GenerateDocumentUrlResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.StringResponse> GenerateDocumentUrlAsync(MelroNo.DespatchService.DocumentAccessInfo documentAccessInfo);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICustomerServiceBase/RequestProductInformation", ReplyAction="http://tempuri.org/ICustomerServiceBase/RequestProductInformationResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse RequestProductInformation(MelroNo.DespatchService.ProductInformationRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICustomerServiceBase/RequestProductInformation", ReplyAction="http://tempuri.org/ICustomerServiceBase/RequestProductInformationResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> RequestProductInformationAsync(MelroNo.DespatchService.ProductInformationRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/IsEDespatchUser", ReplyAction="http://tempuri.org/IDespatchIntegration/IsEDespatchUserResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse IsEDespatchUser(string vknTckn, string alias);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/IsEDespatchUser", ReplyAction="http://tempuri.org/IDespatchIntegration/IsEDespatchUserResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> IsEDespatchUserAsync(string vknTckn, string alias);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetEDespatchUsers", ReplyAction="http://tempuri.org/IDespatchIntegration/GetEDespatchUsersResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.SystemUsersResponse GetEDespatchUsers(MelroNo.DespatchService.PagedQueryContext pagination);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetEDespatchUsers", ReplyAction="http://tempuri.org/IDespatchIntegration/GetEDespatchUsersResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.SystemUsersResponse> GetEDespatchUsersAsync(MelroNo.DespatchService.PagedQueryContext pagination);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/FilterEDespatchUsers", ReplyAction="http://tempuri.org/IDespatchIntegration/FilterEDespatchUsersResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.SystemUsersResponse FilterEDespatchUsers(MelroNo.DespatchService.SystemUserFilterContext context);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/FilterEDespatchUsers", ReplyAction="http://tempuri.org/IDespatchIntegration/FilterEDespatchUsersResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.SystemUsersResponse> FilterEDespatchUsersAsync(MelroNo.DespatchService.SystemUserFilterContext context);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetUserAliasses", ReplyAction="http://tempuri.org/IDespatchIntegration/GetUserAliassesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.UserAliassesResponse GetUserAliasses(string vknTckn);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetUserAliasses", ReplyAction="http://tempuri.org/IDespatchIntegration/GetUserAliassesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.UserAliassesResponse> GetUserAliassesAsync(string vknTckn);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SaveAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/SaveAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchIdentitiesResponse SaveAsDraft(MelroNo.DespatchService.DespatchInfo[] despatches);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SaveAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/SaveAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> SaveAsDraftAsync(MelroNo.DespatchService.DespatchInfo[] despatches);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSaveAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSaveAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchIdentitiesResponse CompressedSaveAsDraft(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSaveAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSaveAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> CompressedSaveAsDraftAsync(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CloneDespatches", ReplyAction="http://tempuri.org/IDespatchIntegration/CloneDespatchesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.ClonedDespatchServiceResponse CloneDespatches(string[] despatchesIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CloneDespatches", ReplyAction="http://tempuri.org/IDespatchIntegration/CloneDespatchesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.ClonedDespatchServiceResponse> CloneDespatchesAsync(string[] despatchesIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SendDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/SendDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse SendDraft(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SendDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/SendDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SendDraftAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CancelDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/CancelDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse CancelDraft(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CancelDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/CancelDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> CancelDraftAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SendDespatch", ReplyAction="http://tempuri.org/IDespatchIntegration/SendDespatchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchIdentitiesResponse SendDespatch(MelroNo.DespatchService.DespatchInfo[] despatches);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SendDespatch", ReplyAction="http://tempuri.org/IDespatchIntegration/SendDespatchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> SendDespatchAsync(MelroNo.DespatchService.DespatchInfo[] despatches);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSendDespatch", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSendDespatchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchIdentitiesResponse CompressedSendDespatch(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSendDespatch", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSendDespatchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> CompressedSendDespatchAsync(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/RetrySendDespatches", ReplyAction="http://tempuri.org/IDespatchIntegration/RetrySendDespatchesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.Response RetrySendDespatches(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/RetrySendDespatches", ReplyAction="http://tempuri.org/IDespatchIntegration/RetrySendDespatchesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.Response> RetrySendDespatchesAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchList", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchListResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.OutboxDespatchListResponse GetOutboxDespatchList(MelroNo.DespatchService.OutboxDespatchListQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchList", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchListResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.OutboxDespatchListResponse> GetOutboxDespatchListAsync(MelroNo.DespatchService.OutboxDespatchListQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatch", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchResponse GetOutboxDespatch(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatch", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchResponse> GetOutboxDespatchAsync(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatches", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchesResponse GetOutboxDespatches(MelroNo.DespatchService.OutboxDespatchQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatches", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesResponse> GetOutboxDespatchesAsync(MelroNo.DespatchService.OutboxDespatchQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchesData", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchesDataResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchesDataResponse GetOutboxDespatchesData(MelroNo.DespatchService.OutboxDespatchQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchesData", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchesDataResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesDataResponse> GetOutboxDespatchesDataAsync(MelroNo.DespatchService.OutboxDespatchQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchStatusWithLogs", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchStatusWithLogsResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchStatusWithLogResponse GetOutboxDespatchStatusWithLogs(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchStatusWithLogs", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchStatusWithLogsResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchStatusWithLogResponse> GetOutboxDespatchStatusWithLogsAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/QueryOutboxDespatchStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/QueryOutboxDespatchStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchStatusResponse QueryOutboxDespatchStatus(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/QueryOutboxDespatchStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/QueryOutboxDespatchStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchStatusResponse> QueryOutboxDespatchStatusAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchView", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchViewResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchViewResponse GetOutboxDespatchView(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchView", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchViewResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchViewResponse> GetOutboxDespatchViewAsync(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchPdf", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchPdfResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchesDataResponse GetOutboxDespatchPdf(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchPdf", ReplyAction="http://tempuri.org/IDespatchIntegration/GetOutboxDespatchPdfResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesDataResponse> GetOutboxDespatchPdfAsync(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SetDespatchReceiptAdvicesTaken", ReplyAction="http://tempuri.org/IDespatchIntegration/SetDespatchReceiptAdvicesTakenResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse SetDespatchReceiptAdvicesTaken(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SetDespatchReceiptAdvicesTaken", ReplyAction="http://tempuri.org/IDespatchIntegration/SetDespatchReceiptAdvicesTakenResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SetDespatchReceiptAdvicesTakenAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatch", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchResponse GetInboxDespatch(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatch", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchResponse> GetInboxDespatchAsync(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatches", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchesResponse GetInboxDespatches(MelroNo.DespatchService.InboxDespatchQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatches", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesResponse> GetInboxDespatchesAsync(MelroNo.DespatchService.InboxDespatchQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchList", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchListResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.InboxDespatchListResponse GetInboxDespatchList(MelroNo.DespatchService.InboxDespatchListQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchList", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchListResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.InboxDespatchListResponse> GetInboxDespatchListAsync(MelroNo.DespatchService.InboxDespatchListQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchesData", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchesDataResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchesDataResponse GetInboxDespatchesData(MelroNo.DespatchService.InboxDespatchQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchesData", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchesDataResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesDataResponse> GetInboxDespatchesDataAsync(MelroNo.DespatchService.InboxDespatchQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchStatusWithLogs", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchStatusWithLogsResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchStatusWithLogResponse GetInboxDespatchStatusWithLogs(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchStatusWithLogs", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchStatusWithLogsResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchStatusWithLogResponse> GetInboxDespatchStatusWithLogsAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/QueryInboxDespatchStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/QueryInboxDespatchStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchStatusResponse QueryInboxDespatchStatus(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/QueryInboxDespatchStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/QueryInboxDespatchStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchStatusResponse> QueryInboxDespatchStatusAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SetDespatchesTaken", ReplyAction="http://tempuri.org/IDespatchIntegration/SetDespatchesTakenResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse SetDespatchesTaken(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SetDespatchesTaken", ReplyAction="http://tempuri.org/IDespatchIntegration/SetDespatchesTakenResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SetDespatchesTakenAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SendReceiptAdvice", ReplyAction="http://tempuri.org/IDespatchIntegration/SendReceiptAdviceResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse SendReceiptAdvice(MelroNo.DespatchService.ReceiptAdviceInfo[] receiptAdvices);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SendReceiptAdvice", ReplyAction="http://tempuri.org/IDespatchIntegration/SendReceiptAdviceResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SendReceiptAdviceAsync(MelroNo.DespatchService.ReceiptAdviceInfo[] receiptAdvices);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSendReceiptAdvice", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSendReceiptAdviceResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse CompressedSendReceiptAdvice(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSendReceiptAdvice", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSendReceiptAdviceResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> CompressedSendReceiptAdviceAsync(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SaveReceiptAdviceAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/SaveReceiptAdviceAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse SaveReceiptAdviceAsDraft(MelroNo.DespatchService.ReceiptAdviceInfo[] receiptAdvices);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SaveReceiptAdviceAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/SaveReceiptAdviceAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SaveReceiptAdviceAsDraftAsync(MelroNo.DespatchService.ReceiptAdviceInfo[] receiptAdvices);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSaveReceiptAdviceAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSaveReceiptAdviceAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse CompressedSaveReceiptAdviceAsDraft(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSaveReceiptAdviceAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSaveReceiptAdviceAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> CompressedSaveReceiptAdviceAsDraftAsync(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SendReceiptAdviceUbl", ReplyAction="http://tempuri.org/IDespatchIntegration/SendReceiptAdviceUblResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse SendReceiptAdviceUbl(MelroNo.DespatchService.ReceiptAdviceTypeInfo[] receiptAdvices);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SendReceiptAdviceUbl", ReplyAction="http://tempuri.org/IDespatchIntegration/SendReceiptAdviceUblResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse> SendReceiptAdviceUblAsync(MelroNo.DespatchService.ReceiptAdviceTypeInfo[] receiptAdvices);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSendReceiptAdviceUbl", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSendReceiptAdviceUblResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse CompressedSendReceiptAdviceUbl(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSendReceiptAdviceUbl", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSendReceiptAdviceUblResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse> CompressedSendReceiptAdviceUblAsync(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SaveReceiptAdviceUblAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/SaveReceiptAdviceUblAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse SaveReceiptAdviceUblAsDraft(MelroNo.DespatchService.ReceiptAdviceTypeInfo[] receiptAdvices);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SaveReceiptAdviceUblAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/SaveReceiptAdviceUblAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse> SaveReceiptAdviceUblAsDraftAsync(MelroNo.DespatchService.ReceiptAdviceTypeInfo[] receiptAdvices);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSaveReceiptAdviceUblAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSaveReceiptAdviceUblAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse CompressedSaveReceiptAdviceUblAsDraft(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/CompressedSaveReceiptAdviceUblAsDraft", ReplyAction="http://tempuri.org/IDespatchIntegration/CompressedSaveReceiptAdviceUblAsDraftResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceIdentitiesResponse> CompressedSaveReceiptAdviceUblAsDraftAsync(MelroNo.DespatchService.BinaryRequestData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/QueryReceiptAdviceStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/QueryReceiptAdviceStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.ReceiptAdviceStatusResponse QueryReceiptAdviceStatus(string[] despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/QueryReceiptAdviceStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/QueryReceiptAdviceStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.ReceiptAdviceStatusResponse> QueryReceiptAdviceStatusAsync(string[] despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchView", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchViewResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchViewResponse GetInboxDespatchView(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchView", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchViewResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchViewResponse> GetInboxDespatchViewAsync(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchPdf", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchPdfResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchesDataResponse GetInboxDespatchPdf(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxDespatchPdf", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxDespatchPdfResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchesDataResponse> GetInboxDespatchPdfAsync(string despatchId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetReceiptAdviceView", ReplyAction="http://tempuri.org/IDespatchIntegration/GetReceiptAdviceViewResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchViewResponse GetReceiptAdviceView(MelroNo.DespatchService.ReceiptAdviceViewContext receiptAdviceViewContext);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetReceiptAdviceView", ReplyAction="http://tempuri.org/IDespatchIntegration/GetReceiptAdviceViewResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchViewResponse> GetReceiptAdviceViewAsync(MelroNo.DespatchService.ReceiptAdviceViewContext receiptAdviceViewContext);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetReceiptAdvicePdf", ReplyAction="http://tempuri.org/IDespatchIntegration/GetReceiptAdvicePdfResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.PdfDataResponse GetReceiptAdvicePdf(MelroNo.DespatchService.ReceiptAdviceViewContext receiptAdviceViewContext);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetReceiptAdvicePdf", ReplyAction="http://tempuri.org/IDespatchIntegration/GetReceiptAdvicePdfResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.PdfDataResponse> GetReceiptAdvicePdfAsync(MelroNo.DespatchService.ReceiptAdviceViewContext receiptAdviceViewContext);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/ChangeDespatchArchiveStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/ChangeDespatchArchiveStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse ChangeDespatchArchiveStatus(string[] despatchesId, bool isInbox, bool isArchived);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/ChangeDespatchArchiveStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/ChangeDespatchArchiveStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> ChangeDespatchArchiveStatusAsync(string[] despatchesId, bool isInbox, bool isArchived);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesList", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesListResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.InboxReceiptAdviceListResponse GetInboxReceiptAdvicesList(MelroNo.DespatchService.InboxReceiptAdviceListQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesList", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesListResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.InboxReceiptAdviceListResponse> GetInboxReceiptAdvicesListAsync(MelroNo.DespatchService.InboxReceiptAdviceListQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SetReceiptAdvicesTaken", ReplyAction="http://tempuri.org/IDespatchIntegration/SetReceiptAdvicesTakenResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse SetReceiptAdvicesTaken(string[] receiptAdviceDocumentIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/SetReceiptAdvicesTaken", ReplyAction="http://tempuri.org/IDespatchIntegration/SetReceiptAdvicesTakenResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> SetReceiptAdvicesTakenAsync(string[] receiptAdviceDocumentIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvices", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.InboxReceiptAdvicesResponse GetInboxReceiptAdvices(MelroNo.DespatchService.InboxReceiptAdviceQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvices", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.InboxReceiptAdvicesResponse> GetInboxReceiptAdvicesAsync(MelroNo.DespatchService.InboxReceiptAdviceQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesData", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesDataResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.InboxReceiptAdviceDataResponse GetInboxReceiptAdvicesData(MelroNo.DespatchService.InboxReceiptAdviceQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesData", ReplyAction="http://tempuri.org/IDespatchIntegration/GetInboxReceiptAdvicesDataResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.InboxReceiptAdviceDataResponse> GetInboxReceiptAdvicesDataAsync(MelroNo.DespatchService.InboxReceiptAdviceQueryModel query);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/MoveToDraftStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/MoveToDraftStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse MoveToDraftStatus(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/MoveToDraftStatus", ReplyAction="http://tempuri.org/IDespatchIntegration/MoveToDraftStatusResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> MoveToDraftStatusAsync(string[] despatchIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/TransformAndSend", ReplyAction="http://tempuri.org/IDespatchIntegration/TransformAndSendResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.DespatchIdentitiesResponse TransformAndSend(MelroNo.DespatchService.UblTransformationRequest[] requests);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/TransformAndSend", ReplyAction="http://tempuri.org/IDespatchIntegration/TransformAndSendResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.DespatchIdentitiesResponse> TransformAndSendAsync(MelroNo.DespatchService.UblTransformationRequest[] requests);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/TransferInboxDespatchToAnotherBranch", ReplyAction="http://tempuri.org/IDespatchIntegration/TransferInboxDespatchToAnotherBranchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse TransferInboxDespatchToAnotherBranch(string[] despatchIds, string targetBranchAlias);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/TransferInboxDespatchToAnotherBranch", ReplyAction="http://tempuri.org/IDespatchIntegration/TransferInboxDespatchToAnotherBranchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> TransferInboxDespatchToAnotherBranchAsync(string[] despatchIds, string targetBranchAlias);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/TransferOutboxDespatchToAnotherBranch", ReplyAction="http://tempuri.org/IDespatchIntegration/TransferOutboxDespatchToAnotherBranchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse TransferOutboxDespatchToAnotherBranch(string[] despatchIds, string targetBranchAlias);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/TransferOutboxDespatchToAnotherBranch", ReplyAction="http://tempuri.org/IDespatchIntegration/TransferOutboxDespatchToAnotherBranchResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> TransferOutboxDespatchToAnotherBranchAsync(string[] despatchIds, string targetBranchAlias);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/ValidateDespath", ReplyAction="http://tempuri.org/IDespatchIntegration/ValidateDespathResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.DespatchService.FlagResponse ValidateDespath(MelroNo.DespatchService.DespatchAdviceType despatch);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDespatchIntegration/ValidateDespath", ReplyAction="http://tempuri.org/IDespatchIntegration/ValidateDespathResponse")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelroNo.DespatchService.FlagResponse> ValidateDespathAsync(MelroNo.DespatchService.DespatchAdviceType despatch);
    }
}
