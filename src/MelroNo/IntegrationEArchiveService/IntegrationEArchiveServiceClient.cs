namespace MelroNo.IntegrationEArchiveService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationEArchiveServiceClient : System.ServiceModel.ClientBase<MelroNo.IntegrationEArchiveService.IIntegrationEArchiveService>, MelroNo.IntegrationEArchiveService.IIntegrationEArchiveService {
        
        public IntegrationEArchiveServiceClient() {
        }
        
        public IntegrationEArchiveServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationEArchiveServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationEArchiveServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationEArchiveServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveHeaderInfoResponse HeaderInfo() {
            return base.Channel.HeaderInfo();
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveHeaderInfoResponse> HeaderInfoAsync() {
            return base.Channel.HeaderInfoAsync();
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfListOfArchiveUser GetUserList() {
            return base.Channel.GetUserList();
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfArchiveUser> GetUserListAsync() {
            return base.Channel.GetUserListAsync();
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfListOfArchiveUser GibEArchiveUserListByUserType(MelroNo.IntegrationEArchiveService.EArchiveUserType userType) {
            return base.Channel.GibEArchiveUserListByUserType(userType);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfArchiveUser> GibEArchiveUserListByUserTypeAsync(MelroNo.IntegrationEArchiveService.EArchiveUserType userType) {
            return base.Channel.GibEArchiveUserListByUserTypeAsync(userType);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfListOfPackageStatus GibEArchivePackageStatus(string[] packageIdList) {
            return base.Channel.GibEArchivePackageStatus(packageIdList);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfPackageStatus> GibEArchivePackageStatusAsync(string[] packageIdList) {
            return base.Channel.GibEArchivePackageStatusAsync(packageIdList);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse SendEArchiveInvoice(MelroNo.IntegrationEArchiveService.SendEArchiveInvoiceRequest sendEArchiveInvoiceRequest) {
            return base.Channel.SendEArchiveInvoice(sendEArchiveInvoiceRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse> SendEArchiveInvoiceAsync(MelroNo.IntegrationEArchiveService.SendEArchiveInvoiceRequest sendEArchiveInvoiceRequest) {
            return base.Channel.SendEArchiveInvoiceAsync(sendEArchiveInvoiceRequest);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse CreateEArchiveReport(MelroNo.IntegrationEArchiveService.ReportCreateRequest reportCreateRequest) {
            return base.Channel.CreateEArchiveReport(reportCreateRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse> CreateEArchiveReportAsync(MelroNo.IntegrationEArchiveService.ReportCreateRequest reportCreateRequest) {
            return base.Channel.CreateEArchiveReportAsync(reportCreateRequest);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse ReSendEArchiveReport(string packageId, string senderGibUserIdentifier) {
            return base.Channel.ReSendEArchiveReport(packageId, senderGibUserIdentifier);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse> ReSendEArchiveReportAsync(string packageId, string senderGibUserIdentifier) {
            return base.Channel.ReSendEArchiveReportAsync(packageId, senderGibUserIdentifier);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse CancelEArchiveInvoice(MelroNo.IntegrationEArchiveService.EArchiveInvoiceByUuidRequest cancelInvoice) {
            return base.Channel.CancelEArchiveInvoice(cancelInvoice);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse> CancelEArchiveInvoiceAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceByUuidRequest cancelInvoice) {
            return base.Channel.CancelEArchiveInvoiceAsync(cancelInvoice);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceProcessResponse SendMailInvoice(MelroNo.IntegrationEArchiveService.SendMailRequest[] invoices) {
            return base.Channel.SendMailInvoice(invoices);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceProcessResponse> SendMailInvoiceAsync(MelroNo.IntegrationEArchiveService.SendMailRequest[] invoices) {
            return base.Channel.SendMailInvoiceAsync(invoices);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse DownloadInvoice(MelroNo.IntegrationEArchiveService.EArchiveInvoiceViewRequest downloadInvoiceRequest) {
            return base.Channel.DownloadInvoice(downloadInvoiceRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse> DownloadInvoiceAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceViewRequest downloadInvoiceRequest) {
            return base.Channel.DownloadInvoiceAsync(downloadInvoiceRequest);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceResponse GetListEArchiveInvoices(MelroNo.IntegrationEArchiveService.EArchiveInvoiceListRequest eArchiveInvoicesRequest) {
            return base.Channel.GetListEArchiveInvoices(eArchiveInvoicesRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceResponse> GetListEArchiveInvoicesAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceListRequest eArchiveInvoicesRequest) {
            return base.Channel.GetListEArchiveInvoicesAsync(eArchiveInvoicesRequest);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoicesReportsResponse GetListEArchiveInvoicesReports(MelroNo.IntegrationEArchiveService.EArchiveInvoiceReportListRequest eArchiveInvoiceReportListRequest) {
            return base.Channel.GetListEArchiveInvoicesReports(eArchiveInvoiceReportListRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoicesReportsResponse> GetListEArchiveInvoicesReportsAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceReportListRequest eArchiveInvoiceReportListRequest) {
            return base.Channel.GetListEArchiveInvoicesReportsAsync(eArchiveInvoiceReportListRequest);
        }
        
        public MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceQueueResResponse EArchiveInvoiceQueueLastResponse(MelroNo.IntegrationEArchiveService.EArchiveInvoiceQueueResponsesRequest requestModel) {
            return base.Channel.EArchiveInvoiceQueueLastResponse(requestModel);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceQueueResResponse> EArchiveInvoiceQueueLastResponseAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceQueueResponsesRequest requestModel) {
            return base.Channel.EArchiveInvoiceQueueLastResponseAsync(requestModel);
        }
    }
}
