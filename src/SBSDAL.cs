/*
 * Plain data classes with auto-properties and no behaviour. They describe logins, party and alias
 * records, despatch and invoice documents with their lines, taxes and allowances, request
 * parameters, status records and result wrappers. Several constructors build their nested objects
 * and lists ahead of time, so a new despatch model, shipment, delivery or invoice line can be
 * filled in through its nested members without null checks. The three generic wrappers pair a
 * payload of type T with flags and messages. No state is shared between the types, and no call
 * order is required.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Net.Http;
using MelroNo;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.ServiceModel;

public static partial class DALTETECDal
{
    
}

/// <summary>
/// The member name grant_type keeps its snake_case spelling. Any serializer that maps by property
/// name will therefore emit exactly that key.
/// </summary>
public class MySoftLogin
{
    public string username { get; set; }
    public string password { get; set; }
    public string grant_type { get; set; }
}

public class Withholding
{
    public decimal TaxAmount { get; set; }
    public decimal Percent { get; set; }
    public string TaxTypeCode { get; set; }
    public string TaxTypeName { get; set; }
}

/// <summary>
/// The three dates are Nullable&lt;DateTime&gt;, so a missing date stays null instead of becoming
/// DateTime.MinValue. The int type fields default to 0 when they are not set.
/// </summary>
public class mySoftGibUserData
{
    public int Id { get; set; }
    public string gibAccountName { get; set; }
    public int gibAccountType { get; set; }
    public string identifierNumber { get; set; }
    public Nullable<System.DateTime> eInvoiceStartDate { get; set; }
    public Nullable<System.DateTime> eWaybillStartDate { get; set; }
    public int gibAccountUsageType { get; set; }
    public int gibUserType { get; set; }
    public bool isPassive { get; set; }
    public Nullable<System.DateTime> lastUpdateDate { get; set; }
    public List<gibAccountAliasList> gibAccountAliasList { get; set; }

    /// <summary>
    /// Creating the alias list here means a new instance starts with an empty list (Count 0), so
    /// callers can Add to it straight away. The list is null only if someone assigns null through
    /// the setter.
    /// </summary>
    public mySoftGibUserData()
    {
        this.gibAccountAliasList = new List<gibAccountAliasList>();
    }
}

public class mySoftDespatchModel
{
    public string DespatchAdviceTypeCode { get; set; }
    /// <summary>
    /// DocTime and DocDate are plain strings. Nothing here parses or checks their format, so the
    /// caller must supply text in whatever form the consumer expects.
    /// </summary>
    public string DocTime { get; set; }
    public string DespatchETTN { get; set; }
    public string DocNo { get; set; }
    public string DocDate { get; set; }
    public List<string> NoteList { get; set; }
    public CustomerInfo DespatchSupplierParty { get; set; }
    public CustomerInfo DeliveryCustomerParty { get; set; }
    public CustomerInfo BuyerCustomerParty { get; set; }
    public CustomerInfo SellerCustomerParty { get; set; }
    public CustomerInfo OriginatorCustomerParty { get; set; }
    public Shipment Shipment { get; set; }
    public List<DespatchLineList> DespatchLineList { get; set; }
    /// <summary>
    /// The constructor fills the whole object tree. The five CustomerInfo parties and the note list
    /// are created here. Shipment in turn creates its stage, driver and Delivery, and Delivery
    /// creates its address and carrier. So model.Shipment.Delivery.CarrierParty is non-null right
    /// after construction.
    /// </summary>
    public mySoftDespatchModel()
    {
        this.DespatchLineList = new List<DespatchLineList>();
        this.Shipment = new Shipment();
        OriginatorCustomerParty = new CustomerInfo();
        SellerCustomerParty = new CustomerInfo();
        BuyerCustomerParty = new CustomerInfo();
        DeliveryCustomerParty = new CustomerInfo();
        DespatchSupplierParty = new CustomerInfo();
        NoteList = new List<string>();
    }
}

public class Shipment
{
    public ShipmentStage ShipmentStage { get; set; }
    public DriverInfo DriverInfo { get; set; }
    public Delivery Delivery { get; set; }
    public Shipment()
    {
        this.ShipmentStage = new ShipmentStage();
        this.DriverInfo = new DriverInfo();
        this.Delivery = new Delivery();
    }
}
/// <summary>
/// Despite its list-like name, each instance is one despatch line. The property DespatchLineList on
/// mySoftDespatchModel holds the actual list of these lines.
/// </summary>
public class DespatchLineList
{
    public int LineNo { get; set; }
    public decimal DeliveredQuantity { get; set; }
    public string UnitCode { get; set; }
    /// <summary>
    /// The outstanding and oversupply quantities are independent decimals that default to 0.
    /// Nothing here derives either of them from DeliveredQuantity.
    /// </summary>
    public decimal OutstandingQuantity { get; set; }
    public decimal OversupplyQuantity { get; set; }
    /// <summary>
    /// Unlike most lists in this file, this one is not created by a constructor. It is null until
    /// assigned, so calling Add on a fresh line throws NullReferenceException.
    /// </summary>
    public List<string> OutstandingReasonList { get; set; }
    public string ItemDescription { get; set; }
    public string ItemName { get; set; }
    public string SellersItemIdentificationId { get; set; }
    public string BuyersItemIdentificationId { get; set; }
    public string ManufacturersItemIdentificationId { get; set; }
    public string BrandName { get; set; }
    public string ModelName { get; set; }

    public decimal UnitPrice { get; set; }
    /// <summary>
    /// This is stored as given and is not computed from UnitPrice and DeliveredQuantity. For
    /// example, 3 units at 10 only becomes 30 here if the caller sets it to 30.
    /// </summary>
    public decimal LineExtensionAmount { get; set; }
}
public class ShipmentStage
{
    public string TransportModeCode { get; set; }
}
public class DriverInfo
{
    public string LicensePlate { get; set; }
    public string DriverName { get; set; }
    public string DriverSurname { get; set; }
    public string DriverNationalityId { get; set; }
}
public class Reason
{
    public string ReasonCode { get; set; }
    public string ReasonDescp { get; set; }
}
public class Delivery
{
    public DeliveryAddress DeliveryAddress { get; set; }
    public CustomerInfo CarrierParty { get; set; }
    /// <summary>
    /// The actual despatch date and time are separate strings with no parsing or validation.
    /// Callers must set both in the expected text form.
    /// </summary>
    public string ActualDespatchDate { get; set; }
    public string ActualDespatchTime { get; set; }
    /// <summary>
    /// Creating DeliveryAddress and CarrierParty up front lets Shipment's constructor hand out a
    /// Delivery whose nested parts can be set directly.
    /// </summary>
    public Delivery()
    {
        this.DeliveryAddress = new DeliveryAddress();
        this.CarrierParty = new CustomerInfo();
    }
}
/// <summary>
/// The class has the same name as the list property on mySoftGibUserData that holds it. That
/// property's type is List&lt;gibAccountAliasList&gt;.
/// </summary>
public class gibAccountAliasList
{
    public int id { get; set; }
    public int gibAccountId { get; set; }
    public string alias { get; set; }
    /// <summary>
    /// The create and delete dates are nullable, so an alias with no recorded deletion keeps
    /// aliasDeleteDate as null rather than a default date.
    /// </summary>
    public Nullable<System.DateTime> aliasCreateDate { get; set; }
    public int gibDocumentType { get; set; }
    public Nullable<System.DateTime> aliasDeleteDate { get; set; }
    public int aliasType { get; set; }
}

/// <summary>
/// invoiceETTN and ETTN are separate properties with no link between them. Each is null unless the
/// data that fills the object supplies it.
/// </summary>
public class mySoftInvoiceReturn
{
    public string invoiceETTN { get; set; }
    public string docNo { get; set; }

    public string ETTN { get; set; }

}

public class mySoftDespatchReturn
{
    public string despatchETTN { get; set; }
    public string docNo { get; set; }

    public string ETTN { get; set; }
}

/// <summary>
/// The constructor creates an empty InvoiceList, so code can iterate it even when no entries were
/// filled in. The other members start as null strings or 0.
/// </summary>
public class mysoftGibArchiveReturn
{
    public List<InvoiceList> InvoiceList { get; set; }
    public string confirmCode { get; set; }
    public string token { get; set; }
    public string confirmId { get; set; }
    public string phoneNo { get; set; }
    public int smsConfirmDuration { get; set; }
    public mysoftGibArchiveReturn()
    {
        this.InvoiceList = new List<InvoiceList>();
    }
}

/// <summary>
/// Every field is a string except the two lists and three ints. Both lists, IRSALIYE_NO and
/// IRSALIYE_TARIHI, stay null until assigned, because no constructor creates them.
/// </summary>
public class Firma
{
    public string VERGI_NO { get; set; }
    public string UNVAN { get; set; }
    public string KAPI_NO { get; set; }
    public string SOKAK_ADI { get; set; }
    public string BINA_ADI { get; set; }
    public string BINA_NO { get; set; }
    public string ILCE { get; set; }
    public string IL { get; set; }
    public string POSTA_KODU { get; set; }
    public string MAHALLE { get; set; }
    public string ULKE_ADI { get; set; }
    public string VERGI_DA { get; set; }
    public string EPOSTA { get; set; }
    public string TEL_NO { get; set; }
    public string FAX { get; set; }
    public string MERSIS_NO { get; set; }
    public string TICARET_SICIL_NO { get; set; }
    public string WEB_SITE { get; set; }
    public string MUS_ADI { get; set; }
    public string ADI { get; set; }
    public string SOYADI { get; set; }
    public string ETIKET { get; set; }
    public string EFATURA_NO { get; set; }
    public List<string> IRSALIYE_NO { get; set; }
    public List<DateTime> IRSALIYE_TARIHI { get; set; }
    public string UUID { get; set; }
    public string ACIKLAMA1 { get; set; }
    public string ACIKLAMA2 { get; set; }
    public string ACIKLAMA3 { get; set; }
    public string ACIKLAMA4 { get; set; }
    public string FATURA_TUR { get; set; }
    public string SATIS_TUR { get; set; }
    public string ILETIM_TUR { get; set; }
    public string ALT_ISKONTO_ACIKLAMA { get; set; }
    public string MUAFIYET { get; set; }
    public string VERGI_DAIRESI { get; set; }
    public string DOVIZ_KODU { get; set; }
    public string DOVIZ_CARPAN { get; set; }
    public string IBAN { get; set; }
    public int EFatura { get; set; }
    public int CariNo { get; set; }
    public int FaturaTipi { get; set; }
    public string ETIKET2 { get; set; }
    public string Adres1 { get; set; }
    public string Adres2 { get; set; }
}

/// <summary>
/// Inherits every Firma member and adds four more. TasimaBaslangicZamani is a non-nullable
/// DateTime, so if it is never set it holds DateTime.MinValue rather than null.
/// </summary>
public class SevkFirma : Firma
{
    public string Plaka { get; set; }
    public DateTime TasimaBaslangicZamani { get; set; }
    public string EhliyetNo { get; set; }
    public string UETDSNo { get; set; }
}

/// <summary>
/// IslemNo is a decimal, while the status and number are strings. Only the send timestamp is
/// nullable, so a record that was never sent can carry null there.
/// </summary>
public class CheckInvoice
{
    public string UUID { get; set; }
    public decimal IslemNo { get; set; }
    public string EFaturaDurumu { get; set; }
    public string EFaturaNo { get; set; }
    public int Entegrator { get; set; }
    public Nullable<System.DateTime> EFatureGonderimTarihi { get; set;}
}

/// <summary>
/// InvoiceDate is not nullable. A reference built without a date therefore carries
/// DateTime.MinValue.
/// </summary>
public class DocumentBillingRefeRance
{
    public string Id { get; set; }
    public string FaturaNo { get; set; }
    public System.DateTime InvoiceDate { get; set; }
}

public class Tevkifat
{
    public string StokKodu { get; set; }
    public string StokAdi { get; set; }
    public string TevkifatKodu { get; set; }
    public decimal TevkifatOrani { get; set; }
    public decimal TevkifatTutari { get; set; }
}

/// <summary>
/// Tip and Tax are ints that default to 0. A zero value cannot be told apart from one that was
/// never set.
/// </summary>
public class Exemption
{
    public int Tip { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
    public int Tax { get; set; }
    public string ItemCode { get; set; }
}

/// <summary>
/// State is a short, kept alongside the text InvoiceStatus. Nothing here ties the two together, so
/// they can disagree if the caller fills them separately.
/// </summary>
public class SendBoxInvoiceGridViewModel
{
    public bool DownloadInvoice { get; set; }
    public string InvoiceNo { get; set; }
    public Nullable<System.DateTime> InvoiceCreationDate { get; set; }
    public string ReceiverIdentifier { get; set; }
    public string ReceiverTitle { get; set; }
    public string InvoiceTypeCode { get; set; }
    public string InvoiceType { get; set; }
    public string EnvelopeUUID { get; set; }
    public string ResponseCodeDescription { get; set; }
    public short State { get; set; }
    public string InvoiceStatus { get; set; }
    public string UUID { get; set; }
}

/// <summary>
/// The document itself travels as text in invoiceTypeUblString, and the other strings carry the
/// aliases, template and numbering settings.
/// </summary>
public class SendInvoice
{
    public string invoiceTypeUblString { get; set; }
    public string eDocumentType { get; set; }
    public string pkAlias { get; set; }
    public string gbAlias { get; set; }
    public string xsltName { get; set; }
    public string xsltSetCode { get; set; }
    public string tenantIdentifierNumber { get; set; }
    public string prefix { get; set; }
    /// <summary>
    /// This bool defaults to false, so a new request does not set this flag unless the caller does.
    /// </summary>
    public bool isNotControlSchemaSchematron { get; set; }
}

public class SendDespatch
{
    public string despatchAdviceTypeUblString { get; set; }
    public string pkAlias { get; set; }
    public string gbAlias { get; set; }
    public string xsltName { get; set; }
    public string tenantIdentifierNumber { get; set; }
    public string prefix { get; set; }
    public bool isNotControlSchemaSchematron { get; set; }
}
public class SendArchive
{
    public string id { get; set; }
    public string invoiceTypeUblString { get; set; }
    public bool isReplacesEDespatch { get; set; }
    public string eDocumentType { get; set; }
    public string prefix { get; set; }
    public string senderType { get; set; }
    public string pkAlias { get; set; }
    public bool isNewAccount { get; set; }
    public string tenantIdentifierNumber { get; set; }
}
/// <summary>
/// startDate and endDate are strings with no parsing here. afterValue and limit both default to 0,
/// and afterValue shares its name and type with the afterValue returned by QueryResultModel and
/// QueryResultList.
/// </summary>
public class InvoiceBuying
{
    public string startDate { get; set; }
    public string endDate { get; set; }
    public string pkAlias { get; set; }
    public bool isUseDocDate { get; set; }
    public int afterValue { get; set; }
    public int limit { get; set; }
    public string tenantIdentifierNumber { get; set; }
}
public class InvoiceSales
{
    public string startDate { get; set; }
    public string endDate { get; set; }
    public string eDocumentType { get; set; }
    public string vknTckn { get; set; }
    public bool isUseDocDate { get; set; }
    public int cessionStatus { get; set; }
    public int afterValue { get; set; }
    public int limit { get; set; }
    public string tenantIdentifierNumber { get; set; }
}
/// <summary>
/// UUID is a Guid here, unlike the string UUIDs in the other classes, so it defaults to Guid.Empty
/// rather than null. IsReportCreated and IsMailSended are strings, not bools.
/// </summary>
public class ArchiveInvoicesGridViewModel
{
    public bool DownloadInvoice { get; set; }
    public string InvoiceNo { get; set; }
    public Guid UUID { get; set; }
    public string ReceiverIdentifier { get; set; }
    public string ReceiverTitle { get; set; }
    public decimal Amount { get; set; }
    public decimal TaxAmount { get; set; }
    public string CurrencyType { get; set; }
    public decimal ExchangeRate { get; set; }
    public string IsReportCreated { get; set; }
    public string IsMailSended { get; set; }
    public string InvoiceTypeCode { get; set; }
    public string InvoiceStatus { get; set; }
    public DateTime InvoiceDate { get; set; }

}

/// <summary>
/// IssueDate is a DateTime while IssueTime is a separate string, so the time of day is not taken
/// from IssueDate's time part.
/// </summary>
public class InvoiceDate
{
    public DateTime IssueDate { get; set; }
    public string IssueTime { get; set; }
}

/// <summary>
/// data, accountCompany and customerCompany are typed as object. A reader must cast or
/// re-deserialize them to a concrete type before using their members.
/// </summary>
public class GenericReturn
{
    public string Message { get; set; }
    public bool Sucess { get; set; }
    public string UUID { get; set; }
    public string InvoiceNo { get; set; }
    public string UserIdentifier { get; set; }
    public DateTime FaturaTarihi { get; set; }
    public string XMLFile { get; set; }
    public int PreviewIntegration { get; set; }
    public ProcessType ProcessType { get; set; }

    public object data { get; set; }

    public object accountCompany { get; set; }

    public object customerCompany { get; set; }
}

/// <summary>
/// Wraps a single payload of type T with a success flag, message, error code and afterValue. For a
/// reference type T, data is null until set.
/// </summary>
public class QueryResultModel<T>
{
    public T data { get; set; }
    public bool succeed { get; set; }
    public string message { get; set; }
    public string errorCode { get; set; }
    public int afterValue { get; set; }
    public bool confirm { get; set; }
    public int confirmType { get; set; }
}

public class ItemExportRecord
{
    public decimal TaxPercent { get; set; }    

    public string Gtip { get; set; }
}

/// <summary>
/// Same shape as QueryResultModel&lt;T&gt; without the confirm fields, but data is a List&lt;T&gt;.
/// That list is null until assigned, so a caller should check it before iterating.
/// </summary>
public class QueryResultList<T>
{
    public List<T> data { get; set; }
    public bool succeed { get; set; }
    public string message { get; set; }
    public string errorCode { get; set; }
    public int afterValue { get; set; }

}

/// <summary>
/// This generic type is distinct from the non-generic GenericReturn. Its constructor creates the
/// inner GenericReturn, so genericReturn.Message and the other flags can be set right away without
/// allocating first.
/// </summary>
public class GenericReturn<T>
{
    public GenericReturn()
    {
        genericReturn = new GenericReturn();
    }
    public GenericReturn genericReturn { get; set; }
    public T data { get; set; }
}

#region BienService

public class ErrorToken
{
    public string Error { get; set; }
    public string Error_Description { get; set; }
}
/// <summary>
/// Each instance is a single allowance or charge, with chargeIndicator telling which one it is.
/// amount is stored independently and is not computed from baseAmount and multiplierFactorNumeric.
/// For example, base 100 with factor 0.1 gives amount 10 only if the caller sets it so.
/// </summary>
public class AllowanceChargeList
{
    public bool chargeIndicator { get; set; }
    public string allowanceChargeReason { get; set; }
    public decimal multiplierFactorNumeric { get; set; }
    public decimal sequenceNumeric { get; set; }
    public decimal amount { get; set; }
    public decimal baseAmount { get; set; }
}
/// <summary>
/// The envelope status is held twice: once as an int code and once as text, and the two are filled
/// separately. tryCount defaults to 0.
/// </summary>
public class IvoinceStatus
{
    public string id { get; set; }
    public string invoiceETTN { get; set; }
    public string docNo { get; set; }
    public string invoiceStatusText { get; set; }
    public string declineReason { get; set; }
    public string envelopeIdentifier { get; set; }
    public int envelopeStatusCode { get; set; }
    public string envelopeStatusText { get; set; }
    public int EDocumentType { get; set; }
    public string gTBRefNo { get; set; }
    public string gTBGCBRegistryNo { get; set; }
    public string gTBActualExportDate { get; set; }
    public int tryCount { get; set; }
}
public class DetailItem
{
    /// <summary>
    /// Mal hizmetin adı
    /// </summary>
    public string itemName { get; set; }
    /// <summary>
    /// Satıcı tarafından kullanılan stok kodu
    /// </summary>
    public string sellersItemIdentificationId { get; set; }
    /// <summary>
    /// Alıcı tarafından kullanılan stok kodu
    /// </summary>
    public string buyersItemIdentificationId { get; set; }
    /// <summary>
    /// Üretici tarafından kullanılan stok kodu
    /// </summary>
    public string manufacturersItemIdentificationId { get; set; }
    /// <summary>
    /// Seri numarası
    /// </summary>
    public string serialId { get; set; }
    /// <summary>
    /// Açıklama bilgisi
    /// </summary>
    public string itemDescription { get; set; }
}
public class TaxSubtotal
{
    /// <summary>
    /// mal/hizmetin kdv hariç tutar bilgisi
    /// </summary>
    public decimal taxableAmount { get; set; }
    /// <summary>
    /// Matrah üzerinden hesaplanan vergi tutarı
    /// </summary>
    public decimal taxAmount { get; set; }
    /// <summary>
    /// Vergi oran bilgisi (0,1,8,18)
    /// </summary>
    public decimal percent { get; set; }
    /// <summary>
    /// Vergi ismi 
    /// </summary>
    public string taxName { get; set; }
    /// <summary>
    /// Vergi türü bilgisi (0015,9080)
    /// </summary>
    public string taxTypeCode { get; set; }
}

public class TaxTotal
{
    /// <summary>
    /// Creating the subtotal list here lets each Detail start with an empty TaxSubtotalList that
    /// can be appended to directly.
    /// </summary>
    public TaxTotal()
    {
        TaxSubtotalList = new List<TaxSubtotal>();
    }
    /// <summary>
    /// Satıra uygulanan vergilerin toplamı
    /// </summary>
    public decimal taxAmount { get; set; }
    /// <summary>
    /// The list is not summed into taxAmount. With subtotals of 18 and 2, the caller must also set
    /// taxAmount to 20 themselves.
    /// </summary>
    public List<TaxSubtotal> TaxSubtotalList { get; set; }
}
public class Detail
{
    /// <summary>
    /// A new line comes with its TaxTotal (including the empty subtotal list), DetailItem and
    /// allowance list already created. Code can therefore write
    /// detail.TaxTotal.TaxSubtotalList.Add(...) without any null checks.
    /// </summary>
    public Detail()
    {
        this.TaxTotal = new TaxTotal();
        this.DetailItem = new DetailItem();
        this.AllowanceChargeList = new List<AllowanceChargeList>();
    }
    /// <summary>
    /// Satır sıra numarası
    /// </summary>
    public int lineNo { get; set; }
    /// <summary>
    /// Miktar bilgisi
    /// </summary>
    public decimal invoicedQuantity { get; set; }
    /// <summary>
    /// Miktar birim bilgisi
    /// </summary>
    public string unitCode { get; set; }
    /// <summary>
    /// KDV Hariç Satırın Net toplam tutarı (iskonto ve artırımlardan sonra)
    /// </summary>
    public decimal lineExtensionAmount { get; set; }
    /// <summary>
    /// Satıra uygulanan vergilerin toplamı
    /// </summary>
    public TaxTotal TaxTotal { get; set; }
    public DetailItem DetailItem { get; set; }
    /// <summary>
    /// The list may stay empty when a line has no allowances or charges. Its entries are not
    /// applied to lineExtensionAmount here; the caller must supply the net amount.
    /// </summary>
    public List<AllowanceChargeList> AllowanceChargeList { get; set; }

    /// <summary>
    /// Birim fiyat KDV hariç şekilde girilmeli
    /// </summary>
    public decimal unitPrice { get; set; }
}
#endregion
