namespace MelroNo.DTPIntegrationDespatch
{
    #region <IntegrationService> contract

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="DTPIntegrationDespatch.IntegrationServiceSoap")]
    public interface IntegrationServiceSoap

    {
        
        // CODEGEN: Generating message contract since the wrapper name (GetFormsAuthenticationTicketRequest) of message GetFormsAuthenticationTicketRequest does not match the default value (GetFormsAuthenticationTicket)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicket", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetFormsAuthenticationTicketResponse GetFormsAuthenticationTicket(MelroNo.DTPIntegrationDespatch.GetFormsAuthenticationTicketRequest request);
        
        /// <summary>
        /// Task-based counterpart of the call above; WCF treats the two as the same operation. Its
        /// Action must always equal the blocking method's Action, and it must use the same request
        /// and response types, or the pair is rejected as two conflicting operations. The returned
        /// task completes when the reply arrives. Faults and communication errors surface as
        /// exceptions when the task is awaited, not when this method returns.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicket", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetFormsAuthenticationTicketResponse> GetFormsAuthenticationTicketAsync(MelroNo.DTPIntegrationDespatch.GetFormsAuthenticationTicketRequest request);
        
        /// <summary>
        /// DTP'ye imzalanmamis irsaliyeyi bulk gonderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (SendDespatchDataRequest) of message SendDespatchDataRequest does not match the default value (SendDespatchData)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchData", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendDespatchDataResponse SendDespatchData(MelroNo.DTPIntegrationDespatch.SendDespatchDataRequest request);
        
        /// <summary>
        /// DTP'ye imzalanmamis irsaliyeyi bulk gonderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchData", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendDespatchDataResponse> SendDespatchDataAsync(MelroNo.DTPIntegrationDespatch.SendDespatchDataRequest request);
        
        /// <summary>
        /// DTP'ye imzalanmamis irsaliyeyi bulk gonderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (SendDespatchDataWithOutComplexTypeRequest) of message SendDespatchDataWithOutComplexTypeRequest does not match the default value (SendDespatchDataWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendDespatchDataWithOutComplexTypeResponse SendDespatchDataWithOutComplexType(MelroNo.DTPIntegrationDespatch.SendDespatchDataWithOutComplexTypeRequest request);
        
        /// <summary>
        /// DTP'ye imzalanmamis irsaliyeyi bulk gonderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendDespatchDataWithOutComplexTypeResponse> SendDespatchDataWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.SendDespatchDataWithOutComplexTypeRequest request);
        
        /// <summary>
        /// DTP'ye imzalanmamis irsaliyeyi bulk gonderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (SendDespatchDataWithTemplateCodeRequest) of message SendDespatchDataWithTemplateCodeRequest does not match the default value (SendDespatchDataWithTemplateCode)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataWithTemplateCode", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendDespatchDataWithTemplateCodeResponse SendDespatchDataWithTemplateCode(MelroNo.DTPIntegrationDespatch.SendDespatchDataWithTemplateCodeRequest request);
        
        /// <summary>
        /// DTP'ye imzalanmamis irsaliyeyi bulk gonderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataWithTemplateCode", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendDespatchDataWithTemplateCodeResponse> SendDespatchDataWithTemplateCodeAsync(MelroNo.DTPIntegrationDespatch.SendDespatchDataWithTemplateCodeRequest request);
        
        /// <summary>
        /// DTP'ye imzalanmamis irsaliyeyi bulk gonderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest) of message SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest does not match the default value (SendDespatchDataWithTemplateCodeWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataWithTemplateCodeWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendDespatchDataWithTemplateCodeWithOutComplexTypeResponse SendDespatchDataWithTemplateCodeWithOutComplexType(MelroNo.DTPIntegrationDespatch.SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest request);
        
        /// <summary>
        /// DTP'ye imzalanmamis irsaliyeyi bulk gonderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataWithTemplateCodeWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendDespatchDataWithTemplateCodeWithOutComplexTypeResponse> SendDespatchDataWithTemplateCodeWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.SendDespatchDataWithTemplateCodeWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen irsaliye datalarını toplu olarak gönderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (SendDespatchDataToVirtualUserRequest) of message SendDespatchDataToVirtualUserRequest does not match the default value (SendDespatchDataToVirtualUser)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataToVirtualUser", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserResponse SendDespatchDataToVirtualUser(MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserRequest request);
        
        /// <summary>
        /// Belirtilen irsaliye datalarını toplu olarak gönderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataToVirtualUser", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserResponse> SendDespatchDataToVirtualUserAsync(MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserRequest request);
        
        /// <summary>
        /// Belirtilen irsaliye datalarını toplu olarak gönderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (SendDespatchDataToVirtualUserWithOutComplexTypeRequest) of message SendDespatchDataToVirtualUserWithOutComplexTypeRequest does not match the default value (SendDespatchDataToVirtualUserWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataToVirtualUserWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithOutComplexTypeResponse SendDespatchDataToVirtualUserWithOutComplexType(MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen irsaliye datalarını toplu olarak gönderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataToVirtualUserWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithOutComplexTypeResponse> SendDespatchDataToVirtualUserWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen irsaliye datalarını toplu olarak gönderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (SendDespatchDataToVirtualUserWithTemplateCodeRequest) of message SendDespatchDataToVirtualUserWithTemplateCodeRequest does not match the default value (SendDespatchDataToVirtualUserWithTemplateCode)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataToVirtualUserWithTemplateCode", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithTemplateCodeResponse SendDespatchDataToVirtualUserWithTemplateCode(MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithTemplateCodeRequest request);
        
        /// <summary>
        /// Belirtilen irsaliye datalarını toplu olarak gönderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataToVirtualUserWithTemplateCode", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithTemplateCodeResponse> SendDespatchDataToVirtualUserWithTemplateCodeAsync(MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithTemplateCodeRequest request);
        
        /// <summary>
        /// Belirtilen irsaliye datalarını toplu olarak gönderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest) of message SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest does not match the default value (SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeResponse SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexType(MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen irsaliye datalarını toplu olarak gönderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeResponse> SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.SendDespatchDataToVirtualUserWithTemplateCodeWithOutComplexTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendReceiptAdviceDataRequest) of message SendReceiptAdviceDataRequest does not match the default value (SendReceiptAdviceData)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendReceiptAdviceData", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataResponse SendReceiptAdviceData(MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataRequest request);
        
        /// <summary>
        /// Task-based counterpart of SendReceiptAdviceData. It shares that method's Action and
        /// message types, so any change to the Action or to SendReceiptAdviceDataRequest must be
        /// made to both methods together. Otherwise WCF refuses to build the client.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendReceiptAdviceData", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataResponse> SendReceiptAdviceDataAsync(MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendReceiptAdviceDataWithOutComplexTypeRequest) of message SendReceiptAdviceDataWithOutComplexTypeRequest does not match the default value (SendReceiptAdviceDataWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendReceiptAdviceDataWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithOutComplexTypeResponse SendReceiptAdviceDataWithOutComplexType(MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Task-based counterpart of SendReceiptAdviceDataWithOutComplexType. Its Action must stay
        /// identical to the blocking method's Action. Both methods carry the same request and
        /// response message contracts, so the two signatures have to change in step.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendReceiptAdviceDataWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithOutComplexTypeResponse> SendReceiptAdviceDataWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithOutComplexTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendReceiptAdviceDataWithTemplateCodeRequest) of message SendReceiptAdviceDataWithTemplateCodeRequest does not match the default value (SendReceiptAdviceDataWithTemplateCode)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendReceiptAdviceDataWithTemplateCode", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithTemplateCodeResponse SendReceiptAdviceDataWithTemplateCode(MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithTemplateCodeRequest request);
        
        /// <summary>
        /// Task-based counterpart of SendReceiptAdviceDataWithTemplateCode. It uses the same Action
        /// and message types as the blocking call, and WCF pairs the two by the "Async" suffix.
        /// Renaming only one of them breaks that pairing and produces two operations with a
        /// duplicate Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendReceiptAdviceDataWithTemplateCode", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithTemplateCodeResponse> SendReceiptAdviceDataWithTemplateCodeAsync(MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithTemplateCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest) of message SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest does not match the default value (SendReceiptAdviceDataWithTemplateCodeWithOutComplextType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendReceiptAdviceDataWithTemplateCodeWithOutComplextType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeResponse SendReceiptAdviceDataWithTemplateCodeWithOutComplextType(MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest request);
        
        /// <summary>
        /// Task-based counterpart of the operation whose name is spelled "WithOutComplextType",
        /// with the extra "t". That spelling is part of the Action URI, the method names and the
        /// message contract type names, unlike the other "WithOutComplexType" operations.
        /// Correcting it here alone would send an action the server does not dispatch on.
        /// Correcting it in only one of the two paired methods breaks the pairing.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendReceiptAdviceDataWithTemplateCodeWithOutComplextType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeResponse> SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeAsync(MelroNo.DTPIntegrationDespatch.SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequest request);
        
        /// <summary>
        /// Belirtilen Id&apos;ye sahip irsaliyenin statusunu gösterir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (CheckDespatchStateRequest) of message CheckDespatchStateRequest does not match the default value (CheckDespatchState)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckDespatchState", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.CheckDespatchStateResponse CheckDespatchState(MelroNo.DTPIntegrationDespatch.CheckDespatchStateRequest request);
        
        /// <summary>
        /// Belirtilen Id&apos;ye sahip irsaliyenin statusunu gösterir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckDespatchState", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.CheckDespatchStateResponse> CheckDespatchStateAsync(MelroNo.DTPIntegrationDespatch.CheckDespatchStateRequest request);
        
        /// <summary>
        /// Belirtilen Id&apos;ye sahip irsaliyenin statusunu gösterir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (CheckDespatchStateWithOutComplexTypeRequest) of message CheckDespatchStateWithOutComplexTypeRequest does not match the default value (CheckDespatchStateWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckDespatchStateWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.CheckDespatchStateWithOutComplexTypeResponse CheckDespatchStateWithOutComplexType(MelroNo.DTPIntegrationDespatch.CheckDespatchStateWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen Id&apos;ye sahip irsaliyenin statusunu gösterir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckDespatchStateWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.CheckDespatchStateWithOutComplexTypeResponse> CheckDespatchStateWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.CheckDespatchStateWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen Id&apos;ye sahip Alindi Belgesi statusunu gösterir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (CheckReceiptStateRequest) of message CheckReceiptStateRequest does not match the default value (CheckReceiptState)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckReceiptState", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.CheckReceiptStateResponse CheckReceiptState(MelroNo.DTPIntegrationDespatch.CheckReceiptStateRequest request);
        
        /// <summary>
        /// Belirtilen Id&apos;ye sahip Alindi Belgesi statusunu gösterir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckReceiptState", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.CheckReceiptStateResponse> CheckReceiptStateAsync(MelroNo.DTPIntegrationDespatch.CheckReceiptStateRequest request);
        
        /// <summary>
        /// Belirtilen Id&apos;ye sahip Alindi Belgesi statusunu gösterir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (CheckReceiptStateWithOutComplexTypeRequest) of message CheckReceiptStateWithOutComplexTypeRequest does not match the default value (CheckReceiptStateWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckReceiptStateWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.CheckReceiptStateWithOutComplexTypeResponse CheckReceiptStateWithOutComplexType(MelroNo.DTPIntegrationDespatch.CheckReceiptStateWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen Id&apos;ye sahip Alindi Belgesi statusunu gösterir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckReceiptStateWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.CheckReceiptStateWithOutComplexTypeResponse> CheckReceiptStateWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.CheckReceiptStateWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Tüm irsaliyelerin bilgisini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableDespatchesRequest) of message GetAvailableDespatchesRequest does not match the default value (GetAvailableDespatches)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableDespatches", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesResponse GetAvailableDespatches(MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesRequest request);
        
        /// <summary>
        /// Tüm irsaliyelerin bilgisini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableDespatches", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesResponse> GetAvailableDespatchesAsync(MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesRequest request);
        
        /// <summary>
        /// Tüm irsaliyelerin bilgisini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableDespatchesWithDateRequest) of message GetAvailableDespatchesWithDateRequest does not match the default value (GetAvailableDespatchesWithDate)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableDespatchesWithDate", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesWithDateResponse GetAvailableDespatchesWithDate(MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesWithDateRequest request);
        
        /// <summary>
        /// Tüm irsaliyelerin bilgisini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableDespatchesWithDate", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesWithDateResponse> GetAvailableDespatchesWithDateAsync(MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesWithDateRequest request);
        
        /// <summary>
        /// Tüm irsaliyelerin bilgisini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableDespatchesByDateRequest) of message GetAvailableDespatchesByDateRequest does not match the default value (GetAvailableDespatchesByDate)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableDespatchesByDate", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesByDateResponse GetAvailableDespatchesByDate(MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesByDateRequest request);
        
        /// <summary>
        /// Tüm irsaliyelerin bilgisini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableDespatchesByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesByDateResponse> GetAvailableDespatchesByDateAsync(MelroNo.DTPIntegrationDespatch.GetAvailableDespatchesByDateRequest request);
        
        /// <summary>
        /// Belirtilen tarih araliğindaki irsaliyelerin bilgisini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetAvaliableSentDespatchesByDateRequest) of message GetAvaliableSentDespatchesByDateRequest does not match the default value (GetAvaliableSentDespatchesByDate)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvaliableSentDespatchesByDate", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetAvaliableSentDespatchesByDateResponse GetAvaliableSentDespatchesByDate(MelroNo.DTPIntegrationDespatch.GetAvaliableSentDespatchesByDateRequest request);
        
        /// <summary>
        /// Belirtilen tarih araliğindaki irsaliyelerin bilgisini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvaliableSentDespatchesByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetAvaliableSentDespatchesByDateResponse> GetAvaliableSentDespatchesByDateAsync(MelroNo.DTPIntegrationDespatch.GetAvaliableSentDespatchesByDateRequest request);
        
        /// <summary>
        /// Belirtilen tarih araliğindaki irsaliyelerin bilgisini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableSentDespatchesByIssueDateRequest) of message GetAvailableSentDespatchesByIssueDateRequest does not match the default value (GetAvailableSentDespatchesByIssueDate)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableSentDespatchesByIssueDate", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetAvailableSentDespatchesByIssueDateResponse GetAvailableSentDespatchesByIssueDate(MelroNo.DTPIntegrationDespatch.GetAvailableSentDespatchesByIssueDateRequest request);
        
        /// <summary>
        /// Belirtilen tarih araliğindaki irsaliyelerin bilgisini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableSentDespatchesByIssueDate", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetAvailableSentDespatchesByIssueDateResponse> GetAvailableSentDespatchesByIssueDateAsync(MelroNo.DTPIntegrationDespatch.GetAvailableSentDespatchesByIssueDateRequest request);
        
        /// <summary>
        /// Tüm Alindi Belgeleri bilgisini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableReceiptsRequest) of message GetAvailableReceiptsRequest does not match the default value (GetAvailableReceipts)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableReceipts", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsResponse GetAvailableReceipts(MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsRequest request);
        
        /// <summary>
        /// Tüm Alindi Belgeleri bilgisini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableReceipts", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsResponse> GetAvailableReceiptsAsync(MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsRequest request);
        
        /// <summary>
        /// Belirtilen tarih araliğindaki Tüm Alindi Belgeleri&apos;nin  bilgisini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableReceiptsWithDateRequest) of message GetAvailableReceiptsWithDateRequest does not match the default value (GetAvailableReceiptsWithDate)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableReceiptsWithDate", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsWithDateResponse GetAvailableReceiptsWithDate(MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsWithDateRequest request);
        
        /// <summary>
        /// Belirtilen tarih araliğindaki Tüm Alindi Belgeleri&apos;nin  bilgisini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableReceiptsWithDate", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsWithDateResponse> GetAvailableReceiptsWithDateAsync(MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsWithDateRequest request);
        
        /// <summary>
        /// Belirtilen tarih araliğindaki Tüm Alindi Belgeleri&apos;nin bilgisini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableReceiptsByDateRequest) of message GetAvailableReceiptsByDateRequest does not match the default value (GetAvailableReceiptsByDate)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableReceiptsByDate", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsByDateResponse GetAvailableReceiptsByDate(MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsByDateRequest request);
        
        /// <summary>
        /// Belirtilen tarih araliğindaki Tüm Alindi Belgeleri&apos;nin bilgisini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableReceiptsByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsByDateResponse> GetAvailableReceiptsByDateAsync(MelroNo.DTPIntegrationDespatch.GetAvailableReceiptsByDateRequest request);
        
        /// <summary>
        /// Belirtilen irsaliyenin bütün bilgilerini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetDespatchRequest) of message GetDespatchRequest does not match the default value (GetDespatch)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDespatch", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetDespatchResponse GetDespatch(MelroNo.DTPIntegrationDespatch.GetDespatchRequest request);
        
        /// <summary>
        /// Belirtilen irsaliyenin bütün bilgilerini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDespatch", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetDespatchResponse> GetDespatchAsync(MelroNo.DTPIntegrationDespatch.GetDespatchRequest request);
        
        /// <summary>
        /// Belirtilen irsaliyenin bütün bilgilerini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetDespatchWithOutFlagRequest) of message GetDespatchWithOutFlagRequest does not match the default value (GetDespatchWithOutFlag)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDespatchWithOutFlag", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetDespatchWithOutFlagResponse GetDespatchWithOutFlag(MelroNo.DTPIntegrationDespatch.GetDespatchWithOutFlagRequest request);
        
        /// <summary>
        /// Belirtilen irsaliyenin bütün bilgilerini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDespatchWithOutFlag", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetDespatchWithOutFlagResponse> GetDespatchWithOutFlagAsync(MelroNo.DTPIntegrationDespatch.GetDespatchWithOutFlagRequest request);
        
        /// <summary>
        /// Belirtilen irsaliyenin bütün bilgilerini getirir komplex tipe donmez.!!!
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetDespatchWithOutComplexTypeRequest) of message GetDespatchWithOutComplexTypeRequest does not match the default value (GetDespatchWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDespatchWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetDespatchWithOutComplexTypeResponse GetDespatchWithOutComplexType(MelroNo.DTPIntegrationDespatch.GetDespatchWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen irsaliyenin bütün bilgilerini getirir komplex tipe donmez.!!!
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDespatchWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetDespatchWithOutComplexTypeResponse> GetDespatchWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.GetDespatchWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen Alindi Belgesi&apos;nin bütün bilgilerini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetReceiptAdviceRequest) of message GetReceiptAdviceRequest does not match the default value (GetReceiptAdvice)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReceiptAdvice", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetReceiptAdviceResponse GetReceiptAdvice(MelroNo.DTPIntegrationDespatch.GetReceiptAdviceRequest request);
        
        /// <summary>
        /// Belirtilen Alindi Belgesi&apos;nin bütün bilgilerini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReceiptAdvice", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetReceiptAdviceResponse> GetReceiptAdviceAsync(MelroNo.DTPIntegrationDespatch.GetReceiptAdviceRequest request);
        
        /// <summary>
        /// Belirtilen Alindi Belgesi&apos;nin bütün bilgilerini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetReceiptAdviceWithOutFlagRequest) of message GetReceiptAdviceWithOutFlagRequest does not match the default value (GetReceiptAdviceWithOutFlag)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReceiptAdviceWithOutFlag", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetReceiptAdviceWithOutFlagResponse GetReceiptAdviceWithOutFlag(MelroNo.DTPIntegrationDespatch.GetReceiptAdviceWithOutFlagRequest request);
        
        /// <summary>
        /// Belirtilen Alindi Belgesi&apos;nin bütün bilgilerini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReceiptAdviceWithOutFlag", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetReceiptAdviceWithOutFlagResponse> GetReceiptAdviceWithOutFlagAsync(MelroNo.DTPIntegrationDespatch.GetReceiptAdviceWithOutFlagRequest request);
        
        /// <summary>
        /// Belirtilen Alindi Belgesi Rushati komplex tipe donmez.!!!
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetReceiptAdviceWithOutComplexTypeRequest) of message GetReceiptAdviceWithOutComplexTypeRequest does not match the default value (GetReceiptAdviceWithOutComplexType)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReceiptAdviceWithOutComplexType", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetReceiptAdviceWithOutComplexTypeResponse GetReceiptAdviceWithOutComplexType(MelroNo.DTPIntegrationDespatch.GetReceiptAdviceWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen Alindi Belgesi Rushati komplex tipe donmez.!!!
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReceiptAdviceWithOutComplexType", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetReceiptAdviceWithOutComplexTypeResponse> GetReceiptAdviceWithOutComplexTypeAsync(MelroNo.DTPIntegrationDespatch.GetReceiptAdviceWithOutComplexTypeRequest request);
        
        /// <summary>
        /// Belirtilen kullanicinin VKN / Tckn bilgisinin EFatura&apos;ya kayıtlı olup olmadigini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (CheckCustomerTaxIdRequest) of message CheckCustomerTaxIdRequest does not match the default value (CheckCustomerTaxId)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxId", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.CheckCustomerTaxIdResponse CheckCustomerTaxId(MelroNo.DTPIntegrationDespatch.CheckCustomerTaxIdRequest request);
        
        /// <summary>
        /// Belirtilen kullanicinin VKN / Tckn bilgisinin EFatura&apos;ya kayıtlı olup olmadigini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxId", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.CheckCustomerTaxIdResponse> CheckCustomerTaxIdAsync(MelroNo.DTPIntegrationDespatch.CheckCustomerTaxIdRequest request);
        
        /// <summary>
        /// Belirtilen IntegrationRef&apos;e sahip irsaliyenin GibStatus&apos;unu getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (CheckGibStatusRequest) of message CheckGibStatusRequest does not match the default value (CheckGibStatus)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckGibStatus", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.CheckGibStatusResponse CheckGibStatus(MelroNo.DTPIntegrationDespatch.CheckGibStatusRequest request);
        
        /// <summary>
        /// Belirtilen IntegrationRef&apos;e sahip irsaliyenin GibStatus&apos;unu getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckGibStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.CheckGibStatusResponse> CheckGibStatusAsync(MelroNo.DTPIntegrationDespatch.CheckGibStatusRequest request);
        
        /// <summary>
        /// Gönderici irsaliye müsterilerini getirir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (GetEDespatchCustomerFullListRequest) of message GetEDespatchCustomerFullListRequest does not match the default value (GetEDespatchCustomerFullList)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchCustomerFullList", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetEDespatchCustomerFullListResponse GetEDespatchCustomerFullList(MelroNo.DTPIntegrationDespatch.GetEDespatchCustomerFullListRequest request);
        
        /// <summary>
        /// Gönderici irsaliye müsterilerini getirir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchCustomerFullList", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetEDespatchCustomerFullListResponse> GetEDespatchCustomerFullListAsync(MelroNo.DTPIntegrationDespatch.GetEDespatchCustomerFullListRequest request);
        
        /// <summary>
        /// Gönderici irsaliyenin Reddedildi Yaniti&apos;ni gönderir.
        /// </summary>
        // CODEGEN: Generating message contract since the wrapper name (RejectDespatchRequest) of message RejectDespatchRequest does not match the default value (RejectDespatch)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectDespatch", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.RejectDespatchResponse RejectDespatch(MelroNo.DTPIntegrationDespatch.RejectDespatchRequest request);
        
        /// <summary>
        /// Gönderici irsaliyenin Reddedildi Yaniti&apos;ni gönderir.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectDespatch", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.RejectDespatchResponse> RejectDespatchAsync(MelroNo.DTPIntegrationDespatch.RejectDespatchRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AcceptDespatchRequest) of message AcceptDespatchRequest does not match the default value (AcceptDespatch)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AcceptDespatch", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.AcceptDespatchResponse AcceptDespatch(MelroNo.DTPIntegrationDespatch.AcceptDespatchRequest request);
        
        /// <summary>
        /// Task-based counterpart of AcceptDespatch. It must keep the same Action and the same
        /// AcceptDespatchRequest and AcceptDespatchResponse types as the blocking method. The
        /// pairing depends on the method name being AcceptDespatch plus "Async".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AcceptDespatch", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.AcceptDespatchResponse> AcceptDespatchAsync(MelroNo.DTPIntegrationDespatch.AcceptDespatchRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetEDespatchCustomerListByDateRequest) of message GetEDespatchCustomerListByDateRequest does not match the default value (GetEDespatchCustomerListByDate)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchCustomerListByDate", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetEDespatchCustomerListByDateResponse GetEDespatchCustomerListByDate(MelroNo.DTPIntegrationDespatch.GetEDespatchCustomerListByDateRequest request);
        
        /// <summary>
        /// Task-based counterpart of GetEDespatchCustomerListByDate. Its Action must match the
        /// blocking method's Action. Both use the same message contracts, so fields added to the
        /// request or response apply to both calls.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchCustomerListByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetEDespatchCustomerListByDateResponse> GetEDespatchCustomerListByDateAsync(MelroNo.DTPIntegrationDespatch.GetEDespatchCustomerListByDateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetEDespatchReceiverListUpdatesRequest) of message GetEDespatchReceiverListUpdatesRequest does not match the default value (GetEDespatchReceiverListUpdates)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchReceiverListUpdates", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetEDespatchReceiverListUpdatesResponse GetEDespatchReceiverListUpdates(MelroNo.DTPIntegrationDespatch.GetEDespatchReceiverListUpdatesRequest request);
        
        /// <summary>
        /// Task-based counterpart of GetEDespatchReceiverListUpdates. The Action string is shared
        /// with the blocking method and must be changed in both places at once, or contract
        /// validation fails when the client is created.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchReceiverListUpdates", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetEDespatchReceiverListUpdatesResponse> GetEDespatchReceiverListUpdatesAsync(MelroNo.DTPIntegrationDespatch.GetEDespatchReceiverListUpdatesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetEDespatchSenderListUpdatesRequest) of message GetEDespatchSenderListUpdatesRequest does not match the default value (GetEDespatchSenderListUpdates)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchSenderListUpdates", ReplyAction="*")]
        MelroNo.DTPIntegrationDespatch.GetEDespatchSenderListUpdatesResponse GetEDespatchSenderListUpdates(MelroNo.DTPIntegrationDespatch.GetEDespatchSenderListUpdatesRequest request);
        
        /// <summary>
        /// Task-based counterpart of GetEDespatchSenderListUpdates, the last operation pair in the
        /// contract. It keeps the same Action and message types as the blocking call, so changes
        /// must be made to both methods together.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchSenderListUpdates", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroNo.DTPIntegrationDespatch.GetEDespatchSenderListUpdatesResponse> GetEDespatchSenderListUpdatesAsync(MelroNo.DTPIntegrationDespatch.GetEDespatchSenderListUpdatesRequest request);
    }
    #endregion

    #region <EnumTypes>
    /// <summary>
    /// result icin gerekli enumlar
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://tempuri.org/")]
    public enum Result : int
    {
        
        /// <summary>
        /// EnumMember without a Value serializes this member by its name, "Successful", not by the
        /// number 0. Renaming the member changes the XML text the client expects. A reply carrying
        /// a name that matches no member fails to deserialize. The numeric value matters only
        /// inside this process, for example for comparisons or casts to int, and is also what
        /// default(Result) yields.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Successful = 0,
        
        /// <summary>
        /// Serialized on the wire as the text "Error", not as 1, because EnumMember has no explicit
        /// Value. The member name must match the value the service sends. Adding a member here is
        /// only useful if the service can actually send that name; renaming this one breaks
        /// deserialization of replies that contain it.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
    #endregion


}
