namespace MelroNo.DespatchService
{
    /// <summary>
    /// irsaliyenin hangi tipte olduğunu belirler
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    public enum DespatchTypeEnum
    {
        Sending,
        Print
    }

    /// <summary>
    /// Irsaliye profil tipi.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    public enum DespatchProfileType
    {
        Base,
    }

    /// <summary>
    /// Gönderilen belgelerin durumunu gösterir.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    public enum DespatchStatus
    {
        Deleted,

        Draft,

        Canceled,

        Queued,

        Processing,

        SentToGib,

        Approved,

        PartialApproved,

        WaitingForApprovement,

        Error,
    }

    /// <summary>
    /// DocumentAccessFile tipi enum.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    public enum DocumentAccessFileType
    {
        All,

        Default,

        Xml,

        Pdf,

        Html,
    }

    /// <summary>
    /// Irsaliyelerin sıralama yapılacak kolon bilgisi.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    public enum DespatchListSortingColumn
    {
        Default,

        Id,

        CreateDate,

        ActualDespatchDate,
    }
}
