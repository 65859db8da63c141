/// <summary>
/// The sender settings of one integrator, read from EF_SABIT.
/// </summary>
public class DocumentCompanyInfo
{
    public string ArchiveAttachment { get; set; }
    public string ArchiveFrontAttachment { get; set; }
    public string CreditNoteAttachment { get; set; }
    public string CreditNoteFrontAttachment { get; set; }
    public string DespatchAttachment { get; set; }
    public string DespatchFrontAttacment { get; set; }
    public string Explanation1 { get; set; }
    public string Explanation2 { get; set; }
    public string Explanation3 { get; set; }
    public string Explanation4 { get; set; }
    public string FamilyName { get; set; }
    public string FirstName { get; set; }
    public string IBAN { get; set; }
    public string InvoiceAttachment { get; set; }
    public string InvoiceFrontAttachment { get; set; }
    public string Password { get; set; }
    public string PostBox { get; set; }
    public string UserName { get; set; }
}

/// <summary>
/// One row of an invoice's monetary totals (sp_mb_XML_TaxLegalMonetary_List).
/// </summary>
public class TaxLegalMonetary
{
    public string AllowanceTotalAmount { get; set; }
    public string CalculationSequenceNumeric { get; set; }
    public string LineExtensionAmount { get; set; }
    public string PayableAmount { get; set; }
    public string TaxableAmount { get; set; }
    public string TaxAmount { get; set; }
    public string TaxExclusiveAmount { get; set; }
    public string TaxInclusiveAmount { get; set; }
    public string TevkifatAd { get; set; }
    public string TevkifatKod { get; set; }
    public string TevkifatOrani { get; set; }
    public string TevKifatTutari { get; set; }
}

/// <summary>
/// The delivery and customs details of one export invoice line (Fatura_IHR).
/// </summary>
public class ExportLine
{
    public string BuildingName { get; set; }
    public string BuildingNumber { get; set; }
    public string CityName { get; set; }
    public string CitySubdivisionName { get; set; }
    public string CountryName { get; set; }
    public string DeliveryTermsCode { get; set; }
    public string ID { get; set; }
    public string ItemCode { get; set; }
    public string PackagingTypeCode { get; set; }
    public string PostalZone { get; set; }
    public decimal Quantity { get; set; }
    public string RequiredCustomsID { get; set; }
    public string StreetName { get; set; }
    public string TransportModeCode { get; set; }
}

/// <summary>
/// MySoft REST models that SBSDAL.cs refers to; no member of them is read.
/// </summary>
public class DeliveryAddress
{
}

public class InvoiceList
{
}
