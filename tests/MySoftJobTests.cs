/*
 * Runs the program's MySoft jobs (integrator code "2") end to end and checks what each prints,
 * what it writes to the database and which files it saves. Job puts the operation number and
 * integrator code ahead of any extra parameters, while Document and Mailbox read single columns
 * back for an operation or an account. MySoftClient signs in to the MySoft service named in the
 * program's config, so tests can call it directly to read a sent document's UBL or to fill the
 * outbox. Tests that change the integrator setting or the stored password put it back in a finally
 * block, so later tests start from the seeded rows.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MelroNo.Tests
{
    /// <summary>
    /// The jobs with MySoft (-p 2) against the integrators' stand-in, on tests/data/mysoft.sql
    /// (IslemNo 3000-3999, CariNo 300-399) and stubs/Integrators/seed.mysoft.json.
    /// </summary>
    public class MySoftJobTests
    {
        /// <summary>
        /// The parameters reach Run.Job as operation number, integrator, then extras:
        /// Job("GetTaxPayerMailBox", "304", "4470055512") passes {"304", "2", "4470055512"}.
        /// </summary>
        static string Job(string job, string islemNo, params string[] more) =>
            Run.Job(job, new[] { islemNo, "2" }.Concat(more).ToArray());

        /// <summary>
        /// Returns the raw object rather than a string, so a test can tell a NULL column (compared
        /// with DBNull.Value) from an empty one (compared with "").
        /// </summary>
        static object Document(string islemNo, string column) =>
            Database.Scalar("select " + column + " from STOKHARDETBAG where IslemNo=" + islemNo);

        static string Mailbox(int cariNo) =>
            Database.Scalar("select email_1 from AMusteri1 where CariNo=" + cariNo).ToString();

        /// <summary>A client of the MySoft stand-in, signed in with the seeded account.</summary>
        static WebClient MySoftClient()
        {
            // Reads the program's own .config XML and takes the value of the first add element
            // keyed ClientMySoftBaseAddress; First throws when the key is absent, so the test
            // fails before any request is sent.
            string baseAddress = XDocument.Load(Run.Exe + ".config").Descendants("add")
                .First(e => (string)e.Attribute("key") == "ClientMySoftBaseAddress").Attribute("value").Value;
            var client = new WebClient { BaseAddress = baseAddress, Encoding = Encoding.UTF8 };
            // Posts a form-encoded password grant to oauth/token, relative to BaseAddress, and
            // parses the JSON reply to get the access token.
            var token = JObject.Parse(Encoding.UTF8.GetString(client.UploadValues("oauth/token",
                new NameValueCollection { { "grant_type", "password" }, { "username", "mysoft-user" }, { "password", "mysoft-pass" } })));
            // The header stays on this client, so every later download or upload through it is
            // signed in.
            client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token["access_token"];
            return client;
        }

        /// <summary>
        /// The tax number is looked up for account 304; the alias must land in email_1 and the
        /// account must be flagged in Adres as registered.
        /// </summary>
        [Fact]
        public void GetTaxPayerMailBoxStoresTheMailboxAlias()
        {
            string output = Job("GetTaxPayerMailBox", "304", "4470055512");
            Assert.Contains("Guncelleme başarılı", output);
            Assert.Equal("urn:mail:merkezpk@marmaralojistik.com.tr", Mailbox(304));
            Assert.Equal("true", Database.Scalar("select eFaturaMukellefimi from Adres where CariNo=304"));
        }

        [Fact]
        public void AnUnknownTaxNumberChangesNothing()
        {
            // A tax number the service does not know must report failure and leave the alias
            // already stored for account 305 unchanged.
            string output = Job("GetTaxPayerMailBox", "305", "9990001112");
            Assert.Contains("Güncelleme yapılamadı", output);
            Assert.Equal("urn:mail:eskipk@denizkirtasiye.com.tr", Mailbox(305));
        }

        [Fact]
        public void GetIntegrationImportsTheInvoicesReceivedInTheRange()
        {
            // Another integrator's multi-integrator test may have imported them all already.
            Database.Execute("delete from Invoice where UUID like '7e4c1a90-35d2-4b8f-9c61-0a2b3c4d5e0%'");
            // Operation number "0" is passed, since the job works over a date range rather than a
            // single operation.
            string output = Job("GetIntegration", "0", "2026-10-05", "2026-10-14");
            Assert.Contains("MySoft: ", output);
            Assert.Contains(" / 2 gelen fatura kaydedildi.", output);
            // The UUID pattern matches the one deleted above, so the count covers only the
            // invoices this run imported, and each must be marked complete.
            Assert.Equal(2, Convert.ToInt32(Database.Scalar("select count(*) from Invoice where UUID like '7e4c1a90-35d2-4b8f-9c61-0a2b3c4d5e0%' and InvoiceComplate=1")));
            Assert.Equal(11075m, Convert.ToDecimal(Database.Scalar("select TaxInclusiveAmount from Invoice where InvoiceNo='ANG2026000000517'")));
            Assert.Equal("Tereyağı 1 kg", Database.Scalar("select l.Name from InvoiceLineType l join Invoice i on i.Id=l.InvoiceId where i.InvoiceNo='ANG2026000000517' and l.IID='2'"));
            // A seeded invoice that this import must leave out is checked to be absent.
            Assert.Equal(0, Convert.ToInt32(Database.Scalar("select count(*) from Invoice where InvoiceNo='MRL2026000000733'")));
        }

        [Fact]
        public void GetReceiveDespatchListsTheDespatchesReceivedInTheRange()
        {
            // The job lists the numbers of the despatches it received, comma separated, after the
            // count.
            string output = Job("GetReceiveDespatch", "0", "2026-10-04", "2026-10-13");
            Assert.Contains("MySoft: 2 gelen irsaliye alındı. ANI2026000000212, EGI2026000000388", output);
        }

        [Fact]
        public void ARefusedSignInIsReported()
        {
            // A wrong password for integrator 2 makes the sign-in fail; the finally block restores
            // the row because every other MySoft test signs in with it.
            Database.Execute("update EF_SABIT set KULLANICI_PAROLA='yanlis' where Entegrator=2");
            try
            {
                string output = Job("GetReceiveDespatch", "0", "2026-10-01", "2026-10-31");
                Assert.Contains("Kullanıcı bilgileri doğrulanamadı Kullanıcı adı veya şifre hatalı.", output);
            }
            finally
            {
                Database.Execute("update EF_SABIT set KULLANICI_PAROLA='mysoft-pass' where Entegrator=2");
            }
        }

        [Fact]
        public void SendIntegrationSendsAnEInvoice()
        {
            // After a send, the operation must hold a number with the ORN prefix, point at
            // integrator 2, have a log row with a non-empty integration number, and have its PDF
            // saved under the seller's tax-number folder.
            string output = Job("SendIntegration", "3001");
            Assert.Contains("E-Fatura başarıyla gönderildi.", output);
            Assert.StartsWith("ORN2026", Document("3001", "eFaturaNo").ToString());
            Assert.Equal(2, Convert.ToInt32(Document("3001", "Entegrator")));
            Assert.Equal("E-Fatura Gönderildi", Database.Scalar("select DurumAciklama from tblEntegrasyonLog where IslemNo=3001 and EntegrasyonNo<>''"));
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(Run.Exe), "1234567890", "GidenFatura", "EFatura", Document("3001", "eFaturaNo") + ".pdf")));
        }

        [Fact]
        public void AutomaticSendInvoiceSendsThroughTheIntegratorOfTheSettings()
        {
            // One batch queues operation 3009 with Statu 0 and points eFaturaEntegratorFirma at 2;
            // the job itself gets "0" for the integrator, so the send must follow the setting.
            Database.Execute("insert into OtomatikFatura(IslemNo,Statu) values(3009,0) update Parametre set Deger='2' where Param='eFaturaEntegratorFirma'");
            try
            {
                Run.Job("AutomaticSendInvoice", "0", "0");
            }
            finally
            {
                // The setting goes back to 0 before the asserts, so a failing assert cannot leave
                // it changed for other tests.
                Database.Execute("update Parametre set Deger='0' where Param='eFaturaEntegratorFirma'");
            }
            Assert.StartsWith("ORN2026", Document("3009", "eFaturaNo").ToString());
            Assert.Equal(2, Convert.ToInt32(Document("3009", "Entegrator")));
            // Statu 1 shows that the queued row was taken up and marked done.
            Assert.Equal(1, Convert.ToInt32(Database.Scalar("select Statu from OtomatikFatura where IslemNo=3009")));
        }

        [Fact]
        public void AnInvoiceSentBeforeIsFetchedFromMySoftWithItsNumber()
        {
            // The first send assigns the number; sending the same operation again must fetch the
            // existing invoice and its PDF instead of issuing a new number.
            Job("SendIntegration", "3010");
            string number = Document("3010", "eFaturaNo").ToString();
            Assert.Contains("Fatura PDF kaydedildi", Job("SendIntegration", "3010"));
            Assert.Equal(number, Document("3010", "eFaturaNo"));
        }

        [Fact]
        public void AnUnregisteredBuyerGetsAnEArchiveInvoice()
        {
            // The buyer of operation 3002 is not registered, so the send goes out as an e-archive
            // invoice with the ARS prefix.
            Assert.Contains("E-Arşiv başarıyla gönderildi.", Job("SendIntegration", "3002"));
            Assert.StartsWith("ARS2026", Document("3002", "eFaturaNo").ToString());
        }

        [Fact]
        public void ABuyerRegisteredAtMySoftIsFlaggedAndGetsAnEInvoice()
        {
            // The buyer's registration is found at send time, and the alias is written to account
            // 303 before the invoice goes out as an e-invoice.
            Assert.Contains("E-Fatura başarıyla gönderildi.", Job("SendIntegration", "3003"));
            Assert.Equal("urn:mail:faturapk@egetekstil.com.tr", Mailbox(303));
            Assert.StartsWith("ORN2026", Document("3003", "eFaturaNo").ToString());
        }

        [Fact]
        public void ARefusedSendIsRecorded()
        {
            // A refused send writes the status text and leaves eFaturaNo as an empty string, not
            // NULL.
            string output = Job("SendIntegration", "3007");
            Assert.Contains("Alıcı 9990001112 e-Fatura kayıtlı kullanıcısı değil.", output);
            Assert.Equal("Gönderilemedi", Document("3007", "eFaturaDurumu"));
            Assert.Equal("", Document("3007", "eFaturaNo"));
        }

        [Fact]
        public void SendCreditNoteSendsTheProducerReceipt()
        {
            string output = Job("SendCreditNote", "3004");
            Assert.Contains("E-Müstahsil başarıyla gönderildi.", output);
            Assert.StartsWith("MUS2026", Document("3004", "eFaturaNo").ToString());

            // The withholding subtotal carries the amount withheld, 2 % of 2000, not its base.
            XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            // The UBL is read back from the service, from the "data" field of invoice/{UUID}/ubl,
            // rather than from the database.
            string ubl;
            using (var client = MySoftClient())
                ubl = (string)JObject.Parse(client.DownloadString("invoice/" + Document("3004", "UUID") + "/ubl"))["data"];
            // Three Parent steps climb from TaxTypeCode through TaxScheme and TaxCategory to the
            // TaxSubtotal; Single fails if no subtotal, or more than one, has this code.
            var withholding = XDocument.Parse(ubl).Descendants(cbc + "TaxTypeCode").Single(c => c.Value == "0003").Parent.Parent.Parent;
            Assert.Equal("2000.00", (string)withholding.Element(cbc + "TaxableAmount"));
            Assert.Equal("40.00", (string)withholding.Element(cbc + "TaxAmount"));
        }

        [Fact]
        public void PrewDespatchNoteSendsTheDespatchAdviceOnce()
        {
            Assert.Contains("E-İrsaliye başarıyla gönderildi. İrsaliye No: IRS2026", Job("PrewDespatchNote", "3008"));
            // The number is the IRS2026 prefix followed by exactly nine digits, sixteen characters
            // in all.
            Assert.Matches("^IRS2026[0-9]{9}$", Document("3008", "IrsNo").ToString());
            // A second send of the same operation is refused, and the log count below shows that
            // the refusal adds no row.
            Assert.Contains("daha önce gönderildi.", Job("PrewDespatchNote", "3008"));
            Assert.Equal(1, Convert.ToInt32(Database.Scalar("select count(*) from tblEntegrasyonLog where IslemNo=3008")));
        }

        [Fact]
        public void GetSalesStatusStoresTheStatusEachPollReturns()
        {
            // Each GetSalesStatus call returns the next status, so two polls see the first stage
            // and then completion, and the column keeps the last one.
            Assert.Contains("E-Fatura başarıyla gönderildi.", Job("SendIntegration", "3006"));
            Assert.Contains("1200:ZARF İŞLENİYOR", Job("GetSalesStatus", "3006"));
            Assert.Contains("1300:BASARIYLA TAMAMLANDI", Job("GetSalesStatus", "3006"));
            Assert.Equal("1300:BASARIYLA TAMAMLANDI", Document("3006", "eFaturaDurumu"));
        }

        [Fact]
        public void PreviewIntegrationSavesThePdf()
        {
            // Deleting first means the assert reads a file written by this run; File.Delete does
            // not throw when the file is missing.
            string pdf = Path.Combine(Path.GetDirectoryName(Run.Exe), "1234567890", "GelenFatura", "EFatura", "3005.pdf");
            File.Delete(pdf);
            Job("PreviewIntegration", "3005");
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            // A preview must not assign an invoice number, so the column stays NULL.
            Assert.Equal(DBNull.Value, Document("3005", "eFaturaNo"));
        }

        [Fact]
        public void PreviewIntegrationXmlSavesTheInvoice()
        {
            // The XML is saved beside the PDF under the operation number, and its text is checked
            // for the seller and the payable total.
            string xml = Path.Combine(Path.GetDirectoryName(Run.Exe), "1234567890", "GelenFatura", "EFatura", "3005.xml");
            File.Delete(xml);
            Job("PreviewIntegrationXml", "3005");
            string invoice = File.ReadAllText(xml);
            Assert.Contains("ANADOLU GIDA SANAYİ VE TİCARET LTD. ŞTİ.", invoice);
            Assert.Contains(">1800.00</cbc:PayableAmount>", invoice);
        }

        /// <summary>
        /// 101 e-archive invoices sent straight to the stand-in make two pages of the outbox list
        /// (100 a page): the import must read past the first. A producer receipt sent the same day
        /// is left out.
        /// </summary>
        [Fact]
        public void GetSalesIntegrationImportsEveryPageOfTheOutbox()
        {
            // One signed-in client sends all 102 documents, and only after that does the import
            // job run.
            using (var client = MySoftClient())
            {
                // The content type is set before every upload, and a reply with succeed false
                // fails the test with the service's message.
                void Send(string route, string ubl, string type)
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    var reply = JObject.Parse(client.UploadString(route, new JObject
                    {
                        ["invoiceTypeUblString"] = ubl, ["eDocumentType"] = type, ["prefix"] = "PGN", ["tenantIdentifierNumber"] = "1234567890"
                    }.ToString()));
                    Assert.True((bool)reply["succeed"], (string)reply["message"]);
                }
                for (int i = 1; i <= 101; i++)
                    Send("archive/send", string.Format(ArchiveInvoice, i.ToString("D12")), "2");
                // Replace renames every occurrence of "Invoice", including the root, its namespace
                // and the line elements, so the same template becomes a CreditNote; its UUID still
                // matches the final pattern, and only the Type=2 filter keeps it out of the count
                // of 101.
                Send("invoice/send", string.Format(ArchiveInvoice.Replace("Invoice", "CreditNote"), "999999999999"), "4");
            }
            // The outbox import finds the integrator through this setting, so it is pointed at 2
            // and restored afterwards.
            Database.Execute("update Parametre set Deger='2' where Param='eFaturaEntegratorFirma'");
            try
            {
                string output = Job("GetSalesIntegration", "0", "2026-09-15", "2026-09-15");
                Assert.Contains("MySoft: 101 / 101 giden fatura kaydedildi.", output);
            }
            finally
            {
                Database.Execute("update Parametre set Deger='0' where Param='eFaturaEntegratorFirma'");
            }
            Assert.Equal(101, Convert.ToInt32(Database.Scalar("select count(*) from SendBoxInvoice where UUID like '00003000-0000-4000-8000-%' and InvoiceComplate=1 and Type=2")));
        }

        const string ArchiveInvoice = "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\" " +
            "xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" " +
            "xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">" +
            "<cbc:UBLVersionID>2.1</cbc:UBLVersionID><cbc:CustomizationID>TR1.2</cbc:CustomizationID><cbc:ProfileID>EARSIVFATURA</cbc:ProfileID>" +
            "<cbc:ID></cbc:ID><cbc:CopyIndicator>false</cbc:CopyIndicator><cbc:UUID>00003000-0000-4000-8000-{0}</cbc:UUID>" +
            "<cbc:IssueDate>2026-09-15</cbc:IssueDate><cbc:InvoiceTypeCode>SATIS</cbc:InvoiceTypeCode><cbc:DocumentCurrencyCode>TRY</cbc:DocumentCurrencyCode>" +
            "<cac:AccountingSupplierParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"VKN\">1234567890</cbc:ID></cac:PartyIdentification>" +
            "<cac:PartyName><cbc:Name>ÖRNEK YAZILIM TİCARET A.Ş.</cbc:Name></cac:PartyName></cac:Party></cac:AccountingSupplierParty>" +
            "<cac:AccountingCustomerParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"TCKN\">12345678901</cbc:ID></cac:PartyIdentification>" +
            "<cac:PartyName><cbc:Name>Ayşe Yılmaz</cbc:Name></cac:PartyName></cac:Party></cac:AccountingCustomerParty>" +
            "<cac:TaxTotal><cbc:TaxAmount currencyID=\"TRY\">20.00</cbc:TaxAmount></cac:TaxTotal>" +
            "<cac:LegalMonetaryTotal><cbc:LineExtensionAmount currencyID=\"TRY\">100.00</cbc:LineExtensionAmount>" +
            "<cbc:TaxExclusiveAmount currencyID=\"TRY\">100.00</cbc:TaxExclusiveAmount><cbc:TaxInclusiveAmount currencyID=\"TRY\">120.00</cbc:TaxInclusiveAmount>" +
            "<cbc:PayableAmount currencyID=\"TRY\">120.00</cbc:PayableAmount></cac:LegalMonetaryTotal>" +
            "<cac:InvoiceLine><cbc:ID>1</cbc:ID><cbc:InvoicedQuantity unitCode=\"C62\">1</cbc:InvoicedQuantity>" +
            "<cbc:LineExtensionAmount currencyID=\"TRY\">100.00</cbc:LineExtensionAmount><cac:Item><cbc:Name>Kitap</cbc:Name></cac:Item>" +
            "<cac:Price><cbc:PriceAmount currencyID=\"TRY\">100.00</cbc:PriceAmount></cac:Price></cac:InvoiceLine></Invoice>";
    }
}
