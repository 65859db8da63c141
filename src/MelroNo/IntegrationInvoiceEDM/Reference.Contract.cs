namespace MelroNo.IntegrationInvoiceEDM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IntegrationInvoiceEDM.EFaturaEDMPort")]
    public interface EFaturaEDMPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationInvoiceEDM.EDM_LoginResponseMessage Login(MelroNo.IntegrationInvoiceEDM.EDM_LoginRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationInvoiceEDM.EDM_CheckUserResponse CheckUser(MelroNo.IntegrationInvoiceEDM.EDM_CheckUserRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceRequest", ReplyAction="GetInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST_ERRORType), Action="GetInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationInvoiceEDM.EDM_GetInvoiceResponse GetInvoice(MelroNo.IntegrationInvoiceEDM.EDM_GetInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceRequest", ReplyAction="SendInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST_ERRORType), Action="SendInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationInvoiceEDM.EDM_SendInvoiceResponseMessage SendInvoice(MelroNo.IntegrationInvoiceEDM.EDM_SendInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EmailInvoiceRequest", ReplyAction="EmailInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST_ERRORType), Action="EmailInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationInvoiceEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationInvoiceEDM.EDM_EmailInvoiceResponseMessage EmailInvoice(MelroNo.IntegrationInvoiceEDM.EDM_EmailInvoiceRequestMessage request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoginRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MelroNo.IntegrationInvoiceEDM.LoginRequest LoginRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoginResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MelroNo.IntegrationInvoiceEDM.LoginResponse LoginResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CheckUserRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MelroNo.IntegrationInvoiceEDM.CheckUserRequest CheckUserRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CheckUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("USER", IsNullable=false)]
        public MelroNo.IntegrationInvoiceEDM.GIBUSER[] CheckUserResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MelroNo.IntegrationInvoiceEDM.GetInvoiceRequest GetInvoiceRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INVOICE", IsNullable=false)]
        public MelroNo.IntegrationInvoiceEDM.INVOICE[] GetInvoiceResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MelroNo.IntegrationInvoiceEDM.SendInvoiceRequest SendInvoiceRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MelroNo.IntegrationInvoiceEDM.SendInvoiceResponse SendInvoiceResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_EmailInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MelroNo.IntegrationInvoiceEDM.EmailInvoiceRequest EmailInvoiceRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_EmailInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MelroNo.IntegrationInvoiceEDM.EmailInvoiceResponse EmailInvoiceResponse;
    }
}
