#pragma warning disable 1591

namespace MelroNo.IntegrationDespatch {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml.Schema;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class IntegrationDespatchServiceClient : System.ServiceModel.ClientBase<IIntegrationDespatchService>, IIntegrationDespatchService {
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginHeaderInfoDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndHeaderInfoDelegate;
        
        private System.Threading.SendOrPostCallback onHeaderInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginEnvelopeQuestioningDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndEnvelopeQuestioningDelegate;
        
        private System.Threading.SendOrPostCallback onEnvelopeQuestioningCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginCustomerQuestioningDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndCustomerQuestioningDelegate;
        
        private System.Threading.SendOrPostCallback onCustomerQuestioningCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginListLastStatusDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndListLastStatusDelegate;
        
        private System.Threading.SendOrPostCallback onListLastStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginRepeatSendEnvelopeDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndRepeatSendEnvelopeDelegate;
        
        private System.Threading.SendOrPostCallback onRepeatSendEnvelopeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginSendDespatchAdviceDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndSendDespatchAdviceDelegate;
        
        private System.Threading.SendOrPostCallback onSendDespatchAdviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginInBoxDespatchEnvelopesDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndInBoxDespatchEnvelopesDelegate;
        
        private System.Threading.SendOrPostCallback onInBoxDespatchEnvelopesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginInBoxDespatchesDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndInBoxDespatchesDelegate;
        
        private System.Threading.SendOrPostCallback onInBoxDespatchesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginSendBoxDespatchEnvelopesDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndSendBoxDespatchEnvelopesDelegate;
        
        private System.Threading.SendOrPostCallback onSendBoxDespatchEnvelopesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginSendBoxDespatchesDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndSendBoxDespatchesDelegate;
        
        private System.Threading.SendOrPostCallback onSendBoxDespatchesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginDownloadDespatchesDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndDownloadDespatchesDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadDespatchesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginSendReceiptAdviceDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndSendReceiptAdviceDelegate;
        
        private System.Threading.SendOrPostCallback onSendReceiptAdviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginSendReceiptAdviceIntegratorDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndSendReceiptAdviceIntegratorDelegate;
        
        private System.Threading.SendOrPostCallback onSendReceiptAdviceIntegratorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginInBoxReceiptEnvelopesDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndInBoxReceiptEnvelopesDelegate;
        
        private System.Threading.SendOrPostCallback onInBoxReceiptEnvelopesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginInBoxReceiptDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndInBoxReceiptDelegate;
        
        private System.Threading.SendOrPostCallback onInBoxReceiptCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginSendBoxReceiptEnvelopesDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndSendBoxReceiptEnvelopesDelegate;
        
        private System.Threading.SendOrPostCallback onSendBoxReceiptEnvelopesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginSendBoxReceiptsDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndSendBoxReceiptsDelegate;
        
        private System.Threading.SendOrPostCallback onSendBoxReceiptsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginDownloadReceiptsDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndDownloadReceiptsDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadReceiptsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate onBeginEnvelopeQueueLastResponseDelegate;
        
        private System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate onEndEnvelopeQueueLastResponseDelegate;
        
        private System.Threading.SendOrPostCallback onEnvelopeQueueLastResponseCompletedDelegate;

        public IntegrationDespatchServiceClient() {
        }
        
        public IntegrationDespatchServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationDespatchServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public IntegrationDespatchServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationDespatchServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }

        public event System.EventHandler<HeaderInfoCompletedEventArgs> HeaderInfoCompleted;
        
        public event System.EventHandler<EnvelopeQuestioningCompletedEventArgs> EnvelopeQuestioningCompleted;
        
        public event System.EventHandler<CustomerQuestioningCompletedEventArgs> CustomerQuestioningCompleted;
        
        public event System.EventHandler<ListLastStatusCompletedEventArgs> ListLastStatusCompleted;
        
        public event System.EventHandler<RepeatSendEnvelopeCompletedEventArgs> RepeatSendEnvelopeCompleted;
        
        public event System.EventHandler<SendDespatchAdviceCompletedEventArgs> SendDespatchAdviceCompleted;
        
        public event System.EventHandler<InBoxDespatchEnvelopesCompletedEventArgs> InBoxDespatchEnvelopesCompleted;
        
        public event System.EventHandler<InBoxDespatchesCompletedEventArgs> InBoxDespatchesCompleted;
        
        public event System.EventHandler<SendBoxDespatchEnvelopesCompletedEventArgs> SendBoxDespatchEnvelopesCompleted;
        
        public event System.EventHandler<SendBoxDespatchesCompletedEventArgs> SendBoxDespatchesCompleted;
        
        public event System.EventHandler<DownloadDespatchesCompletedEventArgs> DownloadDespatchesCompleted;
        
        public event System.EventHandler<SendReceiptAdviceCompletedEventArgs> SendReceiptAdviceCompleted;
        
        public event System.EventHandler<SendReceiptAdviceIntegratorCompletedEventArgs> SendReceiptAdviceIntegratorCompleted;
        
        public event System.EventHandler<InBoxReceiptEnvelopesCompletedEventArgs> InBoxReceiptEnvelopesCompleted;
        
        public event System.EventHandler<InBoxReceiptCompletedEventArgs> InBoxReceiptCompleted;
        
        public event System.EventHandler<SendBoxReceiptEnvelopesCompletedEventArgs> SendBoxReceiptEnvelopesCompleted;
        
        public event System.EventHandler<SendBoxReceiptsCompletedEventArgs> SendBoxReceiptsCompleted;
        
        public event System.EventHandler<DownloadReceiptsCompletedEventArgs> DownloadReceiptsCompleted;
        
        public event System.EventHandler<EnvelopeQueueLastResponseCompletedEventArgs> EnvelopeQueueLastResponseCompleted;
        
