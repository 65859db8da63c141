namespace MelroNo.IntegrationDespathcEDM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DESPATCH_CONTENT_TYPE {
        
        /// <remarks/>
        XML,
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        ALL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum ArchiveDespatchRequestARCHIVEValue {
        
        /// <remarks/>
        ARCHIVE,
        
        /// <remarks/>
        DEARCHIVE,
    }
}
