// UBL 2.1 / UBL-TR aggregate components (cac), in the shape xsd.exe gives them. Members keep the
// schema's element order; only the types and members the program uses are here.
using System.Xml.Serialization;
using static UblNamespaces;

[XmlType(Namespace = Cac)]
public partial class AddressType
{
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public PostboxType Postbox { get; set; }
    [XmlElement(Namespace = Cbc)] public RoomType Room { get; set; }
    [XmlElement(Namespace = Cbc)] public StreetNameType StreetName { get; set; }
    [XmlElement(Namespace = Cbc)] public BlockNameType BlockName { get; set; }
    [XmlElement(Namespace = Cbc)] public BuildingNameType BuildingName { get; set; }
    [XmlElement(Namespace = Cbc)] public BuildingNumberType BuildingNumber { get; set; }
    [XmlElement(Namespace = Cbc)] public CitySubdivisionNameType CitySubdivisionName { get; set; }
    [XmlElement(Namespace = Cbc)] public CityNameType CityName { get; set; }
    [XmlElement(Namespace = Cbc)] public PostalZoneType PostalZone { get; set; }
    [XmlElement(Namespace = Cbc)] public RegionType Region { get; set; }
    [XmlElement(Namespace = Cbc)] public DistrictType District { get; set; }
    /// <summary>
    /// Country is the only member here without a Cbc namespace, so it is written in the cac
    /// namespace that the class's XmlType declares. It also comes after every cbc leaf.
    /// XmlSerializer writes properties in the order they are declared, and the schema's sequence
    /// rejects elements that are out of place. Moving a member therefore changes the output.
    /// </summary>
    public CountryType Country { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class AllowanceChargeType
{
    /// <summary>
    /// Element names come from the property names, not the type names. So Amount is written as
    /// cbc:Amount even though its class is AmountType2. Any property left null is omitted from the
    /// output.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public ChargeIndicatorType ChargeIndicator { get; set; }
    [XmlElement(Namespace = Cbc)] public AllowanceChargeReasonType AllowanceChargeReason { get; set; }
    [XmlElement(Namespace = Cbc)] public MultiplierFactorNumericType MultiplierFactorNumeric { get; set; }
    [XmlElement(Namespace = Cbc)] public SequenceNumericType SequenceNumeric { get; set; }
    [XmlElement(Namespace = Cbc)] public AmountType2 Amount { get; set; }
    [XmlElement(Namespace = Cbc)] public BaseAmountType BaseAmount { get; set; }
    [XmlElement(Namespace = Cbc)] public PerUnitAmountType PerUnitAmount { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class AttachmentType
{
    /// <summary>
    /// Both members are plain references. Whichever one is left null is simply not written, so an
    /// attachment can carry only embedded content or only a URI.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
    public ExternalReferenceType ExternalReference { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class BillingReferenceType
{
    /// <summary>
    /// A DocumentReferenceType placed here is written as cac:InvoiceDocumentReference, because the
    /// property name, not the class name, supplies the element name.
    /// </summary>
    public DocumentReferenceType InvoiceDocumentReference { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class CommodityClassificationType
{
    /// <summary>
    /// This wrapper holds a single cbc leaf and nothing else.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public ItemClassificationCodeType ItemClassificationCode { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class ContactType
{
    /// <summary>
    /// NameType1 is shared by several aggregates, and each one writes it as cbc:Name after its own
    /// ID.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public NameType1 Name { get; set; }
    [XmlElement(Namespace = Cbc)] public TelephoneType Telephone { get; set; }
    [XmlElement(Namespace = Cbc)] public TelefaxType Telefax { get; set; }
    [XmlElement(Namespace = Cbc)] public ElectronicMailType ElectronicMail { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class CountryType
{
    /// <summary>
    /// The same CountryType serves both AddressType.Country and ItemType.OriginCountry. The holding
    /// property decides the element name.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IdentificationCodeType IdentificationCode { get; set; }
    [XmlElement(Namespace = Cbc)] public NameType1 Name { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class CustomerPartyType
{
    /// <summary>
    /// The customer side reuses the full PartyType. DeliveryContact reuses ContactType under its
    /// own element name.
    /// </summary>
    public PartyType Party { get; set; }
    public ContactType DeliveryContact { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class DeliveryType
{
    /// <summary>
    /// DeliveryType appears inside InvoiceLineType and CreditNoteLineType, and also inside
    /// ShipmentType, while DeliveryType itself holds a Shipment. The object graph may nest, and the
    /// serializer follows it until it reaches a null. An object that points back to one of its own
    /// ancestors makes XmlSerializer fail with a circular-reference error.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public QuantityType2 Quantity { get; set; }
    [XmlElement(Namespace = Cbc)] public ActualDeliveryDateType ActualDeliveryDate { get; set; }
    [XmlElement(Namespace = Cbc)] public ActualDeliveryTimeType ActualDeliveryTime { get; set; }
    [XmlElement(Namespace = Cbc)] public LatestDeliveryDateType LatestDeliveryDate { get; set; }
    [XmlElement(Namespace = Cbc)] public LatestDeliveryTimeType LatestDeliveryTime { get; set; }
    [XmlElement(Namespace = Cbc)] public TrackingIDType TrackingID { get; set; }
    public AddressType DeliveryAddress { get; set; }
    public DespatchType Despatch { get; set; }
    /// <summary>
    /// Because the array has an XmlElement attribute, each entry is written as its own sibling
    /// cac:DeliveryTerms element with no wrapping container. Without the attribute, XmlSerializer
    /// would add a wrapper element that the schema does not define. A null array writes nothing.
    /// </summary>
    [XmlElement] public DeliveryTermsType[] DeliveryTerms { get; set; }
    public ShipmentType Shipment { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class DespatchType
{
    /// <summary>
    /// These cbc leaves come before nothing else here, so their declared order alone fixes the
    /// output order.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public ActualDespatchDateType ActualDespatchDate { get; set; }
    [XmlElement(Namespace = Cbc)] public ActualDespatchTimeType ActualDespatchTime { get; set; }
    [XmlElement(Namespace = Cbc)] public InstructionsType Instructions { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class DespatchLineType
{
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    /// <summary>
    /// Each array entry becomes a separate cbc:Note element. An empty array yields no Note element
    /// at all.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public NoteType[] Note { get; set; }
    [XmlElement(Namespace = Cbc)] public DeliveredQuantityType DeliveredQuantity { get; set; }
    /// <summary>
    /// OrderLineReference is a single element on a despatch line, whereas InvoiceLineType declares
    /// it as a repeating array.
    /// </summary>
    public OrderLineReferenceType OrderLineReference { get; set; }
    public ItemType Item { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class DocumentReferenceType
{
    /// <summary>
    /// DocumentReferenceType is reused by BillingReferenceType and LineReferenceType, so any member
    /// added here shows up under all of them.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public IssueDateType IssueDate { get; set; }
    [XmlElement(Namespace = Cbc)] public DocumentTypeCodeType DocumentTypeCode { get; set; }
    [XmlElement(Namespace = Cbc)] public DocumentTypeType DocumentType { get; set; }
    /// <summary>
    /// DocumentDescription repeats as sibling cbc elements, one per array entry, placed before the
    /// optional Attachment.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public DocumentDescriptionType[] DocumentDescription { get; set; }
    public AttachmentType Attachment { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class ExchangeRateType
{
    /// <summary>
    /// The rate, its currencies and its date are written exactly as set. No conversion or check
    /// happens in this type.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public SourceCurrencyCodeType SourceCurrencyCode { get; set; }
    [XmlElement(Namespace = Cbc)] public TargetCurrencyCodeType TargetCurrencyCode { get; set; }
    [XmlElement(Namespace = Cbc)] public CalculationRateType CalculationRate { get; set; }
    [XmlElement(Namespace = Cbc)] public DateType1 Date { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class ExternalReferenceType
{
    /// <summary>
    /// URI is the only member, so a null URI leaves an empty cac:ExternalReference element if the
    /// reference object itself is non-null.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public URIType URI { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class FinancialAccountType
{
    /// <summary>
    /// The account ID is written before its optional currency code.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public CurrencyCodeType CurrencyCode { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class InvoiceLineType
{
    /// <summary>
    /// The element order follows the schema sequence for an invoice line: identification and
    /// quantities first, then references, then the nested aggregates, and Item and Price last.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public NoteType[] Note { get; set; }
    [XmlElement(Namespace = Cbc)] public InvoicedQuantityType InvoicedQuantity { get; set; }
    [XmlElement(Namespace = Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
    [XmlElement] public OrderLineReferenceType[] OrderLineReference { get; set; }
    /// <summary>
    /// DespatchLineReference and ReceiptLineReference share LineReferenceType. Each array entry
    /// becomes a cac element named after the property that holds it.
    /// </summary>
    [XmlElement] public LineReferenceType[] DespatchLineReference { get; set; }
    [XmlElement] public LineReferenceType[] ReceiptLineReference { get; set; }
    [XmlElement] public DeliveryType[] Delivery { get; set; }
    [XmlElement] public AllowanceChargeType[] AllowanceCharge { get; set; }
    /// <summary>
    /// TaxTotal is a single object here, so an invoice line writes at most one. WithholdingTaxTotal
    /// uses the same TaxTotalType as a repeating array and differs from TaxTotal only by its
    /// element name.
    /// </summary>
    public TaxTotalType TaxTotal { get; set; }
    [XmlElement] public TaxTotalType[] WithholdingTaxTotal { get; set; }
    public ItemType Item { get; set; }
    public PriceType Price { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class CreditNoteLineType
{
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public NoteType[] Note { get; set; }
    /// <summary>
    /// A credit note line writes cbc:CreditedQuantity where an invoice line writes
    /// cbc:InvoicedQuantity.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public CreditedQuantityType CreditedQuantity { get; set; }
    [XmlElement(Namespace = Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
    [XmlElement] public DeliveryType[] Delivery { get; set; }
    /// <summary>
    /// Unlike in InvoiceLineType, TaxTotal here is an array, so several cac:TaxTotal elements can
    /// be written on one line.
    /// </summary>
    [XmlElement] public TaxTotalType[] TaxTotal { get; set; }
    [XmlElement] public AllowanceChargeType[] AllowanceCharge { get; set; }
    public ItemType Item { get; set; }
    public PriceType Price { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class ItemType
{
    /// <summary>
    /// Description precedes Name, following the declaration order that the serializer keeps.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public DescriptionType Description { get; set; }
    [XmlElement(Namespace = Cbc)] public NameType1 Name { get; set; }
    [XmlElement(Namespace = Cbc)] public KeywordType Keyword { get; set; }
    [XmlElement(Namespace = Cbc)] public BrandNameType BrandName { get; set; }
    [XmlElement(Namespace = Cbc)] public ModelNameType ModelName { get; set; }
    /// <summary>
    /// The three identification slots share ItemIdentificationType, and only the property name
    /// tells them apart in the XML.
    /// </summary>
    public ItemIdentificationType BuyersItemIdentification { get; set; }
    public ItemIdentificationType SellersItemIdentification { get; set; }
    public ItemIdentificationType ManufacturersItemIdentification { get; set; }
    /// <summary>
    /// Each array entry is written as a separate sibling element with no wrapper, and the same
    /// holds for CommodityClassification and ItemInstance.
    /// </summary>
    [XmlElement] public ItemIdentificationType[] AdditionalItemIdentification { get; set; }
    public CountryType OriginCountry { get; set; }
    [XmlElement] public CommodityClassificationType[] CommodityClassification { get; set; }
    [XmlElement] public ItemInstanceType[] ItemInstance { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class ItemIdentificationType
{
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class ItemInstanceType
{
    [XmlElement(Namespace = Cbc)] public SerialIDType SerialID { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class LineReferenceType
{
    /// <summary>
    /// LineID and LineStatusCode are cbc leaves, followed by an optional cac DocumentReference.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public LineIDType LineID { get; set; }
    [XmlElement(Namespace = Cbc)] public LineStatusCodeType LineStatusCode { get; set; }
    public DocumentReferenceType DocumentReference { get; set; }
}

[XmlType(TypeName = "LocationType", Namespace = Cac)]
public partial class LocationType1
{
    /// <summary>
    /// The class's XmlType TypeName maps it to the schema type name LocationType. Its elements take
    /// their name from the holding property, PhysicalLocation, so the suffix never reaches the XML.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    public AddressType Address { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class MonetaryTotalType
{
    /// <summary>
    /// These totals are written exactly as assigned. Nothing in this class computes them or checks
    /// that they agree with one another or with the lines.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
    [XmlElement(Namespace = Cbc)] public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
    [XmlElement(Namespace = Cbc)] public TaxInclusiveAmountType TaxInclusiveAmount { get; set; }
    [XmlElement(Namespace = Cbc)] public AllowanceTotalAmountType AllowanceTotalAmount { get; set; }
    [XmlElement(Namespace = Cbc)] public PayableAmountType PayableAmount { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class OrderLineReferenceType
{
    /// <summary>
    /// A UUID and an OrderReference can both accompany the line ID. Any of them left null is
    /// omitted.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public LineIDType LineID { get; set; }
    [XmlElement(Namespace = Cbc)] public UUIDType UUID { get; set; }
    public OrderReferenceType OrderReference { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class OrderReferenceType
{
    /// <summary>
    /// Order ID, sales order ID, issue date and type code are all cbc leaves in schema order.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public SalesOrderIDType SalesOrderID { get; set; }
    [XmlElement(Namespace = Cbc)] public IssueDateType IssueDate { get; set; }
    [XmlElement(Namespace = Cbc)] public OrderTypeCodeType OrderTypeCode { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PartyType
{
    /// <summary>
    /// WebsiteURI is declared first, ahead of the identifications, because the serializer writes
    /// members in declaration order.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public WebsiteURIType WebsiteURI { get; set; }
    /// <summary>
    /// Each identification is its own cac:PartyIdentification element, so a party with two IDs
    /// needs a two-entry array.
    /// </summary>
    [XmlElement] public PartyIdentificationType[] PartyIdentification { get; set; }
    public PartyNameType PartyName { get; set; }
    public AddressType PostalAddress { get; set; }
    public LocationType1 PhysicalLocation { get; set; }
    public PartyTaxSchemeType PartyTaxScheme { get; set; }
    /// <summary>
    /// PartyLegalEntity repeats the same way as PartyIdentification, one element per array entry.
    /// </summary>
    [XmlElement] public PartyLegalEntityType[] PartyLegalEntity { get; set; }
    public ContactType Contact { get; set; }
    public PersonType Person { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PartyIdentificationType
{
    /// <summary>
    /// Only the cbc ID is mapped for a party identification.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PartyLegalEntityType
{
    /// <summary>
    /// RegistrationName comes before CompanyID in the output.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public RegistrationNameType RegistrationName { get; set; }
    [XmlElement(Namespace = Cbc)] public CompanyIDType CompanyID { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PartyNameType
{
    /// <summary>
    /// The party name is just one cbc:Name leaf.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public NameType1 Name { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PartyTaxSchemeType
{
    /// <summary>
    /// Only the nested TaxScheme is mapped, and it is written in the cac namespace.
    /// </summary>
    public TaxSchemeType TaxScheme { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PaymentMeansType
{
    /// <summary>
    /// The payment code and due date are written before the optional payee account.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public PaymentMeansCodeType PaymentMeansCode { get; set; }
    [XmlElement(Namespace = Cbc)] public PaymentDueDateType PaymentDueDate { get; set; }
    public FinancialAccountType PayeeFinancialAccount { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PersonType
{
    /// <summary>
    /// PersonType is reused for PartyType.Person and for ShipmentStageType.DriverPerson.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public FirstNameType FirstName { get; set; }
    [XmlElement(Namespace = Cbc)] public FamilyNameType FamilyName { get; set; }
    [XmlElement(Namespace = Cbc)] public TitleType Title { get; set; }
    [XmlElement(Namespace = Cbc)] public NationalityIDType NationalityID { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PriceType
{
    /// <summary>
    /// PriceAmount is the only member of a price.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public PriceAmountType PriceAmount { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class ShipmentType
{
    /// <summary>
    /// A shipment writes its ID, then repeated goods items and stages, then one Delivery, then
    /// repeated handling units.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement] public GoodsItemType[] GoodsItem { get; set; }
    [XmlElement] public ShipmentStageType[] ShipmentStage { get; set; }
    /// <summary>
    /// This Delivery is a DeliveryType, which can itself hold a Shipment. The graph must stop with
    /// a null at some depth.
    /// </summary>
    public DeliveryType Delivery { get; set; }
    [XmlElement] public TransportHandlingUnitType[] TransportHandlingUnit { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class ShipmentStageType
{
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public TransportModeCodeType TransportModeCode { get; set; }
    /// <summary>
    /// Every driver becomes a separate cac:DriverPerson element built from PersonType.
    /// </summary>
    [XmlElement] public PersonType[] DriverPerson { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class SignatureType
{
    /// <summary>
    /// The signatory is a full PartyType, and the signature attachment reuses AttachmentType under
    /// its own element name.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    public PartyType SignatoryParty { get; set; }
    public AttachmentType DigitalSignatureAttachment { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class SupplierPartyType
{
    /// <summary>
    /// DespatchContact reuses ContactType and is written after the supplier's Party.
    /// </summary>
    public PartyType Party { get; set; }
    public ContactType DespatchContact { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class TaxCategoryType
{
    /// <summary>
    /// The name and exemption details are cbc leaves that come before the nested TaxScheme.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public NameType1 Name { get; set; }
    [XmlElement(Namespace = Cbc)] public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
    [XmlElement(Namespace = Cbc)] public TaxExemptionReasonType TaxExemptionReason { get; set; }
    public TaxSchemeType TaxScheme { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class TaxSchemeType
{
    /// <summary>
    /// A tax scheme writes its ID, Name and TaxTypeCode in this order.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public NameType1 Name { get; set; }
    [XmlElement(Namespace = Cbc)] public TaxTypeCodeType TaxTypeCode { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class TaxSubtotalType
{
    /// <summary>
    /// A subtotal writes its amounts, sequence number and percent, then the per-unit amount, and
    /// finally the cac TaxCategory.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public TaxableAmountType TaxableAmount { get; set; }
    [XmlElement(Namespace = Cbc)] public TaxAmountType TaxAmount { get; set; }
    [XmlElement(Namespace = Cbc)] public CalculationSequenceNumericType CalculationSequenceNumeric { get; set; }
    [XmlElement(Namespace = Cbc)] public PercentType1 Percent { get; set; }
    [XmlElement(Namespace = Cbc)] public PerUnitAmountType PerUnitAmount { get; set; }
    public TaxCategoryType TaxCategory { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class TaxTotalType
{
    /// <summary>
    /// There is one TaxAmount per total, while TaxSubtotal repeats once for each array entry.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public TaxAmountType TaxAmount { get; set; }
    [XmlElement] public TaxSubtotalType[] TaxSubtotal { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class DeliveryTermsType
{
    /// <summary>
    /// Delivery terms carry only an ID.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class GoodsItemType
{
    /// <summary>
    /// The customs ID follows the goods item ID.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public RequiredCustomsIDType RequiredCustomsID { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class TransportHandlingUnitType
{
    /// <summary>
    /// Each package is written as a separate cac:ActualPackage element.
    /// </summary>
    [XmlElement] public PackageType[] ActualPackage { get; set; }
}

[XmlType(Namespace = Cac)]
public partial class PackageType
{
    /// <summary>
    /// A package writes its ID, quantity and packaging type code, in that order.
    /// </summary>
    [XmlElement(Namespace = Cbc)] public IDType ID { get; set; }
    [XmlElement(Namespace = Cbc)] public QuantityType2 Quantity { get; set; }
    [XmlElement(Namespace = Cbc)] public PackagingTypeCodeType PackagingTypeCode { get; set; }
}
