namespace MelroNo.DTPIntegrationDespatch {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationServiceSoapClient : System.ServiceModel.ClientBase<IntegrationServiceSoap>, IntegrationServiceSoap {
        
        public IntegrationServiceSoapClient() {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFormsAuthenticationTicketResponse IntegrationServiceSoap.GetFormsAuthenticationTicket(GetFormsAuthenticationTicketRequest request) {
            return base.Channel.GetFormsAuthenticationTicket(request);
        }
        
        public string GetFormsAuthenticationTicket(string CorporateCode, string LoginName, string Password) {
            GetFormsAuthenticationTicketRequest inValue = new GetFormsAuthenticationTicketRequest();
            inValue.Body = new GetFormsAuthenticationTicketRequestBody();
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.LoginName = LoginName;
            inValue.Body.Password = Password;
            GetFormsAuthenticationTicketResponse retVal = ((IntegrationServiceSoap)(this)).GetFormsAuthenticationTicket(inValue);
            return retVal.Body.GetFormsAuthenticationTicketResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFormsAuthenticationTicketResponse> IntegrationServiceSoap.GetFormsAuthenticationTicketAsync(GetFormsAuthenticationTicketRequest request) {
            return base.Channel.GetFormsAuthenticationTicketAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFormsAuthenticationTicketResponse> GetFormsAuthenticationTicketAsync(string CorporateCode, string LoginName, string Password) {
            GetFormsAuthenticationTicketRequest inValue = new GetFormsAuthenticationTicketRequest();
            inValue.Body = new GetFormsAuthenticationTicketRequestBody();
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.LoginName = LoginName;
            inValue.Body.Password = Password;
            return ((IntegrationServiceSoap)(this)).GetFormsAuthenticationTicketAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDespatchDataResponse IntegrationServiceSoap.SendDespatchData(SendDespatchDataRequest request) {
            return base.Channel.SendDespatchData(request);
        }
        
        public EnvelopeStateResult SendDespatchData(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            SendDespatchDataRequest inValue = new SendDespatchDataRequest();
            inValue.Body = new SendDespatchDataRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            SendDespatchDataResponse retVal = ((IntegrationServiceSoap)(this)).SendDespatchData(inValue);
            return retVal.Body.SendDespatchDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDespatchDataResponse> IntegrationServiceSoap.SendDespatchDataAsync(SendDespatchDataRequest request) {
            return base.Channel.SendDespatchDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDespatchDataResponse> SendDespatchDataAsync(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            SendDespatchDataRequest inValue = new SendDespatchDataRequest();
            inValue.Body = new SendDespatchDataRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).SendDespatchDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDespatchDataWithOutComplexTypeResponse IntegrationServiceSoap.SendDespatchDataWithOutComplexType(SendDespatchDataWithOutComplexTypeRequest request) {
            return base.Channel.SendDespatchDataWithOutComplexType(request);
        }
        
        public EnvelopeStateResult SendDespatchDataWithOutComplexType(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            SendDespatchDataWithOutComplexTypeRequest inValue = new SendDespatchDataWithOutComplexTypeRequest();
            inValue.Body = new SendDespatchDataWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            SendDespatchDataWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).SendDespatchDataWithOutComplexType(inValue);
            return retVal.Body.SendDespatchDataWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDespatchDataWithOutComplexTypeResponse> IntegrationServiceSoap.SendDespatchDataWithOutComplexTypeAsync(SendDespatchDataWithOutComplexTypeRequest request) {
            return base.Channel.SendDespatchDataWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDespatchDataWithOutComplexTypeResponse> SendDespatchDataWithOutComplexTypeAsync(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            SendDespatchDataWithOutComplexTypeRequest inValue = new SendDespatchDataWithOutComplexTypeRequest();
            inValue.Body = new SendDespatchDataWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).SendDespatchDataWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDespatchDataWithTemplateCodeResponse IntegrationServiceSoap.SendDespatchDataWithTemplateCode(SendDespatchDataWithTemplateCodeRequest request) {
            return base.Channel.SendDespatchDataWithTemplateCode(request);
        }
        
        public EnvelopeStateResult SendDespatchDataWithTemplateCode(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string receiverPostboxName, string templateCode) {
            SendDespatchDataWithTemplateCodeRequest inValue = new SendDespatchDataWithTemplateCodeRequest();
            inValue.Body = new SendDespatchDataWithTemplateCodeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.receiverPostboxName = receiverPostboxName;
            inValue.Body.templateCode = templateCode;
            SendDespatchDataWithTemplateCodeResponse retVal = ((IntegrationServiceSoap)(this)).SendDespatchDataWithTemplateCode(inValue);
            return retVal.Body.SendDespatchDataWithTemplateCodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDespatchDataWithTemplateCodeResponse> IntegrationServiceSoap.SendDespatchDataWithTemplateCodeAsync(SendDespatchDataWithTemplateCodeRequest request) {
            return base.Channel.SendDespatchDataWithTemplateCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDespatchDataWithTemplateCodeResponse> SendDespatchDataWithTemplateCodeAsync(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string receiverPostboxName, string templateCode) {
            SendDespatchDataWithTemplateCodeRequest inValue = new SendDespatchDataWithTemplateCodeRequest();
            inValue.Body = new SendDespatchDataWithTemplateCodeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.receiverPostboxName = receiverPostboxName;
            inValue.Body.templateCode = templateCode;
            return ((IntegrationServiceSoap)(this)).SendDespatchDataWithTemplateCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDespatchDataWithTemplateCodeWithOutComplexTypeResponse IntegrationServiceSoap.SendDespatchDataWithTemplateCodeWithOutComplexType(SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest request) {
            return base.Channel.SendDespatchDataWithTemplateCodeWithOutComplexType(request);
        }
        
        public EnvelopeStateResult SendDespatchDataWithTemplateCodeWithOutComplexType(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string receiverPostboxName, string templateCode) {
            SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest inValue = new SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest();
            inValue.Body = new SendDespatchDataWithTemplateCodeWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.receiverPostboxName = receiverPostboxName;
            inValue.Body.templateCode = templateCode;
            SendDespatchDataWithTemplateCodeWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).SendDespatchDataWithTemplateCodeWithOutComplexType(inValue);
            return retVal.Body.SendDespatchDataWithTemplateCodeWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDespatchDataWithTemplateCodeWithOutComplexTypeResponse> IntegrationServiceSoap.SendDespatchDataWithTemplateCodeWithOutComplexTypeAsync(SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest request) {
            return base.Channel.SendDespatchDataWithTemplateCodeWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDespatchDataWithTemplateCodeWithOutComplexTypeResponse> SendDespatchDataWithTemplateCodeWithOutComplexTypeAsync(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string receiverPostboxName, string templateCode) {
            SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest inValue = new SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest();
            inValue.Body = new SendDespatchDataWithTemplateCodeWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.receiverPostboxName = receiverPostboxName;
            inValue.Body.templateCode = templateCode;
            return ((IntegrationServiceSoap)(this)).SendDespatchDataWithTemplateCodeWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDespatchDataToVirtualUserResponse IntegrationServiceSoap.SendDespatchDataToVirtualUser(SendDespatchDataToVirtualUserRequest request) {
            return base.Channel.SendDespatchDataToVirtualUser(request);
        }
        
        public EnvelopeStateResult SendDespatchDataToVirtualUser(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode) {
            SendDespatchDataToVirtualUserRequest inValue = new SendDespatchDataToVirtualUserRequest();
            inValue.Body = new SendDespatchDataToVirtualUserRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            SendDespatchDataToVirtualUserResponse retVal = ((IntegrationServiceSoap)(this)).SendDespatchDataToVirtualUser(inValue);
            return retVal.Body.SendDespatchDataToVirtualUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDespatchDataToVirtualUserResponse> IntegrationServiceSoap.SendDespatchDataToVirtualUserAsync(SendDespatchDataToVirtualUserRequest request) {
            return base.Channel.SendDespatchDataToVirtualUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDespatchDataToVirtualUserResponse> SendDespatchDataToVirtualUserAsync(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode) {
            SendDespatchDataToVirtualUserRequest inValue = new SendDespatchDataToVirtualUserRequest();
            inValue.Body = new SendDespatchDataToVirtualUserRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            return ((IntegrationServiceSoap)(this)).SendDespatchDataToVirtualUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDespatchDataToVirtualUserWithOutComplexTypeResponse IntegrationServiceSoap.SendDespatchDataToVirtualUserWithOutComplexType(SendDespatchDataToVirtualUserWithOutComplexTypeRequest request) {
            return base.Channel.SendDespatchDataToVirtualUserWithOutComplexType(request);
        }
        
        public EnvelopeStateResult SendDespatchDataToVirtualUserWithOutComplexType(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode) {
            SendDespatchDataToVirtualUserWithOutComplexTypeRequest inValue = new SendDespatchDataToVirtualUserWithOutComplexTypeRequest();
            inValue.Body = new SendDespatchDataToVirtualUserWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            SendDespatchDataToVirtualUserWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).SendDespatchDataToVirtualUserWithOutComplexType(inValue);
            return retVal.Body.SendDespatchDataToVirtualUserWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDespatchDataToVirtualUserWithOutComplexTypeResponse> IntegrationServiceSoap.SendDespatchDataToVirtualUserWithOutComplexTypeAsync(SendDespatchDataToVirtualUserWithOutComplexTypeRequest request) {
            return base.Channel.SendDespatchDataToVirtualUserWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDespatchDataToVirtualUserWithOutComplexTypeResponse> SendDespatchDataToVirtualUserWithOutComplexTypeAsync(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode) {
            SendDespatchDataToVirtualUserWithOutComplexTypeRequest inValue = new SendDespatchDataToVirtualUserWithOutComplexTypeRequest();
            inValue.Body = new SendDespatchDataToVirtualUserWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            return ((IntegrationServiceSoap)(this)).SendDespatchDataToVirtualUserWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDespatchDataToVirtualUserWithTemplateCodeResponse IntegrationServiceSoap.SendDespatchDataToVirtualUserWithTemplateCode(SendDespatchDataToVirtualUserWithTemplateCodeRequest request) {
            return base.Channel.SendDespatchDataToVirtualUserWithTemplateCode(request);
        }
        
        public EnvelopeStateResult SendDespatchDataToVirtualUserWithTemplateCode(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string templateCode) {
            SendDespatchDataToVirtualUserWithTemplateCodeRequest inValue = new SendDespatchDataToVirtualUserWithTemplateCodeRequest();
            inValue.Body = new SendDespatchDataToVirtualUserWithTemplateCodeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.templateCode = templateCode;
            SendDespatchDataToVirtualUserWithTemplateCodeResponse retVal = ((IntegrationServiceSoap)(this)).SendDespatchDataToVirtualUserWithTemplateCode(inValue);
            return retVal.Body.SendDespatchDataToVirtualUserWithTemplateCodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDespatchDataToVirtualUserWithTemplateCodeResponse> IntegrationServiceSoap.SendDespatchDataToVirtualUserWithTemplateCodeAsync(SendDespatchDataToVirtualUserWithTemplateCodeRequest request) {
            return base.Channel.SendDespatchDataToVirtualUserWithTemplateCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDespatchDataToVirtualUserWithTemplateCodeResponse> SendDespatchDataToVirtualUserWithTemplateCodeAsync(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string templateCode) {
            SendDespatchDataToVirtualUserWithTemplateCodeRequest inValue = new SendDespatchDataToVirtualUserWithTemplateCodeRequest();
            inValue.Body = new SendDespatchDataToVirtualUserWithTemplateCodeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.templateCode = templateCode;
            return ((IntegrationServiceSoap)(this)).SendDespatchDataToVirtualUserWithTemplateCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeResponse IntegrationServiceSoap.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexType(SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest request) {
            return base.Channel.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexType(request);
        }
        
        public EnvelopeStateResult SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexType(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string templateCode) {
            SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest inValue = new SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest();
            inValue.Body = new SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.templateCode = templateCode;
            SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexType(inValue);
            return retVal.Body.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeResponse> IntegrationServiceSoap.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeAsync(SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest request) {
            return base.Channel.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeResponse> SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeAsync(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string templateCode) {
            SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest inValue = new SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest();
            inValue.Body = new SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.templateCode = templateCode;
            return ((IntegrationServiceSoap)(this)).SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendReceiptAdviceDataResponse IntegrationServiceSoap.SendReceiptAdviceData(SendReceiptAdviceDataRequest request) {
            return base.Channel.SendReceiptAdviceData(request);
        }
        
        public ReceipmentEnvelopeStateResult SendReceiptAdviceData(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            SendReceiptAdviceDataRequest inValue = new SendReceiptAdviceDataRequest();
            inValue.Body = new SendReceiptAdviceDataRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            SendReceiptAdviceDataResponse retVal = ((IntegrationServiceSoap)(this)).SendReceiptAdviceData(inValue);
            return retVal.Body.SendReceiptAdviceDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendReceiptAdviceDataResponse> IntegrationServiceSoap.SendReceiptAdviceDataAsync(SendReceiptAdviceDataRequest request) {
            return base.Channel.SendReceiptAdviceDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendReceiptAdviceDataResponse> SendReceiptAdviceDataAsync(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            SendReceiptAdviceDataRequest inValue = new SendReceiptAdviceDataRequest();
            inValue.Body = new SendReceiptAdviceDataRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).SendReceiptAdviceDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendReceiptAdviceDataWithOutComplexTypeResponse IntegrationServiceSoap.SendReceiptAdviceDataWithOutComplexType(SendReceiptAdviceDataWithOutComplexTypeRequest request) {
            return base.Channel.SendReceiptAdviceDataWithOutComplexType(request);
        }
        
        public ReceipmentEnvelopeStateResult SendReceiptAdviceDataWithOutComplexType(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            SendReceiptAdviceDataWithOutComplexTypeRequest inValue = new SendReceiptAdviceDataWithOutComplexTypeRequest();
            inValue.Body = new SendReceiptAdviceDataWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            SendReceiptAdviceDataWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).SendReceiptAdviceDataWithOutComplexType(inValue);
            return retVal.Body.SendReceiptAdviceDataWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendReceiptAdviceDataWithOutComplexTypeResponse> IntegrationServiceSoap.SendReceiptAdviceDataWithOutComplexTypeAsync(SendReceiptAdviceDataWithOutComplexTypeRequest request) {
            return base.Channel.SendReceiptAdviceDataWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendReceiptAdviceDataWithOutComplexTypeResponse> SendReceiptAdviceDataWithOutComplexTypeAsync(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            SendReceiptAdviceDataWithOutComplexTypeRequest inValue = new SendReceiptAdviceDataWithOutComplexTypeRequest();
            inValue.Body = new SendReceiptAdviceDataWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).SendReceiptAdviceDataWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendReceiptAdviceDataWithTemplateCodeResponse IntegrationServiceSoap.SendReceiptAdviceDataWithTemplateCode(SendReceiptAdviceDataWithTemplateCodeRequest request) {
            return base.Channel.SendReceiptAdviceDataWithTemplateCode(request);
        }
        
        public ReceipmentEnvelopeStateResult SendReceiptAdviceDataWithTemplateCode(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string templateCode) {
            SendReceiptAdviceDataWithTemplateCodeRequest inValue = new SendReceiptAdviceDataWithTemplateCodeRequest();
            inValue.Body = new SendReceiptAdviceDataWithTemplateCodeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            inValue.Body.templateCode = templateCode;
            SendReceiptAdviceDataWithTemplateCodeResponse retVal = ((IntegrationServiceSoap)(this)).SendReceiptAdviceDataWithTemplateCode(inValue);
            return retVal.Body.SendReceiptAdviceDataWithTemplateCodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendReceiptAdviceDataWithTemplateCodeResponse> IntegrationServiceSoap.SendReceiptAdviceDataWithTemplateCodeAsync(SendReceiptAdviceDataWithTemplateCodeRequest request) {
            return base.Channel.SendReceiptAdviceDataWithTemplateCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendReceiptAdviceDataWithTemplateCodeResponse> SendReceiptAdviceDataWithTemplateCodeAsync(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string templateCode) {
            SendReceiptAdviceDataWithTemplateCodeRequest inValue = new SendReceiptAdviceDataWithTemplateCodeRequest();
            inValue.Body = new SendReceiptAdviceDataWithTemplateCodeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            inValue.Body.templateCode = templateCode;
            return ((IntegrationServiceSoap)(this)).SendReceiptAdviceDataWithTemplateCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeResponse IntegrationServiceSoap.SendReceiptAdviceDataWithTemplateCodeWithOutComplextType(SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest request) {
            return base.Channel.SendReceiptAdviceDataWithTemplateCodeWithOutComplextType(request);
        }
        
        public ReceipmentEnvelopeStateResult SendReceiptAdviceDataWithTemplateCodeWithOutComplextType(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string templateCode) {
            SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest inValue = new SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest();
            inValue.Body = new SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            inValue.Body.templateCode = templateCode;
            SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeResponse retVal = ((IntegrationServiceSoap)(this)).SendReceiptAdviceDataWithTemplateCodeWithOutComplextType(inValue);
            return retVal.Body.SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeResponse> IntegrationServiceSoap.SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeAsync(SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest request) {
            return base.Channel.SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeResponse> SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeAsync(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string templateCode) {
            SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest inValue = new SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest();
            inValue.Body = new SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            inValue.Body.templateCode = templateCode;
            return ((IntegrationServiceSoap)(this)).SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckDespatchStateResponse IntegrationServiceSoap.CheckDespatchState(CheckDespatchStateRequest request) {
            return base.Channel.CheckDespatchState(request);
        }
        
        public DespatchStateResult CheckDespatchState(string Ticket, string UUID, Direction direction) {
            CheckDespatchStateRequest inValue = new CheckDespatchStateRequest();
            inValue.Body = new CheckDespatchStateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            CheckDespatchStateResponse retVal = ((IntegrationServiceSoap)(this)).CheckDespatchState(inValue);
            return retVal.Body.CheckDespatchStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckDespatchStateResponse> IntegrationServiceSoap.CheckDespatchStateAsync(CheckDespatchStateRequest request) {
            return base.Channel.CheckDespatchStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckDespatchStateResponse> CheckDespatchStateAsync(string Ticket, string UUID, Direction direction) {
            CheckDespatchStateRequest inValue = new CheckDespatchStateRequest();
            inValue.Body = new CheckDespatchStateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            return ((IntegrationServiceSoap)(this)).CheckDespatchStateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckDespatchStateWithOutComplexTypeResponse IntegrationServiceSoap.CheckDespatchStateWithOutComplexType(CheckDespatchStateWithOutComplexTypeRequest request) {
            return base.Channel.CheckDespatchStateWithOutComplexType(request);
        }
        
        public DespatchStateResult CheckDespatchStateWithOutComplexType(string Ticket, string UUID, string direction) {
            CheckDespatchStateWithOutComplexTypeRequest inValue = new CheckDespatchStateWithOutComplexTypeRequest();
            inValue.Body = new CheckDespatchStateWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            CheckDespatchStateWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).CheckDespatchStateWithOutComplexType(inValue);
            return retVal.Body.CheckDespatchStateWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckDespatchStateWithOutComplexTypeResponse> IntegrationServiceSoap.CheckDespatchStateWithOutComplexTypeAsync(CheckDespatchStateWithOutComplexTypeRequest request) {
            return base.Channel.CheckDespatchStateWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckDespatchStateWithOutComplexTypeResponse> CheckDespatchStateWithOutComplexTypeAsync(string Ticket, string UUID, string direction) {
            CheckDespatchStateWithOutComplexTypeRequest inValue = new CheckDespatchStateWithOutComplexTypeRequest();
            inValue.Body = new CheckDespatchStateWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            return ((IntegrationServiceSoap)(this)).CheckDespatchStateWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckReceiptStateResponse IntegrationServiceSoap.CheckReceiptState(CheckReceiptStateRequest request) {
            return base.Channel.CheckReceiptState(request);
        }
        
        public ReceipmentStateResult CheckReceiptState(string Ticket, string UUID, Direction direction) {
            CheckReceiptStateRequest inValue = new CheckReceiptStateRequest();
            inValue.Body = new CheckReceiptStateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            CheckReceiptStateResponse retVal = ((IntegrationServiceSoap)(this)).CheckReceiptState(inValue);
            return retVal.Body.CheckReceiptStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckReceiptStateResponse> IntegrationServiceSoap.CheckReceiptStateAsync(CheckReceiptStateRequest request) {
            return base.Channel.CheckReceiptStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckReceiptStateResponse> CheckReceiptStateAsync(string Ticket, string UUID, Direction direction) {
            CheckReceiptStateRequest inValue = new CheckReceiptStateRequest();
            inValue.Body = new CheckReceiptStateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            return ((IntegrationServiceSoap)(this)).CheckReceiptStateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckReceiptStateWithOutComplexTypeResponse IntegrationServiceSoap.CheckReceiptStateWithOutComplexType(CheckReceiptStateWithOutComplexTypeRequest request) {
            return base.Channel.CheckReceiptStateWithOutComplexType(request);
        }
        
        public ReceipmentStateResult CheckReceiptStateWithOutComplexType(string Ticket, string UUID, string direction) {
            CheckReceiptStateWithOutComplexTypeRequest inValue = new CheckReceiptStateWithOutComplexTypeRequest();
            inValue.Body = new CheckReceiptStateWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            CheckReceiptStateWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).CheckReceiptStateWithOutComplexType(inValue);
            return retVal.Body.CheckReceiptStateWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckReceiptStateWithOutComplexTypeResponse> IntegrationServiceSoap.CheckReceiptStateWithOutComplexTypeAsync(CheckReceiptStateWithOutComplexTypeRequest request) {
            return base.Channel.CheckReceiptStateWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckReceiptStateWithOutComplexTypeResponse> CheckReceiptStateWithOutComplexTypeAsync(string Ticket, string UUID, string direction) {
            CheckReceiptStateWithOutComplexTypeRequest inValue = new CheckReceiptStateWithOutComplexTypeRequest();
            inValue.Body = new CheckReceiptStateWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            return ((IntegrationServiceSoap)(this)).CheckReceiptStateWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableDespatchesResponse IntegrationServiceSoap.GetAvailableDespatches(GetAvailableDespatchesRequest request) {
            return base.Channel.GetAvailableDespatches(request);
        }
        
        public DespatchPackResult GetAvailableDespatches(string Ticket, string CorporateCode) {
            GetAvailableDespatchesRequest inValue = new GetAvailableDespatchesRequest();
            inValue.Body = new GetAvailableDespatchesRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            GetAvailableDespatchesResponse retVal = ((IntegrationServiceSoap)(this)).GetAvailableDespatches(inValue);
            return retVal.Body.GetAvailableDespatchesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableDespatchesResponse> IntegrationServiceSoap.GetAvailableDespatchesAsync(GetAvailableDespatchesRequest request) {
            return base.Channel.GetAvailableDespatchesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableDespatchesResponse> GetAvailableDespatchesAsync(string Ticket, string CorporateCode) {
            GetAvailableDespatchesRequest inValue = new GetAvailableDespatchesRequest();
            inValue.Body = new GetAvailableDespatchesRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            return ((IntegrationServiceSoap)(this)).GetAvailableDespatchesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableDespatchesWithDateResponse IntegrationServiceSoap.GetAvailableDespatchesWithDate(GetAvailableDespatchesWithDateRequest request) {
            return base.Channel.GetAvailableDespatchesWithDate(request);
        }
        
        public DespatchPackResult GetAvailableDespatchesWithDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableDespatchesWithDateRequest inValue = new GetAvailableDespatchesWithDateRequest();
            inValue.Body = new GetAvailableDespatchesWithDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            GetAvailableDespatchesWithDateResponse retVal = ((IntegrationServiceSoap)(this)).GetAvailableDespatchesWithDate(inValue);
            return retVal.Body.GetAvailableDespatchesWithDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableDespatchesWithDateResponse> IntegrationServiceSoap.GetAvailableDespatchesWithDateAsync(GetAvailableDespatchesWithDateRequest request) {
            return base.Channel.GetAvailableDespatchesWithDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableDespatchesWithDateResponse> GetAvailableDespatchesWithDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableDespatchesWithDateRequest inValue = new GetAvailableDespatchesWithDateRequest();
            inValue.Body = new GetAvailableDespatchesWithDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            return ((IntegrationServiceSoap)(this)).GetAvailableDespatchesWithDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableDespatchesByDateResponse IntegrationServiceSoap.GetAvailableDespatchesByDate(GetAvailableDespatchesByDateRequest request) {
            return base.Channel.GetAvailableDespatchesByDate(request);
        }
        
        public DespatchPackResult GetAvailableDespatchesByDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableDespatchesByDateRequest inValue = new GetAvailableDespatchesByDateRequest();
            inValue.Body = new GetAvailableDespatchesByDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            GetAvailableDespatchesByDateResponse retVal = ((IntegrationServiceSoap)(this)).GetAvailableDespatchesByDate(inValue);
            return retVal.Body.GetAvailableDespatchesByDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableDespatchesByDateResponse> IntegrationServiceSoap.GetAvailableDespatchesByDateAsync(GetAvailableDespatchesByDateRequest request) {
            return base.Channel.GetAvailableDespatchesByDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableDespatchesByDateResponse> GetAvailableDespatchesByDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableDespatchesByDateRequest inValue = new GetAvailableDespatchesByDateRequest();
            inValue.Body = new GetAvailableDespatchesByDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            return ((IntegrationServiceSoap)(this)).GetAvailableDespatchesByDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvaliableSentDespatchesByDateResponse IntegrationServiceSoap.GetAvaliableSentDespatchesByDate(GetAvaliableSentDespatchesByDateRequest request) {
            return base.Channel.GetAvaliableSentDespatchesByDate(request);
        }
        
        public DespatchPackResult GetAvaliableSentDespatchesByDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvaliableSentDespatchesByDateRequest inValue = new GetAvaliableSentDespatchesByDateRequest();
            inValue.Body = new GetAvaliableSentDespatchesByDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            GetAvaliableSentDespatchesByDateResponse retVal = ((IntegrationServiceSoap)(this)).GetAvaliableSentDespatchesByDate(inValue);
            return retVal.Body.GetAvaliableSentDespatchesByDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvaliableSentDespatchesByDateResponse> IntegrationServiceSoap.GetAvaliableSentDespatchesByDateAsync(GetAvaliableSentDespatchesByDateRequest request) {
            return base.Channel.GetAvaliableSentDespatchesByDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvaliableSentDespatchesByDateResponse> GetAvaliableSentDespatchesByDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvaliableSentDespatchesByDateRequest inValue = new GetAvaliableSentDespatchesByDateRequest();
            inValue.Body = new GetAvaliableSentDespatchesByDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            return ((IntegrationServiceSoap)(this)).GetAvaliableSentDespatchesByDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableSentDespatchesByIssueDateResponse IntegrationServiceSoap.GetAvailableSentDespatchesByIssueDate(GetAvailableSentDespatchesByIssueDateRequest request) {
            return base.Channel.GetAvailableSentDespatchesByIssueDate(request);
        }
        
        public DespatchPackResult GetAvailableSentDespatchesByIssueDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableSentDespatchesByIssueDateRequest inValue = new GetAvailableSentDespatchesByIssueDateRequest();
            inValue.Body = new GetAvailableSentDespatchesByIssueDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            GetAvailableSentDespatchesByIssueDateResponse retVal = ((IntegrationServiceSoap)(this)).GetAvailableSentDespatchesByIssueDate(inValue);
            return retVal.Body.GetAvailableSentDespatchesByIssueDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableSentDespatchesByIssueDateResponse> IntegrationServiceSoap.GetAvailableSentDespatchesByIssueDateAsync(GetAvailableSentDespatchesByIssueDateRequest request) {
            return base.Channel.GetAvailableSentDespatchesByIssueDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableSentDespatchesByIssueDateResponse> GetAvailableSentDespatchesByIssueDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableSentDespatchesByIssueDateRequest inValue = new GetAvailableSentDespatchesByIssueDateRequest();
            inValue.Body = new GetAvailableSentDespatchesByIssueDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            return ((IntegrationServiceSoap)(this)).GetAvailableSentDespatchesByIssueDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableReceiptsResponse IntegrationServiceSoap.GetAvailableReceipts(GetAvailableReceiptsRequest request) {
            return base.Channel.GetAvailableReceipts(request);
        }
        
        public ReceiptAdvicePackResult GetAvailableReceipts(string Ticket, string CorporateCode) {
            GetAvailableReceiptsRequest inValue = new GetAvailableReceiptsRequest();
            inValue.Body = new GetAvailableReceiptsRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            GetAvailableReceiptsResponse retVal = ((IntegrationServiceSoap)(this)).GetAvailableReceipts(inValue);
            return retVal.Body.GetAvailableReceiptsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableReceiptsResponse> IntegrationServiceSoap.GetAvailableReceiptsAsync(GetAvailableReceiptsRequest request) {
            return base.Channel.GetAvailableReceiptsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableReceiptsResponse> GetAvailableReceiptsAsync(string Ticket, string CorporateCode) {
            GetAvailableReceiptsRequest inValue = new GetAvailableReceiptsRequest();
            inValue.Body = new GetAvailableReceiptsRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            return ((IntegrationServiceSoap)(this)).GetAvailableReceiptsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableReceiptsWithDateResponse IntegrationServiceSoap.GetAvailableReceiptsWithDate(GetAvailableReceiptsWithDateRequest request) {
            return base.Channel.GetAvailableReceiptsWithDate(request);
        }
        
        public ReceiptAdvicePackResult GetAvailableReceiptsWithDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableReceiptsWithDateRequest inValue = new GetAvailableReceiptsWithDateRequest();
            inValue.Body = new GetAvailableReceiptsWithDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            GetAvailableReceiptsWithDateResponse retVal = ((IntegrationServiceSoap)(this)).GetAvailableReceiptsWithDate(inValue);
            return retVal.Body.GetAvailableReceiptsWithDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableReceiptsWithDateResponse> IntegrationServiceSoap.GetAvailableReceiptsWithDateAsync(GetAvailableReceiptsWithDateRequest request) {
            return base.Channel.GetAvailableReceiptsWithDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableReceiptsWithDateResponse> GetAvailableReceiptsWithDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableReceiptsWithDateRequest inValue = new GetAvailableReceiptsWithDateRequest();
            inValue.Body = new GetAvailableReceiptsWithDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            return ((IntegrationServiceSoap)(this)).GetAvailableReceiptsWithDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableReceiptsByDateResponse IntegrationServiceSoap.GetAvailableReceiptsByDate(GetAvailableReceiptsByDateRequest request) {
            return base.Channel.GetAvailableReceiptsByDate(request);
        }
        
        public ReceiptAdvicePackResult GetAvailableReceiptsByDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableReceiptsByDateRequest inValue = new GetAvailableReceiptsByDateRequest();
            inValue.Body = new GetAvailableReceiptsByDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            GetAvailableReceiptsByDateResponse retVal = ((IntegrationServiceSoap)(this)).GetAvailableReceiptsByDate(inValue);
            return retVal.Body.GetAvailableReceiptsByDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableReceiptsByDateResponse> IntegrationServiceSoap.GetAvailableReceiptsByDateAsync(GetAvailableReceiptsByDateRequest request) {
            return base.Channel.GetAvailableReceiptsByDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableReceiptsByDateResponse> GetAvailableReceiptsByDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            GetAvailableReceiptsByDateRequest inValue = new GetAvailableReceiptsByDateRequest();
            inValue.Body = new GetAvailableReceiptsByDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            return ((IntegrationServiceSoap)(this)).GetAvailableReceiptsByDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDespatchResponse IntegrationServiceSoap.GetDespatch(GetDespatchRequest request) {
            return base.Channel.GetDespatch(request);
        }
        
        public DespatchPackResult GetDespatch(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            GetDespatchRequest inValue = new GetDespatchRequest();
            inValue.Body = new GetDespatchRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            GetDespatchResponse retVal = ((IntegrationServiceSoap)(this)).GetDespatch(inValue);
            return retVal.Body.GetDespatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDespatchResponse> IntegrationServiceSoap.GetDespatchAsync(GetDespatchRequest request) {
            return base.Channel.GetDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDespatchResponse> GetDespatchAsync(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            GetDespatchRequest inValue = new GetDespatchRequest();
            inValue.Body = new GetDespatchRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            return ((IntegrationServiceSoap)(this)).GetDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDespatchWithOutFlagResponse IntegrationServiceSoap.GetDespatchWithOutFlag(GetDespatchWithOutFlagRequest request) {
            return base.Channel.GetDespatchWithOutFlag(request);
        }
        
        public DespatchPackResult GetDespatchWithOutFlag(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            GetDespatchWithOutFlagRequest inValue = new GetDespatchWithOutFlagRequest();
            inValue.Body = new GetDespatchWithOutFlagRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            GetDespatchWithOutFlagResponse retVal = ((IntegrationServiceSoap)(this)).GetDespatchWithOutFlag(inValue);
            return retVal.Body.GetDespatchWithOutFlagResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDespatchWithOutFlagResponse> IntegrationServiceSoap.GetDespatchWithOutFlagAsync(GetDespatchWithOutFlagRequest request) {
            return base.Channel.GetDespatchWithOutFlagAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDespatchWithOutFlagResponse> GetDespatchWithOutFlagAsync(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            GetDespatchWithOutFlagRequest inValue = new GetDespatchWithOutFlagRequest();
            inValue.Body = new GetDespatchWithOutFlagRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            return ((IntegrationServiceSoap)(this)).GetDespatchWithOutFlagAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDespatchWithOutComplexTypeResponse IntegrationServiceSoap.GetDespatchWithOutComplexType(GetDespatchWithOutComplexTypeRequest request) {
            return base.Channel.GetDespatchWithOutComplexType(request);
        }
        
        public DespatchPackResult GetDespatchWithOutComplexType(string Ticket, string Value, string ValueType, string direction, string FileType) {
            GetDespatchWithOutComplexTypeRequest inValue = new GetDespatchWithOutComplexTypeRequest();
            inValue.Body = new GetDespatchWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            GetDespatchWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).GetDespatchWithOutComplexType(inValue);
            return retVal.Body.GetDespatchWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDespatchWithOutComplexTypeResponse> IntegrationServiceSoap.GetDespatchWithOutComplexTypeAsync(GetDespatchWithOutComplexTypeRequest request) {
            return base.Channel.GetDespatchWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDespatchWithOutComplexTypeResponse> GetDespatchWithOutComplexTypeAsync(string Ticket, string Value, string ValueType, string direction, string FileType) {
            GetDespatchWithOutComplexTypeRequest inValue = new GetDespatchWithOutComplexTypeRequest();
            inValue.Body = new GetDespatchWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            return ((IntegrationServiceSoap)(this)).GetDespatchWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReceiptAdviceResponse IntegrationServiceSoap.GetReceiptAdvice(GetReceiptAdviceRequest request) {
            return base.Channel.GetReceiptAdvice(request);
        }
        
        public ReceiptAdvicePackResult GetReceiptAdvice(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            GetReceiptAdviceRequest inValue = new GetReceiptAdviceRequest();
            inValue.Body = new GetReceiptAdviceRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            GetReceiptAdviceResponse retVal = ((IntegrationServiceSoap)(this)).GetReceiptAdvice(inValue);
            return retVal.Body.GetReceiptAdviceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetReceiptAdviceResponse> IntegrationServiceSoap.GetReceiptAdviceAsync(GetReceiptAdviceRequest request) {
            return base.Channel.GetReceiptAdviceAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetReceiptAdviceResponse> GetReceiptAdviceAsync(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            GetReceiptAdviceRequest inValue = new GetReceiptAdviceRequest();
            inValue.Body = new GetReceiptAdviceRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            return ((IntegrationServiceSoap)(this)).GetReceiptAdviceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReceiptAdviceWithOutFlagResponse IntegrationServiceSoap.GetReceiptAdviceWithOutFlag(GetReceiptAdviceWithOutFlagRequest request) {
            return base.Channel.GetReceiptAdviceWithOutFlag(request);
        }
        
        public ReceiptAdvicePackResult GetReceiptAdviceWithOutFlag(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            GetReceiptAdviceWithOutFlagRequest inValue = new GetReceiptAdviceWithOutFlagRequest();
            inValue.Body = new GetReceiptAdviceWithOutFlagRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            GetReceiptAdviceWithOutFlagResponse retVal = ((IntegrationServiceSoap)(this)).GetReceiptAdviceWithOutFlag(inValue);
            return retVal.Body.GetReceiptAdviceWithOutFlagResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetReceiptAdviceWithOutFlagResponse> IntegrationServiceSoap.GetReceiptAdviceWithOutFlagAsync(GetReceiptAdviceWithOutFlagRequest request) {
            return base.Channel.GetReceiptAdviceWithOutFlagAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetReceiptAdviceWithOutFlagResponse> GetReceiptAdviceWithOutFlagAsync(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            GetReceiptAdviceWithOutFlagRequest inValue = new GetReceiptAdviceWithOutFlagRequest();
            inValue.Body = new GetReceiptAdviceWithOutFlagRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            return ((IntegrationServiceSoap)(this)).GetReceiptAdviceWithOutFlagAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReceiptAdviceWithOutComplexTypeResponse IntegrationServiceSoap.GetReceiptAdviceWithOutComplexType(GetReceiptAdviceWithOutComplexTypeRequest request) {
            return base.Channel.GetReceiptAdviceWithOutComplexType(request);
        }
        
        public ReceiptAdvicePackResult GetReceiptAdviceWithOutComplexType(string Ticket, string Value, string ValueType, string direction, string FileType) {
            GetReceiptAdviceWithOutComplexTypeRequest inValue = new GetReceiptAdviceWithOutComplexTypeRequest();
            inValue.Body = new GetReceiptAdviceWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            GetReceiptAdviceWithOutComplexTypeResponse retVal = ((IntegrationServiceSoap)(this)).GetReceiptAdviceWithOutComplexType(inValue);
            return retVal.Body.GetReceiptAdviceWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetReceiptAdviceWithOutComplexTypeResponse> IntegrationServiceSoap.GetReceiptAdviceWithOutComplexTypeAsync(GetReceiptAdviceWithOutComplexTypeRequest request) {
            return base.Channel.GetReceiptAdviceWithOutComplexTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetReceiptAdviceWithOutComplexTypeResponse> GetReceiptAdviceWithOutComplexTypeAsync(string Ticket, string Value, string ValueType, string direction, string FileType) {
            GetReceiptAdviceWithOutComplexTypeRequest inValue = new GetReceiptAdviceWithOutComplexTypeRequest();
            inValue.Body = new GetReceiptAdviceWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            return ((IntegrationServiceSoap)(this)).GetReceiptAdviceWithOutComplexTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckCustomerTaxIdResponse IntegrationServiceSoap.CheckCustomerTaxId(CheckCustomerTaxIdRequest request) {
            return base.Channel.CheckCustomerTaxId(request);
        }
        
        public EDespatchCustomerListResult CheckCustomerTaxId(string Ticket, string TaxIdOrPersonalId) {
            CheckCustomerTaxIdRequest inValue = new CheckCustomerTaxIdRequest();
            inValue.Body = new CheckCustomerTaxIdRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.TaxIdOrPersonalId = TaxIdOrPersonalId;
            CheckCustomerTaxIdResponse retVal = ((IntegrationServiceSoap)(this)).CheckCustomerTaxId(inValue);
            return retVal.Body.CheckCustomerTaxIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckCustomerTaxIdResponse> IntegrationServiceSoap.CheckCustomerTaxIdAsync(CheckCustomerTaxIdRequest request) {
            return base.Channel.CheckCustomerTaxIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckCustomerTaxIdResponse> CheckCustomerTaxIdAsync(string Ticket, string TaxIdOrPersonalId) {
            CheckCustomerTaxIdRequest inValue = new CheckCustomerTaxIdRequest();
            inValue.Body = new CheckCustomerTaxIdRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.TaxIdOrPersonalId = TaxIdOrPersonalId;
            return ((IntegrationServiceSoap)(this)).CheckCustomerTaxIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckGibStatusResponse IntegrationServiceSoap.CheckGibStatus(CheckGibStatusRequest request) {
            return base.Channel.CheckGibStatus(request);
        }
        
        public GibStatusResult CheckGibStatus(string Ticket, string Guid, string GuidType) {
            CheckGibStatusRequest inValue = new CheckGibStatusRequest();
            inValue.Body = new CheckGibStatusRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Guid = Guid;
            inValue.Body.GuidType = GuidType;
            CheckGibStatusResponse retVal = ((IntegrationServiceSoap)(this)).CheckGibStatus(inValue);
            return retVal.Body.CheckGibStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckGibStatusResponse> IntegrationServiceSoap.CheckGibStatusAsync(CheckGibStatusRequest request) {
            return base.Channel.CheckGibStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckGibStatusResponse> CheckGibStatusAsync(string Ticket, string Guid, string GuidType) {
            CheckGibStatusRequest inValue = new CheckGibStatusRequest();
            inValue.Body = new CheckGibStatusRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Guid = Guid;
            inValue.Body.GuidType = GuidType;
            return ((IntegrationServiceSoap)(this)).CheckGibStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEDespatchCustomerFullListResponse IntegrationServiceSoap.GetEDespatchCustomerFullList(GetEDespatchCustomerFullListRequest request) {
            return base.Channel.GetEDespatchCustomerFullList(request);
        }
        
        public EDespatchCustomerFullListResult GetEDespatchCustomerFullList(string Ticket) {
            GetEDespatchCustomerFullListRequest inValue = new GetEDespatchCustomerFullListRequest();
            inValue.Body = new GetEDespatchCustomerFullListRequestBody();
            inValue.Body.Ticket = Ticket;
            GetEDespatchCustomerFullListResponse retVal = ((IntegrationServiceSoap)(this)).GetEDespatchCustomerFullList(inValue);
            return retVal.Body.GetEDespatchCustomerFullListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEDespatchCustomerFullListResponse> IntegrationServiceSoap.GetEDespatchCustomerFullListAsync(GetEDespatchCustomerFullListRequest request) {
            return base.Channel.GetEDespatchCustomerFullListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEDespatchCustomerFullListResponse> GetEDespatchCustomerFullListAsync(string Ticket) {
            GetEDespatchCustomerFullListRequest inValue = new GetEDespatchCustomerFullListRequest();
            inValue.Body = new GetEDespatchCustomerFullListRequestBody();
            inValue.Body.Ticket = Ticket;
            return ((IntegrationServiceSoap)(this)).GetEDespatchCustomerFullListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RejectDespatchResponse IntegrationServiceSoap.RejectDespatch(RejectDespatchRequest request) {
            return base.Channel.RejectDespatch(request);
        }
        
        public AcceptOrRejectDespatchResponseResult RejectDespatch(string Ticket, string UUID, string TemplateCode, string Description) {
            RejectDespatchRequest inValue = new RejectDespatchRequest();
            inValue.Body = new RejectDespatchRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.TemplateCode = TemplateCode;
            inValue.Body.Description = Description;
            RejectDespatchResponse retVal = ((IntegrationServiceSoap)(this)).RejectDespatch(inValue);
            return retVal.Body.RejectDespatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RejectDespatchResponse> IntegrationServiceSoap.RejectDespatchAsync(RejectDespatchRequest request) {
            return base.Channel.RejectDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<RejectDespatchResponse> RejectDespatchAsync(string Ticket, string UUID, string TemplateCode, string Description) {
            RejectDespatchRequest inValue = new RejectDespatchRequest();
            inValue.Body = new RejectDespatchRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.TemplateCode = TemplateCode;
            inValue.Body.Description = Description;
            return ((IntegrationServiceSoap)(this)).RejectDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceptDespatchResponse IntegrationServiceSoap.AcceptDespatch(AcceptDespatchRequest request) {
            return base.Channel.AcceptDespatch(request);
        }
        
        public AcceptOrRejectDespatchResponseResult AcceptDespatch(string Ticket, string UUID, string TemplateCode, string Description) {
            AcceptDespatchRequest inValue = new AcceptDespatchRequest();
            inValue.Body = new AcceptDespatchRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.TemplateCode = TemplateCode;
            inValue.Body.Description = Description;
            AcceptDespatchResponse retVal = ((IntegrationServiceSoap)(this)).AcceptDespatch(inValue);
            return retVal.Body.AcceptDespatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcceptDespatchResponse> IntegrationServiceSoap.AcceptDespatchAsync(AcceptDespatchRequest request) {
            return base.Channel.AcceptDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcceptDespatchResponse> AcceptDespatchAsync(string Ticket, string UUID, string TemplateCode, string Description) {
            AcceptDespatchRequest inValue = new AcceptDespatchRequest();
            inValue.Body = new AcceptDespatchRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.TemplateCode = TemplateCode;
            inValue.Body.Description = Description;
            return ((IntegrationServiceSoap)(this)).AcceptDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEDespatchCustomerListByDateResponse IntegrationServiceSoap.GetEDespatchCustomerListByDate(GetEDespatchCustomerListByDateRequest request) {
            return base.Channel.GetEDespatchCustomerListByDate(request);
        }
        
        public EDespatchCustomerListResult GetEDespatchCustomerListByDate(string Ticket, System.DateTime StartDate) {
            GetEDespatchCustomerListByDateRequest inValue = new GetEDespatchCustomerListByDateRequest();
            inValue.Body = new GetEDespatchCustomerListByDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.StartDate = StartDate;
            GetEDespatchCustomerListByDateResponse retVal = ((IntegrationServiceSoap)(this)).GetEDespatchCustomerListByDate(inValue);
            return retVal.Body.GetEDespatchCustomerListByDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEDespatchCustomerListByDateResponse> IntegrationServiceSoap.GetEDespatchCustomerListByDateAsync(GetEDespatchCustomerListByDateRequest request) {
            return base.Channel.GetEDespatchCustomerListByDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEDespatchCustomerListByDateResponse> GetEDespatchCustomerListByDateAsync(string Ticket, System.DateTime StartDate) {
            GetEDespatchCustomerListByDateRequest inValue = new GetEDespatchCustomerListByDateRequest();
            inValue.Body = new GetEDespatchCustomerListByDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.StartDate = StartDate;
            return ((IntegrationServiceSoap)(this)).GetEDespatchCustomerListByDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEDespatchReceiverListUpdatesResponse IntegrationServiceSoap.GetEDespatchReceiverListUpdates(GetEDespatchReceiverListUpdatesRequest request) {
            return base.Channel.GetEDespatchReceiverListUpdates(request);
        }
        
        public EDespatchCustomerListUpdateResult GetEDespatchReceiverListUpdates(string Ticket, System.DateTime StartDate, System.DateTime EndDate) {
            GetEDespatchReceiverListUpdatesRequest inValue = new GetEDespatchReceiverListUpdatesRequest();
            inValue.Body = new GetEDespatchReceiverListUpdatesRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            GetEDespatchReceiverListUpdatesResponse retVal = ((IntegrationServiceSoap)(this)).GetEDespatchReceiverListUpdates(inValue);
            return retVal.Body.GetEDespatchReceiverListUpdatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEDespatchReceiverListUpdatesResponse> IntegrationServiceSoap.GetEDespatchReceiverListUpdatesAsync(GetEDespatchReceiverListUpdatesRequest request) {
            return base.Channel.GetEDespatchReceiverListUpdatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEDespatchReceiverListUpdatesResponse> GetEDespatchReceiverListUpdatesAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate) {
            GetEDespatchReceiverListUpdatesRequest inValue = new GetEDespatchReceiverListUpdatesRequest();
            inValue.Body = new GetEDespatchReceiverListUpdatesRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            return ((IntegrationServiceSoap)(this)).GetEDespatchReceiverListUpdatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEDespatchSenderListUpdatesResponse IntegrationServiceSoap.GetEDespatchSenderListUpdates(GetEDespatchSenderListUpdatesRequest request) {
            return base.Channel.GetEDespatchSenderListUpdates(request);
        }
        
        public EDespatchCustomerListUpdateResult GetEDespatchSenderListUpdates(string Ticket, System.DateTime StartDate, System.DateTime EndDate) {
            GetEDespatchSenderListUpdatesRequest inValue = new GetEDespatchSenderListUpdatesRequest();
            inValue.Body = new GetEDespatchSenderListUpdatesRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            GetEDespatchSenderListUpdatesResponse retVal = ((IntegrationServiceSoap)(this)).GetEDespatchSenderListUpdates(inValue);
            return retVal.Body.GetEDespatchSenderListUpdatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEDespatchSenderListUpdatesResponse> IntegrationServiceSoap.GetEDespatchSenderListUpdatesAsync(GetEDespatchSenderListUpdatesRequest request) {
            return base.Channel.GetEDespatchSenderListUpdatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEDespatchSenderListUpdatesResponse> GetEDespatchSenderListUpdatesAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate) {
            GetEDespatchSenderListUpdatesRequest inValue = new GetEDespatchSenderListUpdatesRequest();
            inValue.Body = new GetEDespatchSenderListUpdatesRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            return ((IntegrationServiceSoap)(this)).GetEDespatchSenderListUpdatesAsync(inValue);
        }
    }
}
