namespace MelroNo.IntegrationCreditNoteService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum IsReportCreatedFilterEnum : int {
        
        All = 0,
        
        ReportCreated = 1,
        
        ReportNotCreated = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum IsSendMailFilterEnum : int {
        
        All = 0,
        
        MailSended = 1,
        
        NotMailSended = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum ProcessStepEnum : int {
        
        SendGib = 0,
        
        XmlTypeControl = 1,
        
        GibXsdValidateXml = 2,
        
        GibSchematronValidateXml = 3,
        
        SignEnvelope = 4,
        
        SignPdf = 5,
        
        SignControl = 6,
        
        SenderReceiverControl = 7,
        
        SignInvoiceEnvelope = 8,
        
        Envelope = 9,
        
        SignSoap = 10,
        
        SaveEnvelope = 11,
        
        GibResponse = 12,
        
        SaveEnvelopeZip = 13,
        
        SaveInvoice = 14,
        
        IsCustomerInvoice = 15,
        
        IsThereAnInvoiceSystem = 16,
        
        ApplicationResponseCreate = 17,
        
        SignApplicationResponseEnvelope = 18,
        
        EnvelopeQuestioning = 19,
        
        UUIDControl = 20,
        
        RequestFilterContol = 21,
        
        SignEArchiveReport = 22,
        
        SendMail = 23,
        
        FileRead = 24,
        
        SignEseVoucherReport = 25,
        
        CreateVoucherType = 26,
        
        SenderReceiverIdentifierIsNullControl = 27,
        
        CreateVoucherGibXmlType = 28,
        
        SaveVoucher = 29,
        
        IsThereAnVoucherSystem = 30,
        
        GetFile = 31,
        
        IntegrationControl = 32,
        
        ProcessUserDataPrepare = 33,
        
        EArchiveAutomaticSendReport = 34,
        
        EArchiveAutomaticSendMailInvoice = 35,
        
        EseVoucherAutomaticSendReport = 36,
        
        EseVoucherAutomaticSendMailInvoice = 37,
        
        EnvelopeUpdate = 38,
        
        GetUniqueNo = 39,
        
        SetUniqueNo = 40,
        
        RequestHeaderInfo = 41,
        
        RequestInBoxEnvelopes = 42,
        
        RequestInBoxInvoices = 43,
        
        RequestSendBoxEnvelopes = 44,
        
        RequestSendBoxInvoices = 45,
        
        RequestCustomerQuestioning = 46,
        
        RequestDownloadInvoice = 47,
        
        RequestSendInvoices = 48,
        
        RequestGibEArchiveUserListByUserType = 49,
        
        RequestGibEArchivePackageStatus = 50,
        
        RequestSendEArchiveInvoice = 51,
        
        RequestCancelEArchiveInvoice = 52,
        
        RequestCreateEArchiveReport = 53,
        
        RequestSendMailInvoice = 54,
        
        RequestGetListEArchiveInvoices = 55,
        
        RequestGetListEArchiveInvoicesReports = 56,
        
        RequestGibEseVoucherUserListByUserType = 57,
        
        RequestGibEseVoucherPackageStatus = 58,
        
        RequestSendEseVoucher = 59,
        
        RequestCancelEseVoucher = 60,
        
        RequestCreateEseVoucherReport = 61,
        
        RequestSendMailVouchers = 62,
        
        RequestGetListVouchersReports = 63,
        
        RequestGetListVouchers = 64,
        
        RequestGibCreditNotePackageStatus = 65,
        
        RequestSendCreditNote = 66,
        
        RequestCreateCreditNoteReport = 67,
        
        RequestCancelCreditNote = 68,
        
        RequestSendMailCreditNotes = 69,
        
        RequestGetListCreditNotes = 70,
        
        RequestGetListCreditNotesReports = 71,
        
        SignDespatchEnvelope = 72,
        
        IsThereAnDespatchSystem = 73,
        
        IsThereAnReceiptSystem = 74,
        
        CheckCredit = 75,
        
        PrefixAndYearControl = 76,
        
        NewDocumentNo = 77,
        
        EnvelopeBelongToTheLoginUser = 78,
        
        SourceFileCheck = 79,
        
        CreateJournalType = 80,
        
        CreateLedgerType = 81,
        
        CreateJournalPatentType = 82,
        
        CreateLedgerPatentType = 83,
        
        InsertLedger = 84,
        
        SaveLedgerTempFiles = 85,
        
        CheckJournalEntryNumber = 86,
        
        IsThereAJournalLedgerInSystem = 87,
        
        XbrlFileCheck = 88,
        
        EArchiveInvoiceQueueLastResponse = 89,
        
        EnvelopeQueueLastResponse = 90,
        
        CreditNoteQueueLastResponse = 91,
        
        EseVoucherQueueLastResponse = 92,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum QueueResponseCodeEnum : int {
        
        AddedToQueue = 0,
        
        GibMainProcess = 1,
        
        GibMainProcessError = 2,
        
        GibSendMessageProcess = 3,
        
        GibSendMessageProcessError = 4,
        
        MainProcess = 5,
        
        MainProcessError = 6,
        
        XmlControlProcess = 7,
        
        XmlControlProcessError = 8,
        
        SchXsdProcess = 9,
        
        SchXsdProcessError = 10,
        
        SignProcess = 11,
        
        SignProcessError = 12,
        
        SignCheckProcess = 13,
        
        SignCheckProcessError = 14,
        
        SendGibProcess = 15,
        
        SendGibProcessError = 16,
        
        FileSaveProcessing = 17,
        
        FileSaveProcessingError = 18,
        
        DbaSaveProcessing = 19,
        
        DbaSaveProcessingError = 20,
        
        LastControlProcess = 21,
        
        LastControlProcessError = 22,
        
        Error = 23,
        
        AutomaticDocumentNoProcess = 24,
        
        AutomaticDocumentNoTakingProcess = 25,
        
        AutomaticDocumentNoTakingProcessError = 26,
        
        AutomaticDocumentNoConfirmationProcess = 27,
        
        AutomaticDocumentNoConfirmationProcessError = 28,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum SignStatus : int {
        
        Signed = 0,
        
        SignsByWithClient = 1,
        
        SignsByWithIntegrator = 2,
        
        NoSign = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum StatusEnum : int {
        
        Error = 0,
        
        Successful = 1,
        
        Warning = 2,
        
        EmptyData = 3,
        
        Undefined = 4,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl", ConfigurationName="IntegrationCreditNoteService.IIntegrationCreditNoteService")]
    public interface IIntegrationCreditNoteService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/HeaderInfo", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/HeaderInfoResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfCreditNoteHeaderInfoResponse HeaderInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/HeaderInfo", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/HeaderInfoResponse" +
            "")]
        System.Threading.Tasks.Task<StatusModelOfCreditNoteHeaderInfoResponse> HeaderInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/GibCreditNotePackageStatus", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/GibCreditNotePackag" +
            "eStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfPackageStatus GibCreditNotePackageStatus(string[] packageIdList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/GibCreditNotePackageStatus", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/GibCreditNotePackag" +
            "eStatusResponse")]
        System.Threading.Tasks.Task<StatusModelOfListOfPackageStatus> GibCreditNotePackageStatusAsync(string[] packageIdList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/SendCreditNote", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/SendCreditNoteResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfCreditNoteProcessResponse SendCreditNote(SendCreditNoteRequest sendCreditNoteRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/SendCreditNote", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/SendCreditNoteResponse" +
            "")]
        System.Threading.Tasks.Task<StatusModelOfCreditNoteProcessResponse> SendCreditNoteAsync(SendCreditNoteRequest sendCreditNoteRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/CreateCreditNoteReport", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/CreateCreditNoteRep" +
            "ortResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfCreditNoteProcessResponse CreateCreditNoteReport(ReportCreateRequest reportCreateRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/CreateCreditNoteReport", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/CreateCreditNoteRep" +
            "ortResponse")]
        System.Threading.Tasks.Task<StatusModelOfCreditNoteProcessResponse> CreateCreditNoteReportAsync(ReportCreateRequest reportCreateRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/ReSendCreditNoteReport", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/ReSendCreditNoteRe" +
            "portResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfCreditNoteProcessResponse ReSendCreditNoteReport(string packageId, string senderGibUserIdentifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/ReSendCreditNoteReport", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/ReSendCreditNoteRe" +
            "portResponse")]
        System.Threading.Tasks.Task<StatusModelOfCreditNoteProcessResponse> ReSendCreditNoteReportAsync(string packageId, string senderGibUserIdentifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/CancelCreditNote", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/CancelCreditNoteResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfCreditNoteProcessResponse CancelCreditNote([System.ServiceModel.MessageParameterAttribute(Name="cancelCreditNote")] CancelCreditNoteRequest cancelCreditNote1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/CancelCreditNote", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/CancelCreditNoteResp" +
            "onse")]
        System.Threading.Tasks.Task<StatusModelOfCreditNoteProcessResponse> CancelCreditNoteAsync(CancelCreditNoteRequest cancelCreditNote);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/GetListCreditNotes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/GetListCreditNotesR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfCreditNoteResponse GetListCreditNotes(CreditNoteListRequest creditNotesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/GetListCreditNotes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/GetListCreditNotesR" +
            "esponse")]
        System.Threading.Tasks.Task<StatusModelOfListOfCreditNoteResponse> GetListCreditNotesAsync(CreditNoteListRequest creditNotesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/GetListCreditNotesRepots", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/GetListCreditNotes" +
            "ReportsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfCreditNoteReportsResponse GetListCreditNotesReports(CreditNoteReportListRequest creditNoteReportListRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/GetListCreditNotesRepots", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/GetListCreditNotes" +
            "ReportsResponse")]
        System.Threading.Tasks.Task<StatusModelOfListOfCreditNoteReportsResponse> GetListCreditNotesReportsAsync(CreditNoteReportListRequest creditNoteReportListRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/SendMailCreditNote", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/SendMailCreditNotesRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfCreditNoteProcessResponse SendMailCreditNotes(SendMailRequest[] creditNotes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/SendMailCreditNote", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/SendMailCreditNotesRes" +
            "ponse")]
        System.Threading.Tasks.Task<StatusModelOfListOfCreditNoteProcessResponse> SendMailCreditNotesAsync(SendMailRequest[] creditNotes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/DownloadCreditNote", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/DownloadCreditNotes" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfInvoiceViewResponse DownloadCreditNotes(CreditNoteViewRequest downloadCreditNoteRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNote/DownloadCreditNote", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/DownloadCreditNotes" +
            "Response")]
        System.Threading.Tasks.Task<StatusModelOfListOfInvoiceViewResponse> DownloadCreditNotesAsync(CreditNoteViewRequest downloadCreditNoteRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNoteQueueLastResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/CreditNoteQueueLastR" +
            "esponseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfCreditNoteQueueResResponse CreditNoteQueueLastResponse(CreditNoteQueueResponseRequest requestModel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CreditNoteQueueLastResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationCreditNoteService/CreditNoteQueueLastR" +
            "esponseResponse")]
        System.Threading.Tasks.Task<StatusModelOfListOfCreditNoteQueueResResponse> CreditNoteQueueLastResponseAsync(CreditNoteQueueResponseRequest requestModel);
    }
}
