/*
 * Writes one received invoice, with all its lines, into SQL Server tables over a connection the
 * caller has already opened. It first looks up the Invoice row by InvoiceNo and SenderIdentifier
 * and stops with false if that row is already marked complete. Otherwise it makes sure the sender
 * exists as a customer. It then reuses an incomplete Invoice row or inserts a new one. It clears
 * that invoice's child rows and writes each line with its item map entry, allowances, deliveries,
 * references and tax subtotals. Only after every line is written does it set InvoiceComplate to 1
 * and return true. Each statement is a separate command, so that flag is what marks a fully stored
 * invoice; a later call resumes an unfinished one.
 */
using MelroNo.IntecrationInvoice;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;

public static partial class DALTETECDal
{
    /// <summary>
    /// Returns true only when the header, every line and the completion flag were written. It
    /// returns false for an already completed invoice, when the header batch yields no positive Id,
    /// or when any step throws. Exceptions never leave the method because the catch swallows them.
    /// The connection must be open, since every command runs directly on it. A null
    /// InvoiceLineTypes list throws at the line loop, which happens after the header row exists, so
    /// that row stays with InvoiceComplate 0.
    /// </summary>
    public static bool InsertInvoice(SqlConnection sqlConnection, InvoiceResponse invoice, List<InvoiceLineType> InvoiceLineTypes
      , SupplierPartyType supplierPartyType)
    {
        // Starts as false and is set to true in one place only, after the completion update, so
        // every early or failing path returns false.
        var result = false;
        try
        {
            // Both values stay 0 when no Invoice row matches, and 0 counts as "not found" in the
            // check that follows the lookup.
            var InvoiceId = 0;
            var InvoiceComplate = 0;
            // The pair InvoiceNo plus SenderIdentifier is how this method identifies an invoice.
            // The header batch and the completion check use the same pair.
            string query = "select Id,InvoiceComplate from Invoice where InvoiceNo=@InvoiceNo and SenderIdentifier=@SenderIdentifier ";
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = query;
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("InvoiceNo", invoice.InvoiceNo);
                command.Parameters.AddWithValue("SenderIdentifier", invoice.SenderIdentifier);
                // Only the first row returned is read. If several rows share the pair, the server
                // decides which one is checked.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.HasRows && reader.Read())
                    {
                        InvoiceId = reader["Id"].ChangeType<int>();
                        InvoiceComplate = reader["InvoiceComplate"].ChangeType<int>();
                    }
                }
            }
            // A row that exists with InvoiceComplate 1 ends the call before any write. For
            // example, Id 42 with flag 1 returns false. Id 42 with flag 0 falls through, and the
            // header batch will return 42 again, so the invoice is written again on top of that
            // row. A caller cannot tell this false apart from a failure.
            if (InvoiceId > 0 && InvoiceComplate == 1)
                return false;

            // When an incomplete row exists, this batch only selects its Id. The header values
            // bound to it are then ignored, so a resumed invoice keeps the header it was first
            // stored with. Otherwise it inserts a new row and returns @@IDENTITY. Either way a
            // single Id comes back, and ExecuteScalar reads it.
            string query1 = @"if exists(select 1 from Invoice where InvoiceNo=@InvoiceNo and SenderIdentifier=@SenderIdentifier and  InvoiceComplate=0)
                    begin
                      select Id from Invoice where InvoiceNo=@InvoiceNo and SenderIdentifier=@SenderIdentifier and InvoiceComplate=0
                    end
                    else
                    begin
                      insert into Invoice(InvoiceNo,CreatedOn,CurrencyType,EnvelopeUUId,ExchangeRate,GtbRefNo,GtbResponse,GtbState,
                        Note,InvoiceDate,InvoiceStatus,InvoiceType,InvoiceTypeCode,MarkAsRead,ReceiverAlias,ReceiverIdentifier,ReceiverTitle,ResponseCode,
                        ResponseCodeDescription,SenderAlias,SenderIdentifier,SenderTitle,SourceType,State,TaxAmount,TaxExclusiveAmount,TaxInclusiveAmount,UUID,CurrencyId)
                      values( @InvoiceNo,@CreatedOn,@CurrencyType,@EnvelopeUUId,@ExchangeRate,@GtbRefNo,@GtbResponse,@GtbState,
                        @Note,@InvoiceDate,@InvoiceStatus,@InvoiceType,@InvoiceTypeCode,@MarkAsRead,@ReceiverAlias,@ReceiverIdentifier,@ReceiverTitle,@ResponseCode,
                        @ResponseCodeDescription,@SenderAlias,@SenderIdentifier,@SenderTitle,@SourceType,@State,@TaxAmount,@TaxExclusiveAmount,@TaxInclusiveAmount,@UUID,@CurrencyId)
                      select @@IDENTITY Id
                    end
                    ";
            // The customer batch creates the sender only when no AMUSTERI row has its tax number
            // in MUSVERNO; otherwise it just returns the existing MUSNO. The new MUSNO is max+1,
            // or 1 on an empty table. When MUSNO is an identity column, explicit values are
            // allowed only between the IDENTITY_INSERT ON and OFF statements, so those two enclose
            // the insert, and OFF runs whether or not the insert succeeded. The address row is
            // added only if none exists for the sender code, and the mail row only if none exists
            // for the new number. Both run only when the customer row was actually created.
            string customerQuery = @"declare @MusNo decimal=0,@CariNo decimal=0,@IsIndentity int=0
                            if not exists(select 1 from AMUSTERI where MUSVERNO=@MUSKOD)
                            begin
                            select @MusNo=isnull(max(MUSNO),0)+1 from AMUSTERI
                                select @IsIndentity=is_identity from sys.columns c 
                                join sys.objects o on o.object_id=c.object_id 
                                and o.name='AMUSTERI' and c.name='MUSNO'
                            if @IsIndentity=1 
                              SET IDENTITY_INSERT AMUSTERI ON

