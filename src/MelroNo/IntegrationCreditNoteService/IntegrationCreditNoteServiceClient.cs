namespace MelroNo.IntegrationCreditNoteService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationCreditNoteServiceClient : System.ServiceModel.ClientBase<MelroNo.IntegrationCreditNoteService.IIntegrationCreditNoteService>, MelroNo.IntegrationCreditNoteService.IIntegrationCreditNoteService {
        
        public IntegrationCreditNoteServiceClient() {
        }
        
        public IntegrationCreditNoteServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationCreditNoteServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationCreditNoteServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationCreditNoteServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public StatusModelOfCreditNoteHeaderInfoResponse HeaderInfo() {
            return base.Channel.HeaderInfo();
        }
        
        public System.Threading.Tasks.Task<StatusModelOfCreditNoteHeaderInfoResponse> HeaderInfoAsync() {
            return base.Channel.HeaderInfoAsync();
        }
        
        public StatusModelOfListOfPackageStatus GibCreditNotePackageStatus(string[] packageIdList) {
            return base.Channel.GibCreditNotePackageStatus(packageIdList);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfListOfPackageStatus> GibCreditNotePackageStatusAsync(string[] packageIdList) {
            return base.Channel.GibCreditNotePackageStatusAsync(packageIdList);
        }
        
        public StatusModelOfCreditNoteProcessResponse SendCreditNote(SendCreditNoteRequest sendCreditNoteRequest) {
            return base.Channel.SendCreditNote(sendCreditNoteRequest);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfCreditNoteProcessResponse> SendCreditNoteAsync(SendCreditNoteRequest sendCreditNoteRequest) {
            return base.Channel.SendCreditNoteAsync(sendCreditNoteRequest);
        }
        
        public StatusModelOfCreditNoteProcessResponse CreateCreditNoteReport(ReportCreateRequest reportCreateRequest) {
            return base.Channel.CreateCreditNoteReport(reportCreateRequest);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfCreditNoteProcessResponse> CreateCreditNoteReportAsync(ReportCreateRequest reportCreateRequest) {
            return base.Channel.CreateCreditNoteReportAsync(reportCreateRequest);
        }
        
        public StatusModelOfCreditNoteProcessResponse ReSendCreditNoteReport(string packageId, string senderGibUserIdentifier) {
            return base.Channel.ReSendCreditNoteReport(packageId, senderGibUserIdentifier);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfCreditNoteProcessResponse> ReSendCreditNoteReportAsync(string packageId, string senderGibUserIdentifier) {
            return base.Channel.ReSendCreditNoteReportAsync(packageId, senderGibUserIdentifier);
        }
        
        public StatusModelOfCreditNoteProcessResponse CancelCreditNote(CancelCreditNoteRequest cancelCreditNote1) {
            return base.Channel.CancelCreditNote(cancelCreditNote1);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfCreditNoteProcessResponse> CancelCreditNoteAsync(CancelCreditNoteRequest cancelCreditNote) {
            return base.Channel.CancelCreditNoteAsync(cancelCreditNote);
        }
        
        public StatusModelOfListOfCreditNoteResponse GetListCreditNotes(CreditNoteListRequest creditNotesRequest) {
            return base.Channel.GetListCreditNotes(creditNotesRequest);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfListOfCreditNoteResponse> GetListCreditNotesAsync(CreditNoteListRequest creditNotesRequest) {
            return base.Channel.GetListCreditNotesAsync(creditNotesRequest);
        }
        
        public StatusModelOfListOfCreditNoteReportsResponse GetListCreditNotesReports(CreditNoteReportListRequest creditNoteReportListRequest) {
            return base.Channel.GetListCreditNotesReports(creditNoteReportListRequest);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfListOfCreditNoteReportsResponse> GetListCreditNotesReportsAsync(CreditNoteReportListRequest creditNoteReportListRequest) {
            return base.Channel.GetListCreditNotesReportsAsync(creditNoteReportListRequest);
        }
        
        public StatusModelOfListOfCreditNoteProcessResponse SendMailCreditNotes(SendMailRequest[] creditNotes) {
            return base.Channel.SendMailCreditNotes(creditNotes);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfListOfCreditNoteProcessResponse> SendMailCreditNotesAsync(SendMailRequest[] creditNotes) {
            return base.Channel.SendMailCreditNotesAsync(creditNotes);
        }
        
        public StatusModelOfListOfInvoiceViewResponse DownloadCreditNotes(CreditNoteViewRequest downloadCreditNoteRequest) {
            return base.Channel.DownloadCreditNotes(downloadCreditNoteRequest);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfListOfInvoiceViewResponse> DownloadCreditNotesAsync(CreditNoteViewRequest downloadCreditNoteRequest) {
            return base.Channel.DownloadCreditNotesAsync(downloadCreditNoteRequest);
        }
        
        public StatusModelOfListOfCreditNoteQueueResResponse CreditNoteQueueLastResponse(CreditNoteQueueResponseRequest requestModel) {
            return base.Channel.CreditNoteQueueLastResponse(requestModel);
        }
        
        public System.Threading.Tasks.Task<StatusModelOfListOfCreditNoteQueueResResponse> CreditNoteQueueLastResponseAsync(CreditNoteQueueResponseRequest requestModel) {
            return base.Channel.CreditNoteQueueLastResponseAsync(requestModel);
        }
    }
}
