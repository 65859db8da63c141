// Another version's line builder (HazırlaE): nothing in this program calls it, and it needs
// namespaces and classes this program does not have (Conn.Select, Queries, RegistryHelper,
// UBL_TR_1._2...). Its line loop stands in PublicInvoice.CreateDocument.cs as CalculateLine. This
// file is left out of the build (see src/MelroNo.csproj and README.md).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Xml.Serialization;
using MelroNo.Dravidor;
using MimeRex.dravidor;
using MelroNo.DataBase;
using MelroNo.Queries;
using MelroNo.Settings;
using UBL_TR_1._2;
using UBL_TR_1._2.DespatchAdvice;
using UBL_TR_1._2.DespatchAdvice.DespatchComponents;
using UBL_TR_1._2.Extantion;
using UBL_TR_1._2.Package;
using UBL_TR_1._2.Package.PackageAction;
using UBL_TR_1._2.Package.PackageSchema;
using UBL_TR_1._2.Status.StatusResponse;
using Document = UBL_TR_1._2.Package.PackageSchema.Document;
using _common = UBL_TR_1._2.DespatchAdvice.DespatchComponents.CommonBasicComponents;
using _common2 = UBL_TR_1._2.DespatchAdvice.DespatchComponents.CommonAggregateComponents;
using StatusCode = UBL_TR_1._2.Status.StatusResponse.StatusCode;
using System.Windows;
using MelroNo;
using MelroNo.Helpers;
using System.Data.SqlClient;
using System.ServiceModel;
namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {
        /// <summary>
        /// Builds one UBL line object for each row of the line query and returns them all as an
        /// array. Credit notes get CreditNoteLineType lines; every other process type gets
        /// InvoiceLineType lines. Quantities, amounts and tax totals are copied from the row's
        /// columns. The tax percent, customs code and delivery data can instead come from per-item
        /// lookups, and three settings read before the loop decide which. The ref setting is only
        /// read here, never assigned.
        /// </summary>
        public object[] HazırlaE(ref CommonInvoiceSetting CommonInvoiceSetting)
        {

            var ProcessType = CommonInvoiceSetting.processType;
            var XmlType = CommonInvoiceSetting.xmlType;
            // The query is looked up by joining the two enum names, so each pair of process type
            // and XML type needs its own entry. An EArchive process, for example, yields a key
            // that starts with "EArchive" and ends with the XML type's name.
            var Sql = Queries.GetQuery(ProcessType.ToString() + XmlType.ToString());
            var cmd = new SqlCommand("SELECT  [TUTAR_B] FROM DSO_INVOICE_DOCUMENT Where Guid = @guid");
            cmd.Parameters.AddWithValue("@guid", CommonInvoiceSetting.Guid);

            // dtI holds the document lines: the query chosen above, with @islemNo bound to the
            // setting's IslemNo. Its row order becomes the order of the returned lines. The loop
            // reads SiraNo, StokKodu, StokAdi, Miktar, ISO_BIRIM, Kdv, IskOran, OTVOrani,
            // ToplamBirimFiyat and several total columns from each row, so the query must return
            // all of them.
            DataTable dtC = Conn.Select("SELECT * FROM FIRMA WHERE Sube = @Sube", Pay("Sube", CommonInvoiceSetting.CustomerCompany.SUBE_KODU)), dtI = Conn.Select(Sql, Pay("@islemNo", CommonInvoiceSetting.IslemNo)), dtT = Conn.Select("SELECT [TUTAR_B] FROM [DSO_INVOICE_DOCUMENT_TOTAL] WHERE [Guid] = @Guid", Pay("Guid", CommonInvoiceSetting.Guid));

            // Each KDV subtotal searches this list for entries whose ItemCode equals the row's
            // StokKodu. Reason and code are null when the first Tip 1 entry and the first Tip 2
            // entry both lack a description (or a code). Otherwise they take the first matching
            // entry whose Tip is not 3, in list order, which need not be the entry that passed the
            // test. The list stays empty unless Urunkodu is on, and then both fields are null on
            // every line.
            List<Exemption> exemptions = new List<Exemption>();
            List<TaxSubtotalType> TaxSubtotalTypem = new List<TaxSubtotalType>();
            if (CommonInvoiceSetting.processType == ProcessType.EArchive)
            {
                var istissuc = Conn.Select(@"SELECT [TUTAR_B],[VERGI_ORANI]  FROM [DSO_INVOICE_DOCUMENT_TAX] WHERE [GUID] =  @Guid", cmd.Parameters);

                if (istissuc.Rows.Count > 0)
                {
                    if (Convert.ToInt32(istissuc.Select("VERGI_ORANI = 1").Sum(x => Convert.ToDecimal(x["TUTAR_B"]))) > 0)
                    {
                        // TaxableAmount and TaxAmount both hold the sum over the rate-1 rows
                        // tested above.
                        TaxSubtotalTypem.Add(new TaxSubtotalType()
                        {
                            TaxableAmount = new TaxableAmountType()
                            {
                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                Value = Convert.ToDecimal(istissuc.Select("VERGI_ORANI = 1").Sum(x => Convert.ToDecimal(x["TUTAR_B"])))
                            },
                            TaxAmount = new TaxAmountType()
                            {
                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                Value = Convert.ToDecimal(istissuc.Select("VERGI_ORANI = 1").Sum(x => Convert.ToDecimal(x["TUTAR_B"])))
                            },
                            Percent = new PercentType1()
                            {
                                Value = 1,
                            },
                            TaxCategory = new TaxCategoryType()
                            {
                                TaxScheme = new TaxSchemeType()
                                {
                                    TaxTypeCode = new TaxTypeCodeType() { Value = "8001", name = "ISTISNA" },
                                    Name = new NameType1() { Value = "ISTISNA" }
                                }
                            }
                        });
                    }
                }
            }
            var withholdings = new List<Withholding>();
            try
            {
                withholdings = CommonInvoiceSetting.CustomerCompany.SubeTipi == 1 ? DALTETECDal.GetItemsWithholdings(Conn, dtI.Rows.OfType<DataRow>().Select(row => row["StokKodu"].ToString()).ToList()) : new List<Withholding>();
            }
            catch { }
            // Urunkodu is a string parsed with bool.Parse, which accepts "true" or "false" in any
            // letter case, ignoring surrounding white space, and throws on anything else,
            // including null.
            if (bool.Parse(RegistryHelper.GetConfiguration().Urunkodu))
            {
                // The codes come from every line, duplicates included, so one lookup covers all
                // items on the document before the loop needs them.
                var itemCodes = dtI.Rows.OfType<DataRow>().Select(row => row["StokKodu"].ToString()).ToList();

                exemptions = DALTETECDal.GetTaxExemption(Conn, itemCodes);
            }

            // lines starts as a plain object and is replaced by a typed list for the five listed
            // process types. The element type must match what the loop's switch adds: CreditNote
            // gets CreditNoteLineType and the other four get InvoiceLineType. For any other type,
            // lines stays a bare object, which has no Add or ToArray, so the dynamic calls below
            // throw at run time.
            object lines = new object();
            switch (ProcessType)
            {
                case ProcessType.EInvoice:
                case ProcessType.EArchive:
                case ProcessType.EDespatch:
                    lines = new List<InvoiceLineType>();
                    break;

                case ProcessType.CreditNote:

                    lines = new List<CreditNoteLineType>();
                    break;

                // Export builds invoice lines like the first three cases; only its Delivery
                // differs, inside the loop.
                case ProcessType.Export:
                    lines = new List<InvoiceLineType>();
                    break;

                default:
                    break;
            }
            // The IHRACKAYITLI value is read once for the transaction and applies to every line.
            // _ihracKayitli, _efatauraKdvView and _gtipView together decide, per line, where the
            // tax percent and customs code come from, whether KDV is recomputed, which Percent the
            // KDV subtotal carries, and whether a Shipment-only delivery is added.
            var _ihracKayitli = Convert.ToBoolean(HazirData.GetHizliSatirData("IHRACKAYITLI", CommonInvoiceSetting.IslemNo, dsType));
            var _efatauraKdvView = (bool)RegistryHelper.GetConfiguration().EfaturaKdvGir;
            var _gtipView = (bool)RegistryHelper.GetConfiguration().EFaturaGtipGirme;
            // Exactly one line is produced per row, in dtI's row order. With no rows, the method
            // returns an empty array of the list's element type.
            foreach (DataRow dr in dtI.Rows)
            {
                // Only Export fetches ExportLine, with one database call per row keyed by the
                // transaction number and the row's StokKodu. For every other type it stays a
                // freshly built object that the Delivery choice below never reads.
                ExportLine ExportLine = new ExportLine();
                if (ProcessType == ProcessType.Export)
                    ExportLine = DALTETECDal.GetExportInvoiceLine(Conn, CommonInvoiceSetting.IslemNo, dr["StokKodu"].ToString());
                ItemExportRecord itemExportRecord = new ItemExportRecord();
                // There are three cases. If _ihracKayitli and _efatauraKdvView are both on, the
                // whole item record comes from GetItemTaxPercent, so TaxPercent and Gtip are the
                // item's. If _gtipView is on and _ihracKayitli is off, only Gtip comes from the
                // item record. Otherwise TaxPercent is the row's Kdv and Gtip keeps the new
                // object's default. The single & evaluates both operands, but on plain bools it
                // gives the same result as &&.
                if (_ihracKayitli & _efatauraKdvView)
                    itemExportRecord = DALTETECDal.GetItemTaxPercent(Conn, dr["StokKodu"].ToString());
                else if (_gtipView && !_ihracKayitli)
                {
                    // The item record is fetched here only for its Gtip; its TaxPercent is dropped
                    // in favour of the row's Kdv. A line's percent and its customs code can
                    // therefore come from different sources.
                    var itemNoGtip = DALTETECDal.GetItemTaxPercent(Conn, dr["StokKodu"].ToString());
                    itemExportRecord.Gtip = itemNoGtip.Gtip;
                    itemExportRecord.TaxPercent = Extantion.ChangeType<decimal>(dr["Kdv"]);
                }
                else
                    itemExportRecord.TaxPercent = Extantion.ChangeType<decimal>(dr["Kdv"]);
                // innKdvHesap recomputes KDV from the chosen percent and the row's
                // KdvsizSatirToplami, and is 0 whenever _ihracKayitli is off. For example,
                // TaxPercent 18 and KdvsizSatirToplami 250 give 18 / 100 * 250 = 45, and decimal
                // keeps 0.18 exact. It is used only where the row's KdvToplami is 0 and both
                // _ihracKayitli and _efatauraKdvView are on.
                var innKdvHesap = _ihracKayitli ? itemExportRecord.TaxPercent / 100 * Extantion.ChangeType<decimal>(dr["KdvsizSatirToplami"]) : 0;


                // Export and default share the invoice arm with the three invoice-like types, so
                // only CreditNote builds a CreditNoteLineType. This matches the element types
                // chosen for lines above. A change to the columns one arm reads usually needs the
                // same change in the other arm.
                switch (ProcessType)
                {
                    #region E-Arşiv - E-Fatura - E-İrsaliye

                    case ProcessType.EInvoice:
                    case ProcessType.EArchive:
                    case ProcessType.EDespatch:
                    case ProcessType.Export:
                    default:
                        var invoicelinetype = new InvoiceLineType();
                        // SiraNo supplies the line ID, both CalculationSequenceNumeric values and
                        // the Shipment-only IDs. CalculationSequenceNumeric uses Convert.ToInt32,
                        // so SiraNo must hold a whole number.
                        invoicelinetype.ID = new IDType() { Value = dr["SiraNo"].ToString() };
                        // A single note joins code and name with " - ". StokKodu "A100" and
                        // StokAdi "Bolt", for example, give "A100 - Bolt".
                        invoicelinetype.Note = new List<NoteType>()
                        {
                                    new NoteType
                                    {
                                        Value =dr["StokKodu"].ToString()+" - "+dr["StokAdi"].ToString(),
                                    }
                        }.ToArray();
                            // unitCode is copied as text from ISO_BIRIM, and Miktar is converted
                            // with Extantion.ChangeType<decimal> like most amounts here.
                            invoicelinetype.InvoicedQuantity = new InvoicedQuantityType()
                            {
                                unitCode = dr["ISO_BIRIM"].ToString(),
                                Value = Extantion.ChangeType<decimal>(dr["Miktar"]),
                            };
                            // LineExtensionAmount and the allowance's BaseAmount below read the
                            // same Isksuz_Satir_Toplami column, so both always carry the same
                            // figure.
                            invoicelinetype.LineExtensionAmount = new LineExtensionAmountType()
                            {
                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                Value = Extantion.ChangeType<decimal>(dr["Isksuz_Satir_Toplami"])
                            };
                        // Delivery is chosen three ways. Export gets a full delivery built from
                        // ExportLine, with address, INCOTERMS terms, one shipment stage and one
                        // package. Otherwise, if _ihracKayitli or _gtipView is on, it gets a
                        // delivery holding only a Shipment with the customs code. Otherwise
                        // Delivery is null.
                        invoicelinetype.Delivery =
                                ProcessType == ProcessType.Export ?
                                new List<DeliveryType>
                                {
                                    new DeliveryType()
                                    {
                                        // The address fields are copied from ExportLine as they
                                        // are, with no check for empty values.
                                        DeliveryAddress = new AddressType()
                                        {
                                            StreetName = new StreetNameType() { Value = ExportLine.StreetName },
                                            BuildingName = new BuildingNameType() { Value = ExportLine.BuildingName },
                                            BuildingNumber = new BuildingNumberType() { Value = ExportLine.BuildingNumber },
                                            CityName = new CityNameType() { Value = ExportLine.CityName },
                                            CitySubdivisionName = new CitySubdivisionNameType() { Value = ExportLine.CitySubdivisionName },
                                            Country = new CountryType() { Name = new NameType1() { Value = ExportLine.CountryName } }
                                        },
                                        DeliveryTerms = new List<DeliveryTermsType>
                                        {
                                            new DeliveryTermsType()
                                            {
                                                // The delivery terms code is tagged with schemeID
                                                // "INCOTERMS" and taken from
                                                // ExportLine.DeliveryTermsCode.
                                                ID = new IDType(){ schemeID="INCOTERMS",Value=ExportLine.DeliveryTermsCode}
                                            }
                                        }.ToArray(),
                                        Shipment = new ShipmentType()
                                        {
                                            ID = new IDType() { Value = ExportLine.ID },
                                            GoodsItem = new List<GoodsItemType>()
                                            {
                                                new GoodsItemType()
                                                {
                                                    // The GoodsItem, the Shipment and the package all
                                                    // reuse ExportLine.ID. The customs code comes from
                                                    // itemExportRecord.Gtip, which is filled only when
                                                    // one of the two lookup cases above ran for this
                                                    // row.
                                                    ID = new IDType(){Value= ExportLine.ID},
                                                    RequiredCustomsID = new RequiredCustomsIDType() { Value = itemExportRecord.Gtip }
                                                }
                                            }.ToArray(),
                                            ShipmentStage = new List<ShipmentStageType>
                                            {
                                                new ShipmentStageType()
                                                {
                                                    TransportModeCode = new TransportModeCodeType(){Value=ExportLine.TransportModeCode}
                                                }
                                            }.ToArray(),
                                            TransportHandlingUnit = new List<TransportHandlingUnitType>
                                            {
                                                new TransportHandlingUnitType()
                                                {
                                                    // One package per line, with quantity and packaging
                                                    // type code taken from ExportLine.
                                                    ActualPackage = new List<PackageType>()
                                                    {
                                                        new PackageType()
                                                        {
                                                            ID = new IDType(){Value=ExportLine.ID},
                                                            Quantity = new QuantityType2(){Value=ExportLine.Quantity},
                                                            PackagingTypeCode=new PackagingTypeCodeType(){Value=ExportLine.PackagingTypeCode}
                                                        }
                                                    }.ToArray()
                                                }
                                            }.ToArray()
                                        }
                                    }
                                }.ToArray() :

                                _ihracKayitli || _gtipView ? (
                                    new List<DeliveryType>
                                    {
                                        new DeliveryType()
                                        {
                                            // In this form the Shipment ID and the GoodsItem ID
                                            // are both the row's SiraNo, and RequiredCustomsID is
                                            // itemExportRecord.Gtip, which keeps its default
                                            // unless a lookup case above set it.
                                            Shipment = new ShipmentType()
                                            {
                                                ID = new IDType(){Value=dr["SiraNo"].ToString()},
                                                GoodsItem = new List<GoodsItemType>()
                                                {
                                                    new GoodsItemType()
                                                    {
                                                        ID = new IDType(){Value=dr["SiraNo"].ToString()},
                                                        RequiredCustomsID = new RequiredCustomsIDType(){Value=itemExportRecord.Gtip}
                                                    }
                                                }.ToArray(),
                                            }
                                        }
                                    }
                                ).ToArray() : null;
                        // Every line gets exactly one allowance entry, even when it has no
                        // discount. ChargeIndicator false marks the entry as an allowance in UBL.
                        // MultiplierFactorNumeric turns the IskOran percent into a fraction: 15
                        // becomes 0.15, and 0 or a negative value becomes 0. Amount is
                        // SatirIskontoToplami as stored; it is not recomputed from the rate and
                        // BaseAmount. The reason text is Iskonto_Aciklama.
                        invoicelinetype.AllowanceCharge = new AllowanceChargeType[]
                        {
                            new AllowanceChargeType()
                            {
                                ChargeIndicator = new ChargeIndicatorType()
                                {
                                    Value = false
                                },
                                Amount = new AmountType2()
                                {
                                    currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                    Value = Extantion.ChangeType<decimal>(dr["SatirIskontoToplami"])
                                },
                                BaseAmount = new BaseAmountType()
                                {
                                    currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                    Value = Extantion.ChangeType<decimal>(dr["Isksuz_Satir_Toplami"])
                                },
                                MultiplierFactorNumeric = new MultiplierFactorNumericType()
                                {
                                    Value = ((Extantion.ChangeType<decimal>(dr["IskOran"]) > 0) ? Extantion.ChangeType<decimal>(dr["IskOran"]) / 100 : 0)
                                },
                                AllowanceChargeReason = new AllowanceChargeReasonType()
                                {
                                    Value = dr["Iskonto_Aciklama"].ToString()
                                }
                            }
                        };
                        // The invoice line carries a single TaxTotalType. Operator precedence
                        // groups the test as (KdvToplami == 0) & _ihracKayitli & _efatauraKdvView,
                        // and only then makes the ?: choice. With KdvToplami 0, both flags on,
                        // TaxPercent 18 and KdvsizSatirToplami 250, TaxAmount is 45. With
                        // KdvToplami 36 it is 36, whatever the flags. The subtotal array always
                        // has two slots: KDV first, then OTV when OTVOrani is above 0, otherwise
                        // null.
                        invoicelinetype.TaxTotal = new TaxTotalType()
                        {
                            TaxAmount = new TaxAmountType()
                            {
                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                Value = Extantion.ChangeType<decimal>(dr["KdvToplami"]) == 0 & _ihracKayitli & _efatauraKdvView ? innKdvHesap : Extantion.ChangeType<decimal>(dr["KdvToplami"]),
                            },
                            TaxSubtotal = new TaxSubtotalType[]
                            {


                                        new TaxSubtotalType()
                                        {
                                            // Here TaxableAmount is KdvsizSatirToplami, and
                                            // TaxAmount repeats the choice made for the total.
                                            // Percent is a nested ?: read right to left. With
                                            // KdvToplami 0 and both _ihracKayitli and
                                            // _efatauraKdvView on, it is
                                            // itemExportRecord.TaxPercent. Otherwise, when
                                            // _efatauraKdvView is on, _ihracKayitli is off and Kdv
                                            // is above 0, it is the row's Kdv. In every other case
                                            // it is 0. So Kdv 20 gives 20 with the view on and 0
                                            // with it off, and a registered line whose KdvToplami
                                            // is not 0 gets 0.
                                            TaxableAmount = new TaxableAmountType()
                                            {
                                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                                Value =  Extantion.ChangeType<decimal>(dr["KdvsizSatirToplami"])
                                            },
                                            TaxAmount = new TaxAmountType()
                                            {
                                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["KdvToplami"]) ==   0 & _ihracKayitli & _efatauraKdvView ? innKdvHesap : Extantion.ChangeType<decimal>(dr["KdvToplami"]),
                                            },
                                            CalculationSequenceNumeric = new CalculationSequenceNumericType()
                                            {
                                                Value = Convert.ToInt32(dr["SiraNo"])
                                            },
                                            Percent = new PercentType1()
                                            {
                                                Value =  Extantion.ChangeType<decimal>(dr["KdvToplami"]) == 0 & _ihracKayitli & _efatauraKdvView ? itemExportRecord.TaxPercent : (Extantion.ChangeType<decimal>(dr["Kdv"]) > 0 && !_ihracKayitli ) & _efatauraKdvView ? Extantion.ChangeType<decimal>(dr["Kdv"]) : 0
                                            },
                                            TaxCategory = new TaxCategoryType()
                                            {
                                                TaxScheme = new TaxSchemeType()
                                                {
                                                    TaxTypeCode = new TaxTypeCodeType() { Value = "0015", name = "KDV" },
                                                    Name = new NameType1() {Value= "KDV" },
                                                },
                                                TaxExemptionReason = string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description) ? (TaxExemptionReasonType)null : new TaxExemptionReasonType() { Value = exemptions.Where(x => x.Tip != 3 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description },
                                                TaxExemptionReasonCode = string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code) ? (TaxExemptionReasonCodeType)null : new TaxExemptionReasonCodeType() { Value = exemptions.Where(x => x.Tip != 3 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code },
                                            }
                                        },
                                        Extantion.ChangeType<decimal>(dr["OTVOrani"]) > 0 ? new TaxSubtotalType()
                                        {
                                            TaxableAmount = new TaxableAmountType()
                                            {
                                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["OTVsizSatirToplami"])
                                            },
                                            TaxAmount = new TaxAmountType()
                                            {
                                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["OtvToplami"])
                                            },
                                            CalculationSequenceNumeric = new CalculationSequenceNumericType()
                                            {
                                                Value = Convert.ToInt32(dr["SiraNo"])
                                            },
                                            Percent = new PercentType1()
                                            {
                                                Value = Convert.ToDecimal(dr["OTVOrani"]),
                                            },
                                            TaxCategory = new TaxCategoryType()
                                            {
                                                TaxScheme = new TaxSchemeType()
                                                {
                                                    TaxTypeCode = new TaxTypeCodeType() { Value = "4171", name = "OTV" },
                                                    Name = new NameType1() { Value = "OTV" }
                                                }
                                            },
                                        } : null
                            }
                        };

                        // The item name is StokAdi. The seller's item ID is StokKodu through
                        // ToStringNullSafe, the same conversion the exemption matching uses.
                        invoicelinetype.Item = new ItemType()
                        {
                            Name = new NameType1 { Value = dr["StokAdi"].ToString() },
                            SellersItemIdentification = new ItemIdentificationType() { ID = new IDType { Value = Extantion.ToStringNullSafe(dr["StokKodu"]) } }
                        };

                        // ToplamBirimFiyat is read with Convert.ToDecimal rather than ChangeType,
                        // so a DBNull there throws InvalidCastException. The finished line is then
                        // added through the dynamic list, which at run time is the
                        // List<InvoiceLineType> made above.
                        invoicelinetype.Price = new PriceType()
                        {
                            PriceAmount = new PriceAmountType()
                            {
                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                Value = System.Convert.ToDecimal(dr["ToplamBirimFiyat"]),
                            }
                        };

                        ((dynamic)lines).Add(invoicelinetype);
                        break;
                    #endregion

                    #region İade Satırı
                    // Credit note lines differ from invoice lines in CreditedQuantity, in a
                    // TaxTotal that is an array, and in the KDV Percent. The other values read the
                    // same columns as the invoice arm.
                    case ProcessType.CreditNote:
                        var creditnotelinetype = new CreditNoteLineType();
                        // As in the invoice arm, SiraNo supplies the line ID and both
                        // CalculationSequenceNumeric values, the latter through Convert.ToInt32.
                        creditnotelinetype.ID = new IDType() { Value = dr["SiraNo"].ToString() };
                        creditnotelinetype.Note = new List<NoteType>()
                        {
                                    new NoteType
                                    {
                                        Value =dr["StokKodu"].ToString()+" - "+dr["StokAdi"].ToString(),
                                    }
                        }.ToArray();
                            // The quantity uses ISO_BIRIM as unitCode and Miktar as value, exactly
                            // as the invoice arm does.
                            creditnotelinetype.CreditedQuantity = new CreditedQuantityType()
                            {
                                unitCode = dr["ISO_BIRIM"].ToString(),
                                Value = Extantion.ChangeType<decimal>(dr["Miktar"]),
                            };
                            // Isksuz_Satir_Toplami again fills both LineExtensionAmount and the
                            // allowance's BaseAmount.
                            creditnotelinetype.LineExtensionAmount = new LineExtensionAmountType()
                            {
                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                Value = Extantion.ChangeType<decimal>(dr["Isksuz_Satir_Toplami"])
                            };
                        // Inside this case ProcessType is always CreditNote. Delivery is therefore
                        // the Shipment-only form, with SiraNo IDs and itemExportRecord.Gtip, when
                        // _ihracKayitli or _gtipView is on, and null otherwise.
                        creditnotelinetype.Delivery =
                            ProcessType == ProcessType.Export ?
                            new List<DeliveryType>
                            {
                                new DeliveryType()
                                {
                                    DeliveryAddress = new AddressType()
                                    {
                                        StreetName = new StreetNameType() { Value = ExportLine.StreetName },
                                        BuildingName = new BuildingNameType() { Value = ExportLine.BuildingName },
                                        BuildingNumber = new BuildingNumberType() { Value = ExportLine.BuildingNumber },
                                        CityName = new CityNameType() { Value = ExportLine.CityName },
                                        CitySubdivisionName = new CitySubdivisionNameType() { Value = ExportLine.CitySubdivisionName },
                                        Country = new CountryType() { Name = new NameType1() { Value = ExportLine.CountryName } }
                                    },
                                    DeliveryTerms = new List<DeliveryTermsType>
                                    {
                                        new DeliveryTermsType()
                                        {
                                            ID = new IDType(){ schemeID="INCOTERMS",Value=ExportLine.DeliveryTermsCode}
                                        }
                                    }.ToArray(),
                                    Shipment = new ShipmentType()
                                    {
                                        ID = new IDType() { Value = ExportLine.ID },
                                        GoodsItem = new List<GoodsItemType>()
                                        {
                                            new GoodsItemType()
                                            {
                                                ID = new IDType(){Value= ExportLine.ID},
                                                RequiredCustomsID = new RequiredCustomsIDType() { Value = ExportLine.RequiredCustomsID }
                                            }
                                        }.ToArray(),
                                        ShipmentStage = new List<ShipmentStageType>
                                        {
                                            new ShipmentStageType()
                                            {
                                                TransportModeCode = new TransportModeCodeType(){Value=ExportLine.TransportModeCode}
                                            }
                                        }.ToArray(),
                                        TransportHandlingUnit = new List<TransportHandlingUnitType>
                                        {
                                            new TransportHandlingUnitType()
                                            {
                                                ActualPackage = new List<PackageType>()
                                                {
                                                    new PackageType()
                                                    {
                                                        ID = new IDType(){Value=ExportLine.ID},
                                                        Quantity = new QuantityType2(){Value=ExportLine.Quantity},
                                                        PackagingTypeCode=new PackagingTypeCodeType(){Value=ExportLine.PackagingTypeCode}
                                                    }
                                                }.ToArray()
                                            }
                                        }.ToArray()
                                    }
                                }
                            }.ToArray() :
                            _ihracKayitli || _gtipView ? (
                                    new List<DeliveryType>
                                    {
                                        new DeliveryType()
                                        {
                                            Shipment = new ShipmentType()
                                            {
                                                ID = new IDType(){Value=dr["SiraNo"].ToString()},
                                                GoodsItem = new List<GoodsItemType>()
                                                {
                                                    new GoodsItemType()
                                                    {
                                                        ID = new IDType(){Value=dr["SiraNo"].ToString()},
                                                        RequiredCustomsID = new RequiredCustomsIDType(){Value=itemExportRecord.Gtip}
                                                    }
                                                }.ToArray(),
                                            }
                                        }
                                    }
                                ).ToArray() : null;
                        // This holds the same single allowance as the invoice arm: ChargeIndicator
                        // false, IskOran turned into a fraction or 0, SatirIskontoToplami as
                        // Amount and Isksuz_Satir_Toplami as BaseAmount.
                        creditnotelinetype.AllowanceCharge = new AllowanceChargeType[]
                        {
                            new AllowanceChargeType()
                            {
                                ChargeIndicator = new ChargeIndicatorType()
                                {
                                    Value = false
                                },
                                MultiplierFactorNumeric = new MultiplierFactorNumericType()
                                {
                                    Value = ((Extantion.ChangeType<decimal>(dr["IskOran"]) > 0) ? Extantion.ChangeType<decimal>(dr["IskOran"]) / 100 : 0)
                                },
                                Amount = new AmountType2()
                                {
                                    currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                    Value = Extantion.ChangeType<decimal>(dr["SatirIskontoToplami"])
                                },
                                BaseAmount = new BaseAmountType()
                                {
                                    currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                    Value = Extantion.ChangeType<decimal>(dr["Isksuz_Satir_Toplami"])
                                },
                                AllowanceChargeReason = new AllowanceChargeReasonType()
                                {
                                    Value = dr["Iskonto_Aciklama"].ToString()
                                }
                            }
                        };
                        // CreditNoteLineType takes TaxTotal as an array, here with one entry. Both
                        // its TaxAmount and the KDV subtotal's TaxAmount use the zero-KDV rule
                        // explained in the invoice arm. The second subtotal slot is again OTV or
                        // null.
                        creditnotelinetype.TaxTotal = new TaxTotalType[]
                        {
                            new TaxTotalType()
                            {
                                TaxAmount = new TaxAmountType()
                                {
                                    currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                    Value = Extantion.ChangeType<decimal>(dr["KdvToplami"]) ==   0 & _ihracKayitli & _efatauraKdvView ?    innKdvHesap : Extantion.ChangeType<decimal>(dr["KdvToplami"]),
                                },
                                TaxSubtotal = new TaxSubtotalType[]
                                {
                                    new TaxSubtotalType()
                                    {
                                        // Percent here is always itemExportRecord.TaxPercent:
                                        // the item record's with both export flags on, else the
                                        // row's own Kdv.
                                        TaxableAmount = new TaxableAmountType()
                                        {
                                            currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                            Value = Extantion.ChangeType<decimal>(dr["KdvsizSatirToplami"])
                                        },
                                        TaxAmount = new TaxAmountType()
                                        {
                                            currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                            Value =  Extantion.ChangeType<decimal>(dr["KdvToplami"]) ==   0 & _ihracKayitli & _efatauraKdvView ?   innKdvHesap : Extantion.ChangeType<decimal>(dr["KdvToplami"]),
                                        },
                                        CalculationSequenceNumeric = new CalculationSequenceNumericType()
                                        {
                                            Value = Convert.ToInt32(dr["SiraNo"])
                                        },
                                        Percent = new PercentType1()
                                        {
                                            Value = itemExportRecord.TaxPercent
                                        },
                                        TaxCategory = new TaxCategoryType()
                                        {
                                            TaxScheme = new TaxSchemeType()
                                            {
                                                TaxTypeCode = new TaxTypeCodeType() { Value = "0015", name = "KDV" },
                                                Name = new NameType1() { Value = "KDV" },
                                            },
                                            TaxExemptionReason = string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description) ? (TaxExemptionReasonType)null : new TaxExemptionReasonType() { Value = exemptions.Where(x => x.Tip != 3 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description },
                                            TaxExemptionReasonCode = string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code) ? (TaxExemptionReasonCodeType)null : new TaxExemptionReasonCodeType() { Value = exemptions.Where(x => x.Tip != 3 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code },
                                        }
                                    },
                                    Extantion.ChangeType<decimal>(dr["OTVOrani"]) > 0 ? new TaxSubtotalType()
                                        {
                                            TaxableAmount = new TaxableAmountType()
                                            {
                                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["OTVsizSatirToplami"])
                                            },
                                            TaxAmount = new TaxAmountType()
                                            {
                                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["OtvToplami"])
                                            },
                                            CalculationSequenceNumeric = new CalculationSequenceNumericType()
                                            {
                                                Value = Convert.ToInt32(dr["SiraNo"])
                                            },
                                            Percent = new PercentType1()
                                            {
                                                Value = Convert.ToDecimal(dr["OTVOrani"]),
                                            },
                                            TaxCategory = new TaxCategoryType()
                                            {
                                                TaxScheme = new TaxSchemeType()
                                                {
                                                    TaxTypeCode = new TaxTypeCodeType() { Value = "4171", name = "OTV" },
                                                    Name = new NameType1() { Value = "OTV" }
                                                }
                                            },
                                        } : null
                                }
                            }
                        };
                        // The Item is built exactly as in the invoice arm, from StokAdi and
                        // StokKodu.
                        creditnotelinetype.Item = new ItemType()
                        {
                            Name = new NameType1 { Value = dr["StokAdi"].ToString() },
                            SellersItemIdentification =
                                    new ItemIdentificationType() { ID = new IDType { Value = Extantion.ToStringNullSafe(dr["StokKodu"]) } }
                        };

                        // As in the invoice arm, Convert.ToDecimal on ToplamBirimFiyat throws on
                        // DBNull. The line is then added to the List<CreditNoteLineType> made
                        // above.
                        creditnotelinetype.Price = new PriceType()
                        {
                            PriceAmount = new PriceAmountType()
                            {
                                currencyID = CommonInvoiceSetting.CustomerCompany.DOVIZ_KODU,
                                Value = System.Convert.ToDecimal(dr["ToplamBirimFiyat"]),
                            }
                        };

                        ((dynamic)lines).Add(creditnotelinetype);
                        break;
                    #endregion
                }
            }
            // ToArray on the typed list returns InvoiceLineType[] or CreditNoteLineType[]. Array
            // covariance lets that pass as object[], so a caller must cast the elements back to
            // the line type that matches the process type.
            return ((dynamic)lines).ToArray();
        }
    }
}
