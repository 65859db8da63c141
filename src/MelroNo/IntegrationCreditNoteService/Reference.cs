namespace MelroNo.IntegrationCreditNoteService
{
    using System;
    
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum EArchiveInvoiceStatusEnum
    {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        Processing,
        
        /// <remarks/>
        Saved,
        
        /// <remarks/>
        Sended,
        
        /// <remarks/>
        Draft,
        
        /// <remarks/>
        Cancel,
        
        /// <remarks/>
        Incorrect,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum EArchiveBatchStatus
    {
        
        /// <remarks/>
        Unknow,
        
        /// <remarks/>
        PackageNotFound,
        
        /// <remarks/>
        PackageSucces,
        
        /// <remarks/>
        PackageProgressing,
        
        /// <remarks/>
        FileQueue,
        
        /// <remarks/>
        PackageExist,
        
        /// <remarks/>
        PackageNotRead,
        
        /// <remarks/>
        ZipFileNotOpen,
        
        /// <remarks/>
        PackageInMultipleFile,
        
        /// <remarks/>
        SignInvalid,
        
        /// <remarks/>
        XmlTitleValidationError,
        
        /// <remarks/>
        FileTypeError,
        
        /// <remarks/>
        XmlValidationError,
        
        /// <remarks/>
        PackageInXmlTitleInvalid,
        
        /// <remarks/>
        SignNotFound,
        
        /// <remarks/>
        XmlDatabaseWriteError,
        
        /// <remarks/>
        ReadError,
        
        /// <remarks/>
        DatabaseError,
        
        /// <remarks/>
        SystemError,
        
        /// <remarks/>
        PackageFileNotfound,
        
        /// <remarks/>
        MaxFileSize,
        
        /// <remarks/>
        SignNotMatch,
        
        /// <remarks/>
        SignNotMatchVknTcknSinger,
        
        /// <remarks/>
        SendNotMatchVknTckn,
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
}
