/*
 * Writes UBL invoice data and related records into SQL Server tables through a SqlConnection
 * supplied by the caller. The main path, SendBoxInsertIvoiceMySoft, starts by finding or creating
 * a SendBoxInvoice header row for the invoice number and receiver. It then deletes and rewrites
 * that header's line and tax-subtotal rows, adds any missing unit and item-map lookup rows along
 * the way, and finally sets InvoiceComplate to 1. The smaller helpers update a customer's
 * e-invoice flag and mail address, append an integration log row, and record a tag name once per
 * sender. Only InsertIntegrationLog opens the connection itself, so the other methods need it to
 * be open already.
 */
using EBelge.Entity;
using MelroNo.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using UBL_TR_H1;

public static partial class DALTETECDal
{
    /// <summary>
    /// Updates the e-invoice status and the second mail address of one customer, keyed by CariNo.
    /// Returns true when the batch changed at least one row. The connection is not opened here, so
    /// if it is closed the command throws, the exception is caught, and the method returns false.
    /// </summary>
    public static bool UpdateDespatchMukellef(SqlConnection sqlConnection,int CariNo, string Mukkellef,string mail)
    {
        bool result = false;
        try
        {
            // Both statements run as one batch and share the @CariNo parameter. The first
            // statement also stamps the update time with the server's getdate().
            string SqlUpdate = "update Adres set eFaturaGuncellemeTarihi=getdate(), eFaturaMukellefimi=@Mukellef where CariNo=@CariNo\r\n                                    update AMusteri1 set email_2=@Mail where CariNo=@CariNo ";
           
            using (SqlCommand sqlcmd = new SqlCommand())
            {
                sqlcmd.Connection = sqlConnection;
                sqlcmd.CommandText = SqlUpdate;
                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.Parameters.Clear();
                sqlcmd.Parameters.AddWithValue("@Mukellef", Mukkellef);
                sqlcmd.Parameters.AddWithValue("@CariNo", CariNo);
                sqlcmd.Parameters.AddWithValue("@Mail", mail);
                int rows = sqlcmd.ExecuteNonQuery();
                // ExecuteNonQuery reports the rows affected across the whole batch. For example,
                // if one Adres row matches and no AMusteri1 row matches, rows is 1 and the result
                // is true. The result is false only when neither table has a row for CariNo.
                result = rows != 0;
            }
        }
        catch(Exception ex)
        {
            // Any failure is printed to the console and swallowed, so the caller only sees a false
            // return.
            Console.WriteLine("UpdateMukellef" + ex.Message);
        }

        return result;
    }

