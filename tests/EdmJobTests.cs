/*
 * Runs MelroNo.exe jobs for integrator type 1 through Run.Job and checks the rows they store in
 * the ERP database and the files they leave next to the executable. Two helpers wrap jobs that
 * need setup. SalesImport points the single-mode integrator setting at 1 for one run and then
 * restores it. PreviewXml deletes the preview's XML before the job runs, so the text it returns
 * was freshly written. Several tests chain jobs, sending or previewing a document and then
 * importing or reading the result; one changes the stored password and restores it before
 * asserting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace MelroNo.Tests
{
    /// <summary>
    /// The jobs run for EDM (integration type 1) against the EDM stand-in, on the rows of
    /// tests/data/edm.sql and the documents of stubs/Integrators/seed.edm.json.
    /// </summary>
    public class EdmJobTests
    {
        /// <summary>
        /// Directory of MelroNo.exe and the jobs' working directory; preview XML lands directly in
        /// it, while PDFs go under the company folder.
        /// </summary>
        static readonly string Dir = Path.GetDirectoryName(Run.Exe);

        static string Text(string sql) => Convert.ToString(Database.Scalar(sql));

        /// <summary>
        /// Reads amounts and counts as decimal, so both compare with decimal literals such as 2m.
        /// </summary>
        static decimal Number(string sql) => Convert.ToDecimal(Database.Scalar(sql));

        /// <summary>GetSalesIntegration for EDM over the dates.</summary>
        static string SalesImport(string start, string end)
        {
            // In single mode the job takes the integrator from this setting, not from its argument.
            string integrator = Text("select Deger from Parametre where Param='eFaturaEntegratorFirma'");
            // The old value read above is written back in finally, even when the job throws.
            Database.Execute("update Parametre set Deger='1' where Param='eFaturaEntegratorFirma'");
            try
            {
                // Values: IslemNo 0, integrator 1, then the start and end dates; the job's printed
                // output is returned.
                return Run.Job("GetSalesIntegration", "0", "1", start, end);
            }
            finally
            {
                Database.Execute("update Parametre set Deger='" + integrator + "' where Param='eFaturaEntegratorFirma'");
            }
        }

        /// <summary>The e-invoice XML the preview left in the working directory, made anew by the job.</summary>
        static string PreviewXml(string islemNo, out string output)
        {
            // The XML is named by IslemNo in the working directory itself, unlike the PDFs under
            // the company folder.
            string file = Path.Combine(Dir, islemNo + ".xml");
            // Deleting first means that a job which writes nothing makes ReadAllText throw,
            // instead of the test passing on an older file.
            File.Delete(file);
            // The job's printed output is handed to the caller; most callers discard it.
            output = Run.Job("PreviewIntegrationXml", islemNo, "1");
            return File.ReadAllText(file);
        }

        [Fact]
        public void GetTaxPayerMailBoxStoresTheMailboxOfARegisteredUserAndClearsAnyOther()
        {
            // A registered tax number and an unregistered one are looked up for two buyers, and
            // then each buyer's Adres and AMusteri1 rows are checked.
            Assert.Contains("E-Fatura mukellefi başarılı şekilde güncellendi", Run.Job("GetTaxPayerMailBox", "201", "1", "3880412345"));
            Assert.Contains("posta kutusu silindi", Run.Job("GetTaxPayerMailBox", "202", "1", "9990001112"));

            Assert.Equal("true", Text("select eFaturaMukellefimi from Adres where CariNo=201"));
            Assert.Equal("urn:mail:defaultpk@anadolugida.com.tr", Text("select email_1 from AMusteri1 where CariNo=201"));
            Assert.Equal("false", Text("select eFaturaMukellefimi from Adres where CariNo=202"));
            Assert.Equal("", Text("select email_1 from AMusteri1 where CariNo=202"));
        }

        [Fact]
        public void GetIntegrationImportsTheInvoicesReceivedThroughEdm()
        {
            // The login message is checked in the output before the stored rows are read.
            Assert.Contains("Kullanıcı adı ve şifre doğrulandı", Run.Job("GetIntegration", "0", "1", "2026-12-01", "2026-12-06"));

            Assert.Equal("ANADOLU GIDA SANAYİ VE TİCARET LTD. ŞTİ.", Text("select SenderTitle from Invoice where InvoiceNo='ANG2026000000057'"));
            // The received invoice's tax, total and two lines are checked as stored.
            Assert.Equal(240m, Number("select TaxAmount from Invoice where InvoiceNo='ANG2026000000057'"));
            Assert.Equal(7140m, Number("select TaxInclusiveAmount from Invoice where InvoiceNo='ANG2026000000057'"));
            Assert.Equal(2m, Number("select count(*) from InvoiceLineType l join Invoice i on i.Id=l.InvoiceId where i.InvoiceNo='ANG2026000000057'"));
            // A second invoice in the same range must also be imported.
            Assert.Equal(7260m, Number("select TaxInclusiveAmount from Invoice where InvoiceNo='EGT2026000000203'"));
        }

        [Fact]
        public void GetSalesIntegrationImportsTheInvoicesSentThroughEdm()
        {
            Assert.Contains("Kullanıcı adı ve şifre doğrulandı", SalesImport("2026-12-01", "2026-12-06"));
            Assert.Equal(9285m, Number("select TaxInclusiveAmount from SendBoxInvoice where InvoiceNo='ORN2026000000501'"));
            // The two sent documents must be stored with Type 1 and Type 2 respectively.
            Assert.Equal(1m, Number("select Type from SendBoxInvoice where InvoiceNo='ORN2026000000501'"));
            Assert.Equal(2m, Number("select count(*) from SendBoxInvoiceLineType l join SendBoxInvoice i on i.Id=l.InvoiceId where i.InvoiceNo='ORN2026000000501'"));
            Assert.Equal(2m, Number("select Type from SendBoxInvoice where InvoiceNo='ARS2026000000502'"));
            Assert.Equal("YILMAZ KIRTASİYE", Text("select ReceiverTitle from SendBoxInvoice where InvoiceNo='ARS2026000000502'"));
        }

        [Fact]
        public void GetSalesStatusStoresTheStatusEdmGivesEachSentInvoice()
        {
            // IslemNo values can be passed comma-separated, here two documents in one run.
            Assert.Contains("Kullanıcı adı ve şifre doğrulandı", Run.Job("GetSalesStatus", "2004,2005", "1"));

            // The stored status joins the code and its text with a colon; the log row keeps the
            // code alone in DurumAciklama and the invoice number in EntegrasyonNo.
            Assert.Equal("1300:BASARIYLA TAMAMLANDI", Text("select eFaturaDurumu from STOKHARDETBAG where IslemNo=2004"));
            Assert.Equal("1100:RAPORLANACAK", Text("select eFaturaDurumu from STOKHARDETBAG where IslemNo=2005"));
            Assert.Equal("ORN2026000000501", Text("select EntegrasyonNo from tblEntegrasyonLog where IslemNo=2004 and EntegrasyonTip=1 and DurumAciklama='1300'"));
        }

        [Fact]
        public void PreviewIntegrationXmlMakesAnEInvoiceOfABuyerEdmFindsRegistered()
        {
            // The job output isn't needed here, so it is discarded.
            string xml = PreviewXml("2001", out _);

            // ProfileID and PayableAmount, with its currency attribute, are matched as literal XML
            // text, so any change in how the XML is written fails these checks.
            Assert.Contains("<cbc:ProfileID>TEMELFATURA</cbc:ProfileID>", xml);
            Assert.Contains("<cbc:PayableAmount currencyID=\"TRY\">3095.00</cbc:PayableAmount>", xml);
            // The buyer (CariNo 203), not a row named by the document's IslemNo, is marked with its mailbox.
            Assert.Equal("true", Text("select eFaturaMukellefimi from Adres where CariNo=203"));
            Assert.Equal("urn:mail:faturapk@egetekstil.com.tr", Text("select email_1 from AMusteri1 where CariNo=203"));
        }

        [Fact]
        public void EdmDecidesAnEArchiveSendByItsDirectory()
        {
            // An unregistered person stays e-archive.
            Assert.Contains("<cbc:ProfileID>EARSIVFATURA</cbc:ProfileID>", PreviewXml("2008", out _));
            // The buyer's flag stays false after the preview.
            Assert.Equal("false", Text("select eFaturaMukellefimi from Adres where CariNo=205"));

            // A document marked e-archive for a registered buyer is made an e-invoice, and the
            // buyer keeps the last of its PK mailboxes.
            Assert.Contains("<cbc:ProfileID>TEMELFATURA</cbc:ProfileID>", PreviewXml("2009", out _));
            Assert.Equal("urn:mail:subepk@marmaralojistik.com.tr", Text("select email_1 from AMusteri1 where CariNo=204"));
        }

        [Fact]
        public void PreviewIntegrationRendersTheInvoiceAndSendsNothing()
        {
            // The PDF is deleted first, so reading it below proves this run wrote it.
            string pdf = Path.Combine(Dir, "1234567890", "GelenFatura", "EFatura", "2002.pdf");
            File.Delete(pdf);

            Run.Job("PreviewIntegration", "2002", "1");

            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
            // No number may be stored; Text also gives "" for a NULL column.
            Assert.Equal("", Text("select eFaturaNo from STOKHARDETBAG where IslemNo=2002"));
        }

        [Fact]
        public void SendIntegrationHandsTheDocumentToEdm()
        {
            // PublicInvoice builds the XML and EDM's own service sends it. Mono 6.8 then fails to
            // open the saved PDF (Process.Start), so the job itself reports that.
            Run.Job("SendIntegration", "2003", "1");

            // The send is confirmed through a sales import over a single-day range, looking for a
            // row with the buyer's identifier and the document's total.
            SalesImport("2026-12-11", "2026-12-11");
            // Exactly one row must match, and its number must carry the ORN2026 prefix.
            Assert.Equal(1m, Number("select count(*) from SendBoxInvoice where ReceiverIdentifier='4470055512' and TaxInclusiveAmount=5040"));
            Assert.StartsWith("ORN2026", Text("select InvoiceNo from SendBoxInvoice where ReceiverIdentifier='4470055512' and TaxInclusiveAmount=5040"));
        }

        [Fact]
        public void SendCreditNoteLeavesAnEdmCreditNoteAlone()
        {
            // The job completes, but the status and the log stay untouched for this credit note.
            Assert.Contains("SendCreditNote çalışmayı tamamladı", Run.Job("SendCreditNote", "2006", "1"));

            Assert.Equal("", Text("select eFaturaDurumu from STOKHARDETBAG where IslemNo=2006"));
            Assert.Equal(0m, Number("select count(*) from tblEntegrasyonLog where IslemNo=2006"));
        }

        [Fact]
        public void PrewDespatchNoteFetchesTheNoteEdmHoldsAsSent()
        {
            // Despatch note PDFs are named by the note's number under GidenFatura/EIrsaliye.
            string folder = Path.Combine(Dir, "1234567890", "GidenFatura", "EIrsaliye");
            // Deleted first, so its presence after the run shows this job fetched it.
            File.Delete(Path.Combine(folder, "IRS2026000002010.pdf"));

            // 2010 is fetched first; 2007 runs afterwards to check that no PDF appears for it.
            Run.Job("PrewDespatchNote", "2010", "1");
            Run.Job("PrewDespatchNote", "2007", "1");

            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(folder, "IRS2026000002010.pdf")), 0, 4));
            // 2007 was never sent, so there is nothing to fetch.
            Assert.False(File.Exists(Path.Combine(folder, "IRS2026000002007.pdf")));
        }

        [Fact]
        public void AFailedEdmLoginChangesNothing()
        {
            // The current mailbox is kept to show that the failed lookup leaves it unchanged.
            string alias = Text("select email_1 from AMusteri1 where CariNo=204");
            // Only integrator 1's password row is changed.
            Database.Execute("update EF_SABIT set KULLANICI_PAROLA='yanlis' where Entegrator=1");
            string mailbox, import, preview;
            try
            {
                // Three jobs run under the wrong password: a mailbox lookup, an import and an XML
                // preview.
                mailbox = Run.Job("GetTaxPayerMailBox", "204", "1", "4470055512");
                import = Run.Job("GetIntegration", "0", "1", "2026-12-01", "2026-12-06");
                preview = Run.Job("PreviewIntegrationXml", "2008", "1");
            }
            finally
            {
                // Restored in finally before the asserts, so a failing assert can't leave the
                // wrong password in place for later tests.
                Database.Execute("update EF_SABIT set KULLANICI_PAROLA='edm-pass' where Entegrator=1");
            }

            // Each job reports its own failure message, and the stored mailbox must match the
            // value read before.
            Assert.Contains("Güncelleme yapılamadı.", mailbox);
            Assert.Equal(alias, Text("select email_1 from AMusteri1 where CariNo=204"));
            Assert.Contains("Kullanıcı bilgileri doğrulanamadı", import);
            // EDM's recheck of an e-archive buyer asks CheckUser even without a session.
            Assert.Contains("Oturum geçersiz", preview);
        }
    }
}
