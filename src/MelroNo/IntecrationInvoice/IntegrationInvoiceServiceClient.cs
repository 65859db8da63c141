namespace MelroNo.IntecrationInvoice
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Threading.Tasks;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationInvoiceServiceClient : System.ServiceModel.ClientBase<MelroNo.IntecrationInvoice.IIntegrationInvoiceService>, MelroNo.IntecrationInvoice.IIntegrationInvoiceService
    {
        
        public IntegrationInvoiceServiceClient()
        {
        }
        
        public IntegrationInvoiceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public IntegrationInvoiceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public IntegrationInvoiceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public IntegrationInvoiceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfEInvoiceHeaderInfoResponse HeaderInfo()
        {
            return base.Channel.HeaderInfo();
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfEInvoiceHeaderInfoResponse> HeaderInfoAsync()
        {
            return base.Channel.HeaderInfoAsync();
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeResponse InBoxEnvelopes(MelroNo.IntecrationInvoice.InBoxEnvelopeListRequest inBoxEnvelopesRequest)
        {
            return base.Channel.InBoxEnvelopes(inBoxEnvelopesRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeResponse> InBoxEnvelopesAsync(MelroNo.IntecrationInvoice.InBoxEnvelopeListRequest inBoxEnvelopesRequest)
        {
            return base.Channel.InBoxEnvelopesAsync(inBoxEnvelopesRequest);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceResponse InBoxInvoices(MelroNo.IntecrationInvoice.InBoxInvoiceListRequest inboxInvoicesRequest)
        {
            return base.Channel.InBoxInvoices(inboxInvoicesRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceResponse> InBoxInvoicesAsync(MelroNo.IntecrationInvoice.InBoxInvoiceListRequest inboxInvoicesRequest)
        {
            return base.Channel.InBoxInvoicesAsync(inboxInvoicesRequest);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeResponse SendBoxEnvelopes(MelroNo.IntecrationInvoice.SendBoxEnvelopeListRequest sendBoxEnvelopesRequest)
        {
            return base.Channel.SendBoxEnvelopes(sendBoxEnvelopesRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeResponse> SendBoxEnvelopesAsync(MelroNo.IntecrationInvoice.SendBoxEnvelopeListRequest sendBoxEnvelopesRequest)
        {
            return base.Channel.SendBoxEnvelopesAsync(sendBoxEnvelopesRequest);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceResponse SendBoxInvoices(MelroNo.IntecrationInvoice.SendBoxInvoiceListRequest sendBoxInvoicesRequest)
        {
            return base.Channel.SendBoxInvoices(sendBoxInvoicesRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceResponse> SendBoxInvoicesAsync(MelroNo.IntecrationInvoice.SendBoxInvoiceListRequest sendBoxInvoicesRequest)
        {
            return base.Channel.SendBoxInvoicesAsync(sendBoxInvoicesRequest);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfSendInvoiceResponse SendInvoices(MelroNo.IntecrationInvoice.SendInvoiceRequest sendInvoiceRequest)
        {
            return base.Channel.SendInvoices(sendInvoiceRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfSendInvoiceResponse> SendInvoicesAsync(MelroNo.IntecrationInvoice.SendInvoiceRequest sendInvoiceRequest)
        {
            return base.Channel.SendInvoicesAsync(sendInvoiceRequest);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfSendInvoiceResponse SendDocumentResponse(MelroNo.IntecrationInvoice.SendDocumentResponseRequest sendDocumentResponseRequest)
        {
            return base.Channel.SendDocumentResponse(sendDocumentResponseRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfSendInvoiceResponse> SendDocumentResponseAsync(MelroNo.IntecrationInvoice.SendDocumentResponseRequest sendDocumentResponseRequest)
        {
            return base.Channel.SendDocumentResponseAsync(sendDocumentResponseRequest);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfRepeatSendEnvelopeResponse RepeatSendEnvelope(MelroNo.IntecrationInvoice.RepeatSendEnvelopeRequest req)
        {
            return base.Channel.RepeatSendEnvelope(req);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfRepeatSendEnvelopeResponse> RepeatSendEnvelopeAsync(MelroNo.IntecrationInvoice.RepeatSendEnvelopeRequest req)
        {
            return base.Channel.RepeatSendEnvelopeAsync(req);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfCustomerQuestioningResponse CustomerQuestioning(string identifier, bool isActiveAlias)
        {
            return base.Channel.CustomerQuestioning(identifier, isActiveAlias);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfCustomerQuestioningResponse> CustomerQuestioningAsync(string identifier, bool isActiveAlias)
        {
            return base.Channel.CustomerQuestioningAsync(identifier, isActiveAlias);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeQuestioningResponse EnvelopeQuestioning(string[] envelopeIds)
        {
            return base.Channel.EnvelopeQuestioning(envelopeIds);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeQuestioningResponse> EnvelopeQuestioningAsync(string[] envelopeIds)
        {
            return base.Channel.EnvelopeQuestioningAsync(envelopeIds);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse DownloadInvoice(MelroNo.IntecrationInvoice.InvoiceViewRequest downloadInvoiceRequest)
        {
            return base.Channel.DownloadInvoice(downloadInvoiceRequest);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse> DownloadInvoiceAsync(MelroNo.IntecrationInvoice.InvoiceViewRequest downloadInvoiceRequest)
        {
            return base.Channel.DownloadInvoiceAsync(downloadInvoiceRequest);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceLastStatusResponse InvoiceListLastStatus(MelroNo.IntecrationInvoice.InvoiceLastStatusRequest requestModel)
        {
            return base.Channel.InvoiceListLastStatus(requestModel);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceLastStatusResponse> InvoiceListLastStatusAsync(MelroNo.IntecrationInvoice.InvoiceLastStatusRequest requestModel)
        {
            return base.Channel.InvoiceListLastStatusAsync(requestModel);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeQueueResResponse EnvelopeQueueLastResponse(MelroNo.IntecrationInvoice.EnvelopeQueueResponsesRequest requestModel)
        {
            return base.Channel.EnvelopeQueueLastResponse(requestModel);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeQueueResResponse> EnvelopeQueueLastResponseAsync(MelroNo.IntecrationInvoice.EnvelopeQueueResponsesRequest requestModel)
        {
            return base.Channel.EnvelopeQueueLastResponseAsync(requestModel);
        }
        
        public MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeAppResResponse EnvelopeApplicationResponses(MelroNo.IntecrationInvoice.EnvelopeApplicationResponsesRequest requestModel)
        {
            return base.Channel.EnvelopeApplicationResponses(requestModel);
        }
        
        public System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeAppResResponse> EnvelopeApplicationResponsesAsync(MelroNo.IntecrationInvoice.EnvelopeApplicationResponsesRequest requestModel)
        {
            return base.Channel.EnvelopeApplicationResponsesAsync(requestModel);
        }
    }
}
