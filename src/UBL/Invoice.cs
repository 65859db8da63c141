// UBL 2.1 / UBL-TR Invoice and CreditNote documents, in the shape xsd.exe gives them. Members
// keep the schema's element order; only the members the program uses are here.
using System.Xml.Serialization;
using static UblNamespaces;

[XmlType(Namespace = InvoiceNs)]
[XmlRoot("Invoice", Namespace = InvoiceNs, IsNullable = false)]
public partial class InvoiceType
{
    /// <summary>
    /// The element order of the output follows the order of these properties, and each element is
    /// named after its property in the Cbc or Cac namespace that its XmlElement sets. A null member
    /// is not written.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
    [XmlElement(Namespace = Cbc)] public CustomizationIDType CustomizationID { get; set; }
    [XmlElement(Namespace = Cbc)] public ProfileIDType ProfileID { get; set; }
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
    [XmlElement(Namespace = Cbc)] public UUIDType UUID { get; set; }
    [XmlElement(Namespace = Cbc)] public IssueDateType IssueDate { get; set; }
    /// <summary>
    /// IssueTime here is plain TextType, unlike CreditNoteType and DespatchAdviceType, which use
    /// IssueTimeType. The invoice's time therefore round-trips as the exact text sent, with no
    /// xsd:time parsing. A credit note's time must parse as a time, or reading fails.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public TextType IssueTime { get; set; }
    /// <summary>
    /// The invoice type code is a CodeType, so it can carry the optional name attribute beside its
    /// value.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public InvoiceTypeCodeType InvoiceTypeCode { get; set; }
    [XmlElement(Namespace = Cbc)] public NoteType[] Note { get; set; }
    [XmlElement(Namespace = Cbc)] public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }
    [XmlElement(Namespace = Cbc)] public LineCountNumericType LineCountNumeric { get; set; }
    /// <summary>
    /// Each array here becomes repeated sibling elements with no wrapping element. Reading several
    /// BillingReference elements fills one array, in document order.
    /// </summary>
    [XmlElement(Namespace = Cac)] public BillingReferenceType[] BillingReference { get; set; }
    [XmlElement(Namespace = Cac)] public DocumentReferenceType[] DespatchDocumentReference { get; set; }
    [XmlElement(Namespace = Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
    [XmlElement(Namespace = Cac)] public SignatureType[] Signature { get; set; }
    [XmlElement(Namespace = Cac)] public SupplierPartyType AccountingSupplierParty { get; set; }
    [XmlElement(Namespace = Cac)] public CustomerPartyType AccountingCustomerParty { get; set; }
    [XmlElement(Namespace = Cac)] public CustomerPartyType BuyerCustomerParty { get; set; }
    [XmlElement(Namespace = Cac)] public PaymentMeansType[] PaymentMeans { get; set; }
    /// <summary>
    /// The three exchange rates share ExchangeRateType and differ only by element name. The
    /// property a value is put into decides whether it is written as TaxExchangeRate,
    /// PricingExchangeRate or PaymentExchangeRate.
    /// </summary>
    [XmlElement(Namespace = Cac)] public ExchangeRateType TaxExchangeRate { get; set; }
    [XmlElement(Namespace = Cac)] public ExchangeRateType PricingExchangeRate { get; set; }
    [XmlElement(Namespace = Cac)] public ExchangeRateType PaymentExchangeRate { get; set; }
    [XmlElement(Namespace = Cac)] public TaxTotalType[] TaxTotal { get; set; }
    /// <summary>
    /// Withholding totals reuse TaxTotalType. They are told apart from TaxTotal only by the
    /// WithholdingTaxTotal element name.
    /// </summary>
    [XmlElement(Namespace = Cac)] public TaxTotalType[] WithholdingTaxTotal { get; set; }
    [XmlElement(Namespace = Cac)] public MonetaryTotalType LegalMonetaryTotal { get; set; }
    /// <summary>
    /// Invoice lines come last, one InvoiceLine element per array item.
    /// </summary>
    [XmlElement(Namespace = Cac)] public InvoiceLineType[] InvoiceLine { get; set; }
}

[XmlType(Namespace = CreditNoteNs)]
[XmlRoot("CreditNote", Namespace = CreditNoteNs, IsNullable = false)]
public partial class CreditNoteType
{
    /// <summary>
    /// CreditNoteType has 23 members against InvoiceType's 27. It lacks BillingReference,
    /// TaxExchangeRate, PaymentExchangeRate and WithholdingTaxTotal, and its lines are
    /// CreditNoteLine rather than InvoiceLine.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
    [XmlElement(Namespace = Cbc)] public CustomizationIDType CustomizationID { get; set; }
    [XmlElement(Namespace = Cbc)] public ProfileIDType ProfileID { get; set; }
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
    [XmlElement(Namespace = Cbc)] public UUIDType UUID { get; set; }
    [XmlElement(Namespace = Cbc)] public IssueDateType IssueDate { get; set; }
    /// <summary>
    /// Unlike the invoice's text IssueTime, this one is parsed as xsd:time, so text that isn't a
    /// valid time makes reading fail.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IssueTimeType IssueTime { get; set; }
    [XmlElement(Namespace = Cbc)] public CreditNoteTypeCodeType CreditNoteTypeCode { get; set; }
    [XmlElement(Namespace = Cbc)] public NoteType[] Note { get; set; }
    [XmlElement(Namespace = Cbc)] public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }
    [XmlElement(Namespace = Cbc)] public LineCountNumericType LineCountNumeric { get; set; }
    [XmlElement(Namespace = Cac)] public DocumentReferenceType[] DespatchDocumentReference { get; set; }
    [XmlElement(Namespace = Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
    [XmlElement(Namespace = Cac)] public SignatureType[] Signature { get; set; }
    [XmlElement(Namespace = Cac)] public SupplierPartyType AccountingSupplierParty { get; set; }
    [XmlElement(Namespace = Cac)] public CustomerPartyType AccountingCustomerParty { get; set; }
    [XmlElement(Namespace = Cac)] public CustomerPartyType BuyerCustomerParty { get; set; }
    [XmlElement(Namespace = Cac)] public PaymentMeansType[] PaymentMeans { get; set; }
    [XmlElement(Namespace = Cac)] public ExchangeRateType PricingExchangeRate { get; set; }
    [XmlElement(Namespace = Cac)] public TaxTotalType[] TaxTotal { get; set; }
    [XmlElement(Namespace = Cac)] public MonetaryTotalType LegalMonetaryTotal { get; set; }
    /// <summary>
    /// Credit note lines use their own line type and element name, so code written for InvoiceLine
    /// does not read them.
    /// </summary>
    [XmlElement(Namespace = Cac)] public CreditNoteLineType[] CreditNoteLine { get; set; }
}