    /// <summary>
    /// Appends one row to tblEntegrasyonLog for a process. It does nothing when the connection
    /// string is blank. If the connection is not open it is opened here and left open for the
    /// caller.
    /// </summary>
    public static void InsertIntegrationLog(Integration integ,SqlConnection sqlConnection)
    {
        try
        {
            if (!string.IsNullOrWhiteSpace(sqlConnection.ConnectionString))
            {
                if (sqlConnection.State != ConnectionState.Open)
                    sqlConnection.Open();

                string sqlInsert = "insert into tblEntegrasyonLog(IslemNo,EntegrasyonNo,DurumAciklama,EntegrasyonTip)\r\n                                    values(@IslemNo,@EntegrasyonNo,@DurumAciklama,@EntegrasyonTip)";

                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlConnection;
                    sqlcmd.CommandText = sqlInsert;
                    sqlcmd.CommandType = CommandType.Text;
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@IslemNo", integ.ProcessId);
                    // A null value passed to AddWithValue is not sent as SQL NULL, and the insert
                    // fails with a missing-parameter error. Using an empty string for a blank
                    // IntegrationId or Message keeps the insert valid.
                    sqlcmd.Parameters.AddWithValue("@EntegrasyonNo", !string.IsNullOrWhiteSpace(integ.IntegrationId) ? integ.IntegrationId : "");
                    sqlcmd.Parameters.AddWithValue("@DurumAciklama", !string.IsNullOrWhiteSpace(integ.Message) ? integ.Message : "");
                    sqlcmd.Parameters.AddWithValue("@EntegrasyonTip", integ.IntegrationType);

                    int rows = sqlcmd.ExecuteNonQuery();
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are only written to the console. The method returns nothing, so the caller
            // cannot tell whether the log row was written.
            Console.WriteLine("tblEntegrasyonLog" + ex.Message);
        }
    }

    /// <summary>
    /// Records a tag name once per sender identifier. The batch inserts only when no row already
    /// has the same SenderIdentifier, LocalName, Name and ParentName, so repeating a call with the
    /// same values adds nothing. MasterName is stored as ParentName. The connection must already be
    /// open.
    /// </summary>
    public static void InsertEInvoiceTagsField(string vkn, string LocalName, string Name,string MasterName, SqlConnection sqlConnection)
    {
        string SqlInsert = "if not exists(select 1 from tblEInvoiceTagsField where SenderIdentifier=@SenderIdentifier and LocalName=@LocalName and Name=@Name and ParentName=@ParentName)\r\n                            begin\r\n                              insert into tblEInvoiceTagsField(SenderIdentifier,LocalName,Name,ParentName)\r\n                              values(@SenderIdentifier,@LocalName,@Name,@ParentName)\r\n                            end";
        try
        {
            using (SqlCommand sqlcmd = new SqlCommand())
            {
                sqlcmd.Connection = sqlConnection;
                sqlcmd.CommandText = SqlInsert;
                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.Parameters.Clear();
                sqlcmd.Parameters.AddWithValue("@SenderIdentifier",vkn);
                sqlcmd.Parameters.AddWithValue("@LocalName",LocalName);
                sqlcmd.Parameters.AddWithValue("@Name",Name);
                sqlcmd.Parameters.AddWithValue("@ParentName",MasterName);

                int rows = sqlcmd.ExecuteNonQuery();
            }
        }
        catch(Exception ex)
        {
            Console.WriteLine("tblEInvoiceTagsField" + ex.Message);
        }
    }

    /// <summary>
    /// Stores one UBL invoice and its lines in the SendBox tables and returns true only when every
    /// step inside the try block completes. The invoice number and the receiver's first
    /// PartyIdentification together identify the header row. A failure after the header is written
    /// leaves the rows written so far, and InvoiceComplate stays 0.
    /// </summary>
    public static bool SendBoxInsertIvoiceMySoft(SqlConnection sqlConnection, InvoiceType invoiceType,ProcessType processType, List<InvoiceLineType> InvoiceLineTypes)
    {
        bool result = false;
        int SendId = 0;
        // This lookup runs outside the try block. A failure here, such as an empty
        // PartyIdentification list making FirstOrDefault() return null, is thrown to the caller
        // instead of producing a false return.
        string Control = "select Id  from SendBoxInvoice where InvoiceNo=@InvoiceNo and ReceiverIdentifier=@ReceiverIdentifier and InvoiceComplate=0 ";

        using (SqlCommand sqlcmdx = new SqlCommand())
        {
            sqlcmdx.Connection = sqlConnection;
            sqlcmdx.CommandText = Control;
            sqlcmdx.CommandType = CommandType.Text;
            sqlcmdx.Parameters.Clear();
            // Parameter names are given without the @ prefix. SqlClient still binds them to
            // @InvoiceNo and @ReceiverIdentifier in the query text.
            sqlcmdx.Parameters.AddWithValue("InvoiceNo", invoiceType.ID.Value);
            sqlcmdx.Parameters.AddWithValue("ReceiverIdentifier", invoiceType.AccountingCustomerParty.Party.PartyIdentification.FirstOrDefault().ID.Value);

            using (SqlDataReader sqldr = sqlcmdx.ExecuteReader())
            {
                // Only the first matching row is read. Any further incomplete headers with the
                // same invoice number and receiver are ignored.
                if (sqldr.HasRows)
                    if (sqldr.Read())
                    {
                        SendId = Extantion.ChangeType<int>(sqldr["Id"]);
                    }
            }
        }

        // Returns the Id of an existing header with the same invoice number and receiver, whether
        // or not it is complete, and leaves that row unchanged. Otherwise it inserts a new header
        // and returns @@IDENTITY. Sending the same invoice twice therefore reuses the first
        // header's Id.
        string SqlInsert = "if exists(select 1 from SendBoxInvoice where InvoiceNo=@InvoiceNo and ReceiverIdentifier=@ReceiverIdentifier)\r\n                    begin\r\n                      select Id from SendBoxInvoice where InvoiceNo=@InvoiceNo and ReceiverIdentifier=@ReceiverIdentifier\r\n                    end\r\n                    else\r\n                    begin\r\n                      insert into SendBoxInvoice(InvoiceNo,CurrencyType,EnvelopeUUId,ExchangeRate,\r\n                        InvoiceDate,InvoiceTypeCode,ReceiverAlias,ReceiverIdentifier,ReceiverTitle,\r\n                       SenderAlias,SenderIdentifier,SenderTitle,TaxAmount,TaxExclusiveAmount,TaxInclusiveAmount,UUID,CurrencyId,Type)\r\n                      values(@InvoiceNo,@CurrencyType,@EnvelopeUUId,@ExchangeRate,\r\n                        @InvoiceDate,@InvoiceTypeCode,@ReceiverAlias,@ReceiverIdentifier,@ReceiverTitle,\r\n                       @SenderAlias,@SenderIdentifier,@SenderTitle,@TaxAmount,@TaxExclusiveAmount,@TaxInclusiveAmount,@UUID,@CurrencyId,@Type)\r\n                      select @@IDENTITY Id\r\n                    end\r\n                    ";
        // Adds a BIRIM row for a unit code when none exists with that ISO code and the UnitCode
        // text as its name. If UnitCode has no row for the code, the insert selects nothing and no
        // row is added.
        string sqlBirim = "if(not exists(select 1 from BIRIM WHERE IsoBirimKodu=@BirimKodu and BirimAdi=(select top 1 UnitText from UnitCode where Unit=@BirimKodu)))\r\n                                begin\r\n                                  insert into BIRIM(BirimAdi,KULNO,KULADI,IsoBirimKodu,IsoBirimAdi)\r\n                                   select top 1 UnitText,1,'Admin',@BirimKodu,UnitText from UnitCode where Unit=@BirimKodu\r\n                                end";

        try
        {
            using (SqlCommand sqlcmd = new SqlCommand())
            {
                sqlcmd.Connection = sqlConnection;
                sqlcmd.CommandText = SqlInsert;
                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.Parameters.Clear();
                sqlcmd.Parameters.AddWithValue("InvoiceNo", invoiceType.ID.Value);
                sqlcmd.Parameters.AddWithValue("CreatedOn", invoiceType.IssueDate.Value);
                sqlcmd.Parameters.AddWithValue("CurrencyType", invoiceType.DocumentCurrencyCode.Value);
                // Both branches of the conditional yield the invoice UUID, so the stored envelope
                // id equals the UUID for every process type. The same holds for InvoiceTypeCode on
                // the line that sets it.
                sqlcmd.Parameters.AddWithValue("EnvelopeUUId", processType == ProcessType.EInvoice ? invoiceType.UUID.Value : invoiceType.UUID.Value);
                // Uses the payment exchange rate first, then the pricing exchange rate, and 1 when
                // neither has a CalculationRate. For example, with no payment rate and a pricing
                // rate of 32.5, the stored value is 32.5.
                sqlcmd.Parameters.AddWithValue("ExchangeRate", invoiceType.PaymentExchangeRate != null && invoiceType.PaymentExchangeRate.CalculationRate != null ? invoiceType.PaymentExchangeRate.CalculationRate.Value : invoiceType.PricingExchangeRate != null && invoiceType.PricingExchangeRate.CalculationRate != null ? invoiceType.PricingExchangeRate.CalculationRate.Value : 1);
                sqlcmd.Parameters.AddWithValue("InvoiceDate", invoiceType.IssueDate.Value);
                sqlcmd.Parameters.AddWithValue("InvoiceTypeCode", processType == ProcessType.EInvoice ? invoiceType.InvoiceTypeCode.Value : invoiceType.InvoiceTypeCode.Value);
                // The receiver alias is the delivery contact's mail address, but only for
                // ProcessType.EInvoice. For any other process type, or when the contact or its
                // mail is absent, the alias is an empty string. The sender alias below follows the
                // same rule using the supplier party's contact.
                sqlcmd.Parameters.AddWithValue("ReceiverAlias",!(processType == ProcessType.EInvoice  && invoiceType.AccountingCustomerParty.DeliveryContact != null && invoiceType.AccountingCustomerParty.DeliveryContact.ElectronicMail != null) ? "" : invoiceType.AccountingCustomerParty.DeliveryContact.ElectronicMail.Value);
                sqlcmd.Parameters.AddWithValue("ReceiverIdentifier", invoiceType.AccountingCustomerParty.Party.PartyIdentification.FirstOrDefault().ID.Value);
                sqlcmd.Parameters.AddWithValue("ReceiverTitle", invoiceType.AccountingCustomerParty.Party.PartyName.Name.Value);
                sqlcmd.Parameters.AddWithValue("SenderAlias",!(processType == ProcessType.EInvoice  && invoiceType.AccountingSupplierParty.Party.Contact != null && invoiceType.AccountingSupplierParty.Party.Contact.ElectronicMail != null) ? "" : invoiceType.AccountingSupplierParty.Party.Contact.ElectronicMail.Value.ToStringNullSafe());
                sqlcmd.Parameters.AddWithValue("SenderIdentifier", invoiceType.AccountingSupplierParty.Party.PartyIdentification.FirstOrDefault().ID.Value);
                sqlcmd.Parameters.AddWithValue("SenderTitle", invoiceType.AccountingSupplierParty.Party.PartyName.Name.Value);
                // Only the first TaxTotal entry is read. Its amount becomes TaxAmount, and its
                // currencyID becomes CurrencyId.
                sqlcmd.Parameters.AddWithValue("TaxAmount", invoiceType.TaxTotal.FirstOrDefault().TaxAmount.Value);
                sqlcmd.Parameters.AddWithValue("TaxExclusiveAmount", invoiceType.LegalMonetaryTotal.TaxExclusiveAmount.Value);
                sqlcmd.Parameters.AddWithValue("TaxInclusiveAmount", invoiceType.LegalMonetaryTotal.TaxInclusiveAmount.Value);
                sqlcmd.Parameters.AddWithValue("UUID", invoiceType.UUID.Value);
                sqlcmd.Parameters.AddWithValue("CurrencyId", invoiceType.TaxTotal.FirstOrDefault().TaxAmount.currencyID);
                sqlcmd.Parameters.AddWithValue("Type", Extantion.ChangeType<int>(processType));
                // SendId now holds either the existing header's Id or the newly inserted one. This
                // value replaces anything the earlier lookup found, and every later line, tax and
                // completion statement uses it.
                SendId = Extantion.ChangeType<int>(sqlcmd.ExecuteScalar());
            }

            using (SqlCommand sqlDelete = new SqlCommand())
            {
                sqlDelete.Connection = sqlConnection;
                // Clears the header's earlier tax subtotals and lines. Running the method again
                // for the same header therefore replaces its lines instead of adding them a second
                // time.
                sqlDelete.CommandText = "delete  from SendBoxTaxSubtotal where InvoiceId=@ID\r\n                                    delete  from SendBoxInvoiceLineType where InvoiceId=@ID";
                sqlDelete.CommandType = CommandType.Text;
                sqlDelete.Parameters.Clear();
                sqlDelete.Parameters.AddWithValue("ID", SendId);

                sqlDelete.ExecuteNonQuery();
            }

            // Each line insert returns its new Id via @@IDENTITY. That Id links the line's tax
            // subtotal rows to it as InvoiceItemId.
            string sqlInsrtIvoice = " insert into SendBoxInvoiceLineType(InvoiceId,IID,InvoicedQuantityunitCode,InvoicedQuantity,\r\n                    AdditionalItemIdentification,BrandName,BuyersItemIdentification,CommodityClassification,Description,Keyword,\r\n                    ManufacturersItemIdentification,ModelName,Name,OriginCountry,SellersItemIdentification,LineExtensionAmount,\r\n                    Note,CurrencyCode,PriceAmount,TaxAmountcurrencyID,TaxAmount,SerrialId)\r\n                      values(@InvoiceId,@IID,@InvoicedQuantityunitCode,@InvoicedQuantity,\r\n                    @AdditionalItemIdentification,@BrandName,@BuyersItemIdentification,@CommodityClassification,@Description,@Keyword,\r\n                    @ManufacturersItemIdentification,@ModelName,@Name,@OriginCountry,@SellersItemIdentification,@LineExtensionAmount,\r\n                    @Note,@CurrencyCode,@PriceAmount,@TaxAmountcurrencyID,@TaxAmount,@SerrialId)\r\n                      select @@IDENTITY Id\r\n                     ";
           
            string sqlInsrtInvoiceTax = "  insert into SendBoxTaxSubtotal(InvoiceId,InvoiceItemId,CalculationSequenceNumeric,Percent_,PerUnitAmountcurrencyID,\r\n                      PerUnitAmount,TaxableAmountcurrencyID,TaxableAmount,TaxAmountcurrencyID,TaxAmount,TaxCategoryName,\r\n                      TaxExemptionReason,TaxExemptionReasonCode,TaxSchemeID,TaxSchemeName,TaxTypeCode)\r\n                      values(@InvoiceId,@InvoiceItemId,@CalculationSequenceNumeric,@Percent_,@PerUnitAmountcurrencyID,\r\n                      @PerUnitAmount,@TaxableAmountcurrencyID,@TaxableAmount,@TaxAmountcurrencyID,@TaxAmount,@TaxCategoryName,\r\n                      @TaxExemptionReason,@TaxExemptionReasonCode,@TaxSchemeID,@TaxSchemeName,@TaxTypeCode)";

            string sqlUpdate = "update  SendBoxInvoice set InvoiceComplate =1 where Id=@Id";
            // Adds a mapping row for a sender identifier, key type and value only when that
            // combination is absent. The select results are not read, because the command runs
            // with ExecuteNonQuery.
            string sqlItemMap = "if not exists(select 1 from InvoiceItemMap where SenderIndentifier=@SenderIndentifier and SenderItemKey=@SenderItemKey and SenderItemValue=@SenderItemValue)\r\n                                            begin\r\n                                              insert into InvoiceItemMap(SenderIndentifier,SenderItemKey,SenderItemValue,SenderItemName)\r\n                                              values(@SenderIndentifier,@SenderItemKey,@SenderItemValue,@SenderItemName)\r\n                                               select @@IDENTITY Id\r\n                                            end\r\n                                            else\r\n                                            begin\r\n                                              select Id from InvoiceItemMap where SenderIndentifier=@SenderIndentifier and SenderItemKey=@SenderItemKey and SenderItemValue=@SenderItemValue\r\n                                            end";
            // Fills empty OurCode values for one sender by matching STOKKARTI rows. Keys B, S and
            // M compare SenderItemValue with the barcode, the code or the main stock code. Keys D
            // and N compare SenderItemName with either stock name. For example, a row keyed S with
            // value 12345 takes the Kodu of a stock card whose Barkodu is 12345.
            string sqlItemMapUpdate = "update m set m.OurCode=xx.Kodu\r\nfrom   InvoiceItemMap m  \r\njoin   STOKKARTI xx on  ((m.SenderItemKey in ('B','S','M') and m.SenderItemValue in (xx.Barkodu,xx.Kodu,xx.AnaStokKodu) ) or \r\n(m.SenderItemKey in ('D','N') and m.SenderItemName in( xx.StokAdi,xx.StokAdi2)))\r\nwhere SenderIndentifier=@SenderIndentifier and ISNULL(m.OurCode,'')=''";
            
            foreach (InvoiceLineType item in InvoiceLineTypes)
            {
                int InvoiceLineId = 0;
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlConnection;
                    sqlcmd.CommandText = sqlInsrtIvoice;
                    sqlcmd.CommandType = CommandType.Text;
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("InvoiceId", SendId);
                    sqlcmd.Parameters.AddWithValue("IID", item.ID.Value);
                    // The unit code falls back to NIU when InvoicedQuantity is absent.
                    sqlcmd.Parameters.AddWithValue("InvoicedQuantityunitCode", item.InvoicedQuantity != null ? item.InvoicedQuantity.unitCode : "NIU");
                    sqlcmd.Parameters.AddWithValue("InvoicedQuantity", item.InvoicedQuantity.Value);
                    // Optional item fields become empty strings when any part of their path is
                    // null. For list-valued fields such as AdditionalItemIdentification and
                    // CommodityClassification, only the first entry is read.
                    sqlcmd.Parameters.AddWithValue("AdditionalItemIdentification", item.Item.AdditionalItemIdentification != null && item.Item.AdditionalItemIdentification.FirstOrDefault().ID != null && item.Item.AdditionalItemIdentification.FirstOrDefault().ID.Value != null ? item.Item.AdditionalItemIdentification.FirstOrDefault().ID.Value : "");
                    sqlcmd.Parameters.AddWithValue("BrandName", item.Item.BrandName != null ? item.Item.BrandName.Value != null ? item.Item.BrandName.Value : "" : "");
                    sqlcmd.Parameters.AddWithValue("BuyersItemIdentification", item.Item.BuyersItemIdentification != null && item.Item.BuyersItemIdentification.ID != null && item.Item.BuyersItemIdentification.ID.Value != null ? item.Item.BuyersItemIdentification.ID.Value : "");
                    sqlcmd.Parameters.AddWithValue("CommodityClassification", item.Item.CommodityClassification != null && item.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode != null && item.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode.Value != null ? item.Item.CommodityClassification.FirstOrDefault().ItemClassificationCode.Value : "");
                    sqlcmd.Parameters.AddWithValue("Description", item.Item.Description != null ? item.Item.Description.Value != null ? item.Item.Description.Value : "" : "");
                    sqlcmd.Parameters.AddWithValue("Keyword", item.Item.Keyword != null ? item.Item.Keyword.Value != null ? item.Item.Keyword.Value : "" : "");
                    sqlcmd.Parameters.AddWithValue("ManufacturersItemIdentification", item.Item.ManufacturersItemIdentification != null ? item.Item.ManufacturersItemIdentification.ID.Value != null ? item.Item.ManufacturersItemIdentification.ID.Value : "" : "");
                    sqlcmd.Parameters.AddWithValue("ModelName", item.Item.ModelName != null ? item.Item.ModelName.Value != null ? item.Item.ModelName.Value : "" : "");
                    sqlcmd.Parameters.AddWithValue("Name", item.Item.Name.Value);
                    sqlcmd.Parameters.AddWithValue("OriginCountry", item.Item.OriginCountry != null ? (item.Item.OriginCountry.IdentificationCode.Value != null ? item.Item.OriginCountry.IdentificationCode.Value : "") : "");
                    sqlcmd.Parameters.AddWithValue("SellersItemIdentification",item.Item.SellersItemIdentification != null && item.Item.SellersItemIdentification.ID != null && item.Item.SellersItemIdentification.ID.Value != null ? item.Item.SellersItemIdentification.ID.Value : "");
                    // A missing line extension amount is stored as 0.
                    sqlcmd.Parameters.AddWithValue("LineExtensionAmount",item.LineExtensionAmount != null ? item.LineExtensionAmount.Value : 0M);
                    string itemNote = "";
                    if (item.Note != null)
                    {
                        // Notes are joined with no separator, and a null note adds two spaces. For
                        // example, notes "A", null and "B" give "A  B".
                        item.Note.ToList().ForEach(x => itemNote += x.Value != null ? x.Value : "  ");
                    }
                    sqlcmd.Parameters.AddWithValue("Note",itemNote);
                    sqlcmd.Parameters.AddWithValue("CurrencyCode", item.Price.PriceAmount.currencyID);
                    sqlcmd.Parameters.AddWithValue("PriceAmount", item.Price.PriceAmount.Value);
                    // Without a line tax total, the tax currency defaults to TRY and the tax
                    // amount to 0.
                    sqlcmd.Parameters.AddWithValue("TaxAmountcurrencyID", item.TaxTotal != null && item.TaxTotal.TaxAmount != null ? item.TaxTotal.TaxAmount.currencyID : "TRY");
                    sqlcmd.Parameters.AddWithValue("TaxAmount", item.TaxTotal != null && item.TaxTotal.TaxAmount != null  ? item.TaxTotal.TaxAmount.Value : 0M);
                    sqlcmd.Parameters.AddWithValue("SerrialId",item.Item.ItemInstance != null && item.Item.ItemInstance.FirstOrDefault() != null && item.Item.ItemInstance.FirstOrDefault().SerialID != null ? item.Item.ItemInstance.FirstOrDefault().SerialID.Value : "");

                    // The line's new Id is kept for the tax subtotal inserts that follow this
                    // using block.
                    InvoiceLineId = Extantion.ChangeType<int>(sqlcmd.ExecuteScalar());

                    using (SqlCommand sqlBr  = new SqlCommand())
                    {
                        sqlBr.CommandText = sqlBirim;
                        sqlBr.CommandType = CommandType.Text;
                        sqlBr.Connection = sqlConnection;
                        sqlBr.Parameters.Clear();
                        // Makes sure the line's unit code has a BIRIM row before the next line is
                        // processed.
                        sqlBr.Parameters.AddWithValue("BirimKodu", item.InvoicedQuantity.unitCode);

                        sqlBr.ExecuteNonQuery();
                    }

                    using (SqlCommand sqlItm = new SqlCommand())
                    {
                        sqlItm.Connection = sqlConnection;
                        sqlItm.CommandText = sqlItemMap;
                        sqlItm.CommandType = CommandType.Text;
                        sqlItm.Parameters.Clear();
                        // The sender identifier for the item map is taken from the customer
                        // party's first identification. The update after this block filters on the
                        // same value.
                        sqlItm.Parameters.AddWithValue("SenderIndentifier", invoiceType.AccountingCustomerParty.Party.PartyIdentification.FirstOrDefault().ID.Value);
                        sqlItm.Parameters.AddWithValue("SenderItemName", item.Item.Name.Value.ToStringNullSafe());

                        string sKey = "";
                        string sValue = "";
                        bool UserItem = false;
                        // Chooses one identifying key per line in a fixed priority: serial id (B),
                        // seller's item id (S), manufacturer's item id (M), description (D), and
                        // otherwise the item name (N). Once UserItem is set, later steps do not
                        // overwrite sValue. For example, with no serial, no seller id and a
                        // manufacturer id of M-9, the result is key M with value M-9.
                        sValue = item.Item.ItemInstance != null && item.Item.ItemInstance.FirstOrDefault() != null && item.Item.ItemInstance.FirstOrDefault().SerialID != null ? item.Item.ItemInstance.FirstOrDefault().SerialID.Value : "";

                        if (!string.IsNullOrWhiteSpace(sValue))
                        {
                            sKey = "B";
                            UserItem = true;
                        }
                        else
                        {
                            if(!UserItem)
                                sValue = item.Item.SellersItemIdentification != null ? item.Item.SellersItemIdentification.ID.Value : "";
                        }

                        // Requiring an empty sKey as well as a false UserItem keeps a value
                        // already chosen as B from being relabeled as S. The M and D checks below
                        // follow the same pattern.
                        if (!string.IsNullOrWhiteSpace(sValue) && string.IsNullOrWhiteSpace(sKey) && !UserItem)
                        {
                            sKey = "S";
                            UserItem = true;
                        }
                        else
                        {
                            if (!UserItem)
                                sValue = item.Item.ManufacturersItemIdentification != null ? item.Item.ManufacturersItemIdentification.ID.Value : "";
                        }

                        if (!string.IsNullOrWhiteSpace(sValue) && string.IsNullOrWhiteSpace(sKey) && !UserItem)
                        {
                            sKey = "M";
                            UserItem = true;
                        }
                        else
                        {
                            if (!UserItem)
                                sValue = item.Item.Description != null ? item.Item.Description.Value : "";
                        }

                        // Each check reads the value that the branch before it loaded. For
                        // example, when every earlier source is empty, sValue holds the
                        // description here, and a non-blank description gives key D.
                        if (!string.IsNullOrWhiteSpace(sValue) && string.IsNullOrWhiteSpace(sKey) && !UserItem)
                        {
                             sKey = "D";
                            UserItem = true;
                        }
                        else
                        {
                            if (!UserItem)
                            {
                                sValue = item.Item.Name.Value.ToStringNullSafe();
                                // This is the last fallback. Key N is set even when the item name
                                // is empty, so every line gets some key.
                                sKey = "N";
                            }
                        }


                        sqlItm.Parameters.AddWithValue("SenderItemKey", sKey);
                        sqlItm.Parameters.AddWithValue("SenderItemValue", sValue);
                        int rows = sqlItm.ExecuteNonQuery();
                    }
                    // Runs the OurCode update for the whole sender after each line. This lets the
                    // mapping just added get a stock code when a matching stock card exists.
                    using (SqlCommand sqlItm = new SqlCommand())
                    {
                        sqlItm.Connection = sqlConnection;
                        sqlItm.CommandText = sqlItemMapUpdate;
                        sqlItm.CommandType = CommandType.Text;
                        sqlItm.Parameters.Clear();
                        sqlItm.Parameters.AddWithValue("SenderIndentifier", invoiceType.AccountingCustomerParty.Party.PartyIdentification.FirstOrDefault().ID.Value);


                        int rows = sqlItm.ExecuteNonQuery();
                    }


                }

                // Tax subtotal rows are written only when the line has both a TaxTotal and a
                // TaxSubtotal list. Each subtotal becomes one row tied to this header and line.
                if (item.TaxTotal != null && item.TaxTotal.TaxSubtotal != null)
                {
                    foreach (TaxSubtotalType iSubTotalType in item.TaxTotal.TaxSubtotal)
                    {
                        using (SqlCommand taxcmd = new SqlCommand())
                        {
                            taxcmd.Connection = sqlConnection;
                            taxcmd.CommandText = sqlInsrtInvoiceTax;
                            taxcmd.CommandType = CommandType.Text;
                            taxcmd.Parameters.Clear();
                            taxcmd.Parameters.AddWithValue("InvoiceId",SendId);
                            taxcmd.Parameters.AddWithValue("InvoiceItemId",InvoiceLineId);
                            // A missing calculation sequence is stored as 1. Missing per-unit and
                            // taxable amounts become 0, with an empty currency.
                            taxcmd.Parameters.AddWithValue("CalculationSequenceNumeric",iSubTotalType.CalculationSequenceNumeric != null ? iSubTotalType.CalculationSequenceNumeric.Value : 1);
                            taxcmd.Parameters.AddWithValue("Percent_",iSubTotalType.Percent.Value);
                            taxcmd.Parameters.AddWithValue("PerUnitAmountcurrencyID",iSubTotalType.PerUnitAmount != null ? iSubTotalType.PerUnitAmount.currencyID : "");
                            taxcmd.Parameters.AddWithValue("PerUnitAmount",iSubTotalType.PerUnitAmount != null ? iSubTotalType.PerUnitAmount.Value : 0M);
                            taxcmd.Parameters.AddWithValue("TaxableAmountcurrencyID",iSubTotalType.TaxableAmount != null ? iSubTotalType.TaxableAmount.currencyID : "");
                            taxcmd.Parameters.AddWithValue("TaxableAmount",iSubTotalType.TaxableAmount != null ? iSubTotalType.TaxableAmount.Value : 0M);
                            taxcmd.Parameters.AddWithValue("TaxAmountcurrencyID",iSubTotalType.TaxAmount.currencyID);
                            taxcmd.Parameters.AddWithValue("TaxAmount",iSubTotalType.TaxAmount.Value);
                            taxcmd.Parameters.AddWithValue("TaxCategoryName",iSubTotalType.TaxCategory != null && iSubTotalType.TaxCategory.Name != null ? iSubTotalType.TaxCategory.Name.Value : "");
                            taxcmd.Parameters.AddWithValue("TaxExemptionReason",iSubTotalType.TaxCategory != null && iSubTotalType.TaxCategory.TaxExemptionReason != null ? (iSubTotalType.TaxCategory.TaxExemptionReason.Value != null ? iSubTotalType.TaxCategory.TaxExemptionReason.Value : "") : "");
                            taxcmd.Parameters.AddWithValue("TaxExemptionReasonCode",iSubTotalType.TaxCategory != null && iSubTotalType.TaxCategory.TaxExemptionReasonCode != null ? (iSubTotalType.TaxCategory.TaxExemptionReasonCode.Value != null ? iSubTotalType.TaxCategory.TaxExemptionReasonCode.Value : "") : "");
                            taxcmd.Parameters.AddWithValue("TaxSchemeID",iSubTotalType.TaxCategory != null && iSubTotalType.TaxCategory.TaxScheme != null && iSubTotalType.TaxCategory.TaxScheme.ID != null ? iSubTotalType.TaxCategory.TaxScheme.ID.Value : "");
                            // A blank or whitespace tax type code is stored as an empty string,
                            // the same as a missing scheme.
                            taxcmd.Parameters.AddWithValue("TaxTypeCode",iSubTotalType.TaxCategory != null && iSubTotalType.TaxCategory.TaxScheme != null && iSubTotalType.TaxCategory.TaxScheme.TaxTypeCode.Value != null && !string.IsNullOrWhiteSpace(iSubTotalType.TaxCategory.TaxScheme.TaxTypeCode.Value) ? iSubTotalType.TaxCategory.TaxScheme.TaxTypeCode.Value : "");
                            taxcmd.Parameters.AddWithValue("TaxSchemeName", iSubTotalType.TaxCategory != null && iSubTotalType.TaxCategory.TaxScheme != null && iSubTotalType.TaxCategory.TaxScheme.Name != null ? iSubTotalType.TaxCategory.TaxScheme.Name.Value != null ? iSubTotalType.TaxCategory.TaxScheme.Name.Value : "" : "");
                            taxcmd.ExecuteNonQuery();
                        }
                    }
                        
                        
                }
            }

            // Marks the header complete only after every line and subtotal has been written. A
            // failure earlier in the loop leaves InvoiceComplate at 0.
            using (SqlCommand sqlUpdateCmd = new SqlCommand())
            {
                sqlUpdateCmd.Connection = sqlConnection;
                sqlUpdateCmd.CommandText = sqlUpdate;
                sqlUpdateCmd.CommandType = CommandType.Text;
                sqlUpdateCmd.Parameters.Clear();
                sqlUpdateCmd.Parameters.AddWithValue("Id", SendId);

                sqlUpdateCmd.ExecuteNonQuery();
            }
            result = true;
        }
        catch(Exception)
        {
            // Any exception inside the try block gives a false return with no logging. Rows
            // written before the failure stay in the tables.
            result = false;
        }

        return result;
    }
}
