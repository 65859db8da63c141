/*
 * Stores one incoming invoice received through BienService in SQL Server tables, and runs every
 * command on the caller's SqlConnection. InsertInvoiceBien first looks up the invoice by number
 * and sender, and it stops when that header already has InvoiceComplate set to 1. Otherwise it
 * makes sure the sender has an AMUSTERI customer row and then inserts or reuses the Invoice header
 * row. It clears the header's child rows and writes each invoice line with its allowance charges,
 * deliveries, line references and tax subtotals. Each line also records an InvoiceItemMap key for
 * the sender's item and tries to link unmapped items to STOKKARTI codes. InvoiceComplate is set to
 * 1 and true returned only after all lines are written; any exception is caught and printed, turns
 * into false, and leaves an unfinished header that the next call reuses and rewrites.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Web.Hosting;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Syncfusion.HtmlConverter;
using Syncfusion.Pdf;

public static partial class DALTETECDal
{
    /// <summary>
    /// Returns true only when the header, all its lines and their child rows are written and the
    /// header's InvoiceComplate is set to 1. It returns false in three cases: a completed header
    /// with the same InvoiceNo and SenderIdentifier already exists, the header step yields an Id of
    /// zero or less, or any step throws. The connection must already be open. No SqlTransaction is
    /// assigned to any command, so rows written before a failure are not rolled back here, and
    /// InvoiceComplate is what marks a finished import.
    /// </summary>
    public static bool InsertInvoiceBien(SqlConnection sqlConnection, BienService.InvoiceInfo invoiceInfo )
    {
        // Stays false unless the final InvoiceComplate update runs. The Id check and the catch
        // block both leave it false, and the early exit for a completed header returns false
        // directly.
        bool result = false;
        try
        {
            var invoice = invoiceInfo.Invoice;
            // InvoiceEdilmis and InvoiceInsertId receive the InvoiceComplate flag and the Id of an
            // existing header, and both stay 0 when no header matches. InvoiceInsertId is reused
            // further down to hold the Id returned by the header script.
            var InvoiceEdilmis = 0;
            var InvoiceInsertId = 0;
            // Looks for a header by invoice number plus sender identifier. The same pair
            // identifies an invoice in the header script below, so a header found here is the one
            // that script reuses or skips.
            var strInvoiceIdExsist = $@"select Id,InvoiceComplate from Invoice where InvoiceNo=@InvoiceNo and SenderIdentifier=@SenderIdentifier ";
            using (var comm = new SqlCommand())
            {
                comm.Connection = sqlConnection;
                comm.CommandText = strInvoiceIdExsist;
                comm.CommandType = CommandType.Text;
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("InvoiceNo", invoice.ID.Value.Trim());
                // The sender is identified by TargetCustomer.VknTckn rather than by anything read
                // from the invoice's supplier party. The same tax number keys the customer row and
                // the SenderIdentifier column further down.
                comm.Parameters.AddWithValue("SenderIdentifier", invoiceInfo.TargetCustomer.VknTckn.Trim());
                using (var drinvoice = comm.ExecuteReader())
                {
                    // Only the first matching row is read, and any further headers with the same
                    // number and sender are ignored. When there are no rows, both variables keep
                    // their 0 defaults.
                    if (drinvoice.HasRows)
                        if (drinvoice.Read())
                        {
                            InvoiceInsertId = drinvoice["Id"].ChangeType<int>();
                            InvoiceEdilmis = drinvoice["InvoiceComplate"].ChangeType<int>();
                        }
                }
            }

            // A fully imported header is left untouched. Example: Id 57 with InvoiceComplate 1
            // returns false at once. Id 57 with InvoiceComplate 0, or no row at all (Id 0),
            // carries on so that an interrupted import is done again.
            if (InvoiceInsertId > 0 && InvoiceEdilmis == 1)
                return false;


            // Insert-or-reuse script for the header. When an unfinished header (InvoiceComplate=0)
            // exists for the same number and sender, its Id is selected and no row is written.
            // Otherwise a new Invoice row is inserted and @@IDENTITY returns its Id. Either way
            // ExecuteScalar receives a single Id, which every child row below references.
            var strInsertInvoice = @"if exists(select 1 from Invoice where InvoiceNo=@InvoiceNo and SenderIdentifier=@SenderIdentifier and  InvoiceComplate=0)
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
            // Reads the UnitText of a unit code from UnitCode, but only when BIRIM already holds a
            // row whose IsoBirimKodu is that code and whose BirimAdi equals that UnitText. Without
            // such a BIRIM row the script returns nothing.
            var strCheckBirimCode =
                @"if( exists(select 1 from BIRIM WHERE IsoBirimKodu=@BirimKodu and BirimAdi=(select top 1 UnitText from UnitCode where Unit=@BirimKodu)))
                                begin
                                
                                   select top 1 UnitText,1,'Admin',@BirimKodu,UnitText from UnitCode where Unit=@BirimKodu
                                end"
            ;
            // Creates the sending party as a customer when none exists yet. The key is MUSVERNO,
            // which is matched against the VknTckn value passed in as @MUSKOD, so one tax number
            // maps to one customer. The new MUSNO is the current maximum plus one. For example, if
            // the largest MUSNO is 120, the new customer gets 121; on an empty table it is 1. The
            // IDENTITY_INSERT OFF runs right after the insert, whether or not it succeeded. The
            // same MUSNO is used as CariNo for the Adres and AMusteri1 rows, which ties the three
            // tables together.
            var strMusteriEkle =
                @"declare @MusNo decimal=0,@CariNo decimal=0,@IsIndentity int=0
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
                            end"
                ;

            // The customer fields read from the supplier party below check the chain for null at
            // each step and fall back to an empty string. A supplier party with missing elements
            // therefore still yields a value for every parameter the customer script uses.
            var supParty = invoice.AccountingSupplierParty;
            using (var comm = new SqlCommand())
            {
                comm.Connection = sqlConnection;
                comm.CommandText = strMusteriEkle;
                comm.CommandType = CommandType.Text;
                comm.Parameters.Clear();
                // MUSKOD and MUSVERNO both receive TargetCustomer.VknTckn. The script uses this
                // value in its existence checks and also writes it to Adres.CariKodu and
                // Adres.VergiNo.
                comm.Parameters.AddWithValue("MUSKOD", invoiceInfo.TargetCustomer.VknTckn);
                // The title is upper-cased here. The script converts it to varchar(50) for
                // AMUSTERI and to nvarchar(50) for Adres, and that conversion keeps only the first
                // 50 characters. Example: a 70-character title is stored cut to 50 in both tables.
                comm.Parameters.AddWithValue("MUSADI", invoiceInfo.TargetCustomer.Title.ToUpper());
                // The supplier's tax scheme name goes into MUSVERGI. The script stores the same
                // value again as Adres.VergiDairesi.
                comm.Parameters.AddWithValue("MUSVERGI",
                    supParty != null
                    && supParty.Party != null && supParty.Party.PartyTaxScheme != null
                    && supParty.Party.PartyTaxScheme.TaxScheme != null
                    && supParty.Party.PartyTaxScheme.TaxScheme.Name != null
                    && supParty.Party.PartyTaxScheme.TaxScheme.Name.Value != null
                        ? supParty.Party.PartyTaxScheme.TaxScheme.Name.Value.ToStringNullSafe()
                        : "");
                // A typed NVarChar parameter with Size 50 sends at most 50 characters, so a longer
                // building name is cut before the script sees it. An absent building name is sent
                // as an empty string.
                comm.Parameters.Add(new SqlParameter
                {
                    ParameterName = "MUSADRES1",
                    SqlDbType = SqlDbType.NVarChar,
                    Size = 50,
                    Value = supParty != null
                            && supParty.Party != null && supParty.Party.PostalAddress != null
                            && supParty.Party.PostalAddress.BuildingName != null
                            && supParty.Party.PostalAddress.BuildingName.Value != null
                        ? supParty.Party.PostalAddress.BuildingName.Value.ToStringNullSafe()
                        : ""
                });
                // MUSADRES2 joins the room and the street name with no separator between them,
                // after each slash in either part is replaced by a dash. Example: room 4/2 and
                // street Main St give 4-2Main St. A missing part adds an empty string.
                var MUSADRES2a = supParty != null
                                 && supParty.Party != null && supParty.Party.PostalAddress != null
                                 && supParty.Party.PostalAddress.Room != null
                                 && supParty.Party.PostalAddress.Room.Value != null
                    ? supParty.Party.PostalAddress.Room.Value.ToStringNullSafe().Replace("/", "-")
                    : "";
                MUSADRES2a += supParty != null
                              && supParty.Party != null && supParty.Party.PostalAddress != null
                              && supParty.Party.PostalAddress.StreetName != null
                              && supParty.Party.PostalAddress.StreetName.Value != null
                    ? supParty.Party.PostalAddress.StreetName.Value.ToStringNullSafe().Replace("/", "-")
                    : "";
                // Like MUSADRES1, this parameter is capped at 50 characters, so combined room and
                // street text longer than that is cut after the fiftieth character.
                comm.Parameters.Add(new SqlParameter
                {
                    ParameterName = "MUSADRES2",
                    SqlDbType = SqlDbType.NVarChar,
                    Size = 50,
                    Value = MUSADRES2a
                });

                // Only the part of the telephone number before the first dash is kept. Example:
                // 111-222 gives 111. A number without a dash is kept whole, and a missing
                // telephone gives an empty string.
                comm.Parameters.AddWithValue("MUSTEL", supParty != null
                                                       && supParty.Party != null && supParty.Party.Contact != null
                                                       && supParty.Party.Contact.Telephone != null
                                                       && supParty.Party.Contact.Telephone.Value != null
                    ? supParty.Party.Contact.Telephone.Value.ToStringNullSafe()
                        .Split(new[] { '-' }).ToArray().FirstOrDefault()
                    : "");
                // The fax number is stored as given, without the dash splitting applied to the
                // telephone.
                comm.Parameters.AddWithValue("MUSFAX", supParty != null
                                                       && supParty.Party != null && supParty.Party.Contact != null
                                                       && supParty.Party.Contact.Telefax != null
                                                       && supParty.Party.Contact.Telefax.Value != null
                    ? supParty.Party.Contact.Telefax.Value.ToStringNullSafe()
                    : "");
                comm.Parameters.AddWithValue("MUSVERNO", invoiceInfo.TargetCustomer.VknTckn);
                // City and district names are upper-cased. They fill MUSIL and MUSILCE on AMUSTERI
                // and Il and Ilce on Adres.
                comm.Parameters.AddWithValue("MUSIL", supParty != null
                                                      && supParty.Party != null && supParty.Party.PostalAddress != null
                                                      && supParty.Party.PostalAddress.CityName != null
                                                      && supParty.Party.PostalAddress.CityName.Value != null
                    ? supParty.Party.PostalAddress.CityName.Value.ToStringNullSafe().ToUpper()
                    : "");
                // Only the AMUSTERI insert converts the district to varchar(50); the Adres insert
                // passes it unconverted.
                comm.Parameters.AddWithValue("MUSILCE", supParty != null
                                                        && supParty.Party != null && supParty.Party.PostalAddress != null
                                                        && supParty.Party.PostalAddress.CitySubdivisionName != null
                                                        && supParty.Party.PostalAddress.CitySubdivisionName.Value != null
                    ? supParty.Party.PostalAddress.CitySubdivisionName.Value.ToStringNullSafe().ToUpper()
                    : "");
                // Ulke is used only by the Adres insert. The country name goes through
                // ToStringNullSafe once Country.Name exists.
                comm.Parameters.AddWithValue("Ulke", supParty != null
                                                     && supParty.Party != null && supParty.Party.PostalAddress != null
                                                     && supParty.Party.PostalAddress.Country != null
                                                     && supParty.Party.PostalAddress.Country.Name != null
                    ? supParty.Party.PostalAddress.Country.Name.Value.ToStringNullSafe()
                    : "");
                // The target customer's alias fills Adres.Alias and, through PostaKutusu,
                // AMusteri1.email_1.
                comm.Parameters.AddWithValue("Alias", invoiceInfo.TargetCustomer.Alias);
                comm.Parameters.AddWithValue("PostaKutusu", invoiceInfo.TargetCustomer.Alias);

                // The scalar is the MUSNO selected by the script. It is the new number after a
                // successful insert, or the existing customer's MUSNO when MUSVERNO already
                // matched.
                var CariNo = comm.ExecuteScalar().ChangeType<int>();
            }

            // The header command runs after the customer step, so the sender is present in
            // AMUSTERI before its invoice header is written or reused.
            using (var commInvoice = new SqlCommand())
            {
                commInvoice.Connection = sqlConnection;
                commInvoice.CommandText = strInsertInvoice;
                commInvoice.CommandType = CommandType.Text;
                commInvoice.Parameters.Clear();
                // InvoiceNo is sent as NVarChar(50), so an invoice number longer than 50
                // characters is cut. The cut value is used both in the script's existence checks
                // and in its insert.
                commInvoice.Parameters.Add("InvoiceNo", SqlDbType.NVarChar, 50).Value = invoice.ID.Value;
                // CreatedOn takes the CreateDateUtc of invoiceInfo. The invoice's own IssueDate
                // goes to InvoiceDate further down.
                commInvoice.Parameters.AddWithValue("CreatedOn", invoiceInfo.CreateDateUtc);
                // The document currency code fills both CurrencyType and CurrencyId, which are set
                // at the end of the parameter list.
                commInvoice.Parameters.AddWithValue("CurrencyType",
                    invoice.DocumentCurrencyCode.Value.ToStringNullSafe());
                // The invoice UUID is stored twice, as EnvelopeUUId here and as UUID further down.
                commInvoice.Parameters.AddWithValue("EnvelopeUUId", invoice.UUID.Value);
                // When there is no payment exchange rate or calculation rate, the column receives
                // the string "0" passed through ChangeType<decimal>.
                commInvoice.Parameters.AddWithValue("ExchangeRate",
                    invoice.PaymentExchangeRate != null && invoice.PaymentExchangeRate.CalculationRate != null
                        ? invoice.PaymentExchangeRate.CalculationRate.Value
                        : "0".ChangeType<decimal>());
                // GtbRefNo, GtbResponse, GtbState, Note and InvoiceStatus take fixed values for
                // every header written by this method: empty, OK, empty, empty and OK.
                commInvoice.Parameters.AddWithValue("GtbRefNo", "");
                commInvoice.Parameters.AddWithValue("GtbResponse", "OK");
                commInvoice.Parameters.AddWithValue("GtbState", "");
                commInvoice.Parameters.Add("Note", SqlDbType.NVarChar, 255).Value = "";
                commInvoice.Parameters.AddWithValue("InvoiceDate", invoice.IssueDate.Value);
                commInvoice.Parameters.AddWithValue("InvoiceStatus", "OK");
                // InvoiceType takes the name attribute of InvoiceTypeCode when that is non-blank,
                // and empty otherwise. The InvoiceTypeCode column takes the element's value.
                commInvoice.Parameters.AddWithValue("InvoiceType",
                    invoice.InvoiceTypeCode != null && !string.IsNullOrWhiteSpace(invoice.InvoiceTypeCode.name)
                        ? invoice.InvoiceTypeCode.name
                        : "");
                commInvoice.Parameters.AddWithValue("InvoiceTypeCode", invoice.InvoiceTypeCode.Value);
                // MarkAsRead receives the invoice's CopyIndicator value.
                commInvoice.Parameters.AddWithValue("MarkAsRead", invoice.CopyIndicator.Value);
                // ReceiverAlias is the customer party's e-mail when it is present and non-blank,
                // and an empty string otherwise.
                commInvoice.Parameters.AddWithValue("ReceiverAlias",
                    invoice.AccountingCustomerParty.Party.Contact != null &&
                    invoice.AccountingCustomerParty.Party.Contact.ElectronicMail != null &&
                    !string.IsNullOrWhiteSpace(
                        invoice.AccountingCustomerParty.Party.Contact.ElectronicMail.Value)
                        ? invoice.AccountingCustomerParty.Party.Contact.ElectronicMail
                            .Value
                        : "");
                // ReceiverIdentifier is the ID of the first PartyIdentification entry of the
                // customer party.
                commInvoice.Parameters.AddWithValue("ReceiverIdentifier",
                    invoice.AccountingCustomerParty.Party.PartyIdentification[0].ID.Value);
                // ReceiverTitle prefers a non-blank party name. Failing that, it joins the Person
                // first name and family name with a space, and it falls back to empty. Example: no
                // PartyName, with first name X and family name Y, gives X Y.
                commInvoice.Parameters.AddWithValue("ReceiverTitle",
                    invoice.AccountingCustomerParty.Party.PartyName != null &&
                    invoice.AccountingCustomerParty.Party.PartyName.Name != null &&
                    !string.IsNullOrWhiteSpace(invoice.AccountingCustomerParty.Party.PartyName.Name.Value)
                        ? invoice.AccountingCustomerParty.Party.PartyName.Name.Value
                        : invoice.AccountingCustomerParty.Party.Person != null &&
                          invoice.AccountingCustomerParty.Party.Person.FamilyName != null &&
                          invoice.AccountingCustomerParty.Party.Person.FirstName != null
                            ? invoice.AccountingCustomerParty.Party.Person.FirstName.Value + " " +
                              invoice.AccountingCustomerParty.Party.Person.FamilyName.Value
                            : "");
                // ResponseCode holds the ProfileID value, and ResponseCodeDescription holds its
                // schemeID attribute.
                commInvoice.Parameters.AddWithValue("ResponseCode", invoice.ProfileID.Value.ToStringNullSafe());
                commInvoice.Parameters.AddWithValue("ResponseCodeDescription", invoice.ProfileID.schemeID.ToStringNullSafe());
                // The sender columns come from TargetCustomer: its alias, its VknTckn and its
                // title as given. The AMUSTERI row stores the same title upper-cased.
                commInvoice.Parameters.AddWithValue("SenderAlias", invoiceInfo.TargetCustomer.Alias);
                commInvoice.Parameters.AddWithValue("SenderIdentifier", invoiceInfo.TargetCustomer.VknTckn);
                commInvoice.Parameters.AddWithValue("SenderTitle", invoiceInfo.TargetCustomer.Title);
                // SourceType BIEN and State 1 are constant for headers created by this method.
                commInvoice.Parameters.AddWithValue("SourceType", "BIEN");
                commInvoice.Parameters.AddWithValue("State", 1);
                // TaxAmount is the sum of the TaxAmount values over all TaxTotal entries. Example:
                // entries of 18.00 and 2.50 give 20.50. A null TaxTotal gives 0.
                commInvoice.Parameters.AddWithValue("TaxAmount", invoice.TaxTotal != null ? invoice.TaxTotal.Sum(X => X.TaxAmount.Value) : Decimal.Zero);
                // The tax-exclusive and tax-inclusive totals come from LegalMonetaryTotal. Each
                // defaults to zero when LegalMonetaryTotal or the amount is missing.
                commInvoice.Parameters.AddWithValue("TaxExclusiveAmount",
                    invoice.LegalMonetaryTotal != null && invoice.LegalMonetaryTotal.TaxExclusiveAmount != null
                        ? invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value
                        : Decimal.Zero);
                commInvoice.Parameters.AddWithValue("TaxInclusiveAmount",
                    invoice.LegalMonetaryTotal != null && invoice.LegalMonetaryTotal.TaxInclusiveAmount != null
                        ? invoice.LegalMonetaryTotal.TaxInclusiveAmount.Value
                        : Decimal.Zero);
                commInvoice.Parameters.AddWithValue("UUID", invoice.UUID.Value);
                commInvoice.Parameters.AddWithValue("CurrencyId", invoice.DocumentCurrencyCode.Value.ToStringNullSafe());
                // Receives either the Id of the reused unfinished header or the Id of the new
                // header. This value keys every child row written below and the final completion
                // update.
                InvoiceInsertId = commInvoice.ExecuteScalar().ChangeType<int>();
                // An Id of zero or less skips all line processing, so result stays false.
                if (InvoiceInsertId > 0)
                {
                    #region Delete Segments

                    // Removes every child row of this header before they are written again: one
                    // delete for each table the line loop inserts into. On a new header the
                    // deletes find nothing. On a reused unfinished header they drop what an
                    // earlier failed run left, so lines are not stored twice. InvoiceItemMap is
                    // not cleared, since its rows are keyed by sender rather than by invoice.
                    var strDeleteSegments = @"delete InvoiceLineType where InvoiceId=@InvoiceId 
                                                 delete AllowanceCharge where InvoiceId=@InvoiceId 
                                                 delete Delivery where InvoiceId=@InvoiceId 
                                                 delete DespatchLineReference where InvoiceId=@InvoiceId 
                                                 delete OrderLineReference where InvoiceId=@InvoiceId 
                                                 delete ReceiptLineReference where InvoiceId=@InvoiceId
                                                 delete TaxSubtotal where InvoiceId=@InvoiceId 
                                                 delete DeliveryAddress where InvoiceId=@InvoiceId 
                                                 delete from Despatch where InvoiceId=@InvoiceId ";
                    using (var comm = new SqlCommand())
                    {
                        comm.Connection = sqlConnection;
                        comm.CommandText = strDeleteSegments;
                        comm.CommandType = CommandType.Text;
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                        comm.ExecuteNonQuery();
                    }
                    #endregion


                    // Inserts one invoice line and returns its @@IDENTITY. That Id becomes
                    // InvoiceItemId for the line's allowance charges, deliveries, references and
                    // tax subtotals.
                    var strInvoiceItem =
                                   @" insert into InvoiceLineType(InvoiceId,IID,InvoicedQuantityunitCode,InvoicedQuantity,
                    AdditionalItemIdentification,BrandName,BuyersItemIdentification,CommodityClassification,Description,Keyword,
                    ManufacturersItemIdentification,ModelName,Name,OriginCountry,SellersItemIdentification,LineExtensionAmount,
                    Note,CurrencyCode,PriceAmount,TaxAmountcurrencyID,TaxAmount,SerrialId)
                      values(@InvoiceId,@IID,@InvoicedQuantityunitCode,@InvoicedQuantity,
                    @AdditionalItemIdentification,@BrandName,@BuyersItemIdentification,@CommodityClassification,@Description,@Keyword,
                    @ManufacturersItemIdentification,@ModelName,@Name,@OriginCountry,@SellersItemIdentification,@LineExtensionAmount,
                    @Note,@CurrencyCode,@PriceAmount,@TaxAmountcurrencyID,@TaxAmount,@SerrialId)
                      select @@IDENTITY Id
                     ";
                    // Allowance charge rows carry both the header Id and the line Id. The insert
                    // returns nothing.
                    var strAllowanceCharge =
                                   @" insert into AllowanceCharge(InvoiceId,InvoiceItemId,Amount,BaseAmount,ChargeIndicator,
                                        MultiplierFactorNumeric,PerUnitAmount,SequenceNumeric,AmountCurrencyId)
                      values(@InvoiceId,@InvoiceItemId,@Amount,@BaseAmount,@ChargeIndicator,@MultiplierFactorNumeric,@PerUnitAmount,@SequenceNumeric,@AmountCurrencyId)";

                    // Returns the new Delivery Id. That Id links the delivery's address and
                    // despatch rows through DeliveryId.
                    var strDelivery = @" insert into Delivery(InvoiceId,InvoiceItemId,ActualDeliveryDate,ActualDeliveryTime,IID,
                                            LatestDeliveryDate,LatestDeliveryTime,Quantity,TrackingID)
                    values(@InvoiceId,@InvoiceItemId,@ActualDeliveryDate,@ActualDeliveryTime,@IID,@LatestDeliveryDate,@LatestDeliveryTime,@Quantity,@TrackingID)
                    select @@IDENTITY Id";
                    // The reference, tax subtotal, address and despatch inserts return nothing.
                    // Their rows are linked only through InvoiceId and InvoiceItemId, plus
                    // DeliveryId for address and despatch.
                    var strDespatchLineReference =
                        @"insert into DespatchLineReference(InvoiceId,InvoiceItemId,DocumentDescription,DocumentType,DocumentTypeCode,IID,
                        IssueDate,LineID,LineStatusCodeName,LineStatusCode)
                    values(@InvoiceId,@InvoiceItemId,@DocumentDescription,@DocumentType,@DocumentTypeCode,@IID,@IssueDate,@LineID,@LineStatusCodeName,@LineStatusCode)";
                    var strOrderLineReference =
                        @"  insert into OrderLineReference(InvoiceId,InvoiceItemId,IID,IssueDate,OrderTypeCode,SalesOrderID,UUID,OrderTypeName)
                                values(@InvoiceId,@InvoiceItemId,@IID,@IssueDate,@OrderTypeCode,@SalesOrderID,@UUID,@OrderTypeName)";
                    var strReceiptLineReference =
                        @"  insert into ReceiptLineReference(InvoiceId,InvoiceItemId,LineIDschemeID,LineIDschemeName,LineID)
                                            values(@InvoiceId,@InvoiceItemId,@LineIDschemeID,@LineIDschemeName,@LineID)";
                    var strTaxSubtotal =
                        @"  insert into TaxSubtotal(InvoiceId,InvoiceItemId,CalculationSequenceNumeric,Percent_,PerUnitAmountcurrencyID,
                      PerUnitAmount,TaxableAmountcurrencyID,TaxableAmount,TaxAmountcurrencyID,TaxAmount,TaxCategoryName,
                      TaxExemptionReason,TaxExemptionReasonCode,TaxSchemeID,TaxSchemeName,TaxTypeCode)
                      values(@InvoiceId,@InvoiceItemId,@CalculationSequenceNumeric,@Percent_,@PerUnitAmountcurrencyID,
                      @PerUnitAmount,@TaxableAmountcurrencyID,@TaxableAmount,@TaxAmountcurrencyID,@TaxAmount,@TaxCategoryName,
                      @TaxExemptionReason,@TaxExemptionReasonCode,@TaxSchemeID,@TaxSchemeName,@TaxTypeCode)";


                    var strDeliveryAddress = @"insert into DeliveryAddress(InvoiceId,InvoiceItemId,DeliveryId,BlockName,BuildingName,
                BuildingNumber,CityName,CitySubdivisionName,Country,District,IID,PostalZone,Postbox,Region,Room,StreetName)
                  values(@InvoiceId,@InvoiceItemId,@DeliveryId,@BlockName,@BuildingName,
                @BuildingNumber,@CityName,@CitySubdivisionName,@Country,@District,@IID,@PostalZone,@Postbox,@Region,@Room,@StreetName)";
                    var strDespatch = @"insert into Despatch (InvoiceId,InvoiceItemId,DeliveryId,ActualDespatchDate,ActualDespatchTime,IID,Instructions)
                        values(@InvoiceId,@InvoiceItemId,@DeliveryId,@ActualDespatchDate,@ActualDespatchTime,@IID,@Instructions)";

                    // Runs last. Setting InvoiceComplate to 1 is what makes the check at the top
                    // return false for this invoice on later calls.
                    var strUpdateComplate = @"update  Invoice set InvoiceComplate =1 where Id=@Id";
                    // Keeps one InvoiceItemMap row per sender, item key and item value. The first
                    // occurrence inserts the row, and later lines or invoices with the same triple
                    // select the existing row. SenderItemName is written only when the row is
                    // first inserted.
                    var strInvoiceItemMap = @"if not exists(select 1 from InvoiceItemMap where SenderIndentifier=@SenderIndentifier and SenderItemKey=@SenderItemKey and SenderItemValue=@SenderItemValue)
                                            begin
                                              insert into InvoiceItemMap(SenderIndentifier,SenderItemKey,SenderItemValue,SenderItemName)
                                              values(@SenderIndentifier,@SenderItemKey,@SenderItemValue,@SenderItemName)
                                               select @@IDENTITY Id
                                            end
                                            else
                                            begin
                                              select Id from InvoiceItemMap where SenderIndentifier=@SenderIndentifier and SenderItemKey=@SenderItemKey and SenderItemValue=@SenderItemValue
                                            end";
                    // Fills OurCode from STOKKARTI.Kodu for this sender's map rows that still have
                    // none. Keys B, S and M match the stored value against Barkodu, Kodu or
                    // AnaStokKodu. Keys D and N match SenderItemName against StokAdi or StokAdi2.
                    // Example: a key M row with value X100 gets the Kodu of a stock card whose
                    // Kodu, Barkodu or AnaStokKodu is X100. Rows that already hold an OurCode are
                    // left as they are.
                    var strMapStokKart = @"update m set m.OurCode=xx.Kodu
from   InvoiceItemMap m  
join   STOKKARTI xx on  ((m.SenderItemKey in ('B','S','M') and m.SenderItemValue in (xx.Barkodu,xx.Kodu,xx.AnaStokKodu) ) or 
(m.SenderItemKey in ('D','N') and m.SenderItemName in( xx.StokAdi,xx.StokAdi2)))
where SenderIndentifier=@SenderIndentifier and ISNULL(m.OurCode,'')=''";
                    // Each line goes through the same sequence: line insert, unit check, item map,
                    // stock mapping, then allowance charges, deliveries, despatch, order and
                    // receipt references, and tax subtotals. Every step uses this line's
                    // invoiceitemid.
                    foreach (BienService.InvoiceLineType itemLine in invoice.InvoiceLine)
                    {
                        // Holds the Id of the line inserted just below. Every child row of this
                        // line uses it as InvoiceItemId.
                        var invoiceitemid = 0;
                        using (var comm = new SqlCommand())
                        {
                            comm.Connection = sqlConnection;
                            comm.CommandText = strInvoiceItem;
                            comm.CommandType = CommandType.Text;
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                            comm.Parameters.AddWithValue("IID", itemLine.ID.Value);
                            // The unit code falls back to NIU when the line has no
                            // InvoicedQuantity element.
                            comm.Parameters.AddWithValue("InvoicedQuantityunitCode", itemLine.InvoicedQuantity != null ? itemLine.InvoicedQuantity.unitCode : "NIU");
                            comm.Parameters.AddWithValue("InvoicedQuantity", itemLine.InvoicedQuantity.Value);
                            // Only the first AdditionalItemIdentification entry of the item is
                            // stored.
                            comm.Parameters.AddWithValue("AdditionalItemIdentification",
                                itemLine.Item.AdditionalItemIdentification != null &&
                                itemLine.Item.AdditionalItemIdentification.FirstOrDefault().ID != null &&
                                itemLine.Item.AdditionalItemIdentification.FirstOrDefault().ID.Value !=
                                null
                                    ? itemLine.Item.AdditionalItemIdentification.FirstOrDefault().ID.Value
                                    : "");
                            // Brand, keyword, model, origin country and seller's item id store
                            // empty strings when their element or its value is missing.
                            comm.Parameters.AddWithValue("BrandName",
                                itemLine.Item.BrandName != null
                                    ? itemLine.Item.BrandName.Value != null ? itemLine.Item.BrandName.Value : ""
                                    : "");
                            comm.Parameters.AddWithValue("BuyersItemIdentification",
                                itemLine.Item.BuyersItemIdentification != null &&
                                itemLine.Item.BuyersItemIdentification.ID != null &&
                                itemLine.Item.BuyersItemIdentification.ID.Value != null
                                    ? itemLine.Item.BuyersItemIdentification.ID.Value
                                    : "");
                            // Only the first commodity classification code is stored, and empty
                            // when there is none.
                            comm.Parameters.AddWithValue("CommodityClassification",
                                itemLine.Item.CommodityClassification != null &&
                                itemLine.Item.CommodityClassification.FirstOrDefault() != null &&
                                itemLine.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode !=
                                null &&
                                itemLine.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode
                                    .Value != null
                                    ? itemLine.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode
                                        .Value
                                    : "");
                            // Description prefers the item's description text. If the description
                            // element exists but has no value, it uses the item name, then a
                            // non-blank manufacturer's item id, then empty. With no description
                            // element at all it stores empty. Example: a description element with
                            // no value and the name Bolt gives Bolt.
                            comm.Parameters.AddWithValue("Description",
                                itemLine.Item.Description != null
                                    ? itemLine.Item.Description.Value != null
                                        ? itemLine.Item.Description.Value
                                        : (itemLine.Item != null && itemLine.Item.Name != null
                                            ? itemLine.Item.Name.Value
                                            : (itemLine.Item.ManufacturersItemIdentification != null &&
                                               itemLine.Item.ManufacturersItemIdentification.ID.Value != null &&
                                               !string.IsNullOrWhiteSpace(
                                                   itemLine.Item.ManufacturersItemIdentification.ID.Value)
                                                ? itemLine.Item.ManufacturersItemIdentification.ID.Value
                                                : ""))
                                    : "");
                            comm.Parameters.AddWithValue("Keyword",
                                itemLine.Item.Keyword != null
                                    ? itemLine.Item.Keyword.Value != null ? itemLine.Item.Keyword.Value : ""
                                    : "");
                            comm.Parameters.AddWithValue("ManufacturersItemIdentification",
                                itemLine.Item.ManufacturersItemIdentification != null ? itemLine.Item.ManufacturersItemIdentification.ID.Value != null ? itemLine.Item.ManufacturersItemIdentification.ID.Value : "" : "");
                            comm.Parameters.AddWithValue("ModelName",
                                itemLine.Item.ModelName != null
                                    ? itemLine.Item.ModelName.Value != null ? itemLine.Item.ModelName.Value : ""
                                    : "");
                            // Name is the item name, falling back to the description value and
                            // then to empty. This is the reverse of the preference used for the
                            // Description column.
                            comm.Parameters.AddWithValue("Name",
                                itemLine.Item != null && itemLine.Item.Name != null ? itemLine.Item.Name.Value :
                                    itemLine.Item != null && itemLine.Item.Description != null ? itemLine.Item.Description.Value : ""
                            );
                            comm.Parameters.AddWithValue("OriginCountry",
                                itemLine.Item.OriginCountry != null && itemLine.Item.OriginCountry.IdentificationCode != null ? itemLine.Item.OriginCountry.IdentificationCode.Value != null ? itemLine.Item.OriginCountry.IdentificationCode.Value : "" : "");
                            comm.Parameters.AddWithValue("SellersItemIdentification",
                                itemLine.Item.SellersItemIdentification != null ? (itemLine.Item.SellersItemIdentification.ID != null && itemLine.Item.SellersItemIdentification.ID.Value != null) ? itemLine.Item.SellersItemIdentification.ID.Value : "" : "");
                            comm.Parameters.AddWithValue("LineExtensionAmount",
                                itemLine.LineExtensionAmount != null
                                    ? itemLine.LineExtensionAmount.Value
                                    : Decimal.Zero);
                            // All note values are joined with no separator, and a null note adds
                            // two spaces. Example: notes A, null and B give "A  B". No notes give
                            // an empty string.
                            string itemNote = "";
                            if (itemLine.Note != null)
                                itemLine.Note.ToList().ForEach(x => itemNote += (x.Value != null ? x.Value : "  "));
                            comm.Parameters.AddWithValue("Note", itemNote);
                            // CurrencyCode comes from the price amount's currencyID. PriceAmount
                            // comes from its value, with zero as the fallback.
                            comm.Parameters.AddWithValue("CurrencyCode",
                                itemLine.Price.PriceAmount.currencyID.ToStringNullSafe());
                            comm.Parameters.AddWithValue("PriceAmount",
                                itemLine.Price.PriceAmount != null ? itemLine.Price.PriceAmount.Value : decimal.Zero);
                            // The line tax currency defaults to TRY and the line tax amount to
                            // zero when the line has no TaxTotal amount.
                            comm.Parameters.AddWithValue("TaxAmountcurrencyID",
                                itemLine.TaxTotal != null &&
                                itemLine.TaxTotal.TaxAmount != null
                                    ? itemLine.TaxTotal.TaxAmount.currencyID
                                    : "TRY");
                            comm.Parameters.AddWithValue("TaxAmount",
                                itemLine.TaxTotal != null && itemLine.TaxTotal.TaxAmount != null
                                    ? itemLine.TaxTotal.TaxAmount.Value
                                    : decimal.Zero);
                            // SerrialId is the serial id of the first item instance, and empty
                            // when there is none. The same serial id decides whether the item map
                            // key below is B.
                            comm.Parameters.AddWithValue("SerrialId", itemLine.Item.ItemInstance != null && itemLine.Item.ItemInstance.FirstOrDefault() != null && itemLine.Item.ItemInstance.FirstOrDefault().SerialID != null ? itemLine.Item.ItemInstance.FirstOrDefault().SerialID.Value.ToStringNullSafe() : "");
                            invoiceitemid = comm.ExecuteScalar().ChangeType<int>();
                        }

                        #region KolonTamamla

                        using (var comm = new SqlCommand())
                        {
                            comm.CommandText = strCheckBirimCode;
                            comm.CommandType = CommandType.Text;
                            comm.Connection = sqlConnection;
                            comm.Parameters.Clear();
                            // The unit code is upper-cased before it is compared with IsoBirimKodu
                            // and Unit.
                            comm.Parameters.AddWithValue("BirimKodu", itemLine.InvoicedQuantity.unitCode.ToUpper());

                            comm.ExecuteNonQuery();
                        }

                        #endregion

                        // Chooses the key that identifies this item for the sender, in this order
                        // of preference: serial id (B), seller's item id (M), description (D), and
                        // the item name (N) as the last resort.
                        using (var comm = new SqlCommand())
                        {
                            comm.Connection = sqlConnection;
                            comm.CommandText = strInvoiceItemMap;
                            comm.CommandType = CommandType.Text;
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("SenderIndentifier", invoiceInfo.TargetCustomer.VknTckn);
                            // The item name is stored as SenderItemName whichever key is chosen.
                            // The stock mapping matches D and N rows on this name rather than on
                            // SenderItemValue.
                            comm.Parameters.AddWithValue("SenderItemName", itemLine.Item.Name.Value.ToStringNullSafe());
                            string SenderItemValue = "";
                            string SenderItemKey = "";
                            bool isIdentity = false;
                            // A non-blank serial id makes the key B, and isIdentity then stops the
                            // later fallbacks from overwriting the value.
                            SenderItemValue = itemLine.Item.ItemInstance != null && itemLine.Item.ItemInstance.FirstOrDefault() != null &&
                                          itemLine.Item.ItemInstance.FirstOrDefault().SerialID != null
                                              ? itemLine.Item.ItemInstance.FirstOrDefault().SerialID.Value
                                              : "";

                            if (!string.IsNullOrWhiteSpace(SenderItemValue))
                            {
                                SenderItemKey = "B";
                                isIdentity = true;
                            }
                            else if (!isIdentity)
                                SenderItemValue = itemLine.Item.SellersItemIdentification != null
                                    ? itemLine.Item.SellersItemIdentification.ID.Value
                                    : "";

                            // The seller's item id becomes key M only when it is non-blank and no
                            // serial id was found. Example: no serial and seller id S-7 give key M
                            // with value S-7.
                            if (!string.IsNullOrWhiteSpace(SenderItemValue) &&
                                string.IsNullOrWhiteSpace(SenderItemKey) && !isIdentity)
                            {
                                SenderItemKey = "M";
                                isIdentity = true;
                            }

                            // If no key has been chosen yet, the description text is tried next
                            // and becomes key D when it is non-blank.
                            if (!isIdentity)
                                SenderItemValue = itemLine.Item.Description != null
                                    ? itemLine.Item.Description.Value
                                    : "";
                            if (!string.IsNullOrWhiteSpace(SenderItemValue) &&
                                string.IsNullOrWhiteSpace(SenderItemKey) && !isIdentity)
                            {
                                SenderItemKey = "D";
                                isIdentity = true;
                            }
                            // When nothing else was found, the item name becomes the value under
                            // key N, even when the name is blank.
                            if (!isIdentity)
                            {
                                SenderItemValue = itemLine.Item.Name.Value.ToStringNullSafe();
                                SenderItemKey = "N";
                            }

                            comm.Parameters.AddWithValue("SenderItemKey", SenderItemKey);
                            comm.Parameters.AddWithValue("SenderItemValue", SenderItemValue);

                            int updatedrow = comm.ExecuteNonQuery();
                        }
                        // Runs after the map insert so that the row just added for this line can
                        // receive its OurCode at once. The update covers all of the sender's
                        // unmapped rows, not only this line's.
                        using (var comm = new SqlCommand())
                        {
                            comm.Connection = sqlConnection;
                            comm.CommandText = strMapStokKart;
                            comm.CommandType = CommandType.Text;
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("SenderIndentifier", invoiceInfo.TargetCustomer.VknTckn);

                            int updatedrow = comm.ExecuteNonQuery();
                        }
                        // Each allowance charge becomes one row. Missing amounts store zero, a
                        // missing currency stores empty, and a missing ChargeIndicator is stored
                        // as true.
                        if (itemLine.AllowanceCharge != null)
                            foreach (var allowanceCharger in itemLine.AllowanceCharge)
                            {
                                using (var comm = new SqlCommand())
                                {
                                    comm.Connection = sqlConnection;
                                    comm.CommandText = strAllowanceCharge;
                                    comm.CommandType = CommandType.Text;
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                                    comm.Parameters.AddWithValue("InvoiceItemId", invoiceitemid);
                                    comm.Parameters.AddWithValue("Amount", allowanceCharger.Amount != null
                                        ? allowanceCharger.Amount.Value
                                        : decimal.Zero);
                                    comm.Parameters.AddWithValue("AmountCurrencyId",
                                        allowanceCharger.Amount != null && !string.IsNullOrWhiteSpace(allowanceCharger.Amount.currencyID) ? allowanceCharger.Amount.currencyID : "");
                                    comm.Parameters.AddWithValue("BaseAmount", allowanceCharger.BaseAmount != null
                                        ? allowanceCharger.BaseAmount.Value
                                        : decimal.Zero);
                                    comm.Parameters.AddWithValue("ChargeIndicator", allowanceCharger.ChargeIndicator != null
                                        ? allowanceCharger.ChargeIndicator.Value
                                        : true);
                                    comm.Parameters.AddWithValue("MultiplierFactorNumeric",
                                        allowanceCharger.MultiplierFactorNumeric != null
                                            ? allowanceCharger.MultiplierFactorNumeric.Value
                                            : Decimal.Zero);
                                    comm.Parameters.AddWithValue("PerUnitAmount", allowanceCharger.PerUnitAmount != null
                                        ? allowanceCharger.PerUnitAmount.Value
                                        : decimal.Zero);
                                    comm.Parameters.AddWithValue("SequenceNumeric", allowanceCharger.SequenceNumeric != null
                                        ? allowanceCharger.SequenceNumeric.Value
                                        : Decimal.Zero);


                                    int updatedrow = comm.ExecuteNonQuery();
                                }
                            }

                        // Deliveries without an ID are skipped entirely, together with their
                        // address and despatch.
                        if (itemLine.Delivery != null)
                            foreach (var delivery in itemLine.Delivery)
                            {
                                var deliveryInsertId = 0;
                                if (delivery.ID != null)
                                {
                                    using (var comm = new SqlCommand())
                                    {
                                        comm.Connection = sqlConnection;
                                        comm.CommandText = strDelivery;
                                        comm.CommandType = CommandType.Text;
                                        comm.Parameters.Clear();
                                        comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                                        comm.Parameters.AddWithValue("InvoiceItemId", invoiceitemid);
                                        // Missing delivery dates and times are filled with
                                        // DateTime.Now, the local time of this process at import.
                                        comm.Parameters.AddWithValue("ActualDeliveryDate",
                                            delivery.ActualDeliveryDate != null
                                                ? delivery.ActualDeliveryDate.Value
                                                : DateTime.Now);
                                        comm.Parameters.AddWithValue("ActualDeliveryTime",
                                            delivery.ActualDeliveryTime != null
                                                ? delivery.ActualDeliveryTime.Value
                                                : DateTime.Now);
                                        comm.Parameters.AddWithValue("IID", delivery.ID.Value);
                                        comm.Parameters.AddWithValue("LatestDeliveryDate",
                                            delivery.LatestDeliveryDate != null
                                                ? delivery.LatestDeliveryDate.Value
                                                : DateTime.Now);
                                        comm.Parameters.AddWithValue("LatestDeliveryTime",
                                            delivery.LatestDeliveryTime != null
                                                ? delivery.LatestDeliveryTime.Value
                                                : DateTime.Now);
                                        // Quantity has no fallback. A delivery without one throws
                                        // here, and the import ends as false with the header still
                                        // unfinished.
                                        comm.Parameters.AddWithValue("Quantity", delivery.Quantity.Value);
                                        comm.Parameters.AddWithValue("TrackingID",
                                            delivery.TrackingID != null ? delivery.TrackingID.Value : "");
                                        // deliveryInsertId belongs to this delivery only and links
                                        // its address and despatch rows.
                                        deliveryInsertId = comm.ExecuteScalar().ChangeType<int>();
                                    }

                                    // The address row carries InvoiceId, InvoiceItemId and
                                    // DeliveryId, so it can be found from the header, the line or
                                    // the delivery.
                                    if (delivery.DeliveryAddress != null)
                                    {
                                        using (var comm = new SqlCommand())
                                        {
                                            comm.Connection = sqlConnection;
                                            comm.CommandText = strDeliveryAddress;
                                            comm.CommandType = CommandType.Text;
                                            comm.Parameters.Clear();
                                            comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                                            comm.Parameters.AddWithValue("InvoiceItemId", invoiceitemid);
                                            comm.Parameters.AddWithValue("DeliveryId", deliveryInsertId);
                                            comm.Parameters.AddWithValue("BlockName",
                                                delivery.DeliveryAddress.BlockName != null
                                                    ? delivery.DeliveryAddress.BlockName.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("BuildingName",
                                                delivery.DeliveryAddress != null &&
                                                delivery.DeliveryAddress.BuildingName != null
                                                    ? delivery.DeliveryAddress.BuildingName.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("BuildingNumber",
                                                delivery.DeliveryAddress != null &&
                                                delivery.DeliveryAddress.BuildingNumber != null
                                                    ? delivery.DeliveryAddress.BuildingNumber.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("CityName",
                                                delivery.DeliveryAddress.CityName != null
                                                    ? delivery.DeliveryAddress.CityName.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("CitySubdivisionName",
                                                delivery.DeliveryAddress.CitySubdivisionName.Value);
                                            comm.Parameters.AddWithValue("Country",
                                                delivery.DeliveryAddress.Country != null &&
                                                delivery.DeliveryAddress.Country.Name != null
                                                    ? delivery.DeliveryAddress.Country.Name.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("District",
                                                delivery.DeliveryAddress.District != null
                                                    ? delivery.DeliveryAddress.District.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("IID", delivery.DeliveryAddress.ID.Value);
                                            comm.Parameters.AddWithValue("PostalZone",
                                                delivery.DeliveryAddress.PostalZone != null
                                                    ? delivery.DeliveryAddress.PostalZone.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("Postbox",
                                                delivery.DeliveryAddress.Postbox != null
                                                    ? delivery.DeliveryAddress.Postbox.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("Region",
                                                delivery.DeliveryAddress.Region != null
                                                    ? delivery.DeliveryAddress.Region.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("Room",
                                                delivery.DeliveryAddress.Room != null
                                                    ? delivery.DeliveryAddress.Room.Value
                                                    : "");
                                            // StreetName is capped at 50 characters by the typed
                                            // parameter. The other address parts are sent at their
                                            // full length.
                                            comm.Parameters.Add("StreetName", SqlDbType.NVarChar, 50).Value =
                                                delivery.DeliveryAddress != null &&
                                                delivery.DeliveryAddress.StreetName != null
                                                    ? delivery.DeliveryAddress.StreetName.Value
                                                    : "";
                                            comm.ExecuteNonQuery();
                                        }
                                    }

                                    // Despatch dates and times default to DateTime.Now, and its ID
                                    // and instructions default to empty when missing.
                                    if (delivery.Despatch != null)
                                    {
                                        using (var comm = new SqlCommand())
                                        {
                                            comm.Connection = sqlConnection;
                                            comm.CommandText = strDespatch;
                                            comm.CommandType = CommandType.Text;
                                            comm.Parameters.Clear();
                                            comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                                            comm.Parameters.AddWithValue("InvoiceItemId", invoiceitemid);
                                            comm.Parameters.AddWithValue("DeliveryId", deliveryInsertId);
                                            comm.Parameters.AddWithValue("ActualDespatchDate",
                                                delivery.Despatch.ActualDespatchDate != null
                                                    ? delivery.Despatch.ActualDespatchDate.Value
                                                    : DateTime.Now);
                                            comm.Parameters.AddWithValue("ActualDespatchTime",
                                                delivery.Despatch.ActualDespatchTime != null
                                                    ? delivery.Despatch.ActualDespatchTime.Value
                                                    : DateTime.Now);
                                            comm.Parameters.AddWithValue("IID",
                                                delivery.Despatch.ID != null
                                                    ? delivery.Despatch.ID.Value
                                                    : "");
                                            comm.Parameters.AddWithValue("Instructions",
                                                delivery.Despatch.Instructions != null
                                                    ? delivery.Despatch.Instructions.Value
                                                    : "");
                                            comm.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }

                        // Writes one row per despatch line reference. The document description is
                        // read with SingleOrDefault, so a reference with more than one description
                        // throws and ends the import as false.
                        if (itemLine.DespatchLineReference != null)
                            foreach (var despatchLineReference in itemLine.DespatchLineReference)
                            {
                                using (var comm = new SqlCommand())
                                {
                                    comm.Connection = sqlConnection;
                                    comm.CommandText = strDespatchLineReference;
                                    comm.CommandType = CommandType.Text;
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                                    comm.Parameters.AddWithValue("InvoiceItemId", invoiceitemid);
                                    comm.Parameters.AddWithValue("DocumentDescription",
                                        despatchLineReference.DocumentReference != null &&
                                        despatchLineReference.DocumentReference.DocumentDescription != null
                                            ? despatchLineReference.DocumentReference.DocumentDescription
                                                .SingleOrDefault().Value
                                            : "");
                                    comm.Parameters.AddWithValue("DocumentType",
                                        despatchLineReference.DocumentReference != null &&
                                        despatchLineReference.DocumentReference.DocumentType != null
                                            ? despatchLineReference.DocumentReference.DocumentType.Value
                                            : "");
                                    comm.Parameters.AddWithValue("DocumentTypeCode",
                                        despatchLineReference.DocumentReference.DocumentTypeCode != null
                                            ? despatchLineReference.DocumentReference.DocumentTypeCode.Value
                                            : "");
                                    // The document ID, issue date and line ID have no fallback and
                                    // must be present on every despatch line reference.
                                    comm.Parameters.AddWithValue("IID",
                                        despatchLineReference.DocumentReference.ID.Value);
                                    comm.Parameters.AddWithValue("IssueDate",
                                        despatchLineReference.DocumentReference.IssueDate.Value);
                                    comm.Parameters.AddWithValue("LineID", despatchLineReference.LineID.Value);
                                    // LineStatusCodeName stores the status code's name attribute
                                    // and LineStatusCode stores its value, both empty when there
                                    // is no status code.
                                    comm.Parameters.AddWithValue("LineStatusCodeName",
                                        despatchLineReference.LineStatusCode != null
                                            ? despatchLineReference.LineStatusCode.name
                                            : "");
                                    comm.Parameters.AddWithValue("LineStatusCode",
                                        despatchLineReference.LineStatusCode != null
                                            ? despatchLineReference.LineStatusCode.Value
                                            : "");
                                    comm.ExecuteNonQuery();
                                }
                            }

                        // Writes one row per order line reference. The order ID and issue date are
                        // required, while the order type code and its name fall back to empty.
                        if (itemLine.OrderLineReference != null)
                            foreach (var orderLineReference in itemLine.OrderLineReference)
                            {
                                using (var comm = new SqlCommand())
                                {
                                    comm.Connection = sqlConnection;
                                    comm.CommandText = strOrderLineReference;
                                    comm.CommandType = CommandType.Text;
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                                    comm.Parameters.AddWithValue("InvoiceItemId", invoiceitemid);
                                    comm.Parameters.AddWithValue("IID", orderLineReference.OrderReference.ID.Value);
                                    comm.Parameters.AddWithValue("IssueDate",
                                        orderLineReference.OrderReference.IssueDate.Value);
                                    comm.Parameters.AddWithValue("OrderTypeCode",
                                        orderLineReference.OrderReference.OrderTypeCode != null
                                            ? orderLineReference.OrderReference.OrderTypeCode.Value
                                            : "");
                                    comm.Parameters.AddWithValue("OrderTypeName",
                                        orderLineReference.OrderReference.OrderTypeCode != null
                                            ? orderLineReference.OrderReference.OrderTypeCode.name.ToStringNullSafe()
                                            : "");
                                    // A reference without a sales order ID stores an empty one.
                                    comm.Parameters.AddWithValue("SalesOrderID",
                                        orderLineReference.OrderReference.SalesOrderID != null
                                            ? orderLineReference.OrderReference.SalesOrderID.Value
                                            : "");
                                    // A reference without a UUID stores the string form of
                                    // Guid.Empty.
                                    comm.Parameters.AddWithValue("UUID",
                                        orderLineReference.UUID != null
                                            ? orderLineReference.UUID.Value
                                            : Guid.Empty.ToString());
                                    comm.ExecuteNonQuery();
                                }
                            }

                        // Writes one row per receipt line reference. Without a LineID, the scheme
                        // id, scheme name and value all store empty strings.
                        if (itemLine.ReceiptLineReference != null)
                            foreach (var receiptLineReference in itemLine.ReceiptLineReference)
                            {
                                using (var comm = new SqlCommand())
                                {
                                    comm.Connection = sqlConnection;
                                    comm.CommandText = strReceiptLineReference;
                                    comm.CommandType = CommandType.Text;
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                                    comm.Parameters.AddWithValue("InvoiceItemId", invoiceitemid);
                                    comm.Parameters.AddWithValue("LineIDschemeID",
                                        receiptLineReference.LineID != null
                                            ? receiptLineReference.LineID.schemeID
                                            : "");
                                    comm.Parameters.AddWithValue("LineIDschemeName",
                                        receiptLineReference.LineID != null
                                            ? receiptLineReference.LineID.schemeName
                                            : "");
                                    comm.Parameters.AddWithValue("LineID",
                                        receiptLineReference.LineID != null ? receiptLineReference.LineID.Value : "");
                                    comm.ExecuteNonQuery();
                                }
                            }

                        // Tax subtotals are read from the line's own TaxTotal. The header-level
                        // TaxTotal is only summed into the Invoice row and is not written to
                        // TaxSubtotal here.
                        if (itemLine.TaxTotal != null && itemLine.TaxTotal.TaxSubtotal != null)
                            foreach (var taxSubtotal in itemLine.TaxTotal.TaxSubtotal)
                            {
                                using (var comm = new SqlCommand())
                                {
                                    comm.Connection = sqlConnection;
                                    comm.CommandText = strTaxSubtotal;
                                    comm.CommandType = CommandType.Text;
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("InvoiceId", InvoiceInsertId);
                                    comm.Parameters.AddWithValue("InvoiceItemId", invoiceitemid);
                                    // A missing calculation sequence defaults to 1. Percent and
                                    // amounts default to zero, and currency ids default to empty.
                                    comm.Parameters.AddWithValue("CalculationSequenceNumeric",
                                        taxSubtotal.CalculationSequenceNumeric != null
                                            ? taxSubtotal.CalculationSequenceNumeric.Value
                                            : decimal.One);
                                    comm.Parameters.AddWithValue("Percent_",
                                        taxSubtotal.Percent != null ? taxSubtotal.Percent.Value : decimal.Zero);
                                    comm.Parameters.AddWithValue("PerUnitAmountcurrencyID",
                                        taxSubtotal.PerUnitAmount != null
                                            ? taxSubtotal.PerUnitAmount.currencyID
                                            : "");
                                    comm.Parameters.AddWithValue("PerUnitAmount",
                                        taxSubtotal.PerUnitAmount != null
                                            ? taxSubtotal.PerUnitAmount.Value
                                            : decimal.Zero);
                                    comm.Parameters.AddWithValue("TaxableAmountcurrencyID",
                                        taxSubtotal.TaxableAmount != null
                                            ? taxSubtotal.TaxableAmount.currencyID
                                            : "");
                                    comm.Parameters.AddWithValue("TaxableAmount",
                                        taxSubtotal.TaxableAmount != null
                                            ? taxSubtotal.TaxableAmount.Value
                                            : decimal.Zero);
                                    comm.Parameters.AddWithValue("TaxAmountcurrencyID",
                                        taxSubtotal.TaxAmount != null ? taxSubtotal.TaxAmount.currencyID : "");
                                    comm.Parameters.AddWithValue("TaxAmount",
                                        taxSubtotal.TaxAmount != null
                                            ? taxSubtotal.TaxAmount.Value
                                            : decimal.Zero);
                                    // The tax category name is stored only when it is non-blank,
                                    // and empty otherwise.
                                    comm.Parameters.AddWithValue("TaxCategoryName",
                                        taxSubtotal.TaxCategory != null && taxSubtotal.TaxCategory.Name != null &&
                                        !string.IsNullOrWhiteSpace(taxSubtotal.TaxCategory.Name.Value)
                                            ? taxSubtotal.TaxCategory.Name.Value
                                            : "");
                                    comm.Parameters.AddWithValue("TaxExemptionReason",
                                        taxSubtotal.TaxCategory != null &&
                                        taxSubtotal.TaxCategory.TaxExemptionReason != null
                                            ? taxSubtotal.TaxCategory.TaxExemptionReason.Value != null
                                                ? taxSubtotal.TaxCategory.TaxExemptionReason.Value
                                                : ""
                                            : "");
                                    comm.Parameters.AddWithValue("TaxExemptionReasonCode",
                                        taxSubtotal.TaxCategory != null &&
                                        taxSubtotal.TaxCategory.TaxExemptionReasonCode != null
                                            ? taxSubtotal.TaxCategory.TaxExemptionReasonCode.Value != null
                                                ? taxSubtotal.TaxCategory.TaxExemptionReasonCode.Value
                                                : ""
                                            : "");
                                    // Parameters bind by name, so the order of the Add calls, with
                                    // TaxSchemeName last, does not have to follow the column list
                                    // in strTaxSubtotal.
                                    comm.Parameters.AddWithValue("TaxSchemeID",
                                        taxSubtotal.TaxCategory != null && taxSubtotal.TaxCategory.TaxScheme != null &&
                                        taxSubtotal.TaxCategory.TaxScheme.ID != null
                                            ? taxSubtotal.TaxCategory.TaxScheme.ID.Value
                                            : "");
                                    comm.Parameters.AddWithValue("TaxTypeCode",
                                        taxSubtotal.TaxCategory != null && taxSubtotal.TaxCategory.TaxScheme != null &&
                                        taxSubtotal.TaxCategory.TaxScheme.TaxTypeCode != null &&
                                        !string.IsNullOrWhiteSpace(taxSubtotal.TaxCategory.TaxScheme.TaxTypeCode.Value)
                                            ? taxSubtotal.TaxCategory.TaxScheme.TaxTypeCode.Value
                                            : "");
                                    comm.Parameters.AddWithValue("TaxSchemeName",
                                        taxSubtotal.TaxCategory != null && taxSubtotal.TaxCategory.TaxScheme != null &&
                                        taxSubtotal.TaxCategory.TaxScheme.Name != null
                                            ? taxSubtotal.TaxCategory.TaxScheme.Name.Value != null
                                                ? taxSubtotal.TaxCategory.TaxScheme.Name.Value
                                                : ""
                                            : "");
                                    comm.ExecuteNonQuery();
                                }
                            }
                    }

                    // Reached only after every line and its child rows were written without an
                    // exception. The header is marked complete and result becomes true in the same
                    // block.
                    using (var comm = new SqlCommand())
                    {
                        comm.Connection = sqlConnection;
                        comm.CommandText = strUpdateComplate;
                        comm.CommandType = CommandType.Text;
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("Id", InvoiceInsertId);
                        comm.ExecuteNonQuery();
                        result = true;
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Every failure ends here, whether from a closed connection or a missing required
            // element. The message is written to the console after the InsertInvoice prefix with
            // no separator, and result stays false. Rows already written remain with
            // InvoiceComplate 0, for the next call to reuse and rewrite.
            Console.WriteLine("InsertInvoice" + e.Message);
        }

        // False unless the completion update at the end of the line processing ran.
        return result;
    }

}
