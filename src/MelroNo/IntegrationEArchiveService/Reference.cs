namespace MelroNo.IntegrationEArchiveService {
    using System;
    using System.Xml.Serialization;
    using System.Threading.Tasks;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum SignStatus {
        
        /// <remarks/>
        Signed,
        
        /// <remarks/>
        SignsByWithClient,
        
        /// <remarks/>
        SignsByWithIntegrator,
        
        /// <remarks/>
        NoSign,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum IsReportCreatedFilterEnum {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        ReportCreated,
        
        /// <remarks/>
        ReportNotCreated,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum IsSendMailFilterEnum {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        MailSended,
        
        /// <remarks/>
        NotMailSended,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum StatusEnum {
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        Successful,
        
        /// <remarks/>
        Warning,
        
        /// <remarks/>
        EmptyData,
        
        /// <remarks/>
        Undefined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum QueueResponseCodeEnum {
        
        /// <remarks/>
        AddedToQueue,
        
        /// <remarks/>
        GibMainProcess,
        
        /// <remarks/>
        GibMainProcessError,
        
        /// <remarks/>
        GibSendMessageProcess,
        
        /// <remarks/>
        GibSendMessageProcessError,
        
        /// <remarks/>
        MainProcess,
        
        /// <remarks/>
        MainProcessError,
        
        /// <remarks/>
        XmlControlProcess,
        
        /// <remarks/>
        XmlControlProcessError,
        
        /// <remarks/>
        SchXsdProcess,
        
        /// <remarks/>
        SchXsdProcessError,
        
        /// <remarks/>
        SignProcess,
        
        /// <remarks/>
        SignProcessError,
        
        /// <remarks/>
        SignCheckProcess,
        
        /// <remarks/>
        SignCheckProcessError,
        
        /// <remarks/>
        SendGibProcess,
        
        /// <remarks/>
        SendGibProcessError,
        
        /// <remarks/>
        FileSaveProcessing,
        
        /// <remarks/>
        FileSaveProcessingError,
        
        /// <remarks/>
        DbaSaveProcessing,
        
        /// <remarks/>
        DbaSaveProcessingError,
        
        /// <remarks/>
        LastControlProcess,
        
        /// <remarks/>
        LastControlProcessError,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        AutomaticDocumentNoProcess,
        
        /// <remarks/>
        AutomaticDocumentNoTakingProcess,
        
        /// <remarks/>
        AutomaticDocumentNoTakingProcessError,
        
        /// <remarks/>
        AutomaticDocumentNoConfirmationProcess,
        
        /// <remarks/>
        AutomaticDocumentNoConfirmationProcessError,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum ProcessStepEnum {
        
        /// <remarks/>
        SendGib,
        
        /// <remarks/>
        XmlTypeControl,
        
        /// <remarks/>
        GibXsdValidateXml,
        
        /// <remarks/>
        GibSchematronValidateXml,
        
        /// <remarks/>
        SignEnvelope,
        
        /// <remarks/>
        SignPdf,
        
        /// <remarks/>
        SignControl,
        
        /// <remarks/>
        SenderReceiverControl,
        
        /// <remarks/>
        SignInvoiceEnvelope,
        
        /// <remarks/>
        Envelope,
        
        /// <remarks/>
        SignSoap,
        
        /// <remarks/>
        SaveEnvelope,
        
        /// <remarks/>
        GibResponse,
        
        /// <remarks/>
        SaveEnvelopeZip,
        
        /// <remarks/>
        SaveInvoice,
        
        /// <remarks/>
        IsCustomerInvoice,
        
        /// <remarks/>
        IsThereAnInvoiceSystem,
        
        /// <remarks/>
        ApplicationResponseCreate,
        
        /// <remarks/>
        SignApplicationResponseEnvelope,
        
        /// <remarks/>
        EnvelopeQuestioning,
        
        /// <remarks/>
        UUIDControl,
        
        /// <remarks/>
        RequestFilterContol,
        
        /// <remarks/>
        SignEArchiveReport,
        
        /// <remarks/>
        SendMail,
        
        /// <remarks/>
        FileRead,
        
        /// <remarks/>
        SignEseVoucherReport,
        
        /// <remarks/>
        CreateVoucherType,
        
        /// <remarks/>
        SenderReceiverIdentifierIsNullControl,
        
        /// <remarks/>
        CreateVoucherGibXmlType,
        
        /// <remarks/>
        SaveVoucher,
        
        /// <remarks/>
        IsThereAnVoucherSystem,
        
        /// <remarks/>
        GetFile,
        
        /// <remarks/>
        IntegrationControl,
        
        /// <remarks/>
        ProcessUserDataPrepare,
        
        /// <remarks/>
        EArchiveAutomaticSendReport,
        
        /// <remarks/>
        EArchiveAutomaticSendMailInvoice,
        
        /// <remarks/>
        EseVoucherAutomaticSendReport,
        
        /// <remarks/>
        EseVoucherAutomaticSendMailInvoice,
        
        /// <remarks/>
        EnvelopeUpdate,
        
        /// <remarks/>
        GetUniqueNo,
        
        /// <remarks/>
        SetUniqueNo,
        
        /// <remarks/>
        RequestHeaderInfo,
        
        /// <remarks/>
        RequestInBoxEnvelopes,
        
        /// <remarks/>
        RequestInBoxInvoices,
        
        /// <remarks/>
        RequestSendBoxEnvelopes,
        
        /// <remarks/>
        RequestSendBoxInvoices,
        
        /// <remarks/>
        RequestCustomerQuestioning,
        
        /// <remarks/>
        RequestDownloadInvoice,
        
        /// <remarks/>
        RequestSendInvoices,
        
        /// <remarks/>
        RequestGibEArchiveUserListByUserType,
        
        /// <remarks/>
        RequestGibEArchivePackageStatus,
        
        /// <remarks/>
        RequestSendEArchiveInvoice,
        
        /// <remarks/>
        RequestCancelEArchiveInvoice,
        
        /// <remarks/>
        RequestCreateEArchiveReport,
        
        /// <remarks/>
        RequestSendMailInvoice,
        
        /// <remarks/>
        RequestGetListEArchiveInvoices,
        
        /// <remarks/>
        RequestGetListEArchiveInvoicesReports,
        
        /// <remarks/>
        RequestGibEseVoucherUserListByUserType,
        
        /// <remarks/>
        RequestGibEseVoucherPackageStatus,
        
        /// <remarks/>
        RequestSendEseVoucher,
        
        /// <remarks/>
        RequestCancelEseVoucher,
        
        /// <remarks/>
        RequestCreateEseVoucherReport,
        
        /// <remarks/>
        RequestSendMailVouchers,
        
        /// <remarks/>
        RequestGetListVouchersReports,
        
        /// <remarks/>
        RequestGetListVouchers,
        
        /// <remarks/>
        RequestGibCreditNotePackageStatus,
        
        /// <remarks/>
        RequestSendCreditNote,
        
        /// <remarks/>
        RequestCreateCreditNoteReport,
        
        /// <remarks/>
        RequestCancelCreditNote,
        
        /// <remarks/>
        RequestSendMailCreditNotes,
        
        /// <remarks/>
        RequestGetListCreditNotes,
        
        /// <remarks/>
        RequestGetListCreditNotesReports,
        
        /// <remarks/>
        SignDespatchEnvelope,
        
        /// <remarks/>
        IsThereAnDespatchSystem,
        
        /// <remarks/>
        IsThereAnReceiptSystem,
        
        /// <remarks/>
        CheckCredit,
        
        /// <remarks/>
        PrefixAndYearControl,
        
        /// <remarks/>
        NewDocumentNo,
        
        /// <remarks/>
        EnvelopeBelongToTheLoginUser,
        
        /// <remarks/>
        SourceFileCheck,
        
        /// <remarks/>
        CreateJournalType,
        
        /// <remarks/>
        CreateLedgerType,
        
        /// <remarks/>
        CreateJournalPatentType,
        
        /// <remarks/>
        CreateLedgerPatentType,
        
        /// <remarks/>
        InsertLedger,
        
        /// <remarks/>
        SaveLedgerTempFiles,
        
        /// <remarks/>
        CheckJournalEntryNumber,
        
        /// <remarks/>
        IsThereAJournalLedgerInSystem,
        
        /// <remarks/>
        XbrlFileCheck,
        
        /// <remarks/>
        EArchiveInvoiceQueueLastResponse,
        
        /// <remarks/>
        EnvelopeQueueLastResponse,
        
        /// <remarks/>
        CreditNoteQueueLastResponse,
        
        /// <remarks/>
        EseVoucherQueueLastResponse,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl", ConfigurationName="IntegrationEArchiveService.IIntegrationEArchiveService")]
    public interface IIntegrationEArchiveService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/HeaderInfo", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/HeaderInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveHeaderInfoResponse HeaderInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/HeaderInfo", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/HeaderInfoResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveHeaderInfoResponse> HeaderInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/GetUserList", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GetUserListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfListOfArchiveUser GetUserList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/GetUserList", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GetUserListResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfArchiveUser> GetUserListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/GibEArchiveUserListByUserType", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GibEArchiveUserListByUse" +
            "rTypeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfListOfArchiveUser GibEArchiveUserListByUserType(MelroNo.IntegrationEArchiveService.EArchiveUserType userType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/GibEArchiveUserListByUserType", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GibEArchiveUserListByUse" +
            "rTypeResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfArchiveUser> GibEArchiveUserListByUserTypeAsync(MelroNo.IntegrationEArchiveService.EArchiveUserType userType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/GibEArchivePackageStatus", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GibEArchivePackageStatusRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfListOfPackageStatus GibEArchivePackageStatus(string[] packageIdList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/GibEArchivePackageStatus", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GibEArchivePackageStatusRes" +
            "ponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfPackageStatus> GibEArchivePackageStatusAsync(string[] packageIdList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/SendEArchiveInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/SendEArchiveInvoiceResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse SendEArchiveInvoice(MelroNo.IntegrationEArchiveService.SendEArchiveInvoiceRequest sendEArchiveInvoiceRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/SendEArchiveInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/SendEArchiveInvoiceResponse" +
            "")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse> SendEArchiveInvoiceAsync(MelroNo.IntegrationEArchiveService.SendEArchiveInvoiceRequest sendEArchiveInvoiceRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/CreateEArchiveReport", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/CreateEArchiveReport" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse CreateEArchiveReport(MelroNo.IntegrationEArchiveService.ReportCreateRequest reportCreateRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/CreateEArchiveReport", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/CreateEArchiveReport" +
            "Response")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse> CreateEArchiveReportAsync(MelroNo.IntegrationEArchiveService.ReportCreateRequest reportCreateRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/ReSendEArchiveReport", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/ReSendEArchiveRepor" +
            "tResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse ReSendEArchiveReport(string packageId, string senderGibUserIdentifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/ReSendEArchiveReport", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/ReSendEArchiveRepor" +
            "tResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse> ReSendEArchiveReportAsync(string packageId, string senderGibUserIdentifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/CancelEArchiveInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/CancelEArchiveInv" +
            "oiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse CancelEArchiveInvoice(MelroNo.IntegrationEArchiveService.EArchiveInvoiceByUuidRequest cancelInvoice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/CancelEArchiveInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/CancelEArchiveInv" +
            "oiceResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfEArchiveInvoiceProcessResponse> CancelEArchiveInvoiceAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceByUuidRequest cancelInvoice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/SendMailInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/SendMailInvoiceR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceProcessResponse SendMailInvoice(MelroNo.IntegrationEArchiveService.SendMailRequest[] invoices);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/SendMailInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/SendMailInvoiceR" +
            "esponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceProcessResponse> SendMailInvoiceAsync(MelroNo.IntegrationEArchiveService.SendMailRequest[] invoices);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/DownloadInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/DownloadInvoiceRespo" +
            "nse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse DownloadInvoice(MelroNo.IntegrationEArchiveService.EArchiveInvoiceViewRequest downloadInvoiceRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/DownloadInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/DownloadInvoiceRespo" +
            "nse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse> DownloadInvoiceAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceViewRequest downloadInvoiceRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EseVoucher/GetListEArchiveInvoices", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GetListEAr" +
            "chiveInvoicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceResponse GetListEArchiveInvoices(MelroNo.IntegrationEArchiveService.EArchiveInvoiceListRequest eArchiveInvoicesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EseVoucher/GetListEArchiveInvoices", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GetListEAr" +
            "chiveInvoicesResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceResponse> GetListEArchiveInvoicesAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceListRequest eArchiveInvoicesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EseVoucher/GetListEArchiveInvoicesRepots", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GetListEArchiveIn" +
            "voicesReportsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoicesReportsResponse GetListEArchiveInvoicesReports(MelroNo.IntegrationEArchiveService.EArchiveInvoiceReportListRequest eArchiveInvoiceReportListRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EseVoucher/GetListEArchiveInvoicesRepots", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/GetListEArchiveIn" +
            "voicesReportsResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoicesReportsResponse> GetListEArchiveInvoicesReportsAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceReportListRequest eArchiveInvoiceReportListRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/EArchiveInvoiceQueueLastResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/EArchiveInvoiceQ" +
            "ueueLastResponseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceQueueResResponse EArchiveInvoiceQueueLastResponse(MelroNo.IntegrationEArchiveService.EArchiveInvoiceQueueResponsesRequest requestModel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EArchive/EArchiveInvoiceQueueLastResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationEArchiveService/EArchiveInvoiceQ" +
            "ueueLastResponseResponse")]
        System.Threading.Tasks.Task<MelroNo.IntegrationEArchiveService.StatusModelOfListOfEArchiveInvoiceQueueResResponse> EArchiveInvoiceQueueLastResponseAsync(MelroNo.IntegrationEArchiveService.EArchiveInvoiceQueueResponsesRequest requestModel);
    }
}