        public StatusModelOfDespatchHeaderInfoResponse HeaderInfo() {
            return base.Channel.HeaderInfo();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginHeaderInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHeaderInfo(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfDespatchHeaderInfoResponse EndHeaderInfo(System.IAsyncResult result) {
            return base.Channel.EndHeaderInfo(result);
        }
        
        private System.IAsyncResult OnBeginHeaderInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginHeaderInfo(callback, asyncState);
        }
        
        private object[] OnEndHeaderInfo(System.IAsyncResult result) {
            StatusModelOfDespatchHeaderInfoResponse retVal = this.EndHeaderInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnHeaderInfoCompleted(object state) {
            if ((this.HeaderInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.HeaderInfoCompleted(this, new HeaderInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeaderInfoAsync() {
            this.HeaderInfoAsync(null);
        }
        
        public void HeaderInfoAsync(object userState) {
            if ((this.onBeginHeaderInfoDelegate == null)) {
                this.onBeginHeaderInfoDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginHeaderInfo);
            }
            if ((this.onEndHeaderInfoDelegate == null)) {
                this.onEndHeaderInfoDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndHeaderInfo);
            }
            if ((this.onHeaderInfoCompletedDelegate == null)) {
                this.onHeaderInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeaderInfoCompleted);
            }
            base.InvokeAsync(this.onBeginHeaderInfoDelegate, null, this.onEndHeaderInfoDelegate, this.onHeaderInfoCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfEnvelopeQuestioningResponse EnvelopeQuestioning(string[] envelopeIds) {
            return base.Channel.EnvelopeQuestioning(envelopeIds);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEnvelopeQuestioning(string[] envelopeIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnvelopeQuestioning(envelopeIds, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfEnvelopeQuestioningResponse EndEnvelopeQuestioning(System.IAsyncResult result) {
            return base.Channel.EndEnvelopeQuestioning(result);
        }
        
        private System.IAsyncResult OnBeginEnvelopeQuestioning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] envelopeIds = ((string[])(inValues[0]));
            return this.BeginEnvelopeQuestioning(envelopeIds, callback, asyncState);
        }
        
        private object[] OnEndEnvelopeQuestioning(System.IAsyncResult result) {
            StatusModelOfListOfEnvelopeQuestioningResponse retVal = this.EndEnvelopeQuestioning(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEnvelopeQuestioningCompleted(object state) {
            if ((this.EnvelopeQuestioningCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.EnvelopeQuestioningCompleted(this, new EnvelopeQuestioningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnvelopeQuestioningAsync(string[] envelopeIds) {
            this.EnvelopeQuestioningAsync(envelopeIds, null);
        }
        
        public void EnvelopeQuestioningAsync(string[] envelopeIds, object userState) {
            if ((this.onBeginEnvelopeQuestioningDelegate == null)) {
                this.onBeginEnvelopeQuestioningDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginEnvelopeQuestioning);
            }
            if ((this.onEndEnvelopeQuestioningDelegate == null)) {
                this.onEndEnvelopeQuestioningDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndEnvelopeQuestioning);
            }
            if ((this.onEnvelopeQuestioningCompletedDelegate == null)) {
                this.onEnvelopeQuestioningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnvelopeQuestioningCompleted);
            }
            base.InvokeAsync(this.onBeginEnvelopeQuestioningDelegate, new object[] {
                        envelopeIds}, this.onEndEnvelopeQuestioningDelegate, this.onEnvelopeQuestioningCompletedDelegate, userState);
        }
        
        public StatusModelOfCustomerQuestioningResponse CustomerQuestioning(string identifier, bool isActiveAlias) {
            return base.Channel.CustomerQuestioning(identifier, isActiveAlias);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCustomerQuestioning(string identifier, bool isActiveAlias, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCustomerQuestioning(identifier, isActiveAlias, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfCustomerQuestioningResponse EndCustomerQuestioning(System.IAsyncResult result) {
            return base.Channel.EndCustomerQuestioning(result);
        }
        
        private System.IAsyncResult OnBeginCustomerQuestioning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string identifier = ((string)(inValues[0]));
            bool isActiveAlias = ((bool)(inValues[1]));
            return this.BeginCustomerQuestioning(identifier, isActiveAlias, callback, asyncState);
        }
        
        private object[] OnEndCustomerQuestioning(System.IAsyncResult result) {
            StatusModelOfCustomerQuestioningResponse retVal = this.EndCustomerQuestioning(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCustomerQuestioningCompleted(object state) {
            if ((this.CustomerQuestioningCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.CustomerQuestioningCompleted(this, new CustomerQuestioningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CustomerQuestioningAsync(string identifier, bool isActiveAlias) {
            this.CustomerQuestioningAsync(identifier, isActiveAlias, null);
        }
        
        public void CustomerQuestioningAsync(string identifier, bool isActiveAlias, object userState) {
            if ((this.onBeginCustomerQuestioningDelegate == null)) {
                this.onBeginCustomerQuestioningDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginCustomerQuestioning);
            }
            if ((this.onEndCustomerQuestioningDelegate == null)) {
                this.onEndCustomerQuestioningDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndCustomerQuestioning);
            }
            if ((this.onCustomerQuestioningCompletedDelegate == null)) {
                this.onCustomerQuestioningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCustomerQuestioningCompleted);
            }
            base.InvokeAsync(this.onBeginCustomerQuestioningDelegate, new object[] {
                        identifier,
                        isActiveAlias}, this.onEndCustomerQuestioningDelegate, this.onCustomerQuestioningCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfDespatchReceiptLastStatusResponse ListLastStatus(DespatchReceiptLastStatusRequest requestModel) {
            return base.Channel.ListLastStatus(requestModel);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListLastStatus(DespatchReceiptLastStatusRequest requestModel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListLastStatus(requestModel, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfDespatchReceiptLastStatusResponse EndListLastStatus(System.IAsyncResult result) {
            return base.Channel.EndListLastStatus(result);
        }
        
        private System.IAsyncResult OnBeginListLastStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DespatchReceiptLastStatusRequest requestModel = ((DespatchReceiptLastStatusRequest)(inValues[0]));
            return this.BeginListLastStatus(requestModel, callback, asyncState);
        }
        
        private object[] OnEndListLastStatus(System.IAsyncResult result) {
            StatusModelOfListOfDespatchReceiptLastStatusResponse retVal = this.EndListLastStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListLastStatusCompleted(object state) {
            if ((this.ListLastStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.ListLastStatusCompleted(this, new ListLastStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListLastStatusAsync(DespatchReceiptLastStatusRequest requestModel) {
            this.ListLastStatusAsync(requestModel, null);
        }
        
        public void ListLastStatusAsync(DespatchReceiptLastStatusRequest requestModel, object userState) {
            if ((this.onBeginListLastStatusDelegate == null)) {
                this.onBeginListLastStatusDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginListLastStatus);
            }
            if ((this.onEndListLastStatusDelegate == null)) {
                this.onEndListLastStatusDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndListLastStatus);
            }
            if ((this.onListLastStatusCompletedDelegate == null)) {
                this.onListLastStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListLastStatusCompleted);
            }
            base.InvokeAsync(this.onBeginListLastStatusDelegate, new object[] {
                        requestModel}, this.onEndListLastStatusDelegate, this.onListLastStatusCompletedDelegate, userState);
        }
        
        public StatusModelOfRepeatSendEnvelopeResponse RepeatSendEnvelope(RepeatSendEnvelopeRequest req) {
            return base.Channel.RepeatSendEnvelope(req);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRepeatSendEnvelope(RepeatSendEnvelopeRequest req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRepeatSendEnvelope(req, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfRepeatSendEnvelopeResponse EndRepeatSendEnvelope(System.IAsyncResult result) {
            return base.Channel.EndRepeatSendEnvelope(result);
        }
        
        private System.IAsyncResult OnBeginRepeatSendEnvelope(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RepeatSendEnvelopeRequest req = ((RepeatSendEnvelopeRequest)(inValues[0]));
            return this.BeginRepeatSendEnvelope(req, callback, asyncState);
        }
        
        private object[] OnEndRepeatSendEnvelope(System.IAsyncResult result) {
            StatusModelOfRepeatSendEnvelopeResponse retVal = this.EndRepeatSendEnvelope(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRepeatSendEnvelopeCompleted(object state) {
            if ((this.RepeatSendEnvelopeCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.RepeatSendEnvelopeCompleted(this, new RepeatSendEnvelopeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RepeatSendEnvelopeAsync(RepeatSendEnvelopeRequest req) {
            this.RepeatSendEnvelopeAsync(req, null);
        }
        
        public void RepeatSendEnvelopeAsync(RepeatSendEnvelopeRequest req, object userState) {
            if ((this.onBeginRepeatSendEnvelopeDelegate == null)) {
                this.onBeginRepeatSendEnvelopeDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginRepeatSendEnvelope);
            }
            if ((this.onEndRepeatSendEnvelopeDelegate == null)) {
                this.onEndRepeatSendEnvelopeDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndRepeatSendEnvelope);
            }
            if ((this.onRepeatSendEnvelopeCompletedDelegate == null)) {
                this.onRepeatSendEnvelopeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRepeatSendEnvelopeCompleted);
            }
            base.InvokeAsync(this.onBeginRepeatSendEnvelopeDelegate, new object[] {
                        req}, this.onEndRepeatSendEnvelopeDelegate, this.onRepeatSendEnvelopeCompletedDelegate, userState);
        }
        
        public StatusModelOfSendDespatchResponse SendDespatchAdvice(SendDespatchAdviceRequest sendDespatchAdviceRequest) {
            return base.Channel.SendDespatchAdvice(sendDespatchAdviceRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendDespatchAdvice(SendDespatchAdviceRequest sendDespatchAdviceRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendDespatchAdvice(sendDespatchAdviceRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfSendDespatchResponse EndSendDespatchAdvice(System.IAsyncResult result) {
            return base.Channel.EndSendDespatchAdvice(result);
        }
        
        private System.IAsyncResult OnBeginSendDespatchAdvice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendDespatchAdviceRequest sendDespatchAdviceRequest = ((SendDespatchAdviceRequest)(inValues[0]));
            return this.BeginSendDespatchAdvice(sendDespatchAdviceRequest, callback, asyncState);
        }
        
        private object[] OnEndSendDespatchAdvice(System.IAsyncResult result) {
            StatusModelOfSendDespatchResponse retVal = this.EndSendDespatchAdvice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendDespatchAdviceCompleted(object state) {
            if ((this.SendDespatchAdviceCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendDespatchAdviceCompleted(this, new SendDespatchAdviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendDespatchAdviceAsync(SendDespatchAdviceRequest sendDespatchAdviceRequest) {
            this.SendDespatchAdviceAsync(sendDespatchAdviceRequest, null);
        }
        
        public void SendDespatchAdviceAsync(SendDespatchAdviceRequest sendDespatchAdviceRequest, object userState) {
            if ((this.onBeginSendDespatchAdviceDelegate == null)) {
                this.onBeginSendDespatchAdviceDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginSendDespatchAdvice);
            }
            if ((this.onEndSendDespatchAdviceDelegate == null)) {
                this.onEndSendDespatchAdviceDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndSendDespatchAdvice);
            }
            if ((this.onSendDespatchAdviceCompletedDelegate == null)) {
                this.onSendDespatchAdviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendDespatchAdviceCompleted);
            }
            base.InvokeAsync(this.onBeginSendDespatchAdviceDelegate, new object[] {
                        sendDespatchAdviceRequest}, this.onEndSendDespatchAdviceDelegate, this.onSendDespatchAdviceCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfEnvelopeResponse InBoxDespatchEnvelopes(InBoxEnvelopeListRequest inBoxEnvelopesRequest) {
            return base.Channel.InBoxDespatchEnvelopes(inBoxEnvelopesRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInBoxDespatchEnvelopes(InBoxEnvelopeListRequest inBoxEnvelopesRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInBoxDespatchEnvelopes(inBoxEnvelopesRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfEnvelopeResponse EndInBoxDespatchEnvelopes(System.IAsyncResult result) {
            return base.Channel.EndInBoxDespatchEnvelopes(result);
        }
        
        private System.IAsyncResult OnBeginInBoxDespatchEnvelopes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            InBoxEnvelopeListRequest inBoxEnvelopesRequest = ((InBoxEnvelopeListRequest)(inValues[0]));
            return this.BeginInBoxDespatchEnvelopes(inBoxEnvelopesRequest, callback, asyncState);
        }
        
        private object[] OnEndInBoxDespatchEnvelopes(System.IAsyncResult result) {
            StatusModelOfListOfEnvelopeResponse retVal = this.EndInBoxDespatchEnvelopes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInBoxDespatchEnvelopesCompleted(object state) {
            if ((this.InBoxDespatchEnvelopesCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.InBoxDespatchEnvelopesCompleted(this, new InBoxDespatchEnvelopesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InBoxDespatchEnvelopesAsync(InBoxEnvelopeListRequest inBoxEnvelopesRequest) {
            this.InBoxDespatchEnvelopesAsync(inBoxEnvelopesRequest, null);
        }
        
        public void InBoxDespatchEnvelopesAsync(InBoxEnvelopeListRequest inBoxEnvelopesRequest, object userState) {
            if ((this.onBeginInBoxDespatchEnvelopesDelegate == null)) {
                this.onBeginInBoxDespatchEnvelopesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginInBoxDespatchEnvelopes);
            }
            if ((this.onEndInBoxDespatchEnvelopesDelegate == null)) {
                this.onEndInBoxDespatchEnvelopesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndInBoxDespatchEnvelopes);
            }
            if ((this.onInBoxDespatchEnvelopesCompletedDelegate == null)) {
                this.onInBoxDespatchEnvelopesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInBoxDespatchEnvelopesCompleted);
            }
            base.InvokeAsync(this.onBeginInBoxDespatchEnvelopesDelegate, new object[] {
                        inBoxEnvelopesRequest}, this.onEndInBoxDespatchEnvelopesDelegate, this.onInBoxDespatchEnvelopesCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfDespatchAdviceResponse InBoxDespatches(InBoxDespatchAdviceListRequest inboxDespatchesRequest) {
            return base.Channel.InBoxDespatches(inboxDespatchesRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInBoxDespatches(InBoxDespatchAdviceListRequest inboxDespatchesRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInBoxDespatches(inboxDespatchesRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfDespatchAdviceResponse EndInBoxDespatches(System.IAsyncResult result) {
            return base.Channel.EndInBoxDespatches(result);
        }
        
        private System.IAsyncResult OnBeginInBoxDespatches(object[] inValues, System.AsyncCallback callback, object asyncState) {
            InBoxDespatchAdviceListRequest inboxDespatchesRequest = ((InBoxDespatchAdviceListRequest)(inValues[0]));
            return this.BeginInBoxDespatches(inboxDespatchesRequest, callback, asyncState);
        }
        
        private object[] OnEndInBoxDespatches(System.IAsyncResult result) {
            StatusModelOfListOfDespatchAdviceResponse retVal = this.EndInBoxDespatches(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInBoxDespatchesCompleted(object state) {
            if ((this.InBoxDespatchesCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.InBoxDespatchesCompleted(this, new InBoxDespatchesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InBoxDespatchesAsync(InBoxDespatchAdviceListRequest inboxDespatchesRequest) {
            this.InBoxDespatchesAsync(inboxDespatchesRequest, null);
        }
        
        public void InBoxDespatchesAsync(InBoxDespatchAdviceListRequest inboxDespatchesRequest, object userState) {
            if ((this.onBeginInBoxDespatchesDelegate == null)) {
                this.onBeginInBoxDespatchesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginInBoxDespatches);
            }
            if ((this.onEndInBoxDespatchesDelegate == null)) {
                this.onEndInBoxDespatchesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndInBoxDespatches);
            }
            if ((this.onInBoxDespatchesCompletedDelegate == null)) {
                this.onInBoxDespatchesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInBoxDespatchesCompleted);
            }
            base.InvokeAsync(this.onBeginInBoxDespatchesDelegate, new object[] {
                        inboxDespatchesRequest}, this.onEndInBoxDespatchesDelegate, this.onInBoxDespatchesCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfEnvelopeResponse SendBoxDespatchEnvelopes(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest) {
            return base.Channel.SendBoxDespatchEnvelopes(sendBoxEnvelopesRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendBoxDespatchEnvelopes(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendBoxDespatchEnvelopes(sendBoxEnvelopesRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfEnvelopeResponse EndSendBoxDespatchEnvelopes(System.IAsyncResult result) {
            return base.Channel.EndSendBoxDespatchEnvelopes(result);
        }
        
        private System.IAsyncResult OnBeginSendBoxDespatchEnvelopes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendBoxEnvelopeListRequest sendBoxEnvelopesRequest = ((SendBoxEnvelopeListRequest)(inValues[0]));
            return this.BeginSendBoxDespatchEnvelopes(sendBoxEnvelopesRequest, callback, asyncState);
        }
        
        private object[] OnEndSendBoxDespatchEnvelopes(System.IAsyncResult result) {
            StatusModelOfListOfEnvelopeResponse retVal = this.EndSendBoxDespatchEnvelopes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendBoxDespatchEnvelopesCompleted(object state) {
            if ((this.SendBoxDespatchEnvelopesCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendBoxDespatchEnvelopesCompleted(this, new SendBoxDespatchEnvelopesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendBoxDespatchEnvelopesAsync(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest) {
            this.SendBoxDespatchEnvelopesAsync(sendBoxEnvelopesRequest, null);
        }
        
        public void SendBoxDespatchEnvelopesAsync(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest, object userState) {
            if ((this.onBeginSendBoxDespatchEnvelopesDelegate == null)) {
                this.onBeginSendBoxDespatchEnvelopesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginSendBoxDespatchEnvelopes);
            }
            if ((this.onEndSendBoxDespatchEnvelopesDelegate == null)) {
                this.onEndSendBoxDespatchEnvelopesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndSendBoxDespatchEnvelopes);
            }
            if ((this.onSendBoxDespatchEnvelopesCompletedDelegate == null)) {
                this.onSendBoxDespatchEnvelopesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendBoxDespatchEnvelopesCompleted);
            }
            base.InvokeAsync(this.onBeginSendBoxDespatchEnvelopesDelegate, new object[] {
                        sendBoxEnvelopesRequest}, this.onEndSendBoxDespatchEnvelopesDelegate, this.onSendBoxDespatchEnvelopesCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfDespatchAdviceResponse SendBoxDespatches(SendBoxDespatchAdviceListRequest sendBoxDespatchesRequest) {
            return base.Channel.SendBoxDespatches(sendBoxDespatchesRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendBoxDespatches(SendBoxDespatchAdviceListRequest sendBoxDespatchesRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendBoxDespatches(sendBoxDespatchesRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfDespatchAdviceResponse EndSendBoxDespatches(System.IAsyncResult result) {
            return base.Channel.EndSendBoxDespatches(result);
        }
        
        private System.IAsyncResult OnBeginSendBoxDespatches(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendBoxDespatchAdviceListRequest sendBoxDespatchesRequest = ((SendBoxDespatchAdviceListRequest)(inValues[0]));
            return this.BeginSendBoxDespatches(sendBoxDespatchesRequest, callback, asyncState);
        }
        
        private object[] OnEndSendBoxDespatches(System.IAsyncResult result) {
            StatusModelOfListOfDespatchAdviceResponse retVal = this.EndSendBoxDespatches(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendBoxDespatchesCompleted(object state) {
            if ((this.SendBoxDespatchesCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendBoxDespatchesCompleted(this, new SendBoxDespatchesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendBoxDespatchesAsync(SendBoxDespatchAdviceListRequest sendBoxDespatchesRequest) {
            this.SendBoxDespatchesAsync(sendBoxDespatchesRequest, null);
        }
        
        public void SendBoxDespatchesAsync(SendBoxDespatchAdviceListRequest sendBoxDespatchesRequest, object userState) {
            if ((this.onBeginSendBoxDespatchesDelegate == null)) {
                this.onBeginSendBoxDespatchesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginSendBoxDespatches);
            }
            if ((this.onEndSendBoxDespatchesDelegate == null)) {
                this.onEndSendBoxDespatchesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndSendBoxDespatches);
            }
            if ((this.onSendBoxDespatchesCompletedDelegate == null)) {
                this.onSendBoxDespatchesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendBoxDespatchesCompleted);
            }
            base.InvokeAsync(this.onBeginSendBoxDespatchesDelegate, new object[] {
                        sendBoxDespatchesRequest}, this.onEndSendBoxDespatchesDelegate, this.onSendBoxDespatchesCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfDespatchViewResponse DownloadDespatches(DespatchViewRequest downloadRequest) {
            return base.Channel.DownloadDespatches(downloadRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadDespatches(DespatchViewRequest downloadRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadDespatches(downloadRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfDespatchViewResponse EndDownloadDespatches(System.IAsyncResult result) {
            return base.Channel.EndDownloadDespatches(result);
        }
        
        private System.IAsyncResult OnBeginDownloadDespatches(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DespatchViewRequest downloadRequest = ((DespatchViewRequest)(inValues[0]));
            return this.BeginDownloadDespatches(downloadRequest, callback, asyncState);
        }
        
        private object[] OnEndDownloadDespatches(System.IAsyncResult result) {
            StatusModelOfListOfDespatchViewResponse retVal = this.EndDownloadDespatches(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadDespatchesCompleted(object state) {
            if ((this.DownloadDespatchesCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadDespatchesCompleted(this, new DownloadDespatchesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadDespatchesAsync(DespatchViewRequest downloadRequest) {
            this.DownloadDespatchesAsync(downloadRequest, null);
        }
        
        public void DownloadDespatchesAsync(DespatchViewRequest downloadRequest, object userState) {
            if ((this.onBeginDownloadDespatchesDelegate == null)) {
                this.onBeginDownloadDespatchesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginDownloadDespatches);
            }
            if ((this.onEndDownloadDespatchesDelegate == null)) {
                this.onEndDownloadDespatchesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndDownloadDespatches);
            }
            if ((this.onDownloadDespatchesCompletedDelegate == null)) {
                this.onDownloadDespatchesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadDespatchesCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadDespatchesDelegate, new object[] {
                        downloadRequest}, this.onEndDownloadDespatchesDelegate, this.onDownloadDespatchesCompletedDelegate, userState);
        }
        
        public StatusModelOfSendReceiptResponse SendReceiptAdvice(SendReceiptAdviceRequest sendReceiptAdviceRequest) {
            return base.Channel.SendReceiptAdvice(sendReceiptAdviceRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendReceiptAdvice(SendReceiptAdviceRequest sendReceiptAdviceRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendReceiptAdvice(sendReceiptAdviceRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfSendReceiptResponse EndSendReceiptAdvice(System.IAsyncResult result) {
            return base.Channel.EndSendReceiptAdvice(result);
        }
        
        private System.IAsyncResult OnBeginSendReceiptAdvice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendReceiptAdviceRequest sendReceiptAdviceRequest = ((SendReceiptAdviceRequest)(inValues[0]));
            return this.BeginSendReceiptAdvice(sendReceiptAdviceRequest, callback, asyncState);
        }
        
        private object[] OnEndSendReceiptAdvice(System.IAsyncResult result) {
            StatusModelOfSendReceiptResponse retVal = this.EndSendReceiptAdvice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendReceiptAdviceCompleted(object state) {
            if ((this.SendReceiptAdviceCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendReceiptAdviceCompleted(this, new SendReceiptAdviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendReceiptAdviceAsync(SendReceiptAdviceRequest sendReceiptAdviceRequest) {
            this.SendReceiptAdviceAsync(sendReceiptAdviceRequest, null);
        }
        
        public void SendReceiptAdviceAsync(SendReceiptAdviceRequest sendReceiptAdviceRequest, object userState) {
            if ((this.onBeginSendReceiptAdviceDelegate == null)) {
                this.onBeginSendReceiptAdviceDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginSendReceiptAdvice);
            }
            if ((this.onEndSendReceiptAdviceDelegate == null)) {
                this.onEndSendReceiptAdviceDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndSendReceiptAdvice);
            }
            if ((this.onSendReceiptAdviceCompletedDelegate == null)) {
                this.onSendReceiptAdviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendReceiptAdviceCompleted);
            }
            base.InvokeAsync(this.onBeginSendReceiptAdviceDelegate, new object[] {
                        sendReceiptAdviceRequest}, this.onEndSendReceiptAdviceDelegate, this.onSendReceiptAdviceCompletedDelegate, userState);
        }
        
        public StatusModelOfSendReceiptResponse SendReceiptAdviceIntegrator(ReceiptAdviceIntegrator receiptAdviceIntegrator) {
            return base.Channel.SendReceiptAdviceIntegrator(receiptAdviceIntegrator);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendReceiptAdviceIntegrator(ReceiptAdviceIntegrator receiptAdviceIntegrator, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendReceiptAdviceIntegrator(receiptAdviceIntegrator, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfSendReceiptResponse EndSendReceiptAdviceIntegrator(System.IAsyncResult result) {
            return base.Channel.EndSendReceiptAdviceIntegrator(result);
        }
        
        private System.IAsyncResult OnBeginSendReceiptAdviceIntegrator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReceiptAdviceIntegrator receiptAdviceIntegrator = ((ReceiptAdviceIntegrator)(inValues[0]));
            return this.BeginSendReceiptAdviceIntegrator(receiptAdviceIntegrator, callback, asyncState);
        }
        
        private object[] OnEndSendReceiptAdviceIntegrator(System.IAsyncResult result) {
            StatusModelOfSendReceiptResponse retVal = this.EndSendReceiptAdviceIntegrator(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendReceiptAdviceIntegratorCompleted(object state) {
            if ((this.SendReceiptAdviceIntegratorCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendReceiptAdviceIntegratorCompleted(this, new SendReceiptAdviceIntegratorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendReceiptAdviceIntegratorAsync(ReceiptAdviceIntegrator receiptAdviceIntegrator) {
            this.SendReceiptAdviceIntegratorAsync(receiptAdviceIntegrator, null);
        }
        
        public void SendReceiptAdviceIntegratorAsync(ReceiptAdviceIntegrator receiptAdviceIntegrator, object userState) {
            if ((this.onBeginSendReceiptAdviceIntegratorDelegate == null)) {
                this.onBeginSendReceiptAdviceIntegratorDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginSendReceiptAdviceIntegrator);
            }
            if ((this.onEndSendReceiptAdviceIntegratorDelegate == null)) {
                this.onEndSendReceiptAdviceIntegratorDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndSendReceiptAdviceIntegrator);
            }
            if ((this.onSendReceiptAdviceIntegratorCompletedDelegate == null)) {
                this.onSendReceiptAdviceIntegratorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendReceiptAdviceIntegratorCompleted);
            }
            base.InvokeAsync(this.onBeginSendReceiptAdviceIntegratorDelegate, new object[] {
                        receiptAdviceIntegrator}, this.onEndSendReceiptAdviceIntegratorDelegate, this.onSendReceiptAdviceIntegratorCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfEnvelopeResponse InBoxReceiptEnvelopes(InBoxEnvelopeListRequest inBoxEnvelopesRequest) {
            return base.Channel.InBoxReceiptEnvelopes(inBoxEnvelopesRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInBoxReceiptEnvelopes(InBoxEnvelopeListRequest inBoxEnvelopesRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInBoxReceiptEnvelopes(inBoxEnvelopesRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfEnvelopeResponse EndInBoxReceiptEnvelopes(System.IAsyncResult result) {
            return base.Channel.EndInBoxReceiptEnvelopes(result);
        }
        
        private System.IAsyncResult OnBeginInBoxReceiptEnvelopes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            InBoxEnvelopeListRequest inBoxEnvelopesRequest = ((InBoxEnvelopeListRequest)(inValues[0]));
            return this.BeginInBoxReceiptEnvelopes(inBoxEnvelopesRequest, callback, asyncState);
        }
        
        private object[] OnEndInBoxReceiptEnvelopes(System.IAsyncResult result) {
            StatusModelOfListOfEnvelopeResponse retVal = this.EndInBoxReceiptEnvelopes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInBoxReceiptEnvelopesCompleted(object state) {
            if ((this.InBoxReceiptEnvelopesCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.InBoxReceiptEnvelopesCompleted(this, new InBoxReceiptEnvelopesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InBoxReceiptEnvelopesAsync(InBoxEnvelopeListRequest inBoxEnvelopesRequest) {
            this.InBoxReceiptEnvelopesAsync(inBoxEnvelopesRequest, null);
        }
        
        public void InBoxReceiptEnvelopesAsync(InBoxEnvelopeListRequest inBoxEnvelopesRequest, object userState) {
            if ((this.onBeginInBoxReceiptEnvelopesDelegate == null)) {
                this.onBeginInBoxReceiptEnvelopesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginInBoxReceiptEnvelopes);
            }
            if ((this.onEndInBoxReceiptEnvelopesDelegate == null)) {
                this.onEndInBoxReceiptEnvelopesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndInBoxReceiptEnvelopes);
            }
            if ((this.onInBoxReceiptEnvelopesCompletedDelegate == null)) {
                this.onInBoxReceiptEnvelopesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInBoxReceiptEnvelopesCompleted);
            }
            base.InvokeAsync(this.onBeginInBoxReceiptEnvelopesDelegate, new object[] {
                        inBoxEnvelopesRequest}, this.onEndInBoxReceiptEnvelopesDelegate, this.onInBoxReceiptEnvelopesCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfReceiptAdviceResponse InBoxReceipt(InBoxReceiptAdviceListRequest inboxReceiptsRequest) {
            return base.Channel.InBoxReceipt(inboxReceiptsRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInBoxReceipt(InBoxReceiptAdviceListRequest inboxReceiptsRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInBoxReceipt(inboxReceiptsRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfReceiptAdviceResponse EndInBoxReceipt(System.IAsyncResult result) {
            return base.Channel.EndInBoxReceipt(result);
        }
        
        private System.IAsyncResult OnBeginInBoxReceipt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            InBoxReceiptAdviceListRequest inboxReceiptsRequest = ((InBoxReceiptAdviceListRequest)(inValues[0]));
            return this.BeginInBoxReceipt(inboxReceiptsRequest, callback, asyncState);
        }
        
        private object[] OnEndInBoxReceipt(System.IAsyncResult result) {
            StatusModelOfListOfReceiptAdviceResponse retVal = this.EndInBoxReceipt(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInBoxReceiptCompleted(object state) {
            if ((this.InBoxReceiptCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.InBoxReceiptCompleted(this, new InBoxReceiptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InBoxReceiptAsync(InBoxReceiptAdviceListRequest inboxReceiptsRequest) {
            this.InBoxReceiptAsync(inboxReceiptsRequest, null);
        }
        
        public void InBoxReceiptAsync(InBoxReceiptAdviceListRequest inboxReceiptsRequest, object userState) {
            if ((this.onBeginInBoxReceiptDelegate == null)) {
                this.onBeginInBoxReceiptDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginInBoxReceipt);
            }
            if ((this.onEndInBoxReceiptDelegate == null)) {
                this.onEndInBoxReceiptDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndInBoxReceipt);
            }
            if ((this.onInBoxReceiptCompletedDelegate == null)) {
                this.onInBoxReceiptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInBoxReceiptCompleted);
            }
            base.InvokeAsync(this.onBeginInBoxReceiptDelegate, new object[] {
                        inboxReceiptsRequest}, this.onEndInBoxReceiptDelegate, this.onInBoxReceiptCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfEnvelopeResponse SendBoxReceiptEnvelopes(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest) {
            return base.Channel.SendBoxReceiptEnvelopes(sendBoxEnvelopesRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendBoxReceiptEnvelopes(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendBoxReceiptEnvelopes(sendBoxEnvelopesRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfEnvelopeResponse EndSendBoxReceiptEnvelopes(System.IAsyncResult result) {
            return base.Channel.EndSendBoxReceiptEnvelopes(result);
        }
        
        private System.IAsyncResult OnBeginSendBoxReceiptEnvelopes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendBoxEnvelopeListRequest sendBoxEnvelopesRequest = ((SendBoxEnvelopeListRequest)(inValues[0]));
            return this.BeginSendBoxReceiptEnvelopes(sendBoxEnvelopesRequest, callback, asyncState);
        }
        
        private object[] OnEndSendBoxReceiptEnvelopes(System.IAsyncResult result) {
            StatusModelOfListOfEnvelopeResponse retVal = this.EndSendBoxReceiptEnvelopes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendBoxReceiptEnvelopesCompleted(object state) {
            if ((this.SendBoxReceiptEnvelopesCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendBoxReceiptEnvelopesCompleted(this, new SendBoxReceiptEnvelopesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendBoxReceiptEnvelopesAsync(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest) {
            this.SendBoxReceiptEnvelopesAsync(sendBoxEnvelopesRequest, null);
        }
        
        public void SendBoxReceiptEnvelopesAsync(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest, object userState) {
            if ((this.onBeginSendBoxReceiptEnvelopesDelegate == null)) {
                this.onBeginSendBoxReceiptEnvelopesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginSendBoxReceiptEnvelopes);
            }
            if ((this.onEndSendBoxReceiptEnvelopesDelegate == null)) {
                this.onEndSendBoxReceiptEnvelopesDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndSendBoxReceiptEnvelopes);
            }
            if ((this.onSendBoxReceiptEnvelopesCompletedDelegate == null)) {
                this.onSendBoxReceiptEnvelopesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendBoxReceiptEnvelopesCompleted);
            }
            base.InvokeAsync(this.onBeginSendBoxReceiptEnvelopesDelegate, new object[] {
                        sendBoxEnvelopesRequest}, this.onEndSendBoxReceiptEnvelopesDelegate, this.onSendBoxReceiptEnvelopesCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfReceiptAdviceResponse SendBoxReceipts(SendBoxReceiptAdviceListRequest sendBoxReceiptsRequest) {
            return base.Channel.SendBoxReceipts(sendBoxReceiptsRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendBoxReceipts(SendBoxReceiptAdviceListRequest sendBoxReceiptsRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendBoxReceipts(sendBoxReceiptsRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfReceiptAdviceResponse EndSendBoxReceipts(System.IAsyncResult result) {
            return base.Channel.EndSendBoxReceipts(result);
        }
        
        private System.IAsyncResult OnBeginSendBoxReceipts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendBoxReceiptAdviceListRequest sendBoxReceiptsRequest = ((SendBoxReceiptAdviceListRequest)(inValues[0]));
            return this.BeginSendBoxReceipts(sendBoxReceiptsRequest, callback, asyncState);
        }
        
        private object[] OnEndSendBoxReceipts(System.IAsyncResult result) {
            StatusModelOfListOfReceiptAdviceResponse retVal = this.EndSendBoxReceipts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendBoxReceiptsCompleted(object state) {
            if ((this.SendBoxReceiptsCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendBoxReceiptsCompleted(this, new SendBoxReceiptsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendBoxReceiptsAsync(SendBoxReceiptAdviceListRequest sendBoxReceiptsRequest) {
            this.SendBoxReceiptsAsync(sendBoxReceiptsRequest, null);
        }
        
        public void SendBoxReceiptsAsync(SendBoxReceiptAdviceListRequest sendBoxReceiptsRequest, object userState) {
            if ((this.onBeginSendBoxReceiptsDelegate == null)) {
                this.onBeginSendBoxReceiptsDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginSendBoxReceipts);
            }
            if ((this.onEndSendBoxReceiptsDelegate == null)) {
                this.onEndSendBoxReceiptsDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndSendBoxReceipts);
            }
            if ((this.onSendBoxReceiptsCompletedDelegate == null)) {
                this.onSendBoxReceiptsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendBoxReceiptsCompleted);
            }
            base.InvokeAsync(this.onBeginSendBoxReceiptsDelegate, new object[] {
                        sendBoxReceiptsRequest}, this.onEndSendBoxReceiptsDelegate, this.onSendBoxReceiptsCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfReceiptViewResponse DownloadReceipts(ReceiptViewRequest downloadRequest) {
            return base.Channel.DownloadReceipts(downloadRequest);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadReceipts(ReceiptViewRequest downloadRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadReceipts(downloadRequest, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfReceiptViewResponse EndDownloadReceipts(System.IAsyncResult result) {
            return base.Channel.EndDownloadReceipts(result);
        }
        
        private System.IAsyncResult OnBeginDownloadReceipts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReceiptViewRequest downloadRequest = ((ReceiptViewRequest)(inValues[0]));
            return this.BeginDownloadReceipts(downloadRequest, callback, asyncState);
        }
        
        private object[] OnEndDownloadReceipts(System.IAsyncResult result) {
            StatusModelOfListOfReceiptViewResponse retVal = this.EndDownloadReceipts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadReceiptsCompleted(object state) {
            if ((this.DownloadReceiptsCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadReceiptsCompleted(this, new DownloadReceiptsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadReceiptsAsync(ReceiptViewRequest downloadRequest) {
            this.DownloadReceiptsAsync(downloadRequest, null);
        }
        
        public void DownloadReceiptsAsync(ReceiptViewRequest downloadRequest, object userState) {
            if ((this.onBeginDownloadReceiptsDelegate == null)) {
                this.onBeginDownloadReceiptsDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginDownloadReceipts);
            }
            if ((this.onEndDownloadReceiptsDelegate == null)) {
                this.onEndDownloadReceiptsDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndDownloadReceipts);
            }
            if ((this.onDownloadReceiptsCompletedDelegate == null)) {
                this.onDownloadReceiptsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadReceiptsCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadReceiptsDelegate, new object[] {
                        downloadRequest}, this.onEndDownloadReceiptsDelegate, this.onDownloadReceiptsCompletedDelegate, userState);
        }
        
        public StatusModelOfListOfEnvelopeQueueResResponse EnvelopeQueueLastResponse(EnvelopeQueueResponsesRequest requestModel) {
            return base.Channel.EnvelopeQueueLastResponse(requestModel);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEnvelopeQueueLastResponse(EnvelopeQueueResponsesRequest requestModel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnvelopeQueueLastResponse(requestModel, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusModelOfListOfEnvelopeQueueResResponse EndEnvelopeQueueLastResponse(System.IAsyncResult result) {
            return base.Channel.EndEnvelopeQueueLastResponse(result);
        }
        
        private System.IAsyncResult OnBeginEnvelopeQueueLastResponse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EnvelopeQueueResponsesRequest requestModel = ((EnvelopeQueueResponsesRequest)(inValues[0]));
            return this.BeginEnvelopeQueueLastResponse(requestModel, callback, asyncState);
        }
        
        private object[] OnEndEnvelopeQueueLastResponse(System.IAsyncResult result) {
            StatusModelOfListOfEnvelopeQueueResResponse retVal = this.EndEnvelopeQueueLastResponse(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEnvelopeQueueLastResponseCompleted(object state) {
            if ((this.EnvelopeQueueLastResponseCompleted != null)) {
                System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIntegrationDespatchService>.InvokeAsyncCompletedEventArgs)(state));
                this.EnvelopeQueueLastResponseCompleted(this, new EnvelopeQueueLastResponseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnvelopeQueueLastResponseAsync(EnvelopeQueueResponsesRequest requestModel) {
            this.EnvelopeQueueLastResponseAsync(requestModel, null);
        }
        
        public void EnvelopeQueueLastResponseAsync(EnvelopeQueueResponsesRequest requestModel, object userState) {
            if ((this.onBeginEnvelopeQueueLastResponseDelegate == null)) {
                this.onBeginEnvelopeQueueLastResponseDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.BeginOperationDelegate(this.OnBeginEnvelopeQueueLastResponse);
            }
            if ((this.onEndEnvelopeQueueLastResponseDelegate == null)) {
                this.onEndEnvelopeQueueLastResponseDelegate = new System.ServiceModel.ClientBase<IIntegrationDespatchService>.EndOperationDelegate(this.OnEndEnvelopeQueueLastResponse);
            }
            if ((this.onEnvelopeQueueLastResponseCompletedDelegate == null)) {
                this.onEnvelopeQueueLastResponseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnvelopeQueueLastResponseCompleted);
            }
            base.InvokeAsync(this.onBeginEnvelopeQueueLastResponseDelegate, new object[] {
                        requestModel}, this.onEndEnvelopeQueueLastResponseDelegate, this.onEnvelopeQueueLastResponseCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
