/* db/erp.sql: the ERP database the MelroNo jobs read and write. It holds the tables, the view
   V_AMUSTERI, the stored procedures the code calls, and the settings rows the jobs need to start.
   It is plain T-SQL for a new, empty database. Text literals are written without N, as the
   program's own SQL writes them, so a real server needs a Turkish collation (e.g. Turkish_CI_AS).
   Batches are separated by GO. The SQL Server stand-in (stubs/SqlServer) loads this file at start.
   Test documents are not in this file; they belong in the test data scripts.
   Amounts on a document are in the document's currency (STOKHARDETBAG.DovizKodu).
   CariNo/MUSNO 1 is the company itself, the supplier on every document it sends. */

-- Documents: header, lines, stock cards, units
CREATE TABLE STOKHARDETBAG (
  IslemNo decimal(18,0) NOT NULL PRIMARY KEY,    -- document key
  CariNo int NOT NULL,                           -- buyer (Adres, AMusteri1)
  FaturaTarihi datetime NOT NULL DEFAULT GETDATE(),
  FaturaTuru varchar(20) DEFAULT 'TEMELFATURA',  -- UBL ProfileID: TEMELFATURA, TICARIFATURA, IHRACAT
  SatisTuru varchar(20) DEFAULT 'SATIS',         -- type code: SATIS, IADE, ISTISNA, TEVKIFAT, IHRACKAYITLI; SEVK for a despatch
  IletimTuru varchar(1) DEFAULT '0',             -- 0 paper (type follows the buyer's registration), 1 e-invoice, 2 e-archive
  Tip int DEFAULT 1,                             -- ProcessType 1-6 (1 e-invoice, 2 e-archive, 3 despatch, 4 credit note, 5 export), 7 public body
  DovizKodu varchar(3) DEFAULT 'TRY', DovizKuru decimal(18,6) DEFAULT 1,
  OdemeBilgisi nvarchar(50),                     -- payment: GRUP.GrupAdi of Turu 'O8'
  Aciklama nvarchar(250), AltIskontoAciklama nvarchar(250),
  Muafiyet nvarchar(250),                        -- exemption 'code;description'
  IrsNo varchar(200), IrsTarihi datetime,        -- linked despatch number and date; for a despatch, its own e-despatch number
  SevkCariNo int, SevkTarihi datetime,           -- delivery party (default: the buyer) and despatch start
  Plaka varchar(20), SoforAdi nvarchar(100), EhliyetNo varchar(20), UETDSNo varchar(50),
  eFaturaNo varchar(20), UUID varchar(50), eFaturaDurumu nvarchar(250), eFaturaGonderimTarihi datetime,
  Entegrator int)                                -- IntegrationType that sent it: 0 DRAVIDOR, 1 EDM, 2 MySoft, 3 Bien

CREATE TABLE STOKHAR (
  IslemNo2 decimal(18,0) NOT NULL PRIMARY KEY,   -- line key
  IslemNo decimal(18,0) NOT NULL,                -- document (STOKHARDETBAG.IslemNo)
  IslemNo3 decimal(18,0),                        -- second document the line belongs to
  SiraNo int NOT NULL, IslemTuru nvarchar(20) DEFAULT 'Satış', FaturaTarihi datetime DEFAULT GETDATE(),
  StokNo int NOT NULL, StokKodu nvarchar(50) NOT NULL, StokAdi nvarchar(200), Birim nvarchar(20) DEFAULT 'Adet',  -- BIRIM.BirimAdi
  Miktar decimal(18,4) DEFAULT 0, BirimFiyat decimal(18,6) DEFAULT 0,
  Tutar decimal(18,2) DEFAULT 0,                 -- Miktar*BirimFiyat, before discount
  IskOran decimal(18,2) DEFAULT 0, IskTutar decimal(18,2) DEFAULT 0, IskAciklama nvarchar(100),
  OtvOran decimal(18,2) DEFAULT 0, OtvTutari decimal(18,2) DEFAULT 0,
  Kdv decimal(18,2) DEFAULT 0, KdvTutari decimal(18,2) DEFAULT 0,  -- VAT rate (%) and amount
  Muafiyet nvarchar(250),                        -- exemption 'code;description' of a VAT-free line
  TopTutar decimal(18,2) DEFAULT 0,              -- net: Tutar-IskTutar+OtvTutari
  SonTutar decimal(18,2) DEFAULT 0,              -- gross: TopTutar+KdvTutari
  DovizTut decimal(18,2) DEFAULT 0)              -- net in the document currency (= TopTutar)

CREATE TABLE STOKKARTI (
  StokNo int NOT NULL PRIMARY KEY, Kodu nvarchar(50) NOT NULL, StokAdi nvarchar(200), StokAdi2 nvarchar(200),
  Barkodu nvarchar(50), AnaStokKodu nvarchar(50), SatisKdv decimal(18,2) DEFAULT 20,
  Aciklama2 nvarchar(50))                        -- GTIP code

CREATE TABLE BIRIM (BirimAdi nvarchar(50) NOT NULL, KULNO int, KULADI nvarchar(50), IsoBirimKodu varchar(10), IsoBirimAdi nvarchar(100))
CREATE TABLE UnitCode (Unit varchar(10) NOT NULL PRIMARY KEY, UnitText nvarchar(100) NOT NULL)

-- Customers (CariNo = MUSNO)
CREATE TABLE AMUSTERI (
  MUSNO decimal(18,0) NOT NULL PRIMARY KEY, MUSKOD nvarchar(50), MUSADI varchar(50), MUSVERGI nvarchar(100), MUSVERNO varchar(20),
  KULNO int, MUSADRES1 nvarchar(50), MUSADRES2 nvarchar(50), MUSTEL nvarchar(50), MUSTEL2 nvarchar(50), MUSFAX nvarchar(50),
  MUSIL nvarchar(50), MUSILCE varchar(50), Kilitli nvarchar(10))

CREATE TABLE Adres (
  CariNo int NOT NULL, CariKodu nvarchar(50), CariAdi nvarchar(100), AdresNo int DEFAULT 1,
  Adres1 nvarchar(100), Adres2 nvarchar(100), Mahalle nvarchar(50), Sokak nvarchar(100), BinaAdi nvarchar(50), BinaNo nvarchar(20), KapiNo nvarchar(20),
  Ilce nvarchar(50), Il nvarchar(50), PostaKodu nvarchar(10), Ulke nvarchar(50), TelUlkeKodu varchar(5), Tel1 nvarchar(50), Fax nvarchar(50),
  EPosta nvarchar(100), WebAdres nvarchar(100), Ad nvarchar(50), Soyad nvarchar(50),  -- Ad/Soyad for a person (TCKN)
  VergiDairesi nvarchar(100), VergiNo varchar(20), MersisNo varchar(20), TicaretSicilNo varchar(20), KulNo int,
  eFaturaMukellefimi varchar(5) DEFAULT 'false',  -- 'true' when registered for e-invoices
  eFaturaGuncellemeTarihi datetime, Alias nvarchar(100))

CREATE TABLE AMusteri1 (CariNo int NOT NULL PRIMARY KEY, email_1 nvarchar(100), email_2 nvarchar(100))  -- e-invoice and e-despatch mailbox (PK) aliases

-- Settings
CREATE TABLE Parametre (Param nvarchar(50) NOT NULL PRIMARY KEY, Deger nvarchar(250))
CREATE TABLE EF_SABIT (
  Entegrator int NOT NULL PRIMARY KEY,           -- IntegrationType
  KULLANICI_ADI nvarchar(100), KULLANICI_PAROLA nvarchar(100),
  MAIL_ADRES nvarchar(100),                      -- our sender (GB) alias
  FATURA_EK varchar(8), FATURA_ON_EK varchar(3), ARSIV_EK varchar(8), ARSIV_ON_EK varchar(3),      -- *_EK: template code
  IRSALIYE_EK varchar(8), IRSALIYE_ON_EK varchar(3), MUSTAHSIL_EK varchar(8), MUSTAHSIL_ON_EK varchar(3),  -- *_ON_EK: number prefix
  AD nvarchar(50), SOYAD nvarchar(50), IBAN varchar(34),
  ACIKLAMA nvarchar(250), ACIKLAMA1 nvarchar(250), ACIKLAMA2 nvarchar(250), ACIKLAMA3 nvarchar(250))

-- Notes, account movements, payment groups, withholding, export details
CREATE TABLE ACIKLAMA (FATURANO decimal(18,0) NOT NULL PRIMARY KEY, ACIKLAMA1 nvarchar(250), ACIKLAMA2 nvarchar(250), ACIKLAMA3 nvarchar(250))
CREATE TABLE ACARI (
  ISLEMNO decimal(18,0), CariNo int NOT NULL, Borc decimal(18,2) DEFAULT 0, Alacak decimal(18,2) DEFAULT 0,
  Aciklama2 nvarchar(250))                       -- for a return: 'invoiceNo;date' of the returned invoice
CREATE TABLE GRUP (NoId int IDENTITY(1,1) PRIMARY KEY, Turu varchar(10) NOT NULL, GrupAdi nvarchar(100), Aciklama nvarchar(100))
CREATE TABLE Tevkifat (
  IslemNo decimal(18,0) NOT NULL, IslemNo2 decimal(18,0) NOT NULL, StokNo int NOT NULL,  -- the STOKHAR line
  Kod varchar(10) NOT NULL, TevkifatOrani decimal(18,2) DEFAULT 0, TevkifatTutari decimal(18,2) DEFAULT 0)
CREATE TABLE tblTevkifat (Kod varchar(10) NOT NULL PRIMARY KEY, TevkifatAdi nvarchar(250))
CREATE TABLE Fatura_IHR (
  IslemNo decimal(18,0) NOT NULL, StokKodu nvarchar(50),
  TOY_BinaAdi nvarchar(100), TOY_BinaNo nvarchar(20), TOY_CaddeSokak nvarchar(100), TOY_MahalleIlce nvarchar(100),
  TOY_Sehir nvarchar(50), TOY_PostaKodu nvarchar(20), TOY_UlkeAdi nvarchar(50),
  IFB_KabinNumarasi nvarchar(50), IFB_KabinCinsKodu varchar(10), IFB_KabinAdedi decimal(18,2) DEFAULT 0,
  IFB_GTIPNo varchar(20), IFB_GonderilmeSekliKodu varchar(10), IFB_TeslimSartiKodu varchar(10))

-- Send log and the automatic-send queue
CREATE TABLE tblEntegrasyonLog (
  Id int IDENTITY(1,1) PRIMARY KEY, IslemNo decimal(18,0), EntegrasyonNo nvarchar(100), DurumAciklama nvarchar(1000),
  EntegrasyonTip int, DurumTarihi datetime DEFAULT GETDATE())
CREATE TABLE OtomatikFatura (Id int IDENTITY(1,1) PRIMARY KEY, IslemNo decimal(18,0) NOT NULL, Statu int NOT NULL DEFAULT 0)  -- 0 queued, 1 taken

-- Imported sent invoices (GetSalesIntegration)
CREATE TABLE SendBoxInvoice (
  Id int IDENTITY(1,1) PRIMARY KEY, InvoiceNo nvarchar(50), UUID varchar(50), EnvelopeUUId varchar(50), InvoiceDate datetime,
  InvoiceTypeCode nvarchar(50), CurrencyType varchar(3), CurrencyId varchar(3), ExchangeRate decimal(18,6),
  ReceiverAlias nvarchar(100), ReceiverIdentifier varchar(20), ReceiverTitle nvarchar(250),
  SenderAlias nvarchar(100), SenderIdentifier varchar(20), SenderTitle nvarchar(250),
  TaxAmount decimal(18,2), TaxExclusiveAmount decimal(18,2), TaxInclusiveAmount decimal(18,2),
  Type int,                                      -- ProcessType
  InvoiceComplate int NOT NULL DEFAULT 0)        -- 1 once lines and subtotals are stored
CREATE TABLE SendBoxInvoiceLineType (
  Id int IDENTITY(1,1) PRIMARY KEY, InvoiceId int NOT NULL, IID nvarchar(50), InvoicedQuantity decimal(18,4), InvoicedQuantityunitCode varchar(10),
  AdditionalItemIdentification nvarchar(100), BrandName nvarchar(100), BuyersItemIdentification nvarchar(100), CommodityClassification nvarchar(100),
  Description nvarchar(500), Keyword nvarchar(100), ManufacturersItemIdentification nvarchar(100), ModelName nvarchar(100), Name nvarchar(500),
  OriginCountry nvarchar(50), SellersItemIdentification nvarchar(100), SerrialId nvarchar(100), Note nvarchar(1000),
  LineExtensionAmount decimal(18,2), CurrencyCode varchar(3), PriceAmount decimal(18,6), TaxAmountcurrencyID varchar(3), TaxAmount decimal(18,2))
CREATE TABLE SendBoxTaxSubtotal (
  InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, CalculationSequenceNumeric decimal(18,2), Percent_ decimal(18,2),
  PerUnitAmountcurrencyID varchar(3), PerUnitAmount decimal(18,6), TaxableAmountcurrencyID varchar(3), TaxableAmount decimal(18,2),
  TaxAmountcurrencyID varchar(3), TaxAmount decimal(18,2), TaxCategoryName nvarchar(100), TaxExemptionReason nvarchar(250),
  TaxExemptionReasonCode varchar(10), TaxSchemeID varchar(10), TaxSchemeName nvarchar(100), TaxTypeCode varchar(10))

-- Imported received invoices (GetIntegration); child rows carry InvoiceId and their line's InvoiceItemId
CREATE TABLE Invoice (
  Id int IDENTITY(1,1) PRIMARY KEY, InvoiceNo nvarchar(50), UUID varchar(50), EnvelopeUUId varchar(50), CreatedOn datetime, InvoiceDate datetime,
  InvoiceStatus nvarchar(100), InvoiceType nvarchar(50), InvoiceTypeCode nvarchar(50), SourceType nvarchar(50), State int, MarkAsRead bit,
  CurrencyType varchar(3), CurrencyId varchar(3), ExchangeRate decimal(18,6),
  GtbRefNo nvarchar(100), GtbResponse nvarchar(250), GtbState nvarchar(100), ResponseCode nvarchar(100), ResponseCodeDescription nvarchar(250),
  ReceiverAlias nvarchar(100), ReceiverIdentifier varchar(20), ReceiverTitle nvarchar(250),
  SenderAlias nvarchar(100), SenderIdentifier varchar(20), SenderTitle nvarchar(250), Note nvarchar(1000),
  TaxAmount decimal(18,2), TaxExclusiveAmount decimal(18,2), TaxInclusiveAmount decimal(18,2),
  InvoiceComplate int NOT NULL DEFAULT 0)
CREATE TABLE InvoiceLineType (
  Id int IDENTITY(1,1) PRIMARY KEY, InvoiceId int NOT NULL, IID nvarchar(50), InvoicedQuantity decimal(18,4), InvoicedQuantityunitCode varchar(10),
  AdditionalItemIdentification nvarchar(100), BrandName nvarchar(100), BuyersItemIdentification nvarchar(100), CommodityClassification nvarchar(100),
  Description nvarchar(500), Keyword nvarchar(100), ManufacturersItemIdentification nvarchar(100), ModelName nvarchar(100), Name nvarchar(500),
  OriginCountry nvarchar(50), SellersItemIdentification nvarchar(100), SerrialId nvarchar(100), Note nvarchar(1000),
  LineExtensionAmount decimal(18,2), CurrencyCode varchar(3), PriceAmount decimal(18,6), TaxAmountcurrencyID varchar(3), TaxAmount decimal(18,2))
CREATE TABLE TaxSubtotal (
  InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, CalculationSequenceNumeric decimal(18,2), Percent_ decimal(18,2),
  PerUnitAmountcurrencyID varchar(3), PerUnitAmount decimal(18,6), TaxableAmountcurrencyID varchar(3), TaxableAmount decimal(18,2),
  TaxAmountcurrencyID varchar(3), TaxAmount decimal(18,2), TaxCategoryName nvarchar(100), TaxExemptionReason nvarchar(250),
  TaxExemptionReasonCode varchar(10), TaxSchemeID varchar(10), TaxSchemeName nvarchar(100), TaxTypeCode varchar(10))
CREATE TABLE AllowanceCharge (
  InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, ChargeIndicator bit, Amount decimal(18,2), BaseAmount decimal(18,2),
  MultiplierFactorNumeric decimal(18,4), PerUnitAmount decimal(18,6), SequenceNumeric decimal(18,2), AmountCurrencyId varchar(3))
CREATE TABLE Delivery (
  Id int IDENTITY(1,1) PRIMARY KEY, InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, IID nvarchar(50), Quantity decimal(18,4), TrackingID nvarchar(100),
  ActualDeliveryDate datetime, ActualDeliveryTime datetime, LatestDeliveryDate datetime, LatestDeliveryTime datetime)
CREATE TABLE DeliveryAddress (
  InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, DeliveryId int, IID nvarchar(50), Room nvarchar(50), StreetName nvarchar(50),
  BlockName nvarchar(100), BuildingName nvarchar(100), BuildingNumber nvarchar(50), District nvarchar(100), CitySubdivisionName nvarchar(100),
  CityName nvarchar(100), PostalZone nvarchar(20), Postbox nvarchar(50), Region nvarchar(100), Country nvarchar(100))
CREATE TABLE Despatch (
  InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, DeliveryId int, IID nvarchar(50), Instructions nvarchar(500),
  ActualDespatchDate datetime, ActualDespatchTime datetime)
CREATE TABLE DespatchLineReference (
  InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, IID nvarchar(50), IssueDate datetime, DocumentDescription nvarchar(250),
  DocumentType nvarchar(100), DocumentTypeCode nvarchar(50), LineID nvarchar(50), LineStatusCode nvarchar(50), LineStatusCodeName nvarchar(100))
CREATE TABLE OrderLineReference (
  InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, IID nvarchar(50), IssueDate datetime, OrderTypeCode nvarchar(50), OrderTypeName nvarchar(100),
  SalesOrderID nvarchar(50), UUID varchar(50))
CREATE TABLE ReceiptLineReference (InvoiceId int NOT NULL, InvoiceItemId int NOT NULL, LineID nvarchar(50), LineIDschemeID nvarchar(50), LineIDschemeName nvarchar(100))

-- Sender item code -> our stock code (both imports). SenderItemKey: B serial, S seller id, M manufacturer id, D description, N name
CREATE TABLE InvoiceItemMap (
  Id int IDENTITY(1,1) PRIMARY KEY, SenderIndentifier varchar(20), SenderItemKey varchar(1), SenderItemValue nvarchar(500),
  SenderItemName nvarchar(500), OurCode nvarchar(50))

-- ERP despatch (TelraDex): order notes and reserved document numbers
CREATE TABLE GTAck (MdKod decimal(18,0) NOT NULL, MdAdi varchar(20), Type int, SiraNo int, Ack nvarchar(500))
CREATE TABLE GibReferansTakip (
  IslemNo decimal(18,0) NOT NULL, FatTuru varchar(2) NOT NULL, Referans nvarchar(100), Yil int, Sira int, HrTar datetime,
  XMLDurum varchar(2),                           -- R reserved, S sent
  XMLDurumAck nvarchar(500), XmlRefNo nvarchar(100))
GO

-- Customer balances: debit minus credit of the account movements
CREATE VIEW V_AMUSTERI AS
SELECT m.MUSNO, m.MUSKOD, m.MUSADI, ISNULL((SELECT SUM(c.Borc-c.Alacak) FROM ACARI c WHERE c.CariNo=m.MUSNO),0) MUSBAKIYE
FROM AMUSTERI m
GO

-- 1. Our company as the supplier party, with the given integrator's sender settings
CREATE PROCEDURE sp_mb_XML_AccountingSupplierParty_List @Entegrator int
AS
SELECT a.VergiNo VERGI_NO, a.CariAdi UNVAN, a.KapiNo KAPI_NO, a.Sokak SOKAK_ADI, a.BinaAdi BINA_ADI, a.BinaNo BINA_NO, a.Ilce ILCE, a.Il IL,
  a.PostaKodu POSTA_KODU, a.Mahalle MAHALLE, a.Ulke ULKE_ADI, a.VergiDairesi VERGI_DA, a.EPosta EPOSTA, a.Tel1 TEL_NO, a.Fax FAKS,
  a.MersisNo MERSIS_NO, a.TicaretSicilNo TICARET_SICIL_NO, a.WebAdres WEB_SITE, e.MAIL_ADRES ETIKET, e.AD, e.SOYAD,
  e.ACIKLAMA, e.ACIKLAMA2, e.ACIKLAMA3, e.IBAN, a.Adres1, a.Adres2
FROM Adres a JOIN EF_SABIT e ON e.Entegrator=@Entegrator
WHERE a.CariNo=1
GO

-- 2. The buyer and the header of document @IslemNo
CREATE PROCEDURE sp_mb_XML_Customer_List_delphi @IslemNo decimal(18,0)
AS
SELECT a.VergiNo VERGI_NO, a.KapiNo KAPI_NO, a.Sokak SOKAK_ADI, a.BinaAdi BINA_ADI, a.BinaNo BINA_NO, a.Ilce ILCE, a.Il IL, a.PostaKodu POSTA_KODU,
  a.Mahalle MAHALLE, a.Ulke ULKE_ADI, a.VergiDairesi VERGI_DA, a.EPosta EPOSTA, a.Tel1 TEL_NO, a.Fax FAKS, a.WebAdres WEB_SITE,
  a.Ad ADI, a.Soyad SOYADI, a.CariAdi UNVANI, a.VergiDairesi VERGI_DAIRESI, u.email_1 ETIKET, u.email_2 ETIKET_IRSALIYE,
  CASE WHEN a.eFaturaMukellefimi='true' THEN 1 ELSE 0 END EFatura, h.CariNo, h.Tip TIP, h.eFaturaNo EFATURA_NO, h.UUID,
  h.IrsNo IRSALIYE_NO, h.IrsTarihi IRSALIYE_TARIHI, h.Aciklama ACIKLAMA1, '' ACIKLAMA2, '' ACIKLAMA3, '' ACIKLAMA4,
  h.FaturaTuru FATURA_TUR, h.SatisTuru SATIS_TUR, h.IletimTuru ILETIM_TUR, h.AltIskontoAciklama ALT_ISKONTO_ACIKLAMA,
  h.Muafiyet MUAFIYET, h.DovizKodu DOVIZ_KODU, h.DovizKuru DOVIZ_CARPAN
FROM STOKHARDETBAG h JOIN Adres a ON a.CariNo=h.CariNo LEFT JOIN AMusteri1 u ON u.CariNo=h.CariNo
WHERE h.IslemNo=@IslemNo
GO

-- 3. The delivery party and transport of despatch @IslemNo
CREATE PROCEDURE sp_mb_XML_CustomerDelivery_List_delphi @IslemNo decimal(18,0)
AS
SELECT a.VergiNo VERGI_NO, a.KapiNo KAPI_NO, a.Sokak SOKAK_ADI, a.BinaAdi BINA_ADI, a.BinaNo BINA_NO, a.Ilce ILCE, a.Il IL, a.PostaKodu POSTA_KODU,
  a.Mahalle MAHALLE, a.Ulke ULKE_ADI, a.VergiDairesi VERGI_DA, a.EPosta EPOSTA, a.Tel1 TEL_NO, a.Fax FAKS, a.WebAdres WEB_SITE,
  a.CariAdi UNVANI, a.VergiDairesi VERGI_DAIRESI, h.EhliyetNo, h.UETDSNo, h.Plaka AracPlaka,
  ISNULL(h.SevkTarihi,h.FaturaTarihi) TasimaBaslangicZamani
FROM STOKHARDETBAG h JOIN Adres a ON a.CariNo=ISNULL(h.SevkCariNo,h.CariNo)
WHERE h.IslemNo=@IslemNo
GO

-- 4. The lines of document @IslemNo (Tutar and Isksuz_Satir_Toplami before discount, KdvsizSatirToplami the VAT base)
CREATE PROCEDURE sp_mb_XML_InvoiceLine_List_delphi @IslemNo decimal(18,0)
AS
SELECT s.SiraNo, s.StokKodu, s.StokAdi, ISNULL((SELECT TOP 1 b.IsoBirimKodu FROM BIRIM b WHERE b.BirimAdi=s.Birim),s.Birim) ISO_BIRIM,
  ISNULL(s.Muafiyet,'') MUAFIYET, ISNULL(s.IskAciklama,'') Iskonto_Aciklama, s.Kdv, s.Tutar, s.Miktar, s.BirimFiyat ToplamBirimFiyat,
  s.Tutar Isksuz_Satir_Toplami, s.IskTutar SatirIskontoToplami, s.IskOran, s.Tutar-s.IskTutar+s.OtvTutari KdvsizSatirToplami,
  s.KdvTutari KdvToplami, s.OtvOran OTVOrani, s.Tutar-s.IskTutar OTVsizSatirToplami, s.OtvTutari OtvToplami
FROM STOKHAR s
WHERE s.IslemNo=@IslemNo OR s.IslemNo3=@IslemNo
ORDER BY s.SiraNo
GO

-- 4b. The same with the lines of one item, price and rates merged (Parametre cbEfaturaAyniUrunGrup)
CREATE PROCEDURE sp_mb_XML_InvoiceLine_List_Grup @IslemNo decimal(18,0)
AS
SELECT MIN(s.SiraNo) SiraNo, s.StokKodu, MAX(s.StokAdi) StokAdi,
  ISNULL((SELECT TOP 1 b.IsoBirimKodu FROM BIRIM b WHERE b.BirimAdi=s.Birim),s.Birim) ISO_BIRIM,
  ISNULL(MAX(s.Muafiyet),'') MUAFIYET, ISNULL(MAX(s.IskAciklama),'') Iskonto_Aciklama, s.Kdv, SUM(s.Tutar) Tutar, SUM(s.Miktar) Miktar,
  s.BirimFiyat ToplamBirimFiyat, SUM(s.Tutar) Isksuz_Satir_Toplami, SUM(s.IskTutar) SatirIskontoToplami, s.IskOran,
  SUM(s.Tutar-s.IskTutar+s.OtvTutari) KdvsizSatirToplami, SUM(s.KdvTutari) KdvToplami, s.OtvOran OTVOrani,
  SUM(s.Tutar-s.IskTutar) OTVsizSatirToplami, SUM(s.OtvTutari) OtvToplami
FROM STOKHAR s
WHERE s.IslemNo=@IslemNo OR s.IslemNo3=@IslemNo
GROUP BY s.StokKodu, s.Birim, s.BirimFiyat, s.Kdv, s.IskOran, s.OtvOran
ORDER BY MIN(s.SiraNo)
GO

-- 5. VAT subtotals per rate
CREATE PROCEDURE sp_mb_XML_TaxSubtotalType_List @IslemNo decimal(18,0)
AS
SELECT SUM(s.Tutar-s.IskTutar+s.OtvTutari) TaxableAmount, SUM(s.KdvTutari) TaxAmount, COUNT(*) CalculationSequenceNumeric, s.Kdv KDV_ORANI
FROM STOKHAR s
WHERE s.IslemNo=@IslemNo OR s.IslemNo3=@IslemNo
GROUP BY s.Kdv
GO

-- 6. Tax subtotals per tax and rate, with the tax's name and code (VAT 0015, special consumption tax 4171)
CREATE PROCEDURE sp_mb_XML_TaxSubtotalTypeName_List @IslemNo decimal(18,0)
AS
SELECT SUM(s.Tutar-s.IskTutar+s.OtvTutari) TaxableAmount, SUM(s.KdvTutari) TaxAmount, COUNT(*) CalculationSequenceNumeric,
  s.Kdv Deger, 'KDV' Oran, '0015' VergiKodu
FROM STOKHAR s
WHERE s.IslemNo=@IslemNo OR s.IslemNo3=@IslemNo
GROUP BY s.Kdv
UNION ALL
SELECT SUM(s.Tutar-s.IskTutar), SUM(s.OtvTutari), COUNT(*), s.OtvOran, 'OTV', '4171'
FROM STOKHAR s
WHERE (s.IslemNo=@IslemNo OR s.IslemNo3=@IslemNo) AND s.OtvOran>0
GROUP BY s.OtvOran
GO

-- 7. Producer-receipt (mustahsil) withholding per code, rate and VAT rate; TaxableAmount is the base it is withheld from,
-- TaxAmount the amount withheld
CREATE PROCEDURE sp_mb_XML_CreditNote_TaxSubtotalType_List @IslemNo decimal(18,0)
AS
SELECT SUM(s.Tutar-s.IskTutar) TaxableAmount, SUM(t.TevkifatTutari) TaxAmount, COUNT(*) CalculationSequenceNumeric, t.TevkifatOrani Mustahsil_ORANI, s.Kdv KDV_ORANI,
  (SELECT TOP 1 tb.TevkifatAdi FROM tblTevkifat tb WHERE tb.Kod=t.Kod) Adi, t.Kod OrjinalKodu
FROM Tevkifat t JOIN STOKHAR s ON t.IslemNo IN (s.IslemNo,s.IslemNo3) AND t.StokNo=s.StokNo AND t.IslemNo2=s.IslemNo2
WHERE t.IslemNo=@IslemNo
GROUP BY t.Kod, t.TevkifatOrani, s.Kdv
GO

-- 8. Document totals in one row; PayableAmount is after withholding
CREATE PROCEDURE sp_mb_XML_TaxLegalMonetary_List @IslemNo decimal(18,0)
AS
DECLARE @TevTutar decimal(18,2), @TevKod varchar(10), @TevOran decimal(18,2)
SELECT @TevTutar=ISNULL(SUM(t.TevkifatTutari),0), @TevKod=MAX(t.Kod), @TevOran=MAX(t.TevkifatOrani) FROM Tevkifat t WHERE t.IslemNo=@IslemNo
SELECT SUM(s.Tutar) LineExtensionAmount, SUM(s.IskTutar) AllowanceTotalAmount, SUM(s.Tutar-s.IskTutar) TaxExclusiveAmount,
  SUM(s.Tutar-s.IskTutar+s.OtvTutari) TaxableAmount, SUM(s.KdvTutari+s.OtvTutari) TaxAmount,
  SUM(s.Tutar-s.IskTutar+s.OtvTutari+s.KdvTutari) TaxInclusiveAmount,
  SUM(s.Tutar-s.IskTutar+s.OtvTutari+s.KdvTutari)-@TevTutar PayableAmount, COUNT(*) CalculationSequenceNumeric,
  @TevTutar TevkifatTutari, @TevKod TevkifatKod, @TevOran TevkifatOrani,
  (SELECT TOP 1 tb.TevkifatAdi FROM tblTevkifat tb WHERE tb.Kod=@TevKod) TevkifatAd
FROM STOKHAR s
WHERE s.IslemNo=@IslemNo OR s.IslemNo3=@IslemNo
GO

-- 9. Records a send result on the document: its number goes to eFaturaNo, or to IrsNo for a despatch (ProcessType 3)
CREATE PROCEDURE sp_mb_XML_StokHarDurumUpdateDelphi @IslemNo decimal(18,0), @eFaturaGonderimTarihi datetime=NULL,
  @eFaturaDurumu nvarchar(250)=NULL, @UUID varchar(50)=NULL, @Efaturano varchar(20)=NULL, @Entegrator int=NULL, @ProcessType int=1
AS
IF @ProcessType=3
  UPDATE STOKHARDETBAG SET eFaturaGonderimTarihi=@eFaturaGonderimTarihi, eFaturaDurumu=@eFaturaDurumu, UUID=@UUID, IrsNo=@Efaturano,
    Entegrator=@Entegrator WHERE IslemNo=@IslemNo
ELSE
  UPDATE STOKHARDETBAG SET eFaturaGonderimTarihi=@eFaturaGonderimTarihi, eFaturaDurumu=@eFaturaDurumu, UUID=@UUID, eFaturaNo=@Efaturano,
    Entegrator=@Entegrator WHERE IslemNo=@IslemNo
GO

-- 10. Header and receiver of despatch @IslemNo (dates as text: IssueDate 'yyyy-mm-dd', IssueTime 'hh:mi:ss'; EIRSALIYE_NO is
-- the despatch number after its prefix (IRSALIYE_ON_EK): year + 9-digit IslemNo)
CREATE PROCEDURE sp_mb_Irsaliye_Customer @IslemNo decimal(18,0)
AS
SELECT a.VergiNo MUSVERNO, a.CariAdi UNVAN, a.EPosta EMail, a.Mahalle MAHALLE, a.Sokak SOKAK_ADI, a.Ilce ILCE, a.Il IL, a.Ulke ULKE,
  CONVERT(varchar(13),CONVERT(bigint,YEAR(h.FaturaTarihi))*1000000000+h.IslemNo) EIRSALIYE_NO,
  CONVERT(varchar(10),h.FaturaTarihi,20) IssueDate, CONVERT(varchar,h.FaturaTarihi,8) IssueTime, h.SatisTuru SATIS_TUR, h.Plaka
FROM STOKHARDETBAG h JOIN Adres a ON a.CariNo=h.CariNo
WHERE h.IslemNo=@IslemNo
GO

-- 11. Lines of despatch @IslemNo (Birim and ISO_BIRIM: the UN/ECE unit code, as the UBL unitCode takes it)
CREATE PROCEDURE sp_mb_XML_DespatchAdvice_List @IslemNo decimal(18,0)
AS
SELECT s.SiraNo, s.StokKodu, s.StokAdi, s.Miktar,
  ISNULL((SELECT TOP 1 b.IsoBirimKodu FROM BIRIM b WHERE b.BirimAdi=s.Birim),s.Birim) Birim,
  ISNULL((SELECT TOP 1 b.IsoBirimKodu FROM BIRIM b WHERE b.BirimAdi=s.Birim),s.Birim) ISO_BIRIM
FROM STOKHAR s
WHERE s.IslemNo=@IslemNo OR s.IslemNo3=@IslemNo
ORDER BY s.SiraNo
GO

-- 12-16: ERP despatch (TelraDex). @FrmKod is the ERP's company code (one company here, CariNo 1), @MdKod a party's CariNo
-- (@MdKod=@FrmKod: the company itself), @BelgeNo the document's IslemNo
CREATE PROCEDURE sp_CustomerMaster @FrmKod decimal(18,0), @MdKod decimal(18,0), @DilKod int=1
AS
SELECT a.WebAdres Web_Adres, a.VergiNo FrmVNo, a.CariAdi Firma, a.VergiDairesi FrmVDr
FROM Adres a
WHERE a.CariNo=CASE WHEN @MdKod=@FrmKod THEN 1 ELSE @MdKod END
GO

-- 13. Reserves the next document number (prefix + year + 9-digit sequence) for @IslemNo, or returns the one already reserved
CREATE PROCEDURE sp_GibGetReferans @FrmKod decimal(18,0), @IslemNo decimal(18,0), @Referans nvarchar(100) OUTPUT, @HrTar datetime,
  @FatTuru varchar(2), @KytScl decimal(18,0)=0, @RefNo varchar(50)='', @BFTip int=0
AS
DECLARE @Yil int, @Sira int, @OnEk varchar(3)
SET @Referans=NULL
SELECT @Referans=g.Referans FROM GibReferansTakip g WHERE g.IslemNo=@IslemNo AND g.FatTuru=@FatTuru
IF @Referans IS NULL
BEGIN
  SET @Yil=YEAR(@HrTar)
  SELECT TOP 1 @OnEk=CASE WHEN @FatTuru='I' THEN e.IRSALIYE_ON_EK ELSE e.FATURA_ON_EK END FROM EF_SABIT e ORDER BY e.Entegrator
  SELECT @Sira=ISNULL(MAX(g.Sira),0)+1 FROM GibReferansTakip g WHERE g.FatTuru=@FatTuru AND g.Yil=@Yil
  SET @Referans=@OnEk+CONVERT(varchar(13),CONVERT(bigint,@Yil)*1000000000+@Sira)
  INSERT INTO GibReferansTakip(IslemNo,FatTuru,Referans,Yil,Sira,HrTar,XMLDurum) VALUES(@IslemNo,@FatTuru,@Referans,@Yil,@Sira,@HrTar,'R')
END
GO

-- 14. Despatch header (dates as text: SevkTarihi 'yyyy-mm-dd hh:mi:ss', IssueDate 'yyyy-mm-dd', times 'hh:mi:ss')
CREATE PROCEDURE sp_GibDespatchMaster @FrmKod decimal(18,0), @BelgeNo decimal(18,0)
AS
SELECT h.IslemNo SipIslemNo, CONVERT(varchar,ISNULL(h.SevkTarihi,h.FaturaTarihi),20) SevkTarihi, h.IrsNo BlgRefNo,
  CONVERT(varchar,ISNULL(h.SevkTarihi,h.FaturaTarihi),8) SevkSaat, h.CariNo MdKod, 0 SipSatisTemsilcisi, ISNULL(h.SevkCariNo,h.CariNo) SevAdrNo,
  CONVERT(varchar(10),h.FaturaTarihi,20) IssueDate, CONVERT(varchar,h.FaturaTarihi,8) IssueTime,
  h.IslemNo SiparisNo, CONVERT(varchar(10),h.FaturaTarihi,20) SiparisTarihi, f.VergiNo, f.TicaretSicilNo FrmTScl, f.MersisNo Mersis
FROM STOKHARDETBAG h JOIN Adres f ON f.CariNo=1
WHERE h.IslemNo=@BelgeNo
GO

-- 15. Delivery address
CREATE PROCEDURE sp_AdresBilgiler @MdKod decimal(18,0), @SatisTem decimal(18,0), @SevkAdr decimal(18,0), @IslemNo decimal(18,0), @FrmKod decimal(18,0)
AS
SELECT a.Mahalle SvMahalle, a.Adres1 SevkAdr, a.Ilce SvIlce, a.Il SvIl, a.Ulke SvUlke
FROM Adres a
WHERE a.CariNo=@SevkAdr
GO

-- 16. Despatch lines with the dispatching address (the company's), carrier and plate. The code calls the name with a trailing space.
CREATE PROCEDURE [sp_GibDespatchItem ] @BelgeNo decimal(18,0), @FrmKod decimal(18,0), @BlgKml decimal(18,0)
AS
SELECT f.BinaNo CikisAdresDetay, f.Il CIl, f.Ilce CIlce, f.Ulke CUlke, f.Adres1 DepoAdres, f.Sokak CCadde, h.SoforAdi Nakliyeci, h.EhliyetNo, h.Plaka,
  s.SiraNo HrkSNo, ISNULL((SELECT TOP 1 b.IsoBirimKodu FROM BIRIM b WHERE b.BirimAdi=s.Birim),s.Birim) Birim, s.Miktar StBMik,
  s.IslemNo2 RowId, s.StokAdi StAdi, k.Barkodu Barkod
FROM STOKHAR s JOIN STOKHARDETBAG h ON h.IslemNo=s.IslemNo JOIN Adres f ON f.CariNo=1 LEFT JOIN STOKKARTI k ON k.StokNo=s.StokNo
WHERE s.IslemNo=@BelgeNo
ORDER BY s.SiraNo
GO

-- Settings rows
INSERT INTO Parametre(Param,Deger) VALUES
  ('İstisna Sabiti','301-11/1-a Mal İhracatı;'),  -- export exemption 'code-description;'
  ('eFaturaEntegratorFirma','0'),  -- integrator of automatic sends (IntegrationType)
  ('eFaturaMukellefi','0'),        -- 1 builds every document with the e-archive profile (NotInvoice)
  ('cbMultiEnterator','0'),        -- 1 imports from all four integrators at once
  ('CustomerBalance','1'),         -- 1 adds the buyer's balance (V_AMUSTERI) as a note
  ('GtipCodeAdd','0'),
  ('cbEfaturaAyniUrunGrup','0'),   -- 1 merges the lines of one item (sp_mb_XML_InvoiceLine_List_Grup)
  ('cbEfaturaKdvOran','1')         -- 1 writes the line VAT rate

INSERT INTO EF_SABIT(Entegrator,KULLANICI_ADI,KULLANICI_PAROLA,MAIL_ADRES,FATURA_EK,FATURA_ON_EK,ARSIV_EK,ARSIV_ON_EK,
  IRSALIYE_EK,IRSALIYE_ON_EK,MUSTAHSIL_EK,MUSTAHSIL_ON_EK,AD,SOYAD,IBAN,ACIKLAMA,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3) VALUES
  (0,'dravidor-user','dravidor-pass','urn:mail:defaultgb@ornek.com.tr','FATURA01','ORN','EARSIV01','ARS','IRSALY01','IRS','MUSTAH01','MUS','','','TR330006100519786457841326','','','',''),
  (1,'edm-user','edm-pass','urn:mail:defaultgb@ornek.com.tr','FATURA01','ORN','EARSIV01','ARS','IRSALY01','IRS','MUSTAH01','MUS','','','TR330006100519786457841326','','','',''),
  (2,'mysoft-user','mysoft-pass','urn:mail:defaultgb@ornek.com.tr','FATURA01','ORN','EARSIV01','ARS','IRSALY01','IRS','MUSTAH01','MUS','','','TR330006100519786457841326','','','',''),
  (3,'bien-user','bien-pass','urn:mail:defaultgb@ornek.com.tr','FATURA01','ORN','EARSIV01','ARS','IRSALY01','IRS','MUSTAH01','MUS','','','TR330006100519786457841326','','','','')

-- The company itself (CariNo 1)
INSERT INTO AMUSTERI(MUSNO,MUSKOD,MUSADI,MUSVERGI,MUSVERNO,KULNO,MUSADRES1,MUSADRES2,MUSTEL,MUSTEL2,MUSFAX,MUSIL,MUSILCE,Kilitli) VALUES
  (1,'1234567890','ÖRNEK YAZILIM TİCARET A.Ş.','KOZYATAĞI','1234567890',1,'Caferağa Mah. Moda Cad.','No:10 D:3','02165550000','0','02165550001','İSTANBUL','KADIKÖY','Açık')
INSERT INTO Adres(CariNo,CariKodu,CariAdi,AdresNo,Adres1,Adres2,Mahalle,Sokak,BinaAdi,BinaNo,KapiNo,Ilce,Il,PostaKodu,Ulke,TelUlkeKodu,Tel1,Fax,
  EPosta,WebAdres,VergiDairesi,VergiNo,MersisNo,TicaretSicilNo,KulNo,eFaturaMukellefimi,eFaturaGuncellemeTarihi,Alias) VALUES
  (1,'1234567890','ÖRNEK YAZILIM TİCARET A.Ş.',1,'Caferağa Mah. Moda Cad. No:10 D:3','','Caferağa Mah.','Moda Cad.','Örnek Plaza','10','3','Kadıköy',
   'İstanbul','34710','Türkiye','90','02165550000','02165550001','info@ornek.com.tr','www.ornek.com.tr','Kozyatağı','1234567890','0123456789000015',
   '123456',1,'true',GETDATE(),'urn:mail:defaultpk@ornek.com.tr')
INSERT INTO AMusteri1(CariNo,email_1,email_2) VALUES (1,'urn:mail:defaultpk@ornek.com.tr','urn:mail:irsaliyepk@ornek.com.tr')

-- Payment types (GRUP Turu 'O8': GrupAdi as in STOKHARDETBAG.OdemeBilgisi, Aciklama the e-archive payment code)
INSERT INTO GRUP(Turu,GrupAdi,Aciklama) VALUES
  ('O8','Kredi Kartı','KREDIKARTI_BANKAKARTI'), ('O8','Havale','EFT_HAVALE'), ('O8','Kapıda Ödeme','KAPIDAODEME'),
  ('O8','Ödeme Aracısı','ODEMEARACISI'), ('O8','Diğer','DIGER')

-- Withholding codes
INSERT INTO tblTevkifat(Kod,TevkifatAdi) VALUES
  ('601','Yapım işleri ile bu işlerle birlikte ifa edilen mühendislik-mimarlık ve etüt-proje hizmetleri'),
  ('604','Yemek servis hizmeti'), ('624','Yük taşımacılığı hizmeti'), ('0003','Gelir Vergisi Stopajı')

-- UN/ECE unit codes, and the ERP's units named after them
INSERT INTO UnitCode(Unit,UnitText) VALUES
  ('C62','Adet'), ('KGM','Kilogram'), ('GRM','Gram'), ('TNE','Ton'), ('LTR','Litre'), ('MTR','Metre'), ('MTK','Metrekare'), ('MTQ','Metreküp'),
  ('BX','Kutu'), ('PA','Paket'), ('SET','Set'), ('PR','Çift'), ('HUR','Saat'), ('DAY','Gün'), ('MON','Ay'), ('KWH','Kilovatsaat')
INSERT INTO BIRIM(BirimAdi,KULNO,KULADI,IsoBirimKodu,IsoBirimAdi) SELECT UnitText,1,'Admin',Unit,UnitText FROM UnitCode
GO
