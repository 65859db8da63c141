namespace MelroNo.IntegrationInvoiceEDM {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EFaturaEDMPortClient : System.ServiceModel.ClientBase<MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort>, MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort {
        
        public EFaturaEDMPortClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationInvoiceEDM.EDM_LoginResponseMessage MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort.Login(MelroNo.IntegrationInvoiceEDM.EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        public MelroNo.IntegrationInvoiceEDM.LoginResponse Login(MelroNo.IntegrationInvoiceEDM.LoginRequest LoginRequest) {
            MelroNo.IntegrationInvoiceEDM.EDM_LoginRequestMessage inValue = new MelroNo.IntegrationInvoiceEDM.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            MelroNo.IntegrationInvoiceEDM.EDM_LoginResponseMessage retVal = ((MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationInvoiceEDM.EDM_CheckUserResponse MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort.CheckUser(MelroNo.IntegrationInvoiceEDM.EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        public MelroNo.IntegrationInvoiceEDM.GIBUSER[] CheckUser(MelroNo.IntegrationInvoiceEDM.CheckUserRequest CheckUserRequest) {
            MelroNo.IntegrationInvoiceEDM.EDM_CheckUserRequestMessage inValue = new MelroNo.IntegrationInvoiceEDM.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            MelroNo.IntegrationInvoiceEDM.EDM_CheckUserResponse retVal = ((MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationInvoiceEDM.EDM_GetInvoiceResponse MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort.GetInvoice(MelroNo.IntegrationInvoiceEDM.EDM_GetInvoiceRequestMessage request) {
            return base.Channel.GetInvoice(request);
        }
        
        public MelroNo.IntegrationInvoiceEDM.INVOICE[] GetInvoice(MelroNo.IntegrationInvoiceEDM.GetInvoiceRequest GetInvoiceRequest) {
            MelroNo.IntegrationInvoiceEDM.EDM_GetInvoiceRequestMessage inValue = new MelroNo.IntegrationInvoiceEDM.EDM_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            MelroNo.IntegrationInvoiceEDM.EDM_GetInvoiceResponse retVal = ((MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort)(this)).GetInvoice(inValue);
            return retVal.GetInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationInvoiceEDM.EDM_SendInvoiceResponseMessage MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort.SendInvoice(MelroNo.IntegrationInvoiceEDM.EDM_SendInvoiceRequestMessage request) {
            return base.Channel.SendInvoice(request);
        }
        
        public MelroNo.IntegrationInvoiceEDM.SendInvoiceResponse SendInvoice(MelroNo.IntegrationInvoiceEDM.SendInvoiceRequest SendInvoiceRequest) {
            MelroNo.IntegrationInvoiceEDM.EDM_SendInvoiceRequestMessage inValue = new MelroNo.IntegrationInvoiceEDM.EDM_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            MelroNo.IntegrationInvoiceEDM.EDM_SendInvoiceResponseMessage retVal = ((MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort)(this)).SendInvoice(inValue);
            return retVal.SendInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationInvoiceEDM.EDM_EmailInvoiceResponseMessage MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort.EmailInvoice(MelroNo.IntegrationInvoiceEDM.EDM_EmailInvoiceRequestMessage request) {
            return base.Channel.EmailInvoice(request);
        }
        
        public MelroNo.IntegrationInvoiceEDM.EmailInvoiceResponse EmailInvoice(MelroNo.IntegrationInvoiceEDM.EmailInvoiceRequest EmailInvoiceRequest) {
            MelroNo.IntegrationInvoiceEDM.EDM_EmailInvoiceRequestMessage inValue = new MelroNo.IntegrationInvoiceEDM.EDM_EmailInvoiceRequestMessage();
            inValue.EmailInvoiceRequest = EmailInvoiceRequest;
            MelroNo.IntegrationInvoiceEDM.EDM_EmailInvoiceResponseMessage retVal = ((MelroNo.IntegrationInvoiceEDM.EFaturaEDMPort)(this)).EmailInvoice(inValue);
            return retVal.EmailInvoiceResponse;
        }
    }
}
