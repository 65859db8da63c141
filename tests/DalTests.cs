/*
 * Each test builds its input by hand, either as rows added with Database.Execute or as UBL invoice
 * XML read into InvoiceType with XmlSerializer. It then calls one DALTETECDal method on a
 * connection from Database.Open. The result is read back through Database.Scalar, which opens a
 * separate connection, so only committed rows are seen. Every test uses its own CariNo or invoice
 * numbers, because rows stay in the shared database between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MelroNo.Entity;
using Xunit;

namespace MelroNo.Tests
{
    /// <summary>
    /// The data-access code the jobs call, against the SQL Server stand-in loaded with db/erp.sql.
    /// </summary>
    public class DalTests
    {
        /// <summary>
        /// UpdateMukellef is expected to report true when a CariNo matches and false when it
        /// matches nothing.
        /// </summary>
        [Fact]
        public void MukellefUpdateIsStoredAndAnUnknownCustomerChangesNothing()
        {
            // Both tables start with values the update must overwrite: eFaturaMukellefimi is
            // 'false' and email_1 is empty. If either were already at the new value, the later
            // asserts would pass without an update.
            Database.Execute("insert into Adres(CariNo,CariKodu,CariAdi,VergiNo,eFaturaMukellefimi) values(901,'901','Test','5550000901','false') " +
                             "insert into AMusteri1(CariNo,email_1) values(901,'')");
            using (var connection = Database.Open())
            {
                Assert.True(DALTETECDal.UpdateMukellef(connection, 901, "true", "urn:mail:pk@test.com"));
                // 999999 has no Adres row, so the expected false shows the return value reflects
                // whether a customer was found. Any write it made would not reach CariNo 901,
                // whose values are checked next.
                Assert.False(DALTETECDal.UpdateMukellef(connection, 999999, "true", "urn:mail:pk@test.com"));
            }
            // The alias passed as the third argument is expected in AMusteri1.email_1, not in
            // Adres.
            Assert.Equal("urn:mail:pk@test.com", Database.Scalar("select email_1 from AMusteri1 where CariNo=901"));
            // A bit column comes back from ExecuteScalar as a bool, whose ToString gives "True".
            // ToLower makes that and a text value "true" compare the same.
            Assert.Equal("true", Database.Scalar("select eFaturaMukellefimi from Adres where CariNo=901").ToString().ToLower());
        }

        /// <summary>
        /// The same invoice is stored twice. It must keep one header per number and receiver, and
        /// the second call must replace its lines rather than add to them.
        /// </summary>
        [Fact]
        public void SendBoxInvoiceIsStoredOnceAndItsLinesReplaced()
        {
            // The invoice has a single InvoiceLine, and the customer VKN 5550000903 is the
            // ReceiverIdentifier the asserts filter on.
            const string xml = @"<Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2'
  xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2'
  xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>
  <cbc:ID>ORN2026000000903</cbc:ID><cbc:UUID>0f9c3a5e-0000-4000-8000-000000000903</cbc:UUID><cbc:IssueDate>2026-12-01</cbc:IssueDate>
  <cbc:InvoiceTypeCode>SATIS</cbc:InvoiceTypeCode><cbc:DocumentCurrencyCode>TRY</cbc:DocumentCurrencyCode>
  <cac:AccountingSupplierParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID='VKN'>1234567890</cbc:ID></cac:PartyIdentification>
    <cac:PartyName><cbc:Name>ÖRNEK</cbc:Name></cac:PartyName></cac:Party></cac:AccountingSupplierParty>
  <cac:AccountingCustomerParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID='VKN'>5550000903</cbc:ID></cac:PartyIdentification>
    <cac:PartyName><cbc:Name>ALICI</cbc:Name></cac:PartyName></cac:Party></cac:AccountingCustomerParty>
  <cac:TaxTotal><cbc:TaxAmount currencyID='TRY'>20</cbc:TaxAmount></cac:TaxTotal>
  <cac:LegalMonetaryTotal><cbc:TaxExclusiveAmount currencyID='TRY'>100</cbc:TaxExclusiveAmount><cbc:TaxInclusiveAmount currencyID='TRY'>120</cbc:TaxInclusiveAmount></cac:LegalMonetaryTotal>
  <cac:InvoiceLine><cbc:ID>1</cbc:ID><cbc:InvoicedQuantity unitCode='C62'>2</cbc:InvoicedQuantity><cbc:LineExtensionAmount currencyID='TRY'>100</cbc:LineExtensionAmount>
    <cac:Item><cbc:Name>Kalem</cbc:Name></cac:Item><cac:Price><cbc:PriceAmount currencyID='TRY'>50</cbc:PriceAmount></cac:Price></cac:InvoiceLine>
</Invoice>";
            // The elements only bind to InvoiceType when they carry the UBL Invoice, cac and cbc
            // namespaces written in the XML.
            var invoice = (InvoiceType)new XmlSerializer(typeof(InvoiceType)).Deserialize(new StringReader(xml));
            // Another receiver's invoice, sent through another integrator, has the same number.
            Database.Execute("insert into SendBoxInvoice(InvoiceNo,ReceiverIdentifier,InvoiceComplate) values('ORN2026000000903','5550000904',1)");
            using (var connection = Database.Open())
            {
                Assert.True(DALTETECDal.SendBoxInsertIvoiceMySoft(connection, invoice, ProcessType.EInvoice, invoice.InvoiceLine.ToList()));
                Assert.True(DALTETECDal.SendBoxInsertIvoiceMySoft(connection, invoice, ProcessType.EInvoice, invoice.InvoiceLine.ToList()));
            }
            // Counting by InvoiceNo alone would give 2, because of the row seeded for receiver
            // 5550000904. Adding the receiver isolates the header the calls wrote.
            Assert.Equal(1, Convert.ToInt32(Database.Scalar("select count(*) from SendBoxInvoice where InvoiceNo='ORN2026000000903' and ReceiverIdentifier='5550000903'")));
            // One line in the XML and two calls: a count of 2 here would mean the second call
            // appended instead of replacing.
            Assert.Equal(1, Convert.ToInt32(Database.Scalar(
                "select count(*) from SendBoxInvoiceLineType l join SendBoxInvoice h on h.Id=l.InvoiceId where h.InvoiceNo='ORN2026000000903'")));
            // The seeded header shares the invoice number, so this checks that lines are attached
            // only to the header of the matching receiver.
            Assert.Equal(0, Convert.ToInt32(Database.Scalar(
                "select count(*) from SendBoxInvoiceLineType l join SendBoxInvoice h on h.Id=l.InvoiceId where h.ReceiverIdentifier='5550000904'")));
        }

        /// <summary>
        /// The order reference on this line has an ID, IssueDate and OrderTypeCode but no
        /// SalesOrderID. Storing it must still succeed.
        /// </summary>
        [Fact]
        public void AReceivedLineMayReferToAnOrderWithoutASalesOrderId()
        {
            const string xml = @"<Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2'
  xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2'
  xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>
  <cac:InvoiceLine><cbc:ID>1</cbc:ID><cbc:InvoicedQuantity unitCode='C62'>2</cbc:InvoicedQuantity><cbc:LineExtensionAmount currencyID='TRY'>100</cbc:LineExtensionAmount>
    <cac:OrderLineReference><cbc:LineID>1</cbc:LineID><cac:OrderReference><cbc:ID>SIP-77</cbc:ID><cbc:IssueDate>2026-11-30</cbc:IssueDate>
      <cbc:OrderTypeCode>SATIS</cbc:OrderTypeCode></cac:OrderReference></cac:OrderLineReference>
    <cac:Item><cbc:Name>Kalem</cbc:Name></cac:Item><cac:Price><cbc:PriceAmount currencyID='TRY'>50</cbc:PriceAmount></cac:Price></cac:InvoiceLine>
</Invoice>";
            var invoice = (InvoiceType)new XmlSerializer(typeof(InvoiceType)).Deserialize(new StringReader(xml));
            // InvoiceResponse carries the header fields; only the invoice lines come from the
            // parsed XML.
            var header = new MelroNo.IntecrationInvoice.InvoiceResponse
            {
                InvoiceNo = "ANG2026000000911", UUID = "0f9c3a5e-0000-4000-8000-000000000911", EnvelopeUUId = "0f9c3a5e-0000-4000-8000-000000000911",
                InvoiceDate = new DateTime(2026, 12, 1), CreatedOn = new DateTime(2026, 12, 1), CurrencyType = "TRY", InvoiceStatus = "", InvoiceType = "TEMELFATURA",
                InvoiceTypeCode = "SATIS", SourceType = "TEMELFATURA", ReceiverAlias = "", ReceiverIdentifier = "1234567890", ReceiverTitle = "ÖRNEK",
                SenderAlias = "", SenderIdentifier = "3880412345", SenderTitle = "ANADOLU GIDA SANAYİ VE TİCARET LTD. ŞTİ.", State = 1,
            };
            // The last argument of InsertInvoice is null here. True is expected even though the
            // line refers to an order with no SalesOrderID.
            using (var connection = Database.Open())
                Assert.True(DALTETECDal.InsertInvoice(connection, header, invoice.InvoiceLine.ToList(), null));
            // OrderLineReference rows are tied to their invoice by InvoiceId, so the join finds
            // the reference written for this invoice number.
            Assert.Equal("SATIS", Database.Scalar("select r.OrderTypeCode from OrderLineReference r join Invoice i on i.Id=r.InvoiceId where i.InvoiceNo='ANG2026000000911'"));
        }
    }
}
