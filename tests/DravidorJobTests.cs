/*
 * Runs each integration job end to end through Run.Job with integrator argument "0". It then
 * checks the job's console output, the rows it left in STOKHARDETBAG, tblEntegrasyonLog and
 * related tables, and the XML or PDF files written under the executable's directory. Send, Field,
 * Count and Day wrap the repeated job calls, single-value reads and date arguments. Each test may
 * seed or alter rows first, then runs the job, then asserts only on what was persisted or printed.
 * A test that changes shared configuration puts it back in a finally block before its remaining
 * asserts.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace MelroNo.Tests
{
    /// <summary>
    /// The jobs run with integrator 0 (DRAVIDOR) against the documents of tests/data/dravidor.sql
    /// and the DRAVIDOR stand-in. Under Mono, opening a saved document (Process.Start) fails with
    /// "Access denied"; the tests check what the jobs did up to that call.
    /// </summary>
    public class DravidorJobTests
    {
        /// <summary>
        /// Prefixing a local name with these namespaces (XNamespace + string) gives the full XName
        /// needed to find UBL elements in the preview XML.
        /// </summary>
        static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        /// <summary>
        /// Jobs write their XML and PDF output relative to the executable, so every file path below
        /// starts from its directory.
        /// </summary>
        static readonly string Dir = Path.GetDirectoryName(Run.Exe);

        /// <summary>
        /// Passes the document number and integrator "0" to SendIntegration and returns the job's
        /// output text for message checks.
        /// </summary>
        static string Send(int islemNo) => Run.Job("SendIntegration", islemNo.ToString(), "0");

        /// <summary>
        /// The `as string` cast turns both a missing row and a database NULL into null, which is
        /// what the Assert.Null checks rely on.
        /// </summary>
        static string Field(string column, int islemNo) =>
            Database.Scalar($"select {column} from STOKHARDETBAG where IslemNo={islemNo}") as string;

        /// <summary>
        /// Convert.ToInt32 accepts whatever numeric type the count query comes back as.
        /// </summary>
        static int Count(string sql) => Convert.ToInt32(Database.Scalar(sql));

        /// <summary>
        /// Builds date arguments relative to the run day, e.g. Day(-1) to Day(1) is a window that
        /// always contains today.
        /// </summary>
        static string Day(int days) => DateTime.Today.AddDays(days).ToString("yyyy-MM-dd");

        [Fact]
        public void SendIntegrationSendsAnEInvoiceAndAnEArchiveInvoice()
        {
            string output = Send(1001);
            string number = Field("eFaturaNo", 1001), uuid = Field("UUID", 1001);
            // The number is the prefix, the current year and nine digits, so it is always sixteen
            // characters long.
            Assert.Matches("^ORN" + DateTime.Today.Year + "[0-9]{9}$", number);
            Assert.Contains("EFatura No: " + number, output);
            Assert.Equal("Gib e iletildi", Field("eFaturaDurumu", 1001));
            Assert.Equal(0, Convert.ToInt32(Database.Scalar("select Entegrator from STOKHARDETBAG where IslemNo=1001")));
            // Exactly one log row keyed by the new number shows the document was sent once.
            Assert.Equal(1, Count($"select count(*) from tblEntegrasyonLog where IslemNo=1001 and EntegrasyonNo='{number}'"));
            // The sent PDF is named by the document's UUID, not by its invoice number.
            Assert.True(File.Exists(Path.Combine(Dir, "1234567890", "GidenFatura", "EFatura", uuid + ".pdf")));

            // The buyer of 1002 is registered nowhere: the invoice goes out as e-archive and is
            // mailed to the buyer's address. Opening its PDF fails under Mono, so the job reports
            // that and marks it "Gönderilemedi"; the integrator's number is in the log.
            output = Send(1002);
            Assert.Contains("Mail başarıyla gönderildi", output);
            // The e-archive number is read from the log row with this exact description, not from
            // eFaturaNo.
            string archive = (string)Database.Scalar("select EntegrasyonNo from tblEntegrasyonLog where IslemNo=1002 and DurumAciklama='E-Arşiv başarıyla entegratore iletildi.'");
            Assert.StartsWith("ARS" + DateTime.Today.Year, archive);
        }

        [Fact]
        public void AutomaticSendInvoiceSendsTheQueuedDocuments()
        {
            // Both inserts run in one batch; Statu 0 is what puts the documents in the queue.
            Database.Execute("insert into OtomatikFatura(IslemNo,Statu) values(1004,0) insert into OtomatikFatura(IslemNo,Statu) values(1005,0)");

            Run.Job("AutomaticSendInvoice", "0", "0");

            // 1004 and 1005 end up with different number prefixes, so the queue handles both
            // document kinds in one run.
            Assert.StartsWith("ORN", Field("eFaturaNo", 1004));
            Assert.StartsWith("ARS", Field("eFaturaNo", 1005));
            // Counting rows that differ from the expected value checks both documents in one
            // query: zero means neither deviates.
            Assert.Equal(0, Count("select count(*) from STOKHARDETBAG where IslemNo in (1004,1005) and eFaturaDurumu<>'Gib e iletildi'"));
            // Statu 1 marks a queued document as processed.
            Assert.Equal(0, Count("select count(*) from OtomatikFatura where IslemNo in (1004,1005) and Statu<>1"));
            // Queue runs log under the literal 'OtomatikFatura' with 'OK', not under the issued
            // number.
            Assert.Equal(2, Count("select count(*) from tblEntegrasyonLog where IslemNo in (1004,1005) and EntegrasyonNo='OtomatikFatura' and DurumAciklama='OK'"));
        }

        [Fact]
        public void InvoiceCheckUpdateSendsTheDocumentWaitingForItsNumber()
        {
            // The job takes no document number; it finds 1006 from the data already in the
            // database.
            Run.Job("InvoiceCheckUpdate", "0", "0");

            Assert.StartsWith("ORN", Field("eFaturaNo", 1006));
            // Compared ignoring case, so the UUID passes whether it is stored in upper or lower
            // case hex.
            Assert.Equal("6b0e8d2c-4a1f-4c3e-9d57-1e2f3a4b1006", Field("UUID", 1006), StringComparer.OrdinalIgnoreCase);
            Assert.Equal("Gib e iletildi", Field("eFaturaDurumu", 1006));
        }

        [Fact]
        public void PreviewIntegrationXmlWritesTheInvoiceWithItsWithholding()
        {
            Run.Job("PreviewIntegrationXml", "1007", "0");

            var invoice = XDocument.Load(Path.Combine(Dir, "1007.xml")).Root;
            // The invoice type code is the withholding one, which is why the WithholdingTaxTotal
            // block is expected.
            Assert.Equal("TEVKIFAT", (string)invoice.Element(Cbc + "InvoiceTypeCode"));
            var withholding = invoice.Element(Cac + "WithholdingTaxTotal");
            Assert.Equal("1000.00", (string)withholding.Element(Cbc + "TaxAmount"));
            Assert.Equal("604", withholding.Descendants(Cbc + "TaxTypeCode").Single().Value);
            // Amounts are parsed with the invariant culture so "." is read as the decimal point on
            // any machine, and sorted descending because Assert.Equal compares the two sequences
            // in order.
            Assert.Equal(new[] { "2000.00", "50.00" }, invoice.Element(Cac + "TaxTotal").Elements(Cac + "TaxSubtotal")
                .Select(s => (string)s.Element(Cbc + "TaxAmount")).OrderByDescending(a => decimal.Parse(a, System.Globalization.CultureInfo.InvariantCulture)));
            Assert.Equal("11550.00", (string)invoice.Element(Cac + "LegalMonetaryTotal").Element(Cbc + "PayableAmount"));
            // Previewing builds the XML only; no UUID is stored for the document.
            Assert.Null(Field("UUID", 1007));
        }

        [Fact]
        public void AnInvoiceInUsDollarsStatesEveryAmountInDollars()
        {
            Run.Job("PreviewIntegrationXml", "1018", "0");

            var invoice = XDocument.Load(Path.Combine(Dir, "1018.xml")).Root;
            Assert.Equal("USD", (string)invoice.Element(Cbc + "DocumentCurrencyCode"));
            // Every currencyID attribute anywhere in the document is checked, not just the totals.
            Assert.All(invoice.Descendants().Attributes("currencyID"), a => Assert.Equal("USD", a.Value));
        }

        [Fact]
        public void PreviewIntegrationRendersTheEArchiveInvoiceAsPdf()
        {
            Run.Job("PreviewIntegration", "1008", "0");

            Assert.Equal("EARSIVFATURA", (string)XDocument.Load(Path.Combine(Dir, "1008.xml")).Root.Element(Cbc + "ProfileID"));
            // The rendered PDF goes under GelenFatura/EArsive, named by the document number.
            byte[] pdf = File.ReadAllBytes(Path.Combine(Dir, "1234567890", "GelenFatura", "EArsive", "1008.pdf"));
            // A PDF file begins with the ASCII bytes "%PDF", so the first four bytes confirm a
            // real PDF was written.
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
            // Rendering a preview does not assign an invoice number.
            Assert.Null(Field("eFaturaNo", 1008));
        }

        [Fact]
        public void GetIntegrationImportsTheReceivedInvoicesButTheRejected()
        {
            // The fixed date range spans the received invoices set up for this test.
            Run.Job("GetIntegration", "0", "0", "2026-11-01", "2026-12-31");

            Assert.Equal(1, Count("select count(*) from Invoice where InvoiceNo='ANG2026000000041' and SenderIdentifier='3880412345' and InvoiceComplate=1"));
            Assert.Equal(3, Count("select count(*) from InvoiceLineType l join Invoice i on i.Id=l.InvoiceId where i.InvoiceNo='EGT2026000000187'"));
            Assert.Equal("Pamuklu Kumaş", Database.Scalar("select l.Name from InvoiceLineType l join Invoice i on i.Id=l.InvoiceId where i.InvoiceNo='EGT2026000000187' and l.IID='1'"));
            // No row for this number means the rejected invoice was skipped rather than imported.
            Assert.Equal(0, Count("select count(*) from Invoice where InvoiceNo='MRL2026000000312'"));
        }

        [Fact]
        public void GetSalesIntegrationImportsTheSentInvoices()
        {
            // The invoice is sent first so that the sales import finds it within the Day(-1) to
            // Day(1) window.
            Send(1009);
            string number = Field("eFaturaNo", 1009);

            Run.Job("GetSalesIntegration", "0", "0", Day(-1), Day(1));

            Assert.Equal("3880412345", Database.Scalar($"select ReceiverIdentifier from SendBoxInvoice where InvoiceNo='{number}'"));
            Assert.Equal(1, Count($"select count(*) from SendBoxInvoiceLineType l join SendBoxInvoice s on s.Id=l.InvoiceId where s.InvoiceNo='{number}' and l.Name='Laptop Çantası'"));
        }

        [Fact]
        public void GetSalesStatusStoresTheStatusOfOneAListAndThePendingDocuments()
        {
            Send(1010);
            Send(1011);

            Run.Job("GetSalesStatus", "1010", "0");
            Assert.Equal("1300:BASARIYLA TAMAMLANDI", Field("eFaturaDurumu", 1010));
            // Asking about 1010 alone leaves 1011 untouched.
            Assert.Equal("Gib e iletildi", Field("eFaturaDurumu", 1011));

            // A comma-separated list works, and the unknown 1999 in it does not stop 1011 from
            // being updated.
            Run.Job("GetSalesStatus", "1011,1999", "0");
            Assert.Equal("1300:BASARIYLA TAMAMLANDI", Field("eFaturaDurumu", 1011));
            Assert.Equal(4, Count("select count(*) from tblEntegrasyonLog where IslemNo=1011 and DurumAciklama in ('1300:BASARIYLA TAMAMLANDI','Successful')"));

            // The date-range form asks about every numbered document whose status is not final.
            Database.Execute("update STOKHARDETBAG set eFaturaDurumu='Kuyrukta' where IslemNo=1010");
            Run.Job("GetSalesStatus", "0", "0", Day(-1), Day(1));
            Assert.Equal("1300:BASARIYLA TAMAMLANDI", Field("eFaturaDurumu", 1010));
        }

        [Fact]
        public void GetTaxPayerMailBoxStoresOrClearsTheMailbox()
        {
            // Arguments are the account number, the integrator and the tax number to look up.
            Assert.Contains("E-Fatura mukellefi başarılı şekilde güncellendi.", Run.Job("GetTaxPayerMailBox", "105", "0", "4470055512"));
            // The registration flag is stored as the text "true" or "false".
            Assert.Equal("true", Database.Scalar("select eFaturaMukellefimi from Adres where CariNo=105"));
            Assert.Equal("urn:mail:merkezpk@marmaralojistik.com.tr", Database.Scalar("select email_1 from AMusteri1 where CariNo=105"));

            Assert.Contains("posta kutusu silindi.", Run.Job("GetTaxPayerMailBox", "106", "0", "9990001112"));
            Assert.Equal("false", Database.Scalar("select eFaturaMukellefimi from Adres where CariNo=106"));
            // Clearing the mailbox stores an empty string, not NULL.
            Assert.Equal("", Database.Scalar("select email_1 from AMusteri1 where CariNo=106"));
        }

        [Fact]
        public void PrewDespatchNoteSendsTheDespatchAdviceOnce()
        {
            Assert.Contains("E-İrsaliye başarıyla gönderildi. İrsaliye No: IRS" + DateTime.Today.Year, Run.Job("PrewDespatchNote", "1017", "0"));
            string number = Field("IrsNo", 1017);
            Assert.Matches("^IRS" + DateTime.Today.Year + "[0-9]{9}$", number);
            Assert.Equal("Gib e iletildi", Field("eFaturaDurumu", 1017));
            Assert.True(File.Exists(Path.Combine(Dir, "1234567890", "GidenFatura", "EIrsaliye", number + ".pdf")));

            // The second run is refused, and the single log row shows nothing was sent twice.
            Assert.Contains("daha önce gönderildi.", Run.Job("PrewDespatchNote", "1017", "0"));
            Assert.Equal(1, Count("select count(*) from tblEntegrasyonLog where IslemNo=1017"));
        }

        [Fact]
        public void SendCreditNoteDoesNothingForDravidor()
        {
            string output = Run.Job("SendCreditNote", "1015", "0");

            Assert.Contains("SendCreditNote çalışmayı tamamladı.", output);
            // No status and no log row: the job finishes without touching the document.
            Assert.Null(Field("eFaturaDurumu", 1015));
            Assert.Equal(0, Count("select count(*) from tblEntegrasyonLog where IslemNo=1015"));
        }

        [Fact]
        public void GetReceiveDespatchIsOnlyForMySoft()
        {
            // The job only prints that this service is unavailable for the chosen integrator.
            Assert.Contains("Bu Hizmeti Sadece MySoft Desteklemektedir", Run.Job("GetReceiveDespatch", "0", "0", Day(-6), Day(0)));
        }

        [Fact]
        public void ASentDocumentIsFetchedAgainNotSent()
        {
            Send(1013);
            string number = Field("eFaturaNo", 1013);

            // Sending an already numbered document again must keep its number and must not add
            // another ORN log row.
            Send(1013);

            Assert.Equal(number, Field("eFaturaNo", 1013));
            Assert.Equal("Gib e iletildi", Field("eFaturaDurumu", 1013));
            Assert.Equal(1, Count("select count(*) from tblEntegrasyonLog where IslemNo=1013 and EntegrasyonNo like 'ORN%'"));
        }

        [Fact]
        public void UnknownDocumentAndRefusedReceiverAreNotSent()
        {
            // 1999 has no row, so the job stops at the empty tax number check and creates nothing.
            Assert.Contains("Vergi /Kimlik no boş olduğundan gönderim işlemi yapılamıyor", Send(1999));
            Assert.Equal(0, Count("select count(*) from STOKHARDETBAG where IslemNo=1999"));

            // 1016's buyer is flagged as registered, but the integrator does not know its VKN.
            Assert.Contains("Alıcı 9990001112 e-belge sistemine kayıtlı değil.", Send(1016));
            Assert.Equal("Gönderilemedi", Field("eFaturaDurumu", 1016));
            Assert.Null(Field("eFaturaNo", 1016));
        }

        [Fact]
        public void WrongCredentialsStopTheSend()
        {
            // The wrong password is put back in finally, so later tests still log in even if an
            // assert here fails.
            Database.Execute("update EF_SABIT set KULLANICI_PAROLA='wrong' where Entegrator=0");
            try
            {
                Assert.Contains("E-Fatura sistemine giriş yapılamadı", Send(1014));
                Assert.Contains("Güncelleme yapılamadı.", Run.Job("GetTaxPayerMailBox", "103", "0", "4470055512"));
            }
            finally
            {
                Database.Execute("update EF_SABIT set KULLANICI_PAROLA='dravidor-pass' where Entegrator=0");
            }
            // These reads need no login, so they run after the password has been restored.
            Assert.Equal("Gönderilemedi", Field("eFaturaDurumu", 1014));
            Assert.Null(Field("eFaturaNo", 1014));
            Assert.Equal(1, Count("select count(*) from tblEntegrasyonLog where IslemNo=1014 and DurumAciklama='E-Fature Sistemine giriş yapılamadı'"));
        }
    }
}
