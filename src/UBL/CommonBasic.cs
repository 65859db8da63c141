// UBL 2.1 / UBL-TR basic components (cbc) and the unqualified data types they extend, in the
// shape xsd.exe gives them: one class per cbc type, its content in Value. Only the types and
// attributes the program uses are here.
using System;
using System.Xml.Serialization;
using static UblNamespaces;

/// <summary>
/// The UBL 2.1 XML namespaces of the document types.
/// </summary>
public static class UblNamespaces
{
    /// <summary>
    /// The namespaces are constants, not static fields, because attribute arguments such as
    /// XmlType(Namespace = ...) must be compile-time constants. The using static import lets every
    /// attribute name them bare. Udt is the XML type namespace of the base data types below, from
    /// TextType to BinaryObjectType.
    /// </summary>
    public const string Udt = "urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2";
    /// <summary>
    /// Each cbc class below only gives its type name in this namespace and inherits Value and its
    /// attributes from a udt base. Where the schema name equals a base class name (NameType,
    /// AmountType, QuantityType, PercentType, DateType), the C# class takes a suffixed name.
    /// XmlType's TypeName then restores the schema name, because the classes share one C# namespace
    /// and can't both be called, for example, AmountType.
    /// </summary>
    public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    /// <summary>
    /// This is the namespace of the aggregate elements. The document classes put their cac members
    /// in it through XmlElement(Namespace = Cac), and their cbc members through Cbc.
    /// </summary>
    public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
    /// <summary>
    /// InvoiceType uses this for its root element and its own XML type. A serializer for
    /// InvoiceType rejects a root that isn't Invoice in this namespace, so a credit note must be
    /// read with CreditNoteType and CreditNoteNs.
    /// </summary>
    public const string InvoiceNs = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
    public const string CreditNoteNs = "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2";
    public const string DespatchAdviceNs = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2";
}

