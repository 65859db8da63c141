namespace MelroNo.IntegrationDespathcEDM {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum GetUserListBinaryRequestTYPE {
        
        /// <remarks/>
        ZIP,
        
        /// <remarks/>
        XML,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkDespatchRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkDespatchResponseRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DataOperation {
        
        /// <remarks/>
        Added,
        
        /// <remarks/>
        Updated,
        
        /// <remarks/>
        Deleted,
        
        /// <remarks/>
        Undeleted,
        
        /// <remarks/>
        Cancel,
        
        /// <remarks/>
        Objection,
        
        /// <remarks/>
        Fail,
        
        /// <remarks/>
        EMailFail,
        
        /// <remarks/>
        AlreadyExist,
        
        /// <remarks/>
        NotFound,
        
        /// <remarks/>
        Workaround,
        
        /// <remarks/>
        NoUserRight,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        NoDataSpecified,
        
        /// <remarks/>
        ResponsedAlready,
        
        /// <remarks/>
        AcceptedAlready,
        
        /// <remarks/>
        AcceptedSinceTimeout,
        
        /// <remarks/>
        RejectedAlready,
        
        /// <remarks/>
        ResponseTimeOut,
        
        /// <remarks/>
        StatusError,
        
        /// <remarks/>
        AlreadyCancelled,
        
        /// <remarks/>
        AlreadyArchived,
        
        /// <remarks/>
        CertificateNotFound,
        
        /// <remarks/>
        ReturnedAlready,
        
        /// <remarks/>
        CloseWindowOnly,
        
        /// <remarks/>
        NoDatatoDelaer,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SIGNTYPE {
        
        /// <remarks/>
        HSM_CUSTOMER,
        
        /// <remarks/>
        HSM_ENTEGRATOR,
        
        /// <remarks/>
        HSM_CLIENT_SIGNED,
        
        /// <remarks/>
        TOKEN_CUSTOMER,
        
        /// <remarks/>
        TOKEN_ENTEGRATOR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum USERCONTENTTYPE {
        
        /// <remarks/>
        PROCESSUSER,
        
        /// <remarks/>
        CANCELUSER,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum USERTYPE {
        
        /// <remarks/>
        USER,
        
        /// <remarks/>
        ARCHIVE,
        
        /// <remarks/>
        EARCHIVE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IntegrationDespathcEDM.EIrsaliyeEDMPort")]
    public interface EIrsaliyeEDMPort {
        
        // CODEGEN: Message LoginRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_LoginResponseMessage Login(MelroNo.IntegrationDespathcEDM.EDM_LoginRequestMessage request);
        
        // CODEGEN: Message LoginRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_LoginResponseMessage> LoginAsync(MelroNo.IntegrationDespathcEDM.EDM_LoginRequestMessage request);

        // CODEGEN: Message LogoutRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_LogoutResponseMessage Logout(MelroNo.IntegrationDespathcEDM.EDM_LogoutRequestMessage request);
        
        // CODEGEN: Message LogoutRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_LogoutResponseMessage> LogoutAsync(MelroNo.IntegrationDespathcEDM.EDM_LogoutRequestMessage request);

        // CODEGEN: Message LoadDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="LoadDespatchRequest", ReplyAction="LoadDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="LoadDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchResponseMessage LoadDespatch(MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchRequestMessage request);
        
        // CODEGEN: Message LoadDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="LoadDespatchRequest", ReplyAction="LoadDespatchResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchResponseMessage> LoadDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchRequestMessage request);
        
        // CODEGEN: Message LoadDespatchModelRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="LoadDespatchModelRequest", ReplyAction="LoadDespatchModelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="LoadDespatchModelRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchModelResponseMessage LoadDespatchModel(MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchModelRequestMessage request);
        
        // CODEGEN: Message LoadDespatchModelRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="LoadDespatchModelRequest", ReplyAction="LoadDespatchModelResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchModelResponseMessage> LoadDespatchModelAsync(MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchModelRequestMessage request);
        
        // CODEGEN: Message SendDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchRequest", ReplyAction="SendDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="SendDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseMessage SendDespatch(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchRequestMessage request);
        
        // CODEGEN: Message SendDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchRequest", ReplyAction="SendDespatchResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseMessage> SendDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchRequestMessage request);
        
        // CODEGEN: Message SendDespatchRequestModel üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchRequestModel", ReplyAction="SendDespatchModelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="SendDespatchRequestModel", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_SendDespatchModelResponseMessage SendDespatchModel(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchModelRequestMessage request);
        
        // CODEGEN: Message SendDespatchRequestModel üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchRequestModel", ReplyAction="SendDespatchModelResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_SendDespatchModelResponseMessage> SendDespatchModelAsync(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchModelRequestMessage request);
        
        // CODEGEN: Message GetDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchRequest", ReplyAction="GetDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="GetDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponse GetDespatch(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchRequestMessage request);
        
        // CODEGEN: Message GetDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchRequest", ReplyAction="GetDespatchResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponse> GetDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchRequestMessage request);
        
        // CODEGEN: Message MarkDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchRequest", ReplyAction="MarkDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="MarkDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseMessage MarkDespatch(MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchRequestMessage request);
        
        // CODEGEN: Message MarkDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchRequest", ReplyAction="MarkDespatchResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseMessage> MarkDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchRequestMessage request);
        
        // CODEGEN: Message GetUserListRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="GetUserListRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_GetUserListResponseMessage GetUserList(MelroNo.IntegrationDespathcEDM.EDM_GetUserListRequestMessage request);
        
        // CODEGEN: Message GetUserListRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetUserListResponseMessage> GetUserListAsync(MelroNo.IntegrationDespathcEDM.EDM_GetUserListRequestMessage request);
        
        // CODEGEN: Message GetUserListBinaryRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="GetUserListBinaryRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_GetUserListBinaryResponseMessage GetUserListBinary(MelroNo.IntegrationDespathcEDM.EDM_GetUserListBinaryRequestMessage request);
        
        // CODEGEN: Message GetUserListBinaryRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetUserListBinaryResponseMessage> GetUserListBinaryAsync(MelroNo.IntegrationDespathcEDM.EDM_GetUserListBinaryRequestMessage request);
        
        // CODEGEN: Message CheckUserRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_CheckUserResponse CheckUser(MelroNo.IntegrationDespathcEDM.EDM_CheckUserRequestMessage request);
        
        // CODEGEN: Message CheckUserRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_CheckUserResponse> CheckUserAsync(MelroNo.IntegrationDespathcEDM.EDM_CheckUserRequestMessage request);
        
        // CODEGEN: Message GetDespatchStatusRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchStatusRequest", ReplyAction="GetDespatchStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="GetDespatchStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_GetDespatchStatusResponseMessage GetDespatchStatus(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchStatusRequestMessage request);
        
        // CODEGEN: Message GetDespatchStatusRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchStatusRequest", ReplyAction="GetDespatchStatusResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetDespatchStatusResponseMessage> GetDespatchStatusAsync(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchStatusRequestMessage request);
        
        // CODEGEN: Message PrepareDespatchResponseRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="PrepareDespatchResponseRequest", ReplyAction="PrepareDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="PrepareDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_PrepareDespatchResponseResponse PrepareDespatchResponse(MelroNo.IntegrationDespathcEDM.EDM_PrepareDespatchResponseRequestMessage request);
        
        // CODEGEN: Message PrepareDespatchResponseRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="PrepareDespatchResponseRequest", ReplyAction="PrepareDespatchResponseResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_PrepareDespatchResponseResponse> PrepareDespatchResponseAsync(MelroNo.IntegrationDespathcEDM.EDM_PrepareDespatchResponseRequestMessage request);
        
        // CODEGEN: Message SendDespatchUblResponseRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchUblResponseRequest", ReplyAction="SendDespatchUblResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="SendDespatchUblResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_SendDespatchUblResponseResponseMessage SendDespatchUblResponse(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchUblResponseRequestMessage request);
        
        // CODEGEN: Message SendDespatchUblResponseRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchUblResponseRequest", ReplyAction="SendDespatchUblResponseResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_SendDespatchUblResponseResponseMessage> SendDespatchUblResponseAsync(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchUblResponseRequestMessage request);
        
        // CODEGEN: Message SendDespatchResponseWithServerSignRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchResponseWithServerSignRequest", ReplyAction="SendDespatchResponseWithServerSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="SendDespatchResponseWithServerSignRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseWithServerSignResponseMessage SendDespatchResponseWithServerSign(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseWithServerSignRequestMessage request);
        
        // CODEGEN: Message SendDespatchResponseWithServerSignRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchResponseWithServerSignRequest", ReplyAction="SendDespatchResponseWithServerSignResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseWithServerSignResponseMessage> SendDespatchResponseWithServerSignAsync(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseWithServerSignRequestMessage request);
        
        // CODEGEN: Message CancelDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="CancelDespatchRequest", ReplyAction="CancelDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="CancelDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_CancelDespatchResponseMessage CancelDespatch(MelroNo.IntegrationDespathcEDM.EDM_CancelDespatchRequestMessage request);
        
        // CODEGEN: Message CancelDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="CancelDespatchRequest", ReplyAction="CancelDespatchResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_CancelDespatchResponseMessage> CancelDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_CancelDespatchRequestMessage request);
        
        // CODEGEN: Message GetSessionInfoRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="GetSessionInfoRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_GetSessionInfoResponseMessage GetSessionInfo(MelroNo.IntegrationDespathcEDM.EDM_GetSessionInfoRequestMessage request);
        
        // CODEGEN: Message GetSessionInfoRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetSessionInfoResponseMessage> GetSessionInfoAsync(MelroNo.IntegrationDespathcEDM.EDM_GetSessionInfoRequestMessage request);
        
        // CODEGEN: Message EmailDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="EmailDespatchRequest", ReplyAction="EmailDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="EmailDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchResponseMessage EmailDespatch(MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchRequestMessage request);
        
        // CODEGEN: Message EmailDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="EmailDespatchRequest", ReplyAction="EmailDespatchResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchResponseMessage> EmailDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchRequestMessage request);
        
        // CODEGEN: Message ArchiveDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveDespatchRequest", ReplyAction="ArchiveDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="ArchiveDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_ArchiveDespatchResponseMessage ArchiveDespatch(MelroNo.IntegrationDespathcEDM.EDM_ArchiveDespatchRequestMessage request);
        
        // CODEGEN: Message ArchiveDespatchRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveDespatchRequest", ReplyAction="ArchiveDespatchResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_ArchiveDespatchResponseMessage> ArchiveDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_ArchiveDespatchRequestMessage request);
        
        // CODEGEN: Message CheckCounterRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_CheckCounterResponse CheckCounter(MelroNo.IntegrationDespathcEDM.EDM_CheckCounterRequestMessage request);
        
        // CODEGEN: Message CheckCounterRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_CheckCounterResponse> CheckCounterAsync(MelroNo.IntegrationDespathcEDM.EDM_CheckCounterRequestMessage request);
        
        // CODEGEN: Message GetDespatchResponseRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchResponseRequest", ReplyAction="GetDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="GetDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponseResponse GetDespatchResponse(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponseRequestMessage request);
        
        // CODEGEN: Message GetDespatchResponseRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchResponseRequest", ReplyAction="GetDespatchResponseResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponseResponse> GetDespatchResponseAsync(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponseRequestMessage request);
        
        // CODEGEN: Message MarkDespatchResponseRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchResponseRequest", ReplyAction="MarkDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="MarkDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseResponseMessage MarkDespatchResponse(MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseRequestMessage request);
        
        // CODEGEN: Message MarkDespatchResponseRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchResponseRequest", ReplyAction="MarkDespatchResponseResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseResponseMessage> MarkDespatchResponseAsync(MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseRequestMessage request);
        
        // CODEGEN: Message GetDespatchSerialRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchSerialRequest", ReplyAction="GetDespatchSerialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST_ERRORType), Action="GetDespatchSerialRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MelroNo.IntegrationDespathcEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationDespathcEDM.EDM_GetDespatchSerialResponseMessage GetDespatchSerial(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchSerialRequestMessage request);
        
        // CODEGEN: Message GetDespatchSerialRequest üçün atributun olmaması səbəbindən ad sxeminin yaradılması əlavə edilir.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchSerialRequest", ReplyAction="GetDespatchSerialResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetDespatchSerialResponseMessage> GetDespatchSerialAsync(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchSerialRequestMessage request);
    }
}
