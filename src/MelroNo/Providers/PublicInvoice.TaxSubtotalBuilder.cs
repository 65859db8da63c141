/*
 * Builds the tax-subtotal entries and withholding notes of a public invoice from database rows and
 * from withholding data held by the enclosing bp instance. BuildTaxSubtotals takes one of two
 * sources. When both flags on aag are set, it queries export rows through the connection and key
 * carried in InvoiceQueryScope. Otherwise it reads the preloaded dtT rows, plus the dtC rows for
 * credit notes. Each subtotal's exemption reason and code are looked up in the shared exemptions
 * list by the row's rate. Results go into fields (TaxSubtotalTypem, taxSubtotalList, noteTypes)
 * that these methods append to but never clear, so calling a builder twice adds a second set of
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;

namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {
        private sealed partial class bp
        {
            /// <summary>
            /// Returns a new array copied from the accumulated TaxSubtotalTypem list. The scope is
            /// read only in the export branch; the other paths depend on dtT and dtC having been
            /// filled before the call.
            /// </summary>
            internal TaxSubtotalType[] BuildTaxSubtotals(ref InvoiceQueryScope scope)
            {
                // Both flags must be true to take the export path; if either is false, control
                // falls through to the dtT branch. This branch returns early, so dtC rows are
                // never added here, even for credit notes.
                if (aag._ihracKayitli && aag._efatauraKdvView)
                {
                    DataTable itemExportRecorderTax = DALTETECDal.GetItemExportRecorderTax(scope.Con, scope.IslemNo);
                    // The sum of SonTutar over all rows becomes the TaxableAmount of every
                    // subtotal, while each entry keeps its own TaxAmount. Example: rows with
                    // SonTutar 100 and 50 give TaxableAmount 150 on both entries. An empty table
                    // yields 0 and adds no entries.
                    decimal totalTaxAmount = itemExportRecorderTax.AsEnumerable().Sum(delegate (DataRow x)
                    {
                        return x["SonTutar"].ChangeType<decimal>();
                    });
                    // A reason and a code are emitted only when the first Tip 1 exemption, or the
                    // first Tip 2 exemption, whose Tax equals the row's KDV_ORANI has non-empty
                    // text. The emitted value is then taken from the first exemption of any Tip
                    // other than 3 with that rate. Reason and code are decided separately, so one
                    // can be set while the other is null. Example: a rate of 0 matched only by a
                    // Tip 3 entry gets neither.
                    foreach (DataRow item in itemExportRecorderTax.Rows)
                    {
                        // The scheme name and type code are fixed literals here, whatever the row
                        // holds, and both amounts carry the customer company's currency code.
                        TaxSubtotalTypem.Add(new TaxSubtotalType
                        {
                            TaxableAmount = new TaxableAmountType
                            {
                                currencyID = aag.CustomerCompany.DOVIZ_KODU,
                                Value = totalTaxAmount
                            },
                            TaxAmount = new TaxAmountType
                            {
                                currencyID = aag.CustomerCompany.DOVIZ_KODU,
                                Value = item["TaxAmount"].ChangeType<decimal>()
                            },
                            CalculationSequenceNumeric = new CalculationSequenceNumericType
                            {
                                Value = item["CalculationSequenceNumeric"].ChangeType<decimal>()
                            },
                            Percent = new PercentType1
                            {
                                Value = item["KDV_ORANI"].ChangeType<decimal>()
                            },
                            TaxCategory = new TaxCategoryType
                            {
                                TaxScheme = new TaxSchemeType
                                {
                                    Name = new NameType1
                                    {
                                        Value = "KDV"
                                    },
                                    TaxTypeCode = new TaxTypeCodeType
                                    {
                                        Value = "0015"
                                    }
                                },
                                TaxExemptionReason = ((string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 1 && (decimal)x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 2 && (decimal)x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description)) ? null : new TaxExemptionReasonType
                                {
                                    Value = exemptions.Where((Exemption x) => x.Tip != 3 && (decimal)x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description
                                }),
                                TaxExemptionReasonCode = ((string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 1 && (decimal)x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 2 && (decimal)x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code)) ? null : new TaxExemptionReasonCodeType
                                {
                                    Value = exemptions.Where((Exemption x) => x.Tip != 3 && (decimal)x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code
                                })
                            }
                        });
                    }
                    // Returns straight away, so the dtT and dtC rows are never added to an export
                    // invoice.
                    return TaxSubtotalTypem.ToArray();
                }
                // Default path: one subtotal per dtT row, in table order. Percent comes from
                // Deger, the scheme name from Oran and the type code from VergiKodu. Deger is also
                // the rate matched against exemptions, using the same Tip 1/Tip 2 test as the
                // export path.
                foreach (DataRow item2 in dtT.Rows)
                {
                    TaxSubtotalTypem.Add(new TaxSubtotalType
                    {
                        TaxableAmount = new TaxableAmountType
                        {
                            currencyID = aag.CustomerCompany.DOVIZ_KODU,
                            Value = item2["TaxableAmount"].ChangeType<decimal>()
                        },
                        TaxAmount = new TaxAmountType
                        {
                            currencyID = aag.CustomerCompany.DOVIZ_KODU,
                            Value = item2["TaxAmount"].ChangeType<decimal>()
                        },
                        CalculationSequenceNumeric = new CalculationSequenceNumericType
                        {
                            Value = item2["CalculationSequenceNumeric"].ChangeType<decimal>()
                        },
                        Percent = new PercentType1
                        {
                            Value = item2["Deger"].ChangeType<decimal>()
                        },
                        TaxCategory = new TaxCategoryType
                        {
                            TaxScheme = new TaxSchemeType
                            {
                                Name = new NameType1
                                {
                                    Value = item2["Oran"].ToStringNullSafe()
                                },
                                TaxTypeCode = new TaxTypeCodeType
                                {
                                    Value = item2["VergiKodu"].ToStringNullSafe()
                                }
                            },
                            TaxExemptionReason = ((string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 1 && (decimal)x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 2 && (decimal)x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Description)) ? null : new TaxExemptionReasonType
                            {
                                Value = exemptions.Where((Exemption x) => x.Tip != 3 && (decimal)x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Description
                            }),
                            TaxExemptionReasonCode = ((string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 1 && (decimal)x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 2 && (decimal)x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Code)) ? null : new TaxExemptionReasonCodeType
                            {
                                Value = exemptions.Where((Exemption x) => x.Tip != 3 && (decimal)x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Code
                            })
                        }
                    });
                }
                // Only credit notes add dtC rows, and they come after all dtT rows, so the array
                // lists dtT entries first.
                if (aag.processType == ProcessType.CreditNote)
                {
                    // Percent comes from Mustahsil_ORANI, but exemption matching uses the row's
                    // KDV_ORANI column, so dtC rows must carry both columns. The scheme name comes
                    // from Adi and the type code from OrjinalKodu.
                    foreach (DataRow item3 in dtC.Rows)
                    {
                        TaxSubtotalTypem.Add(new TaxSubtotalType
                        {
                            TaxableAmount = new TaxableAmountType
                            {
                                currencyID = aag.CustomerCompany.DOVIZ_KODU,
                                Value = item3["TaxableAmount"].ChangeType<decimal>()
                            },
                            TaxAmount = new TaxAmountType
                            {
                                currencyID = aag.CustomerCompany.DOVIZ_KODU,
                                Value = item3["TaxAmount"].ChangeType<decimal>()
                            },
                            CalculationSequenceNumeric = new CalculationSequenceNumericType
                            {
                                Value = item3["CalculationSequenceNumeric"].ChangeType<decimal>()
                            },
                            Percent = new PercentType1
                            {
                                Value = item3["Mustahsil_ORANI"].ChangeType<decimal>()
                            },
                            TaxCategory = new TaxCategoryType
                            {
                                TaxScheme = new TaxSchemeType
                                {
                                    Name = new NameType1
                                    {
                                        Value = item3["Adi"].ToStringNullSafe()
                                    },
                                    TaxTypeCode = new TaxTypeCodeType
                                    {
                                        Value = item3["OrjinalKodu"].ToStringNullSafe()
                                    }
                                },
                                TaxExemptionReason = ((string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 1 && (decimal)x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 2 && (decimal)x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description)) ? null : new TaxExemptionReasonType
                                {
                                    Value = exemptions.Where((Exemption x) => x.Tip != 3 && (decimal)x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description
                                }),
                                TaxExemptionReasonCode = ((string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 1 && (decimal)x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where((Exemption x) => x.Tip == 2 && (decimal)x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code)) ? null : new TaxExemptionReasonCodeType
                                {
                                    Value = exemptions.Where((Exemption x) => x.Tip != 3 && (decimal)x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code
                                })
                            }
                        });
                    }
                }
                // The array is a snapshot of the list taken now; later additions to
                // TaxSubtotalTypem do not change it.
                return TaxSubtotalTypem.ToArray();
            }

            /// <summary>
            /// Appends one subtotal per withholding to taxSubtotalList and returns that same field
            /// instance, so later changes to the list show through the returned reference. These
            /// entries carry no TaxableAmount or CalculationSequenceNumeric.
            /// </summary>
            internal List<TaxSubtotalType> BuildWithholdingSubtotals()
            {
                // ForEach runs in list order, so the subtotals follow the order of withholdings.
                withholdings.ForEach(delegate (Withholding w)
                {
                    // Percent is set to 0 whenever the converted tax amount is zero. Example:
                    // TaxAmount 0 with Percent 20 yields Percent 0, while TaxAmount 30 keeps
                    // Percent 20.
                    taxSubtotalList.Add(new TaxSubtotalType
                    {
                        TaxAmount = new TaxAmountType
                        {
                            Value = Convert.ToDecimal(w.TaxAmount),
                            currencyID = aag.CustomerCompany.DOVIZ_KODU
                        },
                        Percent = new PercentType1
                        {
                            Value = ((Convert.ToDecimal(w.TaxAmount) != 0m) ? Convert.ToDecimal(w.Percent) : 0m)
                        },
                        TaxCategory = new TaxCategoryType
                        {
                            TaxScheme = new TaxSchemeType
                            {
                                TaxTypeCode = new TaxTypeCodeType
                                {
                                    Value = w.TaxTypeCode
                                },
                                Name = new NameType1
                                {
                                    Value = w.TaxTypeName
                                }
                            }
                        }
                    });
                });
                return taxSubtotalList;
            }

            /// <summary>
            /// Adds one free-text note per call to noteTypes, joining stock name, withholding code,
            /// rate and amount behind fixed labels. String concatenation turns null parts into
            /// empty text, and the amount is formatted through ToStringNullSafe. Repeated calls for
            /// the same item add duplicate notes.
            /// </summary>
            internal void AddWithholdingNote(Tevkifat tevkifat)
            {
                noteTypes.Add(new NoteType
                {
                    Value = "Stok Adı:" + tevkifat.StokAdi + " Tvkf Kod:" + tevkifat.TevkifatKodu + " Tvkf %:" + tevkifat.TevkifatOrani + " Tvkf Ttr :" + tevkifat.TevkifatTutari.ToStringNullSafe()
                });
            }
        }

        /// <summary>
        /// Auto layout lets the runtime order the two fields freely. BuildTaxSubtotals receives the
        /// struct by ref.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct InvoiceQueryScope
        {
            /// <summary>
            /// This is the connection handed to the export-tax query; the shown code neither opens
            /// nor disposes it.
            /// </summary>
            public SqlConnection Con;

            /// <summary>
            /// Passed with Con to pick the export rows for one invoice; it is read only on the
            /// export path.
            /// </summary>
            public decimal IslemNo;
        }
    }
}
