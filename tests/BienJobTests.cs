/*
 * Runs MelroNo.exe jobs through Run.Job for integrator type 3 and checks their effects, using
 * Database.Scalar queries on the ERP database and the files the jobs save next to the executable.
 * Each test passes the job name and then the job's values, usually the document's IslemNo and the
 * integrator number, and reads back columns such as eFaturaNo, UUID and eFaturaDurumu. Helpers
 * that change shared state, a Parametre row or stored received invoices, restore or clear it. The
 * database is shared and tests run one at a time. Several tests call jobs in sequence, where a
 * later call depends on what the earlier one stored.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MelroNo.Tests
{
    /// <summary>
    /// The jobs run with the Bien integrator (type 3) on the documents of tests/data/bien.sql,
    /// against the Bien stand-in. A successful send ends in Process.Start on the saved PDF, which
    /// Mono 6.8 refuses; the tests read what the job did up to there.
    /// </summary>
    public class BienJobTests
    {
        /// <summary>
        /// Directory holding MelroNo.exe, which Run also uses as the jobs' working directory, so
        /// saved PDFs and XML files are looked up relative to it.
        /// </summary>
        static readonly string Dir = Path.GetDirectoryName(Run.Exe);

        /// <summary>
        /// Convert.ToString turns a NULL column (DBNull) or a missing row (null) into an empty
        /// string, which is why tests compare absent values with "".
        /// </summary>
        static string Text(string sql) => Convert.ToString(Database.Scalar(sql));

        /// <summary>
        /// Reads a COUNT(*) result as int so it compares with integer literals.
        /// </summary>
        static int Count(string sql) => Convert.ToInt32(Database.Scalar(sql));

        /// <summary>The PDF the job saved under the company's folder, written since the given time.</summary>
        static void AssertPdf(string folder, string name, DateTime since)
        {
            // The file name is the document number for sent documents or the IslemNo for previews;
            // the folder names the direction and the kind of document.
            string path = Path.Combine(Dir, "1234567890", folder, name + ".pdf");
            // The write-time check against the test's start keeps a PDF left by an earlier run
            // from passing; the path serves as the failure message.
            Assert.True(File.Exists(path) && File.GetLastWriteTimeUtc(path) >= since, path);
            // Checks that the first four bytes are the PDF header; a file shorter than four bytes
            // makes GetString throw, which fails the test as well.
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 4));
        }

        /// <summary>Runs the action with a Parametre value set, and puts the old value back.</summary>
        static void WithParameter(string param, string value, Action action)
        {
            // The previous value is read first so the finally block can write it back; if the row
            // is missing, it reads as "" and both updates match nothing.
            string old = Text($"SELECT Deger FROM Parametre WHERE Param='{param}'");
            Database.Execute($"UPDATE Parametre SET Deger='{value}' WHERE Param='{param}'");
            try
            {
                // An exception from the action still reaches the test, after the finally block has
                // restored the value.
                action();
            }
            finally
            {
                Database.Execute($"UPDATE Parametre SET Deger='{old}' WHERE Param='{param}'");
            }
        }

        /// <summary>
        /// Removes received invoices imported earlier, so an import test can count exactly one row
        /// per number whatever earlier tests or runs stored.
        /// </summary>
        static void Forget(params string[] numbers)
        {
            // Builds a quoted SQL list: the numbers A and B give 'A','B'.
            string list = string.Join(",", numbers.Select(n => "'" + n + "'"));
            // Lines go first because their subquery finds the invoice Ids through the Invoice rows
            // that the next statement deletes.
            Database.Execute($"DELETE FROM InvoiceLineType WHERE InvoiceId IN (SELECT Id FROM Invoice WHERE InvoiceNo IN ({list}))");
            Database.Execute($"DELETE FROM Invoice WHERE InvoiceNo IN ({list})");
        }

        [Fact]
        public void GetTaxPayerMailBoxStoresARegisteredUsersMailbox()
        {
            // Values are the CariNo, the integrator type and the tax number to look up; the job's
            // printed output comes back for the message check.
            string output = Run.Job("GetTaxPayerMailBox", "403", "3", "6110098765");

            Assert.Contains("Guncelleme başarılı", output);
            Assert.Equal("true", Text("SELECT eFaturaMukellefimi FROM Adres WHERE CariNo=403"));
            Assert.Equal("urn:mail:faturapk@egetekstil.com.tr", Text("SELECT email_1 FROM AMusteri1 WHERE CariNo=403"));
        }

        [Fact]
        public void AnUnregisteredNumbersMailboxIsCleared()
        {
            // A tax number the directory doesn't hold clears the stored mailbox and sets the
            // e-invoice flag to false.
            string output = Run.Job("GetTaxPayerMailBox", "404", "3", "9990004041");

            Assert.Contains("posta kutusu silindi", output);
            Assert.Equal("false", Text("SELECT eFaturaMukellefimi FROM Adres WHERE CariNo=404"));
            Assert.Equal("", Text("SELECT email_1 FROM AMusteri1 WHERE CariNo=404"));
        }

        [Fact]
        public void SendIntegrationSendsAnEInvoiceToABuyerTheDirectoryKnows()
        {
            // Set one second back so that AssertPdf's write-time comparison still accepts a file
            // time slightly earlier than this clock reading.
            var start = DateTime.UtcNow.AddSeconds(-1);
            Run.Job("SendIntegration", "4001", "3");

            // The ERP had 401 as a paper buyer: Bien's directory made it an e-invoice user.
            Assert.Equal("true", Text("SELECT eFaturaMukellefimi FROM Adres WHERE CariNo=401"));
            // The mailbox from the directory lookup replaces the buyer's stored address.
            Assert.Equal("urn:mail:defaultpk@karadenizmakine.com.tr", Text("SELECT email_1 FROM AMusteri1 WHERE CariNo=401"));
            string number = Text("SELECT eFaturaNo FROM STOKHARDETBAG WHERE IslemNo=4001");
            // The number is a three-letter prefix, the four-digit year and a nine-digit sequence;
            // e-invoices here get ORN, while e-archive sends get ARS.
            Assert.Matches("^ORN2026[0-9]{9}$", number);
            // 36 characters is the length of a GUID in its hyphenated text form.
            Assert.Equal(36, Text("SELECT UUID FROM STOKHARDETBAG WHERE IslemNo=4001").Length);
            // Entegrator records which integrator sent the document.
            Assert.Equal("3", Text("SELECT Entegrator FROM STOKHARDETBAG WHERE IslemNo=4001"));
            AssertPdf("GidenFatura/EFatura", number, start);
        }

        [Fact]
        public void AnUnregisteredBuyerGetsAnEArchiveInvoice()
        {
            var start = DateTime.UtcNow.AddSeconds(-1);
            Run.Job("SendIntegration", "4002", "3");

            string number = Text("SELECT eFaturaNo FROM STOKHARDETBAG WHERE IslemNo=4002");
            // The ARS prefix marks an e-archive send, and its PDF goes to the EArsive folder
            // instead of EFatura.
            Assert.Matches("^ARS2026[0-9]{9}$", number);
            Assert.Equal("false", Text("SELECT eFaturaMukellefimi FROM Adres WHERE CariNo=402"));
            AssertPdf("GidenFatura/EArsive", number, start);
        }

        [Fact]
        public void GetSalesStatusStoresTheNewestStatusAndLogsEveryOne()
        {
            // The document must be sent first so that it has an eFaturaNo, which the log query
            // below filters on.
            Run.Job("SendIntegration", "4003", "3");
            string number = Text("SELECT eFaturaNo FROM STOKHARDETBAG WHERE IslemNo=4003");

            // Each call polls once; the first poll reports one status and the second a later one,
            // so the stored value moves on.
            Run.Job("GetSalesStatus", "4003", "3");
            Assert.Equal("İşleniyor", Text("SELECT eFaturaDurumu FROM STOKHARDETBAG WHERE IslemNo=4003"));
            Run.Job("GetSalesStatus", "4003", "3");
            Assert.Equal("İşlem Başarılı", Text("SELECT eFaturaDurumu FROM STOKHARDETBAG WHERE IslemNo=4003"));

            // Each poll logs the whole history, newest first.
            var log = Database.Open();
            // Disposes the connection opened above, after the reader and the command.
            using (log)
            using (var command = new System.Data.SqlClient.SqlCommand(
                $"SELECT DurumAciklama FROM tblEntegrasyonLog WHERE IslemNo=4003 AND EntegrasyonNo='{number}' ORDER BY Id", log))
            using (var reader = command.ExecuteReader())
            {
                // Rows come in insert order by Id, so the first two entries come from the first
                // poll and the last three from the second.
                var texts = new System.Collections.Generic.List<string>();
                while (reader.Read())
                    texts.Add(reader.GetString(0));
                // The first poll logs İşleniyor and Kuyruğa alındı; the second logs İşlem Başarılı
                // ahead of those two again, giving five rows.
                Assert.Equal(new[] { "İşleniyor", "Kuyruğa alındı", "İşlem Başarılı", "İşleniyor", "Kuyruğa alındı" }, texts);
            }
        }

        [Fact]
        public void GetIntegrationImportsTheInvoicesReceivedInTheRangeOnce()
        {
            // Clears the three numbers so that earlier imports don't inflate the counts below.
            Forget("KRD2026000000071", "KRD2026000000083", "MRL2026000000355");
            // Values: IslemNo 0, integrator 3, then the start and end of the receive range.
            Run.Job("GetIntegration", "0", "3", "2026-11-20", "2026-12-05");
            // Running the same range twice checks that the import skips invoices it has already
            // stored.
            Run.Job("GetIntegration", "0", "3", "2026-11-20", "2026-12-05");

            // SenderIdentifier and InvoiceComplate=1 confirm that the stored header is filled in,
            // not just created.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Invoice WHERE InvoiceNo='KRD2026000000071' AND SenderIdentifier='5550012345' AND InvoiceComplate=1"));
            // Two lines after two imports means lines aren't added again for an existing invoice.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM InvoiceLineType l JOIN Invoice i ON i.Id=l.InvoiceId WHERE i.InvoiceNo='KRD2026000000071'"));
            // CONVERT to int drops the decimal places, so the text comparison doesn't depend on
            // how decimals print.
            Assert.Equal("7608", Text("SELECT CONVERT(int,TaxInclusiveAmount) FROM Invoice WHERE InvoiceNo='KRD2026000000071'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Invoice WHERE InvoiceNo='KRD2026000000083'"));
            // Received on 2026-12-08: outside the range.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Invoice WHERE InvoiceNo='MRL2026000000355'"));
        }

        [Fact]
        public void GetSalesIntegrationImportsTheSentInvoices()
        {
            // Sends a document first, so the sales import has an invoice dated today to find.
            Run.Job("SendIntegration", "4010", "3");
            string number = Text("SELECT eFaturaNo FROM STOKHARDETBAG WHERE IslemNo=4010");
            // Today's date in yyyy-MM-dd format serves as both start and end, so the range covers
            // just the day of the send.
            string today = DateTime.Today.ToString("yyyy-MM-dd");

            // The sales import reads its integrator from the eFaturaEntegratorFirma setting, which
            // is set to 3 only for this call.
            WithParameter("eFaturaEntegratorFirma", "3", () => Run.Job("GetSalesIntegration", "0", "3", today, today));

            Assert.Equal("9990004021", Text($"SELECT ReceiverIdentifier FROM SendBoxInvoice WHERE InvoiceNo='{number}'"));
            Assert.Equal("1500", Text($"SELECT CONVERT(int,TaxInclusiveAmount) FROM SendBoxInvoice WHERE InvoiceNo='{number}'"));
            // Both line rows must be stored under the header of the sent invoice.
            Assert.Equal(2, Count($"SELECT COUNT(*) FROM SendBoxInvoiceLineType l JOIN SendBoxInvoice i ON i.Id=l.InvoiceId WHERE i.InvoiceNo='{number}'"));
        }

        [Fact]
        public void MultiIntegratorImportsGoOverEveryIntegrator()
        {
            // One received invoice of each integrator's stand-in: DRAVIDOR, EDM, MySoft, Bien.
            string[] received = { "ANG2026000000041", "ANG2026000000057", "ANG2026000000517", "MRL2026000000355" };
            // Clearing them first means each count of one proves this run imported that invoice.
            Forget(received);
            Run.Job("SendIntegration", "4011", "3");
            string number = Text("SELECT eFaturaNo FROM STOKHARDETBAG WHERE IslemNo=4011");
            string today = DateTime.Today.ToString("yyyy-MM-dd");

            // With cbMultiEnterator set to 1, the jobs get integrator 0 and must still store all
            // four received invoices and the sent one, as the asserts below require.
            WithParameter("cbMultiEnterator", "1", () =>
            {
                Run.Job("GetIntegration", "0", "0", "2026-10-01", "2026-12-31");
                Run.Job("GetSalesIntegration", "0", "0", today, today);
            });

            Assert.All(received, n => Assert.Equal(1, Count($"SELECT COUNT(*) FROM Invoice WHERE InvoiceNo='{n}' AND InvoiceComplate=1")));
            Assert.Equal(1, Count($"SELECT COUNT(*) FROM SendBoxInvoice WHERE InvoiceNo='{number}' AND InvoiceComplate=1"));
        }

        [Fact]
        public void SendCreditNoteSendsTheNoteAsAnEArchiveInvoice()
        {
            var start = DateTime.UtcNow.AddSeconds(-1);
            // A credit note sent through integrator 3 gets an ARS number, and its PDF lands in the
            // EMustahsil folder.
            Run.Job("SendCreditNote", "4004", "3");

            string number = Text("SELECT eFaturaNo FROM STOKHARDETBAG WHERE IslemNo=4004");
            Assert.Matches("^ARS2026[0-9]{9}$", number);
            Assert.Equal("3", Text("SELECT Entegrator FROM STOKHARDETBAG WHERE IslemNo=4004"));
            AssertPdf("GidenFatura/EMustahsil", number, start);
        }

        [Fact]
        public void PreviewIntegrationRendersThePdfAndSendsNothing()
        {
            var start = DateTime.UtcNow.AddSeconds(-1);
            // Preview PDFs are named by IslemNo and saved under GelenFatura, since no number has
            // been assigned.
            Run.Job("PreviewIntegration", "4005", "3");

            AssertPdf("GelenFatura/EFatura", "4005", start);
            // ISNULL makes a NULL number and an empty one compare alike.
            Assert.Equal("", Text("SELECT ISNULL(eFaturaNo,'') FROM STOKHARDETBAG WHERE IslemNo=4005"));
        }

        [Fact]
        public void PreviewIntegrationXmlSavesTheInvoiceXml()
        {
            // The XML is written under the company's GelenFatura/EFatura folder and named by
            // IslemNo.
            Run.Job("PreviewIntegrationXml", "4006", "3");

            // Element names are compared by LocalName, so namespaces don't affect the checks.
            var xml = System.Xml.Linq.XDocument.Load(Path.Combine(Dir, "1234567890", "GelenFatura", "EFatura", "4006.xml")).Root;
            Assert.Equal("Invoice", xml.Name.LocalName);
            // The payable total is matched as exact text, including the two decimal places.
            Assert.Contains(xml.Descendants(), e => e.Name.LocalName == "PayableAmount" && e.Value == "630.00");
            Assert.Equal("", Text("SELECT ISNULL(eFaturaNo,'') FROM STOKHARDETBAG WHERE IslemNo=4006"));
        }

        [Fact]
        public void PrewDespatchNoteSendsTheDespatchAdvice()
        {
            var start = DateTime.UtcNow.AddSeconds(-1);
            // A despatch note's number goes to IrsNo rather than eFaturaNo, with an IRS prefix.
            Run.Job("PrewDespatchNote", "4009", "3");

            string number = Text("SELECT IrsNo FROM STOKHARDETBAG WHERE IslemNo=4009");
            Assert.Matches("^IRS2026[0-9]{9}$", number);
            Assert.Equal(36, Text("SELECT UUID FROM STOKHARDETBAG WHERE IslemNo=4009").Length);
            AssertPdf("GidenFatura/EIrsaliye", number, start);
        }

        [Fact]
        public void WrongCredentialsAreReportedAndTheInvoiceStaysUnsent()
        {
            // Assigned inside the try block, so it starts as null to satisfy definite assignment
            // after the finally block.
            string output = null;
            // Only integrator 3's credentials row changes.
            Database.Execute("UPDATE EF_SABIT SET KULLANICI_PAROLA='yanlis' WHERE Entegrator=3");
            try
            {
                output = Run.Job("SendIntegration", "4007", "3");
            }
            finally
            {
                // Restored before any assertion, so a failing assert can't leave the wrong
                // password in place for later tests.
                Database.Execute("UPDATE EF_SABIT SET KULLANICI_PAROLA='bien-pass' WHERE Entegrator=3");
            }

            Assert.Contains("Kullanıcı adı veya şifre hatalı.", output);
            // Concatenating both ISNULLs checks in one query that the number and the status are
            // both empty.
            Assert.Equal("", Text("SELECT ISNULL(eFaturaNo,'')+ISNULL(eFaturaDurumu,'') FROM STOKHARDETBAG WHERE IslemNo=4007"));
            // Exactly one log row must carry the error text.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM tblEntegrasyonLog WHERE IslemNo=4007 AND DurumAciklama='Kullanıcı adı veya şifre hatalı.'"));
        }

        [Fact]
        public void AnInvoiceAlreadySentIsNotSentAgain()
        {
            // Sends once to get a number and a UUID; the PDF is then deleted, so the next run must
            // produce it again.
            Run.Job("SendIntegration", "4008", "3");
            string number = Text("SELECT eFaturaNo FROM STOKHARDETBAG WHERE IslemNo=4008");
            string uuid = Text("SELECT UUID FROM STOKHARDETBAG WHERE IslemNo=4008");
            string pdf = Path.Combine(Dir, "1234567890", "GidenFatura", "EFatura", number + ".pdf");
            File.Delete(pdf);

            // The ERP knows it was sent: the integrator's PDF of it is fetched again.
            Run.Job("SendIntegration", "4008", "3");
            // The second run keeps the number stored by the first.
            Assert.Equal(number, Text("SELECT eFaturaNo FROM STOKHARDETBAG WHERE IslemNo=4008"));
            Assert.True(File.Exists(pdf), pdf);

            // The ERP lost the number: the integrator refuses the invoice's UUID a second time.
            Database.Execute("UPDATE STOKHARDETBAG SET eFaturaNo=NULL, eFaturaDurumu=NULL WHERE IslemNo=4008");
            // The refusal names the UUID from the first send, and no new number is stored.
            string output = Run.Job("SendIntegration", "4008", "3");
            Assert.Contains(uuid + " ETTN'li belge daha önce gönderildi.", output);
            Assert.Equal("", Text("SELECT ISNULL(eFaturaNo,'') FROM STOKHARDETBAG WHERE IslemNo=4008"));
        }
    }
}
