// UBL 2.1 / UBL-TR DespatchAdvice document, in the shape xsd.exe gives it. Members keep the
// schema's element order; only the members the program uses are here.
using System.Xml.Serialization;
using static UblNamespaces;

[XmlType(Namespace = DespatchAdviceNs)]
[XmlRoot("DespatchAdvice", Namespace = DespatchAdviceNs, IsNullable = false)]
public partial class DespatchAdviceType
{
    /// <summary>
    /// Each element takes its property's name, in the namespace its XmlElement gives. A null member
    /// is left out when writing, and a missing element leaves the member null after reading.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
    [XmlElement(Namespace = Cbc)] public CustomizationIDType CustomizationID { get; set; }
    [XmlElement(Namespace = Cbc)] public ProfileIDType ProfileID { get; set; }
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
    [XmlElement(Namespace = Cbc)] public UUIDType UUID { get; set; }
    /// <summary>
    /// Issue date and issue time are separate elements. The date carries no time of day, and the
    /// time goes through xsd:time parsing.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IssueDateType IssueDate { get; set; }
    [XmlElement(Namespace = Cbc)] public IssueTimeType IssueTime { get; set; }
    [XmlElement(Namespace = Cbc)] public DespatchAdviceTypeCodeType DespatchAdviceTypeCode { get; set; }
    /// <summary>
    /// An array with XmlElement becomes repeated sibling elements with no wrapper: three notes are
    /// three cbc:Note elements directly under the root.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public NoteType[] Note { get; set; }
    [XmlElement(Namespace = Cbc)] public LineCountNumericType LineCountNumeric { get; set; }
    [XmlElement(Namespace = Cac)] public OrderReferenceType[] OrderReference { get; set; }
    [XmlElement(Namespace = Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
    [XmlElement(Namespace = Cac)] public SignatureType[] Signature { get; set; }
    [XmlElement(Namespace = Cac)] public SupplierPartyType DespatchSupplierParty { get; set; }
    [XmlElement(Namespace = Cac)] public CustomerPartyType DeliveryCustomerParty { get; set; }
    [XmlElement(Namespace = Cac)] public ShipmentType Shipment { get; set; }
    /// <summary>
    /// Despatch lines repeat the same way, one DespatchLine element per array item, after Shipment.
    /// </summary>
    [XmlElement(Namespace = Cac)] public DespatchLineType[] DespatchLine { get; set; }
}
