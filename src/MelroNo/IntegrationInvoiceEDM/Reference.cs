namespace MelroNo.IntegrationInvoiceEDM {
    using System;
    
    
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum ArchiveInvoiceRequestARCHIVEValue {
        
        /// <remarks/>
        ARCHIVE,
        
        /// <remarks/>
        DEARCHIVE,
    }
}
