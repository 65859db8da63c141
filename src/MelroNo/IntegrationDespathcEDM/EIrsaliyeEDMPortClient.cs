namespace MelroNo.IntegrationDespathcEDM {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EIrsaliyeEDMPortClient : System.ServiceModel.ClientBase<MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort>, MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort {
        
        public EIrsaliyeEDMPortClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_LoginResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.Login(MelroNo.IntegrationDespathcEDM.EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        public MelroNo.IntegrationDespathcEDM.LoginResponse Login(MelroNo.IntegrationDespathcEDM.LoginRequest LoginRequest) {
            MelroNo.IntegrationDespathcEDM.EDM_LoginRequestMessage inValue = new MelroNo.IntegrationDespathcEDM.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            MelroNo.IntegrationDespathcEDM.EDM_LoginResponseMessage retVal = ((MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_LoginResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.LoginAsync(MelroNo.IntegrationDespathcEDM.EDM_LoginRequestMessage request) {
            return base.Channel.LoginAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_LogoutResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.Logout(MelroNo.IntegrationDespathcEDM.EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_LogoutResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.LogoutAsync(MelroNo.IntegrationDespathcEDM.EDM_LogoutRequestMessage request) {
            return base.Channel.LogoutAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.LoadDespatch(MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchRequestMessage request) {
            return base.Channel.LoadDespatch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.LoadDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchRequestMessage request) {
            return base.Channel.LoadDespatchAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchModelResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.LoadDespatchModel(MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchModelRequestMessage request) {
            return base.Channel.LoadDespatchModel(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchModelResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.LoadDespatchModelAsync(MelroNo.IntegrationDespathcEDM.EDM_LoadDespatchModelRequestMessage request) {
            return base.Channel.LoadDespatchModelAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.SendDespatch(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchRequestMessage request) {
            return base.Channel.SendDespatch(request);
        }
        
        public MelroNo.IntegrationDespathcEDM.SendDespatchResponse SendDespatch(MelroNo.IntegrationDespathcEDM.SendDespatchRequest SendDespatchRequest) {
            MelroNo.IntegrationDespathcEDM.EDM_SendDespatchRequestMessage inValue = new MelroNo.IntegrationDespathcEDM.EDM_SendDespatchRequestMessage();
            inValue.SendDespatchRequest = SendDespatchRequest;
            MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseMessage retVal = ((MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort)(this)).SendDespatch(inValue);
            return retVal.SendDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.SendDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchRequestMessage request) {
            return base.Channel.SendDespatchAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_SendDespatchModelResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.SendDespatchModel(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchModelRequestMessage request) {
            return base.Channel.SendDespatchModel(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_SendDespatchModelResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.SendDespatchModelAsync(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchModelRequestMessage request) {
            return base.Channel.SendDespatchModelAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponse MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetDespatch(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchRequestMessage request) {
            return base.Channel.GetDespatch(request);
        }
        
        public MelroNo.IntegrationDespathcEDM.DESPATCH[] GetDespatch(MelroNo.IntegrationDespathcEDM.GetDespatchRequest GetDespatchRequest) {
            MelroNo.IntegrationDespathcEDM.EDM_GetDespatchRequestMessage inValue = new MelroNo.IntegrationDespathcEDM.EDM_GetDespatchRequestMessage();
            inValue.GetDespatchRequest = GetDespatchRequest;
            MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponse retVal = ((MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort)(this)).GetDespatch(inValue);
            return retVal.GetDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponse> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchRequestMessage request) {
            return base.Channel.GetDespatchAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.MarkDespatch(MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchRequestMessage request) {
            return base.Channel.MarkDespatch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.MarkDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchRequestMessage request) {
            return base.Channel.MarkDespatchAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_GetUserListResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetUserList(MelroNo.IntegrationDespathcEDM.EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetUserListResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetUserListAsync(MelroNo.IntegrationDespathcEDM.EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_GetUserListBinaryResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetUserListBinary(MelroNo.IntegrationDespathcEDM.EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetUserListBinaryResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetUserListBinaryAsync(MelroNo.IntegrationDespathcEDM.EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinaryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_CheckUserResponse MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.CheckUser(MelroNo.IntegrationDespathcEDM.EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        public MelroNo.IntegrationDespathcEDM.GIBUSER[] CheckUser(MelroNo.IntegrationDespathcEDM.CheckUserRequest CheckUserRequest) {
            MelroNo.IntegrationDespathcEDM.EDM_CheckUserRequestMessage inValue = new MelroNo.IntegrationDespathcEDM.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            MelroNo.IntegrationDespathcEDM.EDM_CheckUserResponse retVal = ((MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_CheckUserResponse> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.CheckUserAsync(MelroNo.IntegrationDespathcEDM.EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUserAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_GetDespatchStatusResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetDespatchStatus(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchStatusRequestMessage request) {
            return base.Channel.GetDespatchStatus(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetDespatchStatusResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetDespatchStatusAsync(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchStatusRequestMessage request) {
            return base.Channel.GetDespatchStatusAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_PrepareDespatchResponseResponse MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.PrepareDespatchResponse(MelroNo.IntegrationDespathcEDM.EDM_PrepareDespatchResponseRequestMessage request) {
            return base.Channel.PrepareDespatchResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_PrepareDespatchResponseResponse> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.PrepareDespatchResponseAsync(MelroNo.IntegrationDespathcEDM.EDM_PrepareDespatchResponseRequestMessage request) {
            return base.Channel.PrepareDespatchResponseAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_SendDespatchUblResponseResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.SendDespatchUblResponse(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchUblResponseRequestMessage request) {
            return base.Channel.SendDespatchUblResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_SendDespatchUblResponseResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.SendDespatchUblResponseAsync(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchUblResponseRequestMessage request) {
            return base.Channel.SendDespatchUblResponseAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseWithServerSignResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.SendDespatchResponseWithServerSign(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseWithServerSignRequestMessage request) {
            return base.Channel.SendDespatchResponseWithServerSign(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseWithServerSignResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.SendDespatchResponseWithServerSignAsync(MelroNo.IntegrationDespathcEDM.EDM_SendDespatchResponseWithServerSignRequestMessage request) {
            return base.Channel.SendDespatchResponseWithServerSignAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_CancelDespatchResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.CancelDespatch(MelroNo.IntegrationDespathcEDM.EDM_CancelDespatchRequestMessage request) {
            return base.Channel.CancelDespatch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_CancelDespatchResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.CancelDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_CancelDespatchRequestMessage request) {
            return base.Channel.CancelDespatchAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_GetSessionInfoResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetSessionInfo(MelroNo.IntegrationDespathcEDM.EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetSessionInfoResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetSessionInfoAsync(MelroNo.IntegrationDespathcEDM.EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfoAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.EmailDespatch(MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchRequestMessage request) {
            return base.Channel.EmailDespatch(request);
        }
        
        public MelroNo.IntegrationDespathcEDM.EmailDespatchResponse EmailDespatch(MelroNo.IntegrationDespathcEDM.EmailDespatchRequest EmailDespatchRequest) {
            MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchRequestMessage inValue = new MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchRequestMessage();
            inValue.EmailDespatchRequest = EmailDespatchRequest;
            MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchResponseMessage retVal = ((MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort)(this)).EmailDespatch(inValue);
            return retVal.EmailDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.EmailDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_EmailDespatchRequestMessage request) {
            return base.Channel.EmailDespatchAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_ArchiveDespatchResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.ArchiveDespatch(MelroNo.IntegrationDespathcEDM.EDM_ArchiveDespatchRequestMessage request) {
            return base.Channel.ArchiveDespatch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_ArchiveDespatchResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.ArchiveDespatchAsync(MelroNo.IntegrationDespathcEDM.EDM_ArchiveDespatchRequestMessage request) {
            return base.Channel.ArchiveDespatchAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_CheckCounterResponse MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.CheckCounter(MelroNo.IntegrationDespathcEDM.EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_CheckCounterResponse> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.CheckCounterAsync(MelroNo.IntegrationDespathcEDM.EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounterAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponseResponse MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetDespatchResponse(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponseRequestMessage request) {
            return base.Channel.GetDespatchResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponseResponse> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetDespatchResponseAsync(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchResponseRequestMessage request) {
            return base.Channel.GetDespatchResponseAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.MarkDespatchResponse(MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseRequestMessage request) {
            return base.Channel.MarkDespatchResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.MarkDespatchResponseAsync(MelroNo.IntegrationDespathcEDM.EDM_MarkDespatchResponseRequestMessage request) {
            return base.Channel.MarkDespatchResponseAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroNo.IntegrationDespathcEDM.EDM_GetDespatchSerialResponseMessage MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetDespatchSerial(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchSerialRequestMessage request) {
            return base.Channel.GetDespatchSerial(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroNo.IntegrationDespathcEDM.EDM_GetDespatchSerialResponseMessage> MelroNo.IntegrationDespathcEDM.EIrsaliyeEDMPort.GetDespatchSerialAsync(MelroNo.IntegrationDespathcEDM.EDM_GetDespatchSerialRequestMessage request) {
            return base.Channel.GetDespatchSerialAsync(request);
        }
    }
}