                            insert into AMUSTERI(MUSNO,MUSKOD,MUSADI,MUSVERGI,MUSVERNO,KULNO,MUSADRES1,MUSADRES2,MUSTEL,MUSTEL2,MUSFAX,MUSIL,MUSILCE,Kilitli)
                            values(@MusNo,@MUSKOD,convert(varchar(50),@MUSADI),@MUSVERGI,@MUSVERNO,1,@MUSADRES1,@MUSADRES2,@MUSTEL,'0',@MUSFAX,@MUSIL,convert(varchar(50),@MUSILCE),'Açık')
                            if @IsIndentity=1
                              SET IDENTITY_INSERT AMUSTERI OFF
                            if exists (select 1 from AMUSTERI where MUSNO=@MusNo)
                                begin
                                if not exists(select 1 from Adres where CariKodu=@MUSKOD)
                                begin
                                insert into Adres(CariNo,CariKodu,CariAdi,AdresNo,Adres1,Adres2,Il,Ilce,Ulke,TelUlkeKodu,Tel1,KulNo,VergiDairesi,VergiNo,eFaturaMukellefimi,eFaturaGuncellemeTarihi,Alias)
                                values(@MusNo,@MUSKOD,convert(nvarchar(50),@MUSADI),1,@MUSADRES1,@MUSADRES2,@MUSIL,@MUSILCE,@Ulke,'90',@MUSTEL,1,@MUSVERGI,@MUSKOD,'true',getdate(),@Alias)
                                end 
                                if not exists(select 1 from AMusteri1 where CariNo =@MusNo)
                                begin
                                insert into AMusteri1(CariNo,email_1)
                                values(@MusNo,@PostaKutusu)
                                end
                                select @MusNo Cari
                                end
                                end
                            else
                            begin
                                 select MUSNO Cari from AMUSTERI where MUSVERNO=@MUSKOD
                            end";
            // The customer batch runs before the invoice header is written. A failure here, for
            // example from a null SenderTitle, therefore ends the call without any Invoice row
            // being created.
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = customerQuery;
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                // MUSKOD and MUSVERNO both carry SenderIdentifier. The batch's existence test
                // compares the MUSVERNO column with @MUSKOD, so both parameters must hold the same
                // value for that test to match the row it inserts.
                command.Parameters.AddWithValue("MUSKOD", invoice.SenderIdentifier);
                // The title is uppercased before it is sent. A null SenderTitle makes ToUpper
                // throw, and the catch turns that into a false result.
                command.Parameters.AddWithValue("MUSADI", invoice.SenderTitle.ToUpper());
                // Every link from supplierPartyType down to the tax scheme name's Value is
                // checked, so any missing level yields an empty string instead of an exception.
                // The same pattern is used for each supplier field below.
                command.Parameters.AddWithValue("MUSVERGI", supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.PartyTaxScheme != null && supplierPartyType.Party.PartyTaxScheme.TaxScheme != null && supplierPartyType.Party.PartyTaxScheme.TaxScheme.Name != null && supplierPartyType.Party.PartyTaxScheme.TaxScheme.Name.Value != null ? supplierPartyType.Party.PartyTaxScheme.TaxScheme.Name.Value.ToStringNullSafe() : "");
                // The building name is bound with an explicit NVarChar size of 50, so a longer
                // value is cut to its first 50 characters when sent.
                command.Parameters.Add("MUSADRES1", SqlDbType.NVarChar, 50).Value = supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.PostalAddress != null && supplierPartyType.Party.PostalAddress.BuildingName != null && supplierPartyType.Party.PostalAddress.BuildingName.Value != null ? supplierPartyType.Party.PostalAddress.BuildingName.Value.ToStringNullSafe() : "";
                // The room comes first and the street name is appended with no separator, and each
                // has "/" replaced by "-". For example, room "3/A" and street "Main St" give
                // "3-AMain St".
                string address2 = supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.PostalAddress != null && supplierPartyType.Party.PostalAddress.Room != null && supplierPartyType.Party.PostalAddress.Room.Value != null ? supplierPartyType.Party.PostalAddress.Room.Value.ToStringNullSafe().Replace("/", "-") : "";
                address2 += supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.PostalAddress != null && supplierPartyType.Party.PostalAddress.StreetName != null && supplierPartyType.Party.PostalAddress.StreetName.Value != null ? supplierPartyType.Party.PostalAddress.StreetName.Value.ToStringNullSafe().Replace("/", "-") : "";
                // The combined room-and-street text is also bound with size 50, so its combined
                // length beyond 50 characters is cut off when sent.
                command.Parameters.Add("MUSADRES2", SqlDbType.NVarChar, 50).Value = address2;
                // Only the part of the phone number before the first "-" is kept. For example,
                // "0212-555-10" becomes "0212". A number without "-" is kept whole, because Split
                // always returns at least one element.
                command.Parameters.AddWithValue("MUSTEL", supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.Contact != null && supplierPartyType.Party.Contact.Telephone != null && supplierPartyType.Party.Contact.Telephone.Value != null ? supplierPartyType.Party.Contact.Telephone.Value.ToStringNullSafe().Split('-').FirstOrDefault() : "");
                command.Parameters.AddWithValue("MUSFAX", supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.Contact != null && supplierPartyType.Party.Contact.Telefax != null && supplierPartyType.Party.Contact.Telefax.Value != null ? supplierPartyType.Party.Contact.Telefax.Value.ToStringNullSafe() : "");
                command.Parameters.AddWithValue("MUSVERNO", invoice.SenderIdentifier);
                // City and district are uppercased here. The batch also converts the title and
                // district to varchar(50) before writing AMUSTERI.
                command.Parameters.AddWithValue("MUSIL", supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.PostalAddress != null && supplierPartyType.Party.PostalAddress.CityName != null && supplierPartyType.Party.PostalAddress.CityName.Value != null ? supplierPartyType.Party.PostalAddress.CityName.Value.ToStringNullSafe().ToUpper() : "");
                command.Parameters.AddWithValue("MUSILCE", supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.PostalAddress != null && supplierPartyType.Party.PostalAddress.CitySubdivisionName != null && supplierPartyType.Party.PostalAddress.CitySubdivisionName.Value != null ? supplierPartyType.Party.PostalAddress.CitySubdivisionName.Value.ToStringNullSafe().ToUpper() : "");
                // Country only checks that Country and its Name exist before reading Name.Value.
                command.Parameters.AddWithValue("Ulke", supplierPartyType != null && supplierPartyType.Party != null && supplierPartyType.Party.PostalAddress != null && supplierPartyType.Party.PostalAddress.Country != null && supplierPartyType.Party.PostalAddress.Country.Name != null ? supplierPartyType.Party.PostalAddress.Country.Name.Value.ToStringNullSafe() : "");
                // SenderAlias is bound twice: as Alias for the Adres row and as PostaKutusu, which
                // the batch writes to AMusteri1.email_1.
                command.Parameters.AddWithValue("Alias", invoice.SenderAlias);
                command.Parameters.AddWithValue("PostaKutusu", invoice.SenderAlias);
                // The batch selects a customer number, but the result is discarded. Only its
                // inserts matter to this method, and the invoice rows are not linked to that
                // number.
                command.ExecuteScalar();
            }
            // This header batch must run after the completion check, because it relies on that
            // check having excluded completed rows.
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = query1;
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                // InvoiceNo is bound with size 50, so a longer number is sent cut to 50
                // characters. The other lookups bind it through AddWithValue without a size.
                command.Parameters.Add("InvoiceNo", SqlDbType.NVarChar, 50).Value = invoice.InvoiceNo;
                command.Parameters.AddWithValue("CreatedOn", invoice.CreatedOn);
                command.Parameters.AddWithValue("CurrencyType", invoice.CurrencyType.ToStringNullSafe());
                command.Parameters.AddWithValue("EnvelopeUUId", invoice.EnvelopeUUId);

                // A missing exchange rate is stored as decimal 0, produced by converting the text
                // "0".
                command.Parameters.AddWithValue("ExchangeRate", invoice.ExchangeRate.HasValue ? invoice.ExchangeRate.Value : "0".ChangeType<decimal>());
                // Without a GtbCode, the four Gtb-related columns are all written as empty
                // strings.
                command.Parameters.AddWithValue("GtbRefNo", invoice.GtbCode != null ? invoice.GtbCode.GtbRefNo : "");
                command.Parameters.AddWithValue("GtbResponse", invoice.GtbCode != null ? invoice.GtbCode.GtbResponse : "");
                command.Parameters.AddWithValue("GtbState", invoice.GtbCode != null ? invoice.GtbCode.GtbState : "");
                // Note is bound with size 255, so a longer GtbCode note is cut when sent.
                command.Parameters.Add("Note", SqlDbType.NVarChar, 255).Value = invoice.GtbCode != null ? invoice.GtbCode.Note : "";
                command.Parameters.AddWithValue("InvoiceDate", invoice.InvoiceDate);
                command.Parameters.AddWithValue("InvoiceStatus", invoice.InvoiceStatus);
                command.Parameters.AddWithValue("InvoiceType", invoice.InvoiceType);
                command.Parameters.AddWithValue("InvoiceTypeCode", invoice.InvoiceTypeCode);
                command.Parameters.AddWithValue("MarkAsRead", invoice.MarkAsRead);
                command.Parameters.AddWithValue("ReceiverAlias", invoice.ReceiverAlias);
                command.Parameters.AddWithValue("ReceiverIdentifier", invoice.ReceiverIdentifier);
                // A blank or whitespace-only receiver title is stored as an empty string.
                command.Parameters.AddWithValue("ReceiverTitle", !string.IsNullOrWhiteSpace(invoice.ReceiverTitle) ? invoice.ReceiverTitle : "");
                command.Parameters.AddWithValue("ResponseCode", invoice.ResponseCode.ToStringNullSafe());
                command.Parameters.AddWithValue("ResponseCodeDescription", invoice.ResponseCodeDescription.ToStringNullSafe());
                command.Parameters.AddWithValue("SenderAlias", invoice.SenderAlias);
                command.Parameters.AddWithValue("SenderIdentifier", invoice.SenderIdentifier);
                command.Parameters.AddWithValue("SenderTitle", invoice.SenderTitle);
                command.Parameters.AddWithValue("SourceType", invoice.SourceType);
                command.Parameters.AddWithValue("State", invoice.State);
                // Missing tax amounts, exclusive amounts and inclusive amounts are each stored as
                // 0.
                command.Parameters.AddWithValue("TaxAmount", invoice.TaxAmount.HasValue ? invoice.TaxAmount.Value : 0);
                command.Parameters.AddWithValue("TaxExclusiveAmount", invoice.TaxExclusiveAmount.HasValue ? invoice.TaxExclusiveAmount.Value : 0);
                command.Parameters.AddWithValue("TaxInclusiveAmount", invoice.TaxInclusiveAmount.HasValue ? invoice.TaxInclusiveAmount.Value : 0);
                command.Parameters.AddWithValue("UUID", invoice.UUID);
                // CurrencyId receives the same text as CurrencyType.
                command.Parameters.AddWithValue("CurrencyId", invoice.CurrencyType.ToStringNullSafe());
                // This Id is either the reused incomplete row or the newly inserted one. All child
                // rows below are keyed by it.
                InvoiceId = command.ExecuteScalar().ChangeType<int>();
            }
            // Lines and the completion flag are written only for a positive Id. Otherwise the
            // method returns false and leaves the header as the batch produced it.
            if (InvoiceId > 0)
            {
                // Every child table keyed by this invoice is emptied first. A resumed invoice
                // whose earlier run stopped partway would otherwise keep duplicate lines, charges,
                // deliveries, references and tax rows. InvoiceItemMap is not cleared, because its
                // rows are keyed by sender and item, not by invoice.
                string query2 = "delete InvoiceLineType where InvoiceId=@InvoiceId " +
                                                 "delete AllowanceCharge where InvoiceId=@InvoiceId " +
                                                 "delete Delivery where InvoiceId=@InvoiceId " +
                                                 "delete DespatchLineReference where InvoiceId=@InvoiceId " +
                                                 "delete OrderLineReference where InvoiceId=@InvoiceId " +
                                                 "delete ReceiptLineReference where InvoiceId=@InvoiceId " +
                                                 "delete TaxSubtotal where InvoiceId=@InvoiceId " +
                                                 "delete DeliveryAddress where InvoiceId=@InvoiceId " +
                                                 "delete from Despatch where InvoiceId=@InvoiceId ";
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = sqlConnection;
                    command.CommandText = query2;
                    command.CommandType = CommandType.Text;
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                    command.ExecuteNonQuery();
                }


                // The lines are processed in list order. Each line's own InvoiceItemId ties its
                // allowance, delivery, reference and tax rows to it.
                foreach (var InvoiceLineType in InvoiceLineTypes)
                {
                    // Reset for each line, so a line's child rows can never point at the previous
                    // line's Id.
                    var InvoiceItemId = 0;
                    // Inserts the line and returns its identity, which ExecuteScalar reads into
                    // InvoiceItemId.
                    string query3 = @" insert into InvoiceLineType(InvoiceId,IID,InvoicedQuantityunitCode,InvoicedQuantity,
                    AdditionalItemIdentification,BrandName,BuyersItemIdentification,CommodityClassification,Description,Keyword,
                    ManufacturersItemIdentification,ModelName,Name,OriginCountry,SellersItemIdentification,LineExtensionAmount,
                    Note,CurrencyCode,PriceAmount,TaxAmountcurrencyID,TaxAmount,SerrialId)
                      values(@InvoiceId,@IID,@InvoicedQuantityunitCode,@InvoicedQuantity,
                    @AdditionalItemIdentification,@BrandName,@BuyersItemIdentification,@CommodityClassification,@Description,@Keyword,
                    @ManufacturersItemIdentification,@ModelName,@Name,@OriginCountry,@SellersItemIdentification,@LineExtensionAmount,
                    @Note,@CurrencyCode,@PriceAmount,@TaxAmountcurrencyID,@TaxAmount,@SerrialId)
                      select @@IDENTITY Id
                     ";

                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = sqlConnection;
                        command.CommandText = query3;
                        command.CommandType = CommandType.Text;
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                        // The line ID is read without a null check, so a line without one throws.
                        // The catch then ends the run with the invoice still incomplete.
                        command.Parameters.AddWithValue("IID", InvoiceLineType.ID.Value);
                        // The unit code falls back to "NIU" when InvoicedQuantity is null.
                        command.Parameters.AddWithValue("InvoicedQuantityunitCode", (InvoiceLineType.InvoicedQuantity != null) ? InvoiceLineType.InvoicedQuantity.unitCode : "NIU");
                        command.Parameters.AddWithValue("InvoicedQuantity", InvoiceLineType.InvoicedQuantity.Value);
                        // Only the first additional item identification is stored, and an empty
                        // string is stored when it has no ID value.
                        command.Parameters.AddWithValue("AdditionalItemIdentification", (InvoiceLineType.Item.AdditionalItemIdentification != null && InvoiceLineType.Item.AdditionalItemIdentification.FirstOrDefault().ID != null && InvoiceLineType.Item.AdditionalItemIdentification.FirstOrDefault().ID.Value != null) ? InvoiceLineType.Item.AdditionalItemIdentification.FirstOrDefault().ID.Value : "");
                        command.Parameters.AddWithValue("BrandName", (InvoiceLineType.Item.BrandName != null) ? ((InvoiceLineType.Item.BrandName.Value != null) ? InvoiceLineType.Item.BrandName.Value : "") : "");
                        command.Parameters.AddWithValue("BuyersItemIdentification", (InvoiceLineType.Item.BuyersItemIdentification != null && InvoiceLineType.Item.BuyersItemIdentification.ID != null && InvoiceLineType.Item.BuyersItemIdentification.ID.Value != null) ? InvoiceLineType.Item.BuyersItemIdentification.ID.Value : "");
                        // Only the first commodity classification is stored, and only its
                        // ItemClassificationCode value.
                        command.Parameters.AddWithValue("CommodityClassification", (InvoiceLineType.Item.CommodityClassification != null) ? (InvoiceLineType.Item.CommodityClassification.FirstOrDefault() != null && InvoiceLineType.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode != null && InvoiceLineType.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode.Value != null) ? InvoiceLineType.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode.Value : "" : "");
                        // The text used depends on what is present. When the Description object
                        // exists with a Value, that Value is used. When the object exists with a
                        // null Value, the item name is used, then the manufacturer's ID, then "".
                        // When there is no Description object at all, "" is used. For example, a
                        // Description with a null Value and the name "Bolt" stores "Bolt".
                        command.Parameters.AddWithValue("Description", (InvoiceLineType.Item.Description != null) ? ((InvoiceLineType.Item.Description.Value != null) ? InvoiceLineType.Item.Description.Value : ((InvoiceLineType.Item != null && InvoiceLineType.Item.Name != null) ? InvoiceLineType.Item.Name.Value : ((InvoiceLineType.Item.ManufacturersItemIdentification == null || InvoiceLineType.Item.ManufacturersItemIdentification.ID.Value == null || string.IsNullOrWhiteSpace(InvoiceLineType.Item.ManufacturersItemIdentification.ID.Value)) ? "" : InvoiceLineType.Item.ManufacturersItemIdentification.ID.Value))) : "");
                        command.Parameters.AddWithValue("Keyword", InvoiceLineType.Item.Keyword != null ? (InvoiceLineType.Item.Keyword.Value != null ? InvoiceLineType.Item.Keyword.Value : "") : "");
                        command.Parameters.AddWithValue("ManufacturersItemIdentification", InvoiceLineType.Item.ManufacturersItemIdentification != null ? (InvoiceLineType.Item.ManufacturersItemIdentification.ID.Value != null ? InvoiceLineType.Item.ManufacturersItemIdentification.ID.Value : "") : "");
                        command.Parameters.AddWithValue("ModelName", InvoiceLineType.Item.ModelName != null ? (InvoiceLineType.Item.ModelName.Value != null ? InvoiceLineType.Item.ModelName.Value : "") : "");
                        // Name mirrors the fallback the other way round: the name's Value when
                        // Name exists, otherwise the Description's Value, otherwise "".
                        command.Parameters.AddWithValue("Name", (InvoiceLineType.Item != null && InvoiceLineType.Item.Name != null) ? InvoiceLineType.Item.Name.Value : ((InvoiceLineType.Item != null && InvoiceLineType.Item.Description != null) ? InvoiceLineType.Item.Description.Value : ""));
                        command.Parameters.AddWithValue("OriginCountry", InvoiceLineType.Item.OriginCountry != null && InvoiceLineType.Item.OriginCountry.IdentificationCode != null ? (InvoiceLineType.Item.OriginCountry.IdentificationCode.Value != null ? InvoiceLineType.Item.OriginCountry.IdentificationCode.Value : "") : "");
                        command.Parameters.AddWithValue("SellersItemIdentification", (InvoiceLineType.Item.SellersItemIdentification != null) ? ((InvoiceLineType.Item.SellersItemIdentification.ID == null || InvoiceLineType.Item.SellersItemIdentification.ID.Value == null) ? "" : InvoiceLineType.Item.SellersItemIdentification.ID.Value) : "");
                        // A missing line extension amount is stored as 0.
                        command.Parameters.AddWithValue("LineExtensionAmount", InvoiceLineType.LineExtensionAmount != null ? (InvoiceLineType.LineExtensionAmount.Value) : 0);
                        // Note values are joined with no separator, and a null Value contributes
                        // two spaces. For example, notes "a", null and "b" give "a  b".
                        string itemNote = "";
                        if (InvoiceLineType.Note != null)
                        {
                            InvoiceLineType.Note.ToList().ForEach(x => { itemNote += x.Value != null ? x.Value : "  "; });
                        }
                        command.Parameters.AddWithValue("Note", itemNote);
                        // The price's currency is read through Price and PriceAmount without null
                        // checks, so both must be present on every line.
                        command.Parameters.AddWithValue("CurrencyCode", InvoiceLineType.Price.PriceAmount.currencyID.ToStringNullSafe());
                        command.Parameters.AddWithValue("PriceAmount", InvoiceLineType.Price.PriceAmount != null ? InvoiceLineType.Price.PriceAmount.Value : 0);
                        // The tax currency falls back to "TRY", and the tax amount on the next
                        // line falls back to 0, when the line has no TaxTotal or TaxAmount.
                        command.Parameters.AddWithValue("TaxAmountcurrencyID", InvoiceLineType.TaxTotal != null && InvoiceLineType.TaxTotal.TaxAmount != null ? InvoiceLineType.TaxTotal.TaxAmount.currencyID : "TRY");
                        command.Parameters.AddWithValue("TaxAmount", InvoiceLineType.TaxTotal != null && InvoiceLineType.TaxTotal.TaxAmount != null ? InvoiceLineType.TaxTotal.TaxAmount.Value : 0);
                        // Only the first item instance's serial ID is stored.
                        command.Parameters.AddWithValue("SerrialId", InvoiceLineType.Item.ItemInstance != null && InvoiceLineType.Item.ItemInstance.FirstOrDefault() != null && InvoiceLineType.Item.ItemInstance.FirstOrDefault().SerialID != null ? InvoiceLineType.Item.ItemInstance.FirstOrDefault().SerialID.Value.ToStringNullSafe() : "");
                        // The identity of the new line, used by every insert below for this line.
                        InvoiceItemId = command.ExecuteScalar().ChangeType<int>();
                    }
                    // Get-or-create on the triple of sender, key and value. The same item from the
                    // same sender maps to one row across invoices and reruns, and SenderItemName
                    // is written only when the row is first created.
                    string query13 = @"if not exists(select 1 from InvoiceItemMap where SenderIndentifier=@SenderIndentifier and SenderItemKey=@SenderItemKey and SenderItemValue=@SenderItemValue)
                                            begin
                                              insert into InvoiceItemMap(SenderIndentifier,SenderItemKey,SenderItemValue,SenderItemName)
                                              values(@SenderIndentifier,@SenderItemKey,@SenderItemValue,@SenderItemName)
                                               select @@IDENTITY Id
                                            end
                                            else
                                            begin
                                              select Id from InvoiceItemMap where SenderIndentifier=@SenderIndentifier and SenderItemKey=@SenderItemKey and SenderItemValue=@SenderItemValue
                                            end";
                    // This command is run with ExecuteNonQuery, so the Id it selects is not read.
                    // Only the row's existence matters here.
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = sqlConnection;
                        command.CommandText = query13;
                        command.CommandType = CommandType.Text;
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("SenderIndentifier", invoice.SenderIdentifier);
                        // The item name is read through Item.Name without a null check, so every
                        // line needs a Name object.
                        command.Parameters.AddWithValue("SenderItemName", InvoiceLineType.Item.Name.Value.ToStringNullSafe());
                        // Picks the first non-blank identifier in a fixed order. The serial ID is
                        // tagged "B", the seller's item ID "M" and the description "D". If none of
                        // these is non-blank, the name is used with "N", even when the name is
                        // blank too. For example, no serial and a seller ID "X-1" give key "M"
                        // with value "X-1".
                        string itemKey = "";
                        string itemValue = "";
                        bool keyFound = false;
                        itemValue = InvoiceLineType.Item.ItemInstance != null && InvoiceLineType.Item.ItemInstance.FirstOrDefault() != null && InvoiceLineType.Item.ItemInstance.FirstOrDefault().SerialID != null ? InvoiceLineType.Item.ItemInstance.FirstOrDefault().SerialID.Value : "";
                        // A non-blank serial sets keyFound, which stops every later fallback from
                        // replacing the value.
                        if (!string.IsNullOrWhiteSpace(itemValue))
                        {
                            itemKey = "B";
                            keyFound = true;
                        }
                        else if (!keyFound)
                        {
                            // The seller's item ID is read through its ID object without a null
                            // check once SellersItemIdentification itself exists.
                            itemValue = InvoiceLineType.Item.SellersItemIdentification != null ? InvoiceLineType.Item.SellersItemIdentification.ID.Value : "";
                        }
                        // The blank-key and not-found conditions keep this branch from running
                        // when the serial was already chosen.
                        if (!string.IsNullOrWhiteSpace(itemValue) && string.IsNullOrWhiteSpace(itemKey) && !keyFound)
                        {
                            itemKey = "M";
                            keyFound = true;
                        }
                        else if (!keyFound)
                        {
                            // Reached only when neither the serial nor the seller ID gave a
                            // non-blank value.
                            itemValue = InvoiceLineType.Item.Description != null ? InvoiceLineType.Item.Description.Value : "";
                        }
                        if (!string.IsNullOrWhiteSpace(itemValue) && string.IsNullOrWhiteSpace(itemKey) && !keyFound)
                        {
                            itemKey = "D";
                            keyFound = true;
                        }
                        else if (!keyFound)
                        {
                            // The final fallback sets both the value and the key "N" with no
                            // further check, so a blank name is stored as a blank value.
                            itemValue = InvoiceLineType.Item.Name.Value.ToStringNullSafe();
                            itemKey = "N";
                        }
                        command.Parameters.AddWithValue("SenderItemKey", itemKey);
                        command.Parameters.AddWithValue("SenderItemValue", itemValue);
                        command.ExecuteNonQuery();
                    }
                    // Each allowance or charge of the line becomes one row tied to both the
                    // invoice and the line. Missing numbers are stored as 0.
                    if (InvoiceLineType.AllowanceCharge != null)
                    {
                        foreach (var AllowanceChargeType in InvoiceLineType.AllowanceCharge)
                        {
                            string query5 = @" insert into AllowanceCharge(InvoiceId,InvoiceItemId,Amount,BaseAmount,ChargeIndicator,
                                        MultiplierFactorNumeric,PerUnitAmount,SequenceNumeric,AmountCurrencyId)
                      values(@InvoiceId,@InvoiceItemId,@Amount,@BaseAmount,@ChargeIndicator,@MultiplierFactorNumeric,@PerUnitAmount,@SequenceNumeric,@AmountCurrencyId)";

                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = sqlConnection;
                                command.CommandText = query5;
                                command.CommandType = CommandType.Text;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                                command.Parameters.AddWithValue("InvoiceItemId", InvoiceItemId);
                                command.Parameters.AddWithValue("Amount", AllowanceChargeType.Amount != null ? AllowanceChargeType.Amount.Value : 0);
                                command.Parameters.AddWithValue("AmountCurrencyId", AllowanceChargeType.Amount != null && !string.IsNullOrWhiteSpace(AllowanceChargeType.Amount.currencyID) ? AllowanceChargeType.Amount.currencyID : "");
                                command.Parameters.AddWithValue("BaseAmount", AllowanceChargeType.BaseAmount != null ? AllowanceChargeType.BaseAmount.Value : 0);
                                // A missing charge indicator is stored as true.
                                command.Parameters.AddWithValue("ChargeIndicator", AllowanceChargeType.ChargeIndicator != null ? AllowanceChargeType.ChargeIndicator.Value : true);
                                command.Parameters.AddWithValue("MultiplierFactorNumeric", AllowanceChargeType.MultiplierFactorNumeric != null ? AllowanceChargeType.MultiplierFactorNumeric.Value : 0);
                                command.Parameters.AddWithValue("PerUnitAmount", AllowanceChargeType.PerUnitAmount != null ? AllowanceChargeType.PerUnitAmount.Value : 0);
                                command.Parameters.AddWithValue("SequenceNumeric", AllowanceChargeType.SequenceNumeric != null ? AllowanceChargeType.SequenceNumeric.Value : 0);
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    // Deliveries become rows only when they carry an ID. Their address and
                    // despatch rows are nested inside, so they are written only for deliveries
                    // that were themselves inserted.
                    if (InvoiceLineType.Delivery != null)
                    {
                        foreach (var Delivery in InvoiceLineType.Delivery)
                        {
                            // Reset for each delivery, so an address or despatch row never takes
                            // the Id of the previous delivery.
                            var DeliveryId = 0;

                            if (Delivery.ID != null)
                            {
                                string query6 = @" insert into Delivery(InvoiceId,InvoiceItemId,ActualDeliveryDate,ActualDeliveryTime,IID,
                                            LatestDeliveryDate,LatestDeliveryTime,Quantity,TrackingID)
                    values(@InvoiceId,@InvoiceItemId,@ActualDeliveryDate,@ActualDeliveryTime,@IID,@LatestDeliveryDate,@LatestDeliveryTime,@Quantity,@TrackingID)
                    select @@IDENTITY Id";

                                using (SqlCommand command = new SqlCommand())
                                {
                                    command.Connection = sqlConnection;
                                    command.CommandText = query6;
                                    command.CommandType = CommandType.Text;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                                    command.Parameters.AddWithValue("InvoiceItemId", InvoiceItemId);
                                    // Any missing actual or latest delivery date or time is filled
                                    // with DateTime.Now, the local time of the insert, not a value
                                    // from the invoice.
                                    command.Parameters.AddWithValue("ActualDeliveryDate", Delivery.ActualDeliveryDate != null ? Delivery.ActualDeliveryDate.Value : DateTime.Now);
                                    command.Parameters.AddWithValue("ActualDeliveryTime", Delivery.ActualDeliveryTime != null ? Delivery.ActualDeliveryTime.Value : DateTime.Now);
                                    command.Parameters.AddWithValue("IID", Delivery.ID.Value);
                                    command.Parameters.AddWithValue("LatestDeliveryDate", Delivery.LatestDeliveryDate != null ? Delivery.LatestDeliveryDate.Value : DateTime.Now);
                                    command.Parameters.AddWithValue("LatestDeliveryTime", Delivery.LatestDeliveryTime != null ? Delivery.LatestDeliveryTime.Value : DateTime.Now);
                                    // The delivery quantity is read without a null check, so an
                                    // inserted delivery must carry one.
                                    command.Parameters.AddWithValue("Quantity", Delivery.Quantity.Value);
                                    command.Parameters.AddWithValue("TrackingID", Delivery.TrackingID != null ? Delivery.TrackingID.Value : "");
                                    // The new delivery's identity links the address and despatch
                                    // rows that follow to it.
                                    DeliveryId = command.ExecuteScalar().ChangeType<int>();
                                }
                                if (Delivery.DeliveryAddress != null)
                                {
                                    string query7 = @"insert into DeliveryAddress(InvoiceId,InvoiceItemId,DeliveryId,BlockName,BuildingName,
                BuildingNumber,CityName,CitySubdivisionName,Country,District,IID,PostalZone,Postbox,Region,Room,StreetName)
                  values(@InvoiceId,@InvoiceItemId,@DeliveryId,@BlockName,@BuildingName,
                @BuildingNumber,@CityName,@CitySubdivisionName,@Country,@District,@IID,@PostalZone,@Postbox,@Region,@Room,@StreetName)";
                                    using (SqlCommand command = new SqlCommand())
                                    {
                                        command.Connection = sqlConnection;
                                        command.CommandText = query7;
                                        command.CommandType = CommandType.Text;
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                                        command.Parameters.AddWithValue("InvoiceItemId", InvoiceItemId);
                                        command.Parameters.AddWithValue("DeliveryId", DeliveryId);
                                        // BlockName, CityName and the other optional parts of the
                                        // address fall back to empty strings.
                                        command.Parameters.AddWithValue("BlockName", Delivery.DeliveryAddress.BlockName != null ? Delivery.DeliveryAddress.BlockName.Value : "");
                                        command.Parameters.AddWithValue("BuildingName", Delivery.DeliveryAddress != null && Delivery.DeliveryAddress.BuildingName != null ? Delivery.DeliveryAddress.BuildingName.Value : "");
                                        command.Parameters.AddWithValue("BuildingNumber", Delivery.DeliveryAddress != null && Delivery.DeliveryAddress.BuildingNumber != null ? Delivery.DeliveryAddress.BuildingNumber.Value : "");
                                        command.Parameters.AddWithValue("CityName", Delivery.DeliveryAddress.CityName != null ? Delivery.DeliveryAddress.CityName.Value : "");
                                        // CitySubdivisionName and the address ID are read without
                                        // null checks, so an address missing either throws. That
                                        // ends the run through the catch with the invoice
                                        // incomplete.
                                        command.Parameters.AddWithValue("CitySubdivisionName", Delivery.DeliveryAddress.CitySubdivisionName.Value);
                                        command.Parameters.AddWithValue("Country", (Delivery.DeliveryAddress.Country != null && Delivery.DeliveryAddress.Country.Name != null) ? Delivery.DeliveryAddress.Country.Name.Value : "");
                                        command.Parameters.AddWithValue("District", Delivery.DeliveryAddress.District != null ? Delivery.DeliveryAddress.District.Value : "");
                                        command.Parameters.AddWithValue("IID", Delivery.DeliveryAddress.ID.Value);
                                        command.Parameters.AddWithValue("PostalZone", Delivery.DeliveryAddress.PostalZone != null ? Delivery.DeliveryAddress.PostalZone.Value : "");
                                        command.Parameters.AddWithValue("Postbox", Delivery.DeliveryAddress.Postbox != null ? Delivery.DeliveryAddress.Postbox.Value : "");
                                        command.Parameters.AddWithValue("Region", Delivery.DeliveryAddress.Region != null ? Delivery.DeliveryAddress.Region.Value : "");
                                        command.Parameters.AddWithValue("Room", Delivery.DeliveryAddress.Room != null ? Delivery.DeliveryAddress.Room.Value : "");
                                        // The street name is bound with size 50, so a longer one
                                        // is cut when sent.
                                        command.Parameters.Add("StreetName", SqlDbType.NVarChar, 50).Value = Delivery.DeliveryAddress.StreetName != null ? Delivery.DeliveryAddress.StreetName.Value : "";
                                        command.ExecuteNonQuery();
                                    }
                                }
                                // At most one despatch row is written per delivery, tied to the
                                // delivery's Id.
                                if (Delivery.Despatch != null)
                                {
                                    string query8 = @"insert into Despatch (InvoiceId,InvoiceItemId,DeliveryId,ActualDespatchDate,ActualDespatchTime,IID,Instructions)
                        values(@InvoiceId,@InvoiceItemId,@DeliveryId,@ActualDespatchDate,@ActualDespatchTime,@IID,@Instructions)";
                                    using (SqlCommand command = new SqlCommand())
                                    {
                                        command.Connection = sqlConnection;
                                        command.CommandText = query8;
                                        command.CommandType = CommandType.Text;
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                                        command.Parameters.AddWithValue("InvoiceItemId", InvoiceItemId);
                                        command.Parameters.AddWithValue("DeliveryId", DeliveryId);
                                        // Missing despatch date and time also default to
                                        // DateTime.Now.
                                        command.Parameters.AddWithValue("ActualDespatchDate", Delivery.Despatch.ActualDespatchDate != null ? Delivery.Despatch.ActualDespatchDate.Value : DateTime.Now);
                                        command.Parameters.AddWithValue("ActualDespatchTime", Delivery.Despatch.ActualDespatchTime != null ? Delivery.Despatch.ActualDespatchTime.Value : DateTime.Now);
                                        // A despatch without an ID is stored with an empty IID
                                        // instead of being skipped.
                                        command.Parameters.AddWithValue("IID", Delivery.Despatch.ID != null ? Delivery.Despatch.ID.Value : "");
                                        command.Parameters.AddWithValue("Instructions", Delivery.Despatch.Instructions != null ? Delivery.Despatch.Instructions.Value : "");
                                        command.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                    // Each despatch line reference becomes one row for the current line.
                    if (InvoiceLineType.DespatchLineReference != null)
                    {
                        foreach (var DespatchLineReference in InvoiceLineType.DespatchLineReference)
                        {
                            string query9 = @"insert into DespatchLineReference(InvoiceId,InvoiceItemId,DocumentDescription,DocumentType,DocumentTypeCode,IID,
                        IssueDate,LineID,LineStatusCodeName,LineStatusCode)
                    values(@InvoiceId,@InvoiceItemId,@DocumentDescription,@DocumentType,@DocumentTypeCode,@IID,@IssueDate,@LineID,@LineStatusCodeName,@LineStatusCode)";
                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = sqlConnection;
                                command.CommandText = query9;
                                command.CommandType = CommandType.Text;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                                command.Parameters.AddWithValue("InvoiceItemId", InvoiceItemId);
                                // SingleOrDefault throws when there is more than one document
                                // description, so such a reference ends the run through the catch.
                                // An empty list would give null, and reading Value from it would
                                // throw too.
                                command.Parameters.AddWithValue("DocumentDescription", (DespatchLineReference.DocumentReference != null && DespatchLineReference.DocumentReference.DocumentDescription != null) ? DespatchLineReference.DocumentReference.DocumentDescription.SingleOrDefault().Value : "");
                                command.Parameters.AddWithValue("DocumentType", (DespatchLineReference.DocumentReference != null && DespatchLineReference.DocumentReference.DocumentType != null) ? DespatchLineReference.DocumentReference.DocumentType.Value : "");
                                // The document reference, its ID, its issue date and the LineID
                                // are all read without null checks, so each must be present.
                                command.Parameters.AddWithValue("DocumentTypeCode", DespatchLineReference.DocumentReference.DocumentTypeCode != null ? DespatchLineReference.DocumentReference.DocumentTypeCode.Value : "");
                                command.Parameters.AddWithValue("IID", DespatchLineReference.DocumentReference.ID.Value);
                                command.Parameters.AddWithValue("IssueDate", DespatchLineReference.DocumentReference.IssueDate.Value);
                                command.Parameters.AddWithValue("LineID", DespatchLineReference.LineID.Value);
                                // A missing line status code stores empty strings for both its
                                // name and its value.
                                command.Parameters.AddWithValue("LineStatusCodeName", DespatchLineReference.LineStatusCode != null ? DespatchLineReference.LineStatusCode.name : "");
                                command.Parameters.AddWithValue("LineStatusCode", DespatchLineReference.LineStatusCode != null ? DespatchLineReference.LineStatusCode.Value : "");
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    // Each order line reference becomes one row for the current line.
                    if (InvoiceLineType.OrderLineReference != null)
                    {
                        foreach (var OrderLineReference in InvoiceLineType.OrderLineReference)
                        {
                            string query10 = @"  insert into OrderLineReference(InvoiceId,InvoiceItemId,IID,IssueDate,OrderTypeCode,SalesOrderID,UUID,OrderTypeName)
                                values(@InvoiceId,@InvoiceItemId,@IID,@IssueDate,@OrderTypeCode,@SalesOrderID,@UUID,@OrderTypeName)";
                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = sqlConnection;
                                command.CommandText = query10;
                                command.CommandType = CommandType.Text;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                                command.Parameters.AddWithValue("InvoiceItemId", InvoiceItemId);
                                // The order reference, its ID and IssueDate are required.
                                // A type code without a name, or a reference without a
                                // SalesOrderID, is written as empty.
                                command.Parameters.AddWithValue("IID", OrderLineReference.OrderReference.ID.Value);
                                command.Parameters.AddWithValue("IssueDate", OrderLineReference.OrderReference.IssueDate.Value);
                                command.Parameters.AddWithValue("OrderTypeCode", OrderLineReference.OrderReference.OrderTypeCode != null ? OrderLineReference.OrderReference.OrderTypeCode.Value : "");
                                command.Parameters.AddWithValue("OrderTypeName", OrderLineReference.OrderReference.OrderTypeCode != null ? OrderLineReference.OrderReference.OrderTypeCode.name.ToStringNullSafe() : "");
                                command.Parameters.AddWithValue("SalesOrderID", OrderLineReference.OrderReference.SalesOrderID != null ? OrderLineReference.OrderReference.SalesOrderID.Value : "");
                                // A missing UUID is stored as the all-zero GUID text, not as an
                                // empty string or null.
                                command.Parameters.AddWithValue("UUID", OrderLineReference.UUID != null ? OrderLineReference.UUID.Value : Guid.Empty.ToString());
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    // Receipt line references are stored only when LineID has both a non-blank
                    // schemeID and a non-blank Value. Others are skipped silently.
                    if (InvoiceLineType.ReceiptLineReference != null)
                    {
                        foreach (var ReceiptLineReference in InvoiceLineType.ReceiptLineReference)
                        {
                            if (ReceiptLineReference.LineID != null && ReceiptLineReference.LineID.schemeID != null && !string.IsNullOrWhiteSpace(ReceiptLineReference.LineID.schemeID) && ReceiptLineReference.LineID.schemeID != null && !string.IsNullOrWhiteSpace(ReceiptLineReference.LineID.schemeID) && ReceiptLineReference.LineID.Value != null && !string.IsNullOrWhiteSpace(ReceiptLineReference.LineID.Value))
                            {
                                string query11 = @"  insert into ReceiptLineReference(InvoiceId,InvoiceItemId,LineIDschemeID,LineIDschemeName,LineID)
                                            values(@InvoiceId,@InvoiceItemId,@LineIDschemeID,@LineIDschemeName,@LineID)";
                                using (SqlCommand command = new SqlCommand())
                                {
                                    command.Connection = sqlConnection;
                                    command.CommandText = query11;
                                    command.CommandType = CommandType.Text;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                                    command.Parameters.AddWithValue("InvoiceItemId", InvoiceItemId);
                                    // Because of the filter above, LineID is never null here, so
                                    // the fallbacks in these three lines are not reached.
                                    // schemeName is stored as given, with no check.
                                    command.Parameters.AddWithValue("LineIDschemeID", ReceiptLineReference.LineID != null ? ReceiptLineReference.LineID.schemeID : "");
                                    command.Parameters.AddWithValue("LineIDschemeName", ReceiptLineReference.LineID != null ? ReceiptLineReference.LineID.schemeName : "");
                                    command.Parameters.AddWithValue("LineID", ReceiptLineReference.LineID != null ? ReceiptLineReference.LineID.Value : "");
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    // Tax subtotals are written only when the line has both a TaxTotal and a
                    // subtotal list.
                    if (InvoiceLineType.TaxTotal != null && InvoiceLineType.TaxTotal.TaxSubtotal != null)
                    {
                        foreach (var TaxSubtotal in InvoiceLineType.TaxTotal.TaxSubtotal)
                        {
                            string query12 = @"  insert into TaxSubtotal(InvoiceId,InvoiceItemId,CalculationSequenceNumeric,Percent_,PerUnitAmountcurrencyID,
                      PerUnitAmount,TaxableAmountcurrencyID,TaxableAmount,TaxAmountcurrencyID,TaxAmount,TaxCategoryName,
                      TaxExemptionReason,TaxExemptionReasonCode,TaxSchemeID,TaxSchemeName,TaxTypeCode)
                      values(@InvoiceId,@InvoiceItemId,@CalculationSequenceNumeric,@Percent_,@PerUnitAmountcurrencyID,
                      @PerUnitAmount,@TaxableAmountcurrencyID,@TaxableAmount,@TaxAmountcurrencyID,@TaxAmount,@TaxCategoryName,
                      @TaxExemptionReason,@TaxExemptionReasonCode,@TaxSchemeID,@TaxSchemeName,@TaxTypeCode)";

                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = sqlConnection;
                                command.CommandText = query12;
                                command.CommandType = CommandType.Text;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("InvoiceId", InvoiceId);
                                command.Parameters.AddWithValue("InvoiceItemId", InvoiceItemId);
                                // A missing calculation sequence is stored as 1, while the missing
                                // percent and amounts below are stored as 0.
                                command.Parameters.AddWithValue("CalculationSequenceNumeric", TaxSubtotal.CalculationSequenceNumeric != null ? TaxSubtotal.CalculationSequenceNumeric.Value : 1);
                                command.Parameters.AddWithValue("Percent_", TaxSubtotal.Percent != null ? TaxSubtotal.Percent.Value : 0);
                                // Each currency ID falls back to an empty string when its amount
                                // is missing or its currency ID is blank.
                                command.Parameters.AddWithValue("PerUnitAmountcurrencyID", TaxSubtotal.PerUnitAmount != null && !string.IsNullOrWhiteSpace(TaxSubtotal.PerUnitAmount.currencyID) ? TaxSubtotal.PerUnitAmount.currencyID : "");
                                command.Parameters.AddWithValue("PerUnitAmount", TaxSubtotal.PerUnitAmount != null ? TaxSubtotal.PerUnitAmount.Value : 0);
                                command.Parameters.AddWithValue("TaxableAmountcurrencyID", TaxSubtotal.TaxableAmount != null && !string.IsNullOrWhiteSpace(TaxSubtotal.TaxableAmount.currencyID) ? TaxSubtotal.TaxableAmount.currencyID : "");
                                command.Parameters.AddWithValue("TaxableAmount", TaxSubtotal.TaxableAmount != null ? TaxSubtotal.TaxableAmount.Value : 0);
                                command.Parameters.AddWithValue("TaxAmountcurrencyID", TaxSubtotal.TaxAmount != null && !string.IsNullOrWhiteSpace(TaxSubtotal.TaxAmount.currencyID) ? TaxSubtotal.TaxAmount.currencyID : "");
                                command.Parameters.AddWithValue("TaxAmount", TaxSubtotal.TaxAmount != null ? TaxSubtotal.TaxAmount.Value : 0);
                                // Tax category, exemption and scheme fields each fall back to an
                                // empty string when any link in their chain is missing.
                                command.Parameters.AddWithValue("TaxCategoryName", TaxSubtotal.TaxCategory != null && TaxSubtotal.TaxCategory.Name != null && !string.IsNullOrWhiteSpace(TaxSubtotal.TaxCategory.Name.Value) ? TaxSubtotal.TaxCategory.Name.Value : "");
                                command.Parameters.AddWithValue("TaxExemptionReason", (TaxSubtotal.TaxCategory != null && TaxSubtotal.TaxCategory.TaxExemptionReason != null) ? ((TaxSubtotal.TaxCategory.TaxExemptionReason.Value != null) ? TaxSubtotal.TaxCategory.TaxExemptionReason.Value : "") : "");
                                command.Parameters.AddWithValue("TaxExemptionReasonCode", (TaxSubtotal.TaxCategory != null && TaxSubtotal.TaxCategory.TaxExemptionReasonCode != null) ? ((TaxSubtotal.TaxCategory.TaxExemptionReasonCode.Value != null) ? TaxSubtotal.TaxCategory.TaxExemptionReasonCode.Value : "") : "");
                                command.Parameters.AddWithValue("TaxSchemeID", (TaxSubtotal.TaxCategory != null && TaxSubtotal.TaxCategory.TaxScheme != null && TaxSubtotal.TaxCategory.TaxScheme.ID != null) ? TaxSubtotal.TaxCategory.TaxScheme.ID.Value : "");
                                command.Parameters.AddWithValue("TaxTypeCode", (TaxSubtotal.TaxCategory != null && TaxSubtotal.TaxCategory.TaxScheme != null && TaxSubtotal.TaxCategory.TaxScheme.TaxTypeCode != null && !string.IsNullOrWhiteSpace(TaxSubtotal.TaxCategory.TaxScheme.TaxTypeCode.Value)) ? TaxSubtotal.TaxCategory.TaxScheme.TaxTypeCode.Value : "");
                                command.Parameters.AddWithValue("TaxSchemeName", (TaxSubtotal.TaxCategory != null && TaxSubtotal.TaxCategory.TaxScheme != null && TaxSubtotal.TaxCategory.TaxScheme.Name != null) ? ((TaxSubtotal.TaxCategory.TaxScheme.Name.Value != null) ? TaxSubtotal.TaxCategory.TaxScheme.Name.Value : "") : "");
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Runs only after every line and child row has been written. Setting the flag
                // makes the early check return false on any later call for the same invoice.
                string query4 = "update  Invoice set InvoiceComplate =1 where Id=@Id";
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = sqlConnection;
                    command.CommandText = query4;
                    command.CommandType = CommandType.Text;
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("Id", InvoiceId);
                    command.ExecuteNonQuery();
                }
                // Reached only after the completion update, which makes this the single path that
                // returns true.
                result = true;
            }

        }
        catch (Exception exx)
        {
            // The error goes only to the console. Rows written before the failure remain with
            // InvoiceComplate 0 until a later call reuses and clears them.
            Console.WriteLine("InsertInvoice" + exx.Message);
            result = false;
        }
        // False here means the invoice was already complete, got no positive Id, or failed
        // partway; the caller cannot tell these cases apart.
        return result;
    }
}
