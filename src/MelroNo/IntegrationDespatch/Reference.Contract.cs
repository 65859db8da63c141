namespace MelroNo.IntegrationDespatch {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl", ConfigurationName="IntegrationDespatch.IIntegrationDespatchService")]
    public interface IIntegrationDespatchService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/HeaderInfo", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/HeaderInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfDespatchHeaderInfoResponse HeaderInfo();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/HeaderInfo", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/HeaderInfoResponse")]
        System.IAsyncResult BeginHeaderInfo(System.AsyncCallback callback, object asyncState);
        
        StatusModelOfDespatchHeaderInfoResponse EndHeaderInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeQuestioning", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/EnvelopeQuestioningResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfEnvelopeQuestioningResponse EnvelopeQuestioning(string[] envelopeIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeQuestioning", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/EnvelopeQuestioningResponse")]
        System.IAsyncResult BeginEnvelopeQuestioning(string[] envelopeIds, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfEnvelopeQuestioningResponse EndEnvelopeQuestioning(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CustomerQuestioning", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/CustomerQuestioningResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfCustomerQuestioningResponse CustomerQuestioning(string identifier, bool isActiveAlias);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/CustomerQuestioning", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/CustomerQuestioningResponse")]
        System.IAsyncResult BeginCustomerQuestioning(string identifier, bool isActiveAlias, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfCustomerQuestioningResponse EndCustomerQuestioning(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/ListLastStatus", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/ListLastStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfDespatchReceiptLastStatusResponse ListLastStatus(DespatchReceiptLastStatusRequest requestModel);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/ListLastStatus", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/ListLastStatusResponse")]
        System.IAsyncResult BeginListLastStatus(DespatchReceiptLastStatusRequest requestModel, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfDespatchReceiptLastStatusResponse EndListLastStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/RepeatSendEnvelope", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/RepeatSendEnvelopeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfRepeatSendEnvelopeResponse RepeatSendEnvelope(RepeatSendEnvelopeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/RepeatSendEnvelope", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/RepeatSendEnvelopeResponse")]
        System.IAsyncResult BeginRepeatSendEnvelope(RepeatSendEnvelopeRequest req, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfRepeatSendEnvelopeResponse EndRepeatSendEnvelope(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendDespatchAdvice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendDespatchAdviceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfSendDespatchResponse SendDespatchAdvice(SendDespatchAdviceRequest sendDespatchAdviceRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/SendDespatchAdvice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendDespatchAdviceResponse")]
        System.IAsyncResult BeginSendDespatchAdvice(SendDespatchAdviceRequest sendDespatchAdviceRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfSendDespatchResponse EndSendDespatchAdvice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxDespatchEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/InBoxDespatchEnvelopesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfEnvelopeResponse InBoxDespatchEnvelopes(InBoxEnvelopeListRequest inBoxEnvelopesRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxDespatchEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/InBoxDespatchEnvelopesResponse")]
        System.IAsyncResult BeginInBoxDespatchEnvelopes(InBoxEnvelopeListRequest inBoxEnvelopesRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfEnvelopeResponse EndInBoxDespatchEnvelopes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxDespatches", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/InBoxDespatchesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfDespatchAdviceResponse InBoxDespatches(InBoxDespatchAdviceListRequest inboxDespatchesRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxDespatches", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/InBoxDespatchesResponse")]
        System.IAsyncResult BeginInBoxDespatches(InBoxDespatchAdviceListRequest inboxDespatchesRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfDespatchAdviceResponse EndInBoxDespatches(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxDespatchEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendBoxDespatchEnvelopesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfEnvelopeResponse SendBoxDespatchEnvelopes(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxDespatchEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendBoxDespatchEnvelopesResponse")]
        System.IAsyncResult BeginSendBoxDespatchEnvelopes(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfEnvelopeResponse EndSendBoxDespatchEnvelopes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxDespatches", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendBoxDespatchesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfDespatchAdviceResponse SendBoxDespatches(SendBoxDespatchAdviceListRequest sendBoxDespatchesRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxDespatches", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendBoxDespatchesResponse")]
        System.IAsyncResult BeginSendBoxDespatches(SendBoxDespatchAdviceListRequest sendBoxDespatchesRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfDespatchAdviceResponse EndSendBoxDespatches(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/DownloadDespatches", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/DownloadDespatchesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfDespatchViewResponse DownloadDespatches(DespatchViewRequest downloadRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/DownloadDespatches", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/DownloadDespatchesResponse")]
        System.IAsyncResult BeginDownloadDespatches(DespatchViewRequest downloadRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfDespatchViewResponse EndDownloadDespatches(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendReceiptAdvice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendReceiptAdviceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfSendReceiptResponse SendReceiptAdvice(SendReceiptAdviceRequest sendReceiptAdviceRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/SendReceiptAdvice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendReceiptAdviceResponse")]
        System.IAsyncResult BeginSendReceiptAdvice(SendReceiptAdviceRequest sendReceiptAdviceRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfSendReceiptResponse EndSendReceiptAdvice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendReceiptAdviceIntegrator", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendReceiptAdviceIntegratorResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfSendReceiptResponse SendReceiptAdviceIntegrator(ReceiptAdviceIntegrator receiptAdviceIntegrator);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/SendReceiptAdviceIntegrator", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendReceiptAdviceIntegratorResponse")]
        System.IAsyncResult BeginSendReceiptAdviceIntegrator(ReceiptAdviceIntegrator receiptAdviceIntegrator, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfSendReceiptResponse EndSendReceiptAdviceIntegrator(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxReceiptEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/InBoxReceiptEnvelopesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfEnvelopeResponse InBoxReceiptEnvelopes(InBoxEnvelopeListRequest inBoxEnvelopesRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxReceiptEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/InBoxReceiptEnvelopesResponse")]
        System.IAsyncResult BeginInBoxReceiptEnvelopes(InBoxEnvelopeListRequest inBoxEnvelopesRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfEnvelopeResponse EndInBoxReceiptEnvelopes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxReceipts", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/InBoxReceiptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfReceiptAdviceResponse InBoxReceipt(InBoxReceiptAdviceListRequest inboxReceiptsRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxReceipts", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/InBoxReceiptResponse")]
        System.IAsyncResult BeginInBoxReceipt(InBoxReceiptAdviceListRequest inboxReceiptsRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfReceiptAdviceResponse EndInBoxReceipt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxReceiptEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendBoxReceiptEnvelopesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfEnvelopeResponse SendBoxReceiptEnvelopes(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxReceiptEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendBoxReceiptEnvelopesResponse")]
        System.IAsyncResult BeginSendBoxReceiptEnvelopes(SendBoxEnvelopeListRequest sendBoxEnvelopesRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfEnvelopeResponse EndSendBoxReceiptEnvelopes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxReceipts", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendBoxReceiptsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfReceiptAdviceResponse SendBoxReceipts(SendBoxReceiptAdviceListRequest sendBoxReceiptsRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxReceipts", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/SendBoxReceiptsResponse")]
        System.IAsyncResult BeginSendBoxReceipts(SendBoxReceiptAdviceListRequest sendBoxReceiptsRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfReceiptAdviceResponse EndSendBoxReceipts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/DownloadReceipts", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/DownloadReceiptsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfReceiptViewResponse DownloadReceipts(ReceiptViewRequest downloadRequest);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/DownloadReceipts", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/DownloadReceiptsResponse")]
        System.IAsyncResult BeginDownloadReceipts(ReceiptViewRequest downloadRequest, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfReceiptViewResponse EndDownloadReceipts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeQueueLastResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/EnvelopeQueueLastResponseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusModelOfListOfEnvelopeQueueResResponse EnvelopeQueueLastResponse(EnvelopeQueueResponsesRequest requestModel);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeQueueLastResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationDespatchService/EnvelopeQueueLastResponseResponse")]
        System.IAsyncResult BeginEnvelopeQueueLastResponse(EnvelopeQueueResponsesRequest requestModel, System.AsyncCallback callback, object asyncState);
        
        StatusModelOfListOfEnvelopeQueueResResponse EndEnvelopeQueueLastResponse(System.IAsyncResult result);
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
}
