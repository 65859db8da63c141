/*
 * Stores one incoming invoice and its lines in the SendBox tables over an already open
 * SqlConnection, and returns true only if every statement succeeds. The invoice header is
 * inserted, or its existing row is reused, and its id is captured first. Every later statement is
 * keyed by that id: the old tax subtotal and line rows are deleted, then each line is inserted
 * with its unit, item mapping and tax subtotals. Last, the header is flagged complete. The caller
 * must open the connection before the call. Any exception stops the sequence partway and yields
 * false, and rows written before the failure are not rolled back here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Microsoft.CSharp.RuntimeBinder;
using System.Data;
public static partial class DALTETECDal
{
    /// <summary>
    /// invoiceType is dynamic, so its members are bound at run time and a missing member throws
    /// inside the try block. processType decides which members fill several header columns.
    /// InvoiceLineTypes must not be null, because the foreach below would throw outside any
    /// column-level null check.
    /// </summary>
    public static bool SendBoxInsertIvoice(SqlConnection sqlConnection, dynamic invoiceType, ProcessType processType,List<InvoiceLineType>  InvoiceLineTypes)
    {
        bool result = false;
        int invoiceId = 0;
        // Finds an unfinished header (InvoiceComplate=0) for the same invoice number and receiver.
        // The id read here is replaced by the result of the insert-or-select statement further
        // down.
        string sqlString = "select Id  from SendBoxInvoice where InvoiceNo=@InvoiceNo and ReceiverIdentifier=@ReceiverIdentifier and InvoiceComplate=0 ";
        using (SqlCommand cmd=new SqlCommand())
        {
            cmd.Connection = sqlConnection;
            cmd.CommandText = sqlString;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("InvoiceNo", invoiceType.InvoiceNo);
            cmd.Parameters.AddWithValue("ReceiverIdentifier", invoiceType.ReceiverIdentifier);
            using (SqlDataReader dr=cmd.ExecuteReader())
            {
                // When several unfinished rows match, only the first row returned is read.
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        invoiceId = Extantion.ChangeType<int>(dr["Id"]);
                    }
                }
            }
           
        }
        // Insert-or-select on the pair (InvoiceNo, ReceiverIdentifier), whatever the value of
        // InvoiceComplate. A repeat call for the same pair returns the existing Id instead of
        // adding a second header. A new row returns @@IDENTITY, so either branch yields a single
        // Id column that is read by ExecuteScalar.
        string sqlInsert = @"if exists(select 1 from SendBoxInvoice where InvoiceNo=@InvoiceNo and ReceiverIdentifier=@ReceiverIdentifier)
                    begin
                      select Id from SendBoxInvoice where InvoiceNo=@InvoiceNo and ReceiverIdentifier=@ReceiverIdentifier
                    end
                    else
                    begin
                      insert into SendBoxInvoice(InvoiceNo,CurrencyType,EnvelopeUUId,ExchangeRate,
                        InvoiceDate,InvoiceTypeCode,ReceiverAlias,ReceiverIdentifier,ReceiverTitle,
                       SenderAlias,SenderIdentifier,SenderTitle,TaxAmount,TaxExclusiveAmount,TaxInclusiveAmount,UUID,CurrencyId,Type)
                      values(@InvoiceNo,@CurrencyType,@EnvelopeUUId,@ExchangeRate,
                        @InvoiceDate,@InvoiceTypeCode,@ReceiverAlias,@ReceiverIdentifier,@ReceiverTitle,
                       @SenderAlias,@SenderIdentifier,@SenderTitle,@TaxAmount,@TaxExclusiveAmount,@TaxInclusiveAmount,@UUID,@CurrencyId,@Type)
                      select @@IDENTITY Id
                    end
                    ";
        // Ensures a BIRIM row exists for the line's unit code. The name comes from the first
        // UnitCode row with that code. The row is inserted with KULNO 1 and KULADI 'Admin'. If
        // UnitCode has no row for the code, the INSERT…SELECT inserts nothing and no error is
        // raised.
        string sqlUnit =@"if(not exists(select 1 from BIRIM WHERE IsoBirimKodu=@BirimKodu and BirimAdi=(select top 1 UnitText from UnitCode where Unit=@BirimKodu)))
                                begin
                                  insert into BIRIM(BirimAdi,KULNO,KULADI,IsoBirimKodu,IsoBirimAdi)
                                   select top 1 UnitText,1,'Admin',@BirimKodu,UnitText from UnitCode where Unit=@BirimKodu
                                end";
        // Any exception from here to the final update is caught, and the method then returns
        // false.
        try
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                cmd.CommandText = sqlInsert;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("InvoiceNo", invoiceType.InvoiceNo);
                cmd.Parameters.AddWithValue("CreatedOn",  invoiceType.CreatedOn);
                cmd.Parameters.AddWithValue("CurrencyType", invoiceType.CurrencyType);
                // For EInvoice the EnvelopeUUId column holds the envelope UUID; for every other
                // process type it repeats the invoice UUID.
                cmd.Parameters.AddWithValue("EnvelopeUUId", processType == ProcessType.EInvoice ? (object)invoiceType.EnvelopeUUId : invoiceType.UUID);
                cmd.Parameters.AddWithValue("ExchangeRate", invoiceType.ExchangeRate);
                cmd.Parameters.AddWithValue("InvoiceDate", invoiceType.InvoiceDate);
                // InvoiceTypeCode takes InvoiceType for EInvoice and SourceType for any other
                // process type.
                cmd.Parameters.AddWithValue("InvoiceTypeCode", processType == ProcessType.EInvoice ? (object)invoiceType.InvoiceType : invoiceType.SourceType);
                // Receiver and sender aliases are stored only for EInvoice; other process types
                // store empty strings.
                cmd.Parameters.AddWithValue("ReceiverAlias", processType == ProcessType.EInvoice ? (object)invoiceType.ReceiverAlias : "");
                cmd.Parameters.AddWithValue("ReceiverIdentifier", invoiceType.ReceiverIdentifier);
                cmd.Parameters.AddWithValue("ReceiverTitle", invoiceType.ReceiverTitle);
                cmd.Parameters.AddWithValue("SenderAlias", processType == ProcessType.EInvoice ? (object)invoiceType.SenderAlias : "");
                cmd.Parameters.AddWithValue("SenderIdentifier", invoiceType.SenderIdentifier);
                cmd.Parameters.AddWithValue("SenderTitle", invoiceType.SenderTitle);
                cmd.Parameters.AddWithValue("TaxAmount", invoiceType.TaxAmount);
                cmd.Parameters.AddWithValue("TaxExclusiveAmount", invoiceType.TaxExclusiveAmount);
                cmd.Parameters.AddWithValue("TaxInclusiveAmount", invoiceType.TaxInclusiveAmount);
                cmd.Parameters.AddWithValue("UUID", invoiceType.UUID);
                cmd.Parameters.AddWithValue("CurrencyId", invoiceType.CurrencyType);
                // The Type column holds the numeric value of the ProcessType enum.
                cmd.Parameters.AddWithValue("Type", Extantion.ChangeType<int>(processType));
                // The Id returned by either branch of sqlInsert is converted to int. From here on
                // it is the key for the delete, every line insert, every tax subtotal and the
                // completion update.
                invoiceId = Extantion.ChangeType<int>(cmd.ExecuteScalar());
               
            }
            // Clears earlier tax subtotals and lines for this invoice id, so a repeated call
            // rebuilds the lines instead of duplicating them. Subtotals are deleted first in the
            // same batch.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                cmd.CommandText = @"delete  from SendBoxTaxSubtotal where InvoiceId=@ID
                                    delete  from SendBoxInvoiceLineType where InvoiceId=@ID";
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("ID", invoiceId);
                cmd.ExecuteNonQuery();
            }
                // Inserts one invoice line and returns its new identity. That identity becomes
                // invoiceItemId and links the line's tax subtotals to it.
                string sqlLineType = @" insert into SendBoxInvoiceLineType(InvoiceId,IID,InvoicedQuantityunitCode,InvoicedQuantity,
                    AdditionalItemIdentification,BrandName,BuyersItemIdentification,CommodityClassification,Description,Keyword,
                    ManufacturersItemIdentification,ModelName,Name,OriginCountry,SellersItemIdentification,LineExtensionAmount,
                    Note,CurrencyCode,PriceAmount,TaxAmountcurrencyID,TaxAmount,SerrialId)
                      values(@InvoiceId,@IID,@InvoicedQuantityunitCode,@InvoicedQuantity,
                    @AdditionalItemIdentification,@BrandName,@BuyersItemIdentification,@CommodityClassification,@Description,@Keyword,
                    @ManufacturersItemIdentification,@ModelName,@Name,@OriginCountry,@SellersItemIdentification,@LineExtensionAmount,
                    @Note,@CurrencyCode,@PriceAmount,@TaxAmountcurrencyID,@TaxAmount,@SerrialId)
                      select @@IDENTITY Id
                     ";

                string sqlTaxSubTotal = @"  insert into SendBoxTaxSubtotal(InvoiceId,InvoiceItemId,CalculationSequenceNumeric,Percent_,PerUnitAmountcurrencyID,
                      PerUnitAmount,TaxableAmountcurrencyID,TaxableAmount,TaxAmountcurrencyID,TaxAmount,TaxCategoryName,
                      TaxExemptionReason,TaxExemptionReasonCode,TaxSchemeID,TaxSchemeName,TaxTypeCode)
                      values(@InvoiceId,@InvoiceItemId,@CalculationSequenceNumeric,@Percent_,@PerUnitAmountcurrencyID,
                      @PerUnitAmount,@TaxableAmountcurrencyID,@TaxableAmount,@TaxAmountcurrencyID,@TaxAmount,@TaxCategoryName,
                      @TaxExemptionReason,@TaxExemptionReasonCode,@TaxSchemeID,@TaxSchemeName,@TaxTypeCode)";
               // Runs only after all lines and subtotals are written, so InvoiceComplate=1 marks a
               // header whose detail rows are complete.
               string sqlUpdateFinish= "update  SendBoxInvoice set InvoiceComplate =1 where Id=@Id";
                // Upsert into InvoiceItemMap on (SenderIndentifier, SenderItemKey,
                // SenderItemValue). A new mapping is inserted with the item name, and an existing
                // one is left unchanged.
                string sqlItemMap= @"if not exists(select 1 from InvoiceItemMap where SenderIndentifier=@SenderIndentifier and SenderItemKey=@SenderItemKey and SenderItemValue=@SenderItemValue)
                                            begin
                                              insert into InvoiceItemMap(SenderIndentifier,SenderItemKey,SenderItemValue,SenderItemName)
                                              values(@SenderIndentifier,@SenderItemKey,@SenderItemValue,@SenderItemName)
                                               select @@IDENTITY Id
                                            end
                                            else
                                            begin
                                              select Id from InvoiceItemMap where SenderIndentifier=@SenderIndentifier and SenderItemKey=@SenderItemKey and SenderItemValue=@SenderItemValue
                                            end";
                foreach (InvoiceLineType lineType in InvoiceLineTypes)
                {
                // Reset for each line; the tax subtotal loop below reads the identity assigned to
                // this line.
                int invoiceItemId = 0;
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlConnection;
                    cmd.CommandText = sqlLineType;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Clear();


                    cmd.Parameters.AddWithValue("InvoiceId", invoiceId);
                    cmd.Parameters.AddWithValue("IID", lineType.ID.Value);
                    // The unit code falls back to "NIU" when the line has no InvoicedQuantity.
                    cmd.Parameters.AddWithValue("InvoicedQuantityunitCode", lineType.InvoicedQuantity != null ? lineType.InvoicedQuantity.unitCode : "NIU");
                    cmd.Parameters.AddWithValue("InvoicedQuantity", lineType.InvoicedQuantity.Value);
                    // Only the first AdditionalItemIdentification entry is stored, and it becomes
                    // an empty string when its ID or value is null.
                    cmd.Parameters.AddWithValue("AdditionalItemIdentification", lineType.Item.AdditionalItemIdentification != null && lineType.Item.AdditionalItemIdentification.FirstOrDefault().ID != null && lineType.Item.AdditionalItemIdentification.FirstOrDefault().ID.Value != null ? lineType.Item.AdditionalItemIdentification.FirstOrDefault().ID.Value : "");
                    cmd.Parameters.AddWithValue("BrandName", lineType.Item.BrandName != null ? lineType.Item.BrandName.Value != null ? lineType.Item.BrandName.Value : "" : "");
                    cmd.Parameters.AddWithValue("BuyersItemIdentification", lineType.Item.BuyersItemIdentification != null && lineType.Item.BuyersItemIdentification.ID != null && lineType.Item.BuyersItemIdentification.ID.Value != null ? lineType.Item.BuyersItemIdentification.ID.Value : "");
                    // As with the additional identification, only the first commodity
                    // classification code is kept.
                    cmd.Parameters.AddWithValue("CommodityClassification", lineType.Item.CommodityClassification!=null && lineType.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode != null && lineType.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode.Value != null ? lineType.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode.Value : "");
                    cmd.Parameters.AddWithValue("Description", lineType.Item.Description != null ? lineType.Item.Description.Value != null ? lineType.Item.Description.Value : "" : "");
                    cmd.Parameters.AddWithValue("Keyword", lineType.Item.Keyword != null ? lineType.Item.Keyword.Value != null ? lineType.Item.Keyword.Value : "" : "");
                    cmd.Parameters.AddWithValue("ManufacturersItemIdentification", lineType.Item.ManufacturersItemIdentification != null ? lineType.Item.ManufacturersItemIdentification.ID.Value != null ? lineType.Item.ManufacturersItemIdentification.ID.Value : "" : "");
                    cmd.Parameters.AddWithValue("ModelName", lineType.Item.ModelName != null ? lineType.Item.ModelName.Value != null ? lineType.Item.ModelName.Value : "" : "");
                    cmd.Parameters.AddWithValue("Name", lineType.Item.Name.Value);
                    cmd.Parameters.AddWithValue("OriginCountry", lineType.Item.OriginCountry != null ? lineType.Item.OriginCountry.IdentificationCode.Value != null ? lineType.Item.OriginCountry.IdentificationCode.Value : "" : "");
                    cmd.Parameters.AddWithValue("SellersItemIdentification", lineType.Item.SellersItemIdentification != null ? lineType.Item.SellersItemIdentification.ID != null && lineType.Item.SellersItemIdentification.ID.Value != null ? lineType.Item.SellersItemIdentification.ID.Value : "" : "");
                    // A missing LineExtensionAmount is stored as 0.
                    cmd.Parameters.AddWithValue("LineExtensionAmount", lineType.LineExtensionAmount != null ? lineType.LineExtensionAmount.Value : 0);
                    // All notes of the line are joined with no separator, and a null note adds two
                    // spaces. For example, notes "A", null, "B" give "A  B".
                    string itemNote = "";
                    if (lineType.Note != null)
                        lineType.Note.ToList().ForEach(x => itemNote += x.Value != null ? x.Value : "  ");
                    cmd.Parameters.AddWithValue("Note", itemNote);
                    // Price currency and amount have no null checks, so every line needs a Price
                    // with a PriceAmount.
                    cmd.Parameters.AddWithValue("CurrencyCode", lineType.Price.PriceAmount.currencyID);
                    cmd.Parameters.AddWithValue("PriceAmount", lineType.Price.PriceAmount.Value);
                    // When the line has no tax total, the tax currency defaults to "TRY" and the
                    // amount to 0.
                    cmd.Parameters.AddWithValue("TaxAmountcurrencyID", lineType.TaxTotal != null && lineType.TaxTotal.TaxAmount != null ? lineType.TaxTotal.TaxAmount.currencyID : "TRY");
                    cmd.Parameters.AddWithValue("TaxAmount", lineType.TaxTotal != null && lineType.TaxTotal.TaxAmount != null ? lineType.TaxTotal.TaxAmount.Value : 0);
                    // Only the serial ID of the first item instance is stored.
                    cmd.Parameters.AddWithValue("SerrialId", lineType.Item.ItemInstance != null && lineType.Item.ItemInstance.FirstOrDefault()!=null &&  lineType.Item.ItemInstance.FirstOrDefault().SerialID != null ? lineType.Item.ItemInstance.FirstOrDefault().SerialID.Value : "");

                    // @@IDENTITY of the inserted line, converted to int.
                    invoiceItemId = Extantion.ChangeType<int>(cmd.ExecuteScalar());

                    using (SqlCommand cmdB = new SqlCommand())
                    {
                        // Runs once per line, so a unit code that repeats across lines is checked
                        // each time but inserted at most once by the NOT EXISTS guard.
                        cmdB.CommandText = sqlUnit;
                        cmdB.CommandType = System.Data.CommandType.Text;
                        cmdB.Connection = sqlConnection;
                        cmdB.Parameters.Clear();
                        // Reads unitCode directly, without the "NIU" fallback used for the line
                        // column.
                        cmdB.Parameters.AddWithValue("BirimKodu", lineType.InvoicedQuantity.unitCode);
                        cmdB.ExecuteNonQuery();
                    }
                    
                    

                    using (SqlCommand cmd2 = new SqlCommand())
                    {
                        cmd2.Connection = sqlConnection;
                        cmd2.CommandText = sqlItemMap;
                        cmd2.CommandType = System.Data.CommandType.Text;
                        cmd2.Parameters.Clear();
                        // The invoice's ReceiverIdentifier is what gets written to the
                        // SenderIndentifier column of the item map.
                        cmd2.Parameters.AddWithValue("SenderIndentifier", invoiceType.ReceiverIdentifier);
                       
                        cmd2.Parameters.AddWithValue("SenderItemName",Extantion.ToStringNullSafe(lineType.Item.Name.Value));
                        // Picks one identifier for the item mapping, trying sources in order. The
                        // key letter records which source won: B for serial ID, S for seller's ID,
                        // M for manufacturer's ID, D for description and N for name. status turns
                        // true at the first non-blank value and blocks every later assignment.
                        string value = "";
                        string key = "";
                        bool status = false;
                        value = lineType.Item.ItemInstance != null && lineType.Item.ItemInstance.FirstOrDefault() != null && lineType.Item.ItemInstance.FirstOrDefault().SerialID != null ? lineType.Item.ItemInstance.FirstOrDefault().SerialID.Value : "";
                        // First choice is the serial ID of the first item instance.
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            key = "B";
                            status = true;
                        }
                        else if (!status)
                        {
                            // Seller's item ID is tried only when no serial ID was found.
                            value = lineType.Item.SellersItemIdentification != null ? lineType.Item.SellersItemIdentification.ID.Value : "";
                        }
                        // Example: no serial and seller ID "ABC" give key "S" and value "ABC". The
                        // manufacturer and description branches are then skipped because status is
                        // true.
                        if (!string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(key) && !status)
                        {
                            key = "S";
                            status = true;
                        }
                        else if (!status)
                        {
                            // Manufacturer's ID is tried only when neither serial nor seller ID
                            // was found.
                            value = lineType.Item.ManufacturersItemIdentification != null ? lineType.Item.ManufacturersItemIdentification.ID.Value : "";
                        }
                        if (!string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(key) && status == false)
                        {
                            key = "M";
                            status = true;
                        }
                        else if (!status)
                        {
                            // A null Description.Value counts as blank for the next check, so the
                            // cascade moves on to the name.
                            value = lineType.Item.Description != null ? lineType.Item.Description.Value : "";
                        }
                        if (!string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(key) && status == false)
                        {
                            key = "D";
                            status = true;
                        }
                        else if(!status)
                        {
                            value = Extantion.ToStringNullSafe(lineType.Item.Name.Value);
                            key =  "N";
                        }
                        cmd2.Parameters.AddWithValue("SenderItemKey",key);
                        cmd2.Parameters.AddWithValue("SenderItemValue", value);

                        // The statement's Id result is not read here, only executed.
                        int count = cmd2.ExecuteNonQuery();
                    }
                }
                // Lines without a tax total or subtotal list get no SendBoxTaxSubtotal rows.
                if (lineType.TaxTotal != null && lineType.TaxTotal.TaxSubtotal != null)
                    foreach (TaxSubtotalType taxSubTotal in lineType.TaxTotal.TaxSubtotal)
                    {
                        // One row per subtotal, tied to both the invoice id and the current line's
                        // invoiceItemId.
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = sqlConnection;
                            cmd.CommandText = sqlTaxSubTotal;
                            cmd.CommandType = System.Data.CommandType.Text;
                            cmd.Parameters.Clear();

                            cmd.Parameters.AddWithValue("InvoiceId", invoiceId);
                            cmd.Parameters.AddWithValue("InvoiceItemId", invoiceItemId);
                            // A missing calculation sequence is stored as 1.
                            cmd.Parameters.AddWithValue("CalculationSequenceNumeric", taxSubTotal.CalculationSequenceNumeric !=null? taxSubTotal.CalculationSequenceNumeric.Value:1);
                            // Percent and TaxAmount are read without null checks, so every
                            // subtotal needs both.
                            cmd.Parameters.AddWithValue("Percent_", taxSubTotal.Percent.Value);
                            // A missing per-unit amount is stored as an empty currency and 0, and
                            // a missing taxable amount is handled the same way.
                            cmd.Parameters.AddWithValue("PerUnitAmountcurrencyID", taxSubTotal.PerUnitAmount != null ? taxSubTotal.PerUnitAmount.currencyID : "");
                            cmd.Parameters.AddWithValue("PerUnitAmount", taxSubTotal.PerUnitAmount != null ? taxSubTotal.PerUnitAmount.Value : 0);
                            cmd.Parameters.AddWithValue("TaxableAmountcurrencyID", taxSubTotal.TaxableAmount != null ? taxSubTotal.TaxableAmount.currencyID : "");
                            cmd.Parameters.AddWithValue("TaxableAmount", taxSubTotal.TaxableAmount != null ? taxSubTotal.TaxableAmount.Value:0);
                            cmd.Parameters.AddWithValue("TaxAmountcurrencyID", taxSubTotal.TaxAmount.currencyID);
                            cmd.Parameters.AddWithValue("TaxAmount", taxSubTotal.TaxAmount.Value);
                            cmd.Parameters.AddWithValue("TaxCategoryName", taxSubTotal.TaxCategory != null && taxSubTotal.TaxCategory.Name != null ? taxSubTotal.TaxCategory.Name.Value : "");
                            cmd.Parameters.AddWithValue("TaxExemptionReason", taxSubTotal.TaxCategory != null && taxSubTotal.TaxCategory.TaxExemptionReason != null ? taxSubTotal.TaxCategory.TaxExemptionReason.Value != null ? taxSubTotal.TaxCategory.TaxExemptionReason.Value : "" : "");
                            cmd.Parameters.AddWithValue("TaxExemptionReasonCode", taxSubTotal.TaxCategory != null && taxSubTotal.TaxCategory.TaxExemptionReasonCode != null ? taxSubTotal.TaxCategory.TaxExemptionReasonCode.Value != null ? taxSubTotal.TaxCategory.TaxExemptionReasonCode.Value : "" : "");
                            cmd.Parameters.AddWithValue("TaxSchemeID", taxSubTotal.TaxCategory != null && taxSubTotal.TaxCategory.TaxScheme != null && taxSubTotal.TaxCategory.TaxScheme.ID != null ? taxSubTotal.TaxCategory.TaxScheme.ID.Value : "");
                            // A TaxTypeCode that is blank or whitespace is stored as an empty
                            // string.
                            cmd.Parameters.AddWithValue("TaxTypeCode", taxSubTotal.TaxCategory != null && taxSubTotal.TaxCategory.TaxScheme != null && !string.IsNullOrWhiteSpace(taxSubTotal.TaxCategory.TaxScheme.TaxTypeCode.Value) ? taxSubTotal.TaxCategory.TaxScheme.TaxTypeCode.Value : "");
                            cmd.Parameters.AddWithValue("TaxSchemeName", taxSubTotal.TaxCategory != null && taxSubTotal.TaxCategory.TaxScheme != null && taxSubTotal.TaxCategory.TaxScheme.Name != null ? taxSubTotal.TaxCategory.TaxScheme.Name.Value != null ? taxSubTotal.TaxCategory.TaxScheme.Name.Value : "" : "");

                            cmd.ExecuteNonQuery();
                        }
                       
                    }
                    
                }
                // Marks the header complete, so the unfinished-header lookup at the top no longer
                // matches it.
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlConnection;
                    cmd.CommandText = sqlUpdateFinish;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("Id", invoiceId);
                    cmd.ExecuteNonQuery();
                }

            // Reached only when every statement above ran without an exception.
            result = true;
        }
        catch (Exception)
        {
            // Any failure, whether from the database or from a missing member on the dynamic
            // invoice, is reported only through this false result.
            result = false;
        }

        return result;
    }

}
