namespace MelroNo.IntecrationInvoice
{
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum GibStatusCodeEnum
    {
        
        /// <remarks/>
        DRAVIDOR_ZARF_KONTROL,
        
        /// <remarks/>
        ZARF_KUYRUGA_EKLENDI,
        
        /// <remarks/>
        ZARF_ISLENIYOR,
        
        /// <remarks/>
        ZIP_DOSYASI_DEGIL,
        
        /// <remarks/>
        ZARF_ID_UZUNLUGU_GECERSIZ,
        
        /// <remarks/>
        ZARF_ARSIVDEN_KOPYALANAMADI,
        
        /// <remarks/>
        ZIP_ACILAMADI,
        
        /// <remarks/>
        ZIP_BIR_DOSYA_ICERMELI,
        
        /// <remarks/>
        XML_DOSYASI_DEGIL,
        
        /// <remarks/>
        ZARF_ID_VE_XML_DOSYASININ_ADI_AYNI_OLMALI,
        
        /// <remarks/>
        DOKUMAN_AYRISTIRILAMADI,
        
        /// <remarks/>
        ZARF_ID_YOK,
        
        /// <remarks/>
        ZARF_ID_VE_ZIP_DOSYASI_ADI_AYNI_OLMALI,
        
        /// <remarks/>
        GECERSIZ_VERSIYON,
        
        /// <remarks/>
        SCHEMATRON_KONTROL_SONUCU_HATALI,
        
        /// <remarks/>
        XML_SEMA_KONTROLUNDEN_GECEMEDI,
        
        /// <remarks/>
        IMZA_SAHIBI_TCKN_VKN_ALINAMADI,
        
        /// <remarks/>
        IMZA_KAYDEDILEMEDI,
        
        /// <remarks/>
        SISTEMDE_ZARF_FATURA_VAR,
        
        /// <remarks/>
        YETKI_KONTROL_EDILEMEDI,
        
        /// <remarks/>
        GONDERICI_BIRIM_YETKISI_YOK,
        
        /// <remarks/>
        POSTA_KUTUSU_YETKISI_YOK,
        
        /// <remarks/>
        IMZA_YETKISI_KONTROL_EDILEMEDI,
        
        /// <remarks/>
        IMZA_SAHIBI_YETKISIZ,
        
        /// <remarks/>
        GEÇERSIZ_IMZA,
        
        /// <remarks/>
        ADRES_KONTROL_EDILEMEDI,
        
        /// <remarks/>
        ADRES_BULUNAMADI,
        
        /// <remarks/>
        KULLANICI_EKLENEMEDI,
        
        /// <remarks/>
        KULLANICI_SILENEMEDI,
        
        /// <remarks/>
        SISTEM_YANITI_HAZIRLANAMADI,
        
        /// <remarks/>
        SISTEM_HATASI,
        
        /// <remarks/>
        ZARF_BASARIYLA_ISLENDI,
        
        /// <remarks/>
        DOKUMAN_BULUNAN_ADRESE_GONDERILEMEDI,
        
        /// <remarks/>
        DOKUMAN_GONDERIMI_BASARISIZ_SONLANDI,
        
        /// <remarks/>
        HEDEFTEN_SISTEM_YANITI_GELMEDI,
        
        /// <remarks/>
        HEDEFTEN_SISTEM_YANITI_BASARISIZ_GELDI,
        
        /// <remarks/>
        BASARIYLA_TAMAMLANDI,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum StatusEnum
    {
        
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
    public enum EInvoiceDocumentType
    {
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        ApplicationResponse,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum DemandType
    {
        
        /// <remarks/>
        InBox,
        
        /// <remarks/>
        SendBox,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum ProcessStepEnum
    {
        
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
    public enum QueueResponseCodeEnum
    {
        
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
    public enum ResponseCodeEnum
    {
        
        /// <remarks/>
        KABUL,
        
        /// <remarks/>
        RED,
        
        /// <remarks/>
        IADE,
        
        /// <remarks/>
        S_APR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:dravidor:Enum")]
    [System.FlagsAttribute()]
    public enum FileType
    {
        
        /// <remarks/>
        Xml = 1,
        
        /// <remarks/>
        Pdf = 2,
        
        /// <remarks/>
        Zip = 4,
        
        /// <remarks/>
        Html = 8,
        
        /// <remarks/>
        Ubl = 16,
        
        /// <remarks/>
        AllInOnePdf = 32,
        
        /// <remarks/>
        Text = 64,
        
        /// <remarks/>
        Csv = 128,
        
        /// <remarks/>
        Xbrl = 256,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum FileDownloadKind
    {
        
        /// <remarks/>
        AllInOneZip,
        
        /// <remarks/>
        OneByOneZip,
        
        /// <remarks/>
        NotZipFile,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl", ConfigurationName="IntecrationInvoice.IIntegrationInvoiceService")]
    public interface IIntegrationInvoiceService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/HeaderInfo", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/HeaderInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfEInvoiceHeaderInfoResponse HeaderInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/HeaderInfo", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/HeaderInfoResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfEInvoiceHeaderInfoResponse> HeaderInfoAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/InBoxEnvelopesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeResponse InBoxEnvelopes(MelroNo.IntecrationInvoice.InBoxEnvelopeListRequest inBoxEnvelopesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/InBoxEnvelopesResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeResponse> InBoxEnvelopesAsync(MelroNo.IntecrationInvoice.InBoxEnvelopeListRequest inBoxEnvelopesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxInvoices", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/InBoxInvoicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceResponse InBoxInvoices(MelroNo.IntecrationInvoice.InBoxInvoiceListRequest inboxInvoicesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InBoxInvoices", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/InBoxInvoicesResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceResponse> InBoxInvoicesAsync(MelroNo.IntecrationInvoice.InBoxInvoiceListRequest inboxInvoicesRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/SendBoxEnvelopesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeResponse SendBoxEnvelopes(MelroNo.IntecrationInvoice.SendBoxEnvelopeListRequest sendBoxEnvelopesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxEnvelopes", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/SendBoxEnvelopesResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeResponse> SendBoxEnvelopesAsync(MelroNo.IntecrationInvoice.SendBoxEnvelopeListRequest sendBoxEnvelopesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxInvoices", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/SendBoxInvoicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceResponse SendBoxInvoices(MelroNo.IntecrationInvoice.SendBoxInvoiceListRequest sendBoxInvoicesRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendBoxInvoices", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/SendBoxInvoicesResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceResponse> SendBoxInvoicesAsync(MelroNo.IntecrationInvoice.SendBoxInvoiceListRequest sendBoxInvoicesRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/SendInvoicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfSendInvoiceResponse SendInvoices(MelroNo.IntecrationInvoice.SendInvoiceRequest sendInvoiceRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/SendInvoicesResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfSendInvoiceResponse> SendInvoicesAsync(MelroNo.IntecrationInvoice.SendInvoiceRequest sendInvoiceRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendDocumentResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/SendDocumentResponseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfSendInvoiceResponse SendDocumentResponse(MelroNo.IntecrationInvoice.SendDocumentResponseRequest sendDocumentResponseRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/SendDocumentResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/SendDocumentResponseResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfSendInvoiceResponse> SendDocumentResponseAsync(MelroNo.IntecrationInvoice.SendDocumentResponseRequest sendDocumentResponseRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/RepeatSendEnvelope", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/RepeatSendEnvelopeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfRepeatSendEnvelopeResponse RepeatSendEnvelope(MelroNo.IntecrationInvoice.RepeatSendEnvelopeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/RepeatSendEnvelope", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/RepeatSendEnvelopeResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfRepeatSendEnvelopeResponse> RepeatSendEnvelopeAsync(MelroNo.IntecrationInvoice.RepeatSendEnvelopeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CustomerQuestioning", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/CustomerQuestioningResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfCustomerQuestioningResponse CustomerQuestioning(string identifier, bool isActiveAlias);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/CustomerQuestioning", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/CustomerQuestioningResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfCustomerQuestioningResponse> CustomerQuestioningAsync(string identifier, bool isActiveAlias);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeQuestioning", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/EnvelopeQuestioningResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeQuestioningResponse EnvelopeQuestioning(string[] envelopeIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeQuestioning", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/EnvelopeQuestioningResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeQuestioningResponse> EnvelopeQuestioningAsync(string[] envelopeIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/DownloadInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/DownloadInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse DownloadInvoice(MelroNo.IntecrationInvoice.InvoiceViewRequest downloadInvoiceRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/DownloadInvoice", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/DownloadInvoiceResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse> DownloadInvoiceAsync(MelroNo.IntecrationInvoice.InvoiceViewRequest downloadInvoiceRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InvoiceListLastStatus", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/InvoiceListLastStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceLastStatusResponse InvoiceListLastStatus(MelroNo.IntecrationInvoice.InvoiceLastStatusRequest requestModel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/InvoiceListLastStatus", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/InvoiceListLastStatusResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfInvoiceLastStatusResponse> InvoiceListLastStatusAsync(MelroNo.IntecrationInvoice.InvoiceLastStatusRequest requestModel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeQueueLastResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/EnvelopeQueueLastResponseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeQueueResResponse EnvelopeQueueLastResponse(MelroNo.IntecrationInvoice.EnvelopeQueueResponsesRequest requestModel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeQueueLastResponse", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/EnvelopeQueueLastResponseResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeQueueResResponse> EnvelopeQueueLastResponseAsync(MelroNo.IntecrationInvoice.EnvelopeQueueResponsesRequest requestModel);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeApplicationResponses", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/EnvelopeApplicationResponsesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeAppResResponse EnvelopeApplicationResponses(MelroNo.IntecrationInvoice.EnvelopeApplicationResponsesRequest requestModel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dravidor.com.tr/ei/wsdl/EnvelopeApplicationResponses", ReplyAction="http://schemas.dravidor.com.tr/ei/wsdl/IIntegrationInvoiceService/EnvelopeApplicationResponsesResponse")]
        System.Threading.Tasks.Task<MelroNo.IntecrationInvoice.StatusModelOfListOfEnvelopeAppResResponse> EnvelopeApplicationResponsesAsync(MelroNo.IntecrationInvoice.EnvelopeApplicationResponsesRequest requestModel);
    }
}