[XmlType(Namespace = Udt)]
public partial class TextType
{
    /// <summary>
    /// XmlText makes the string the element's text content: a cbc:Note whose text is abc reads as
    /// Value "abc". A null Value still writes the element, only with no text.
    /// </summary>
    [XmlText] public string Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class IdentifierType
{
    /// <summary>
    /// XmlAttribute without a name takes the property name, so these lower-case names are exactly
    /// the attribute names in the XML, and renaming a property renames its attribute. The
    /// attributes carry no namespace prefix, and a null one is left out when writing.
    /// </summary>
    [XmlAttribute] public string schemeID { get; set; }
    [XmlAttribute] public string schemeName { get; set; }
    /// <summary>
    /// The identifier is kept as text, so a numeric-looking ID with leading zeros keeps them.
    /// </summary>
    [XmlText] public string Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class CodeType
{
    /// <summary>
    /// The optional name attribute sits beside the code value. When it is null, only the code text
    /// is written.
    /// </summary>
    [XmlAttribute] public string name { get; set; }
    [XmlText] public string Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class AmountType
{
    /// <summary>
    /// Each amount carries its own currencyID attribute next to the number. Nothing here ties it to
    /// DocumentCurrencyCode, so every amount's attribute has to be set on its own.
    /// </summary>
    [XmlAttribute] public string currencyID { get; set; }
    /// <summary>
    /// The text is read and written as xsd:decimal with invariant formatting: the separator is
    /// always a dot, and a decimal keeps its scale, so 1234.50 reads as 1234.50 and is written back
    /// with two decimals. Empty or non-numeric text makes deserialization throw.
    /// </summary>
    [XmlText] public decimal Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class QuantityType
{
    /// <summary>
    /// The quantity's unit goes in the unitCode attribute. The number follows the same decimal
    /// rules as amounts.
    /// </summary>
    [XmlAttribute] public string unitCode { get; set; }
    [XmlText] public decimal Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class NumericType
{
    /// <summary>
    /// Counts such as LineCountNumeric are held as decimals, so a line count of 3 reads as 3m and
    /// needs a cast where an int is wanted.
    /// </summary>
    [XmlText] public decimal Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class PercentType
{
    /// <summary>
    /// The number is taken as written, with no scaling: text 18 gives Value 18, not 0.18.
    /// </summary>
    [XmlText] public decimal Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class DateType
{
    /// <summary>
    /// DataType date writes only the year, month and day of the DateTime and reads them back as
    /// midnight of that day. Any time of day set on Value is lost on a round trip.
    /// </summary>
    [XmlText(DataType = "date")] public DateTime Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class TimeType
{
    /// <summary>
    /// DataType time writes only the time of day and ignores the DateTime's date. The date part of
    /// a value read back does not come from the document, so a full timestamp has to be combined
    /// from IssueDate and IssueTime.
    /// </summary>
    [XmlText(DataType = "time")] public DateTime Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class IndicatorType
{
    /// <summary>
    /// Reading accepts true, false, 1 or 0, and writing gives true or false, so a flag sent as 1
    /// comes back as true. Empty text makes deserialization throw.
    /// </summary>
    [XmlText] public bool Value { get; set; }
}

[XmlType(Namespace = Udt)]
public partial class BinaryObjectType
{
    /// <summary>
    /// These four optional attributes describe the embedded file: its MIME type, encoding,
    /// character set and file name. Each one is omitted when null.
    /// </summary>
    [XmlAttribute] public string mimeCode { get; set; }
    [XmlAttribute] public string encodingCode { get; set; }
    [XmlAttribute] public string characterSetCode { get; set; }
    [XmlAttribute] public string filename { get; set; }
    /// <summary>
    /// Value holds the decoded bytes. The serializer base64-encodes them on write and decodes them
    /// on read, so callers never handle the base64 text, and encodingCode plays no part in that.
    /// </summary>
    [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; }
}

[XmlType(Namespace = Cbc)] public partial class NoteType : TextType { }
[XmlType(TypeName = "NameType", Namespace = Cbc)] public partial class NameType1 : TextType { }
[XmlType(Namespace = Cbc)] public partial class DescriptionType : TextType { }
[XmlType(Namespace = Cbc)] public partial class StreetNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class RoomType : TextType { }
[XmlType(Namespace = Cbc)] public partial class BuildingNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class BuildingNumberType : TextType { }
[XmlType(Namespace = Cbc)] public partial class BlockNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class DistrictType : TextType { }
[XmlType(Namespace = Cbc)] public partial class CitySubdivisionNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class CityNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class PostalZoneType : TextType { }
[XmlType(Namespace = Cbc)] public partial class RegionType : TextType { }
[XmlType(Namespace = Cbc)] public partial class PostboxType : TextType { }
[XmlType(Namespace = Cbc)] public partial class FirstNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class FamilyNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class TitleType : TextType { }
[XmlType(Namespace = Cbc)] public partial class ElectronicMailType : TextType { }
[XmlType(Namespace = Cbc)] public partial class TelephoneType : TextType { }
[XmlType(Namespace = Cbc)] public partial class TelefaxType : TextType { }
[XmlType(Namespace = Cbc)] public partial class RegistrationNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class DocumentTypeType : TextType { }
[XmlType(Namespace = Cbc)] public partial class DocumentDescriptionType : TextType { }
[XmlType(Namespace = Cbc)] public partial class InstructionsType : TextType { }
[XmlType(Namespace = Cbc)] public partial class KeywordType : TextType { }
[XmlType(Namespace = Cbc)] public partial class BrandNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class ModelNameType : TextType { }
[XmlType(Namespace = Cbc)] public partial class TaxExemptionReasonType : TextType { }
[XmlType(Namespace = Cbc)] public partial class AllowanceChargeReasonType : TextType { }
[XmlType(Namespace = Cbc)] public partial class IDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class UUIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class CustomizationIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class ProfileIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class UBLVersionIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class CompanyIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class LineIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class SalesOrderIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class NationalityIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class SerialIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class TrackingIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class WebsiteURIType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class URIType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class RequiredCustomsIDType : IdentifierType { }
[XmlType(Namespace = Cbc)] public partial class InvoiceTypeCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class CreditNoteTypeCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class DespatchAdviceTypeCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class DocumentCurrencyCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class DocumentTypeCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class CurrencyCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class SourceCurrencyCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class TargetCurrencyCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class PaymentMeansCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class TaxTypeCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class TaxExemptionReasonCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class IdentificationCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class ItemClassificationCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class LineStatusCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class OrderTypeCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class TransportModeCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class PackagingTypeCodeType : CodeType { }
[XmlType(Namespace = Cbc)] public partial class TaxAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class TaxableAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class LineExtensionAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class TaxExclusiveAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class TaxInclusiveAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class AllowanceTotalAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class PayableAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class PriceAmountType : AmountType { }
[XmlType(TypeName = "AmountType", Namespace = Cbc)] public partial class AmountType2 : AmountType { }
[XmlType(Namespace = Cbc)] public partial class BaseAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class PerUnitAmountType : AmountType { }
[XmlType(Namespace = Cbc)] public partial class InvoicedQuantityType : QuantityType { }
[XmlType(Namespace = Cbc)] public partial class DeliveredQuantityType : QuantityType { }
[XmlType(TypeName = "QuantityType", Namespace = Cbc)] public partial class QuantityType2 : QuantityType { }
[XmlType(Namespace = Cbc)] public partial class CreditedQuantityType : QuantityType { }
[XmlType(Namespace = Cbc)] public partial class LineCountNumericType : NumericType { }
[XmlType(Namespace = Cbc)] public partial class CalculationSequenceNumericType : NumericType { }
[XmlType(Namespace = Cbc)] public partial class MultiplierFactorNumericType : NumericType { }
[XmlType(Namespace = Cbc)] public partial class SequenceNumericType : NumericType { }
[XmlType(Namespace = Cbc)] public partial class CalculationRateType : NumericType { }
[XmlType(TypeName = "PercentType", Namespace = Cbc)] public partial class PercentType1 : PercentType { }
[XmlType(Namespace = Cbc)] public partial class IssueDateType : DateType { }
[XmlType(TypeName = "DateType", Namespace = Cbc)] public partial class DateType1 : DateType { }
[XmlType(Namespace = Cbc)] public partial class PaymentDueDateType : DateType { }
[XmlType(Namespace = Cbc)] public partial class ActualDeliveryDateType : DateType { }
[XmlType(Namespace = Cbc)] public partial class LatestDeliveryDateType : DateType { }
[XmlType(Namespace = Cbc)] public partial class ActualDespatchDateType : DateType { }
[XmlType(Namespace = Cbc)] public partial class IssueTimeType : TimeType { }
[XmlType(Namespace = Cbc)] public partial class ActualDeliveryTimeType : TimeType { }
[XmlType(Namespace = Cbc)] public partial class LatestDeliveryTimeType : TimeType { }
[XmlType(Namespace = Cbc)] public partial class ActualDespatchTimeType : TimeType { }
[XmlType(Namespace = Cbc)] public partial class CopyIndicatorType : IndicatorType { }
[XmlType(Namespace = Cbc)] public partial class ChargeIndicatorType : IndicatorType { }
[XmlType(Namespace = Cbc)] public partial class EmbeddedDocumentBinaryObjectType : BinaryObjectType { }
