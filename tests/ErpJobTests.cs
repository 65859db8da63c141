/*
 * These tests start MelroNo.exe through Run as a separate process, with -j naming the job and each
 * -p passing a value. They then check three things: the printed output, the GibReferansTakip rows
 * for the IslemNo passed as the second -p, and the XML file named after that IslemNo that the job
 * leaves beside the exe. Each test uses its own IslemNo, from 5001 to 5004, so their rows and
 * files do not collide.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace MelroNo.Tests
{
    /// <summary>
    /// The TelraDex jobs: ErpSendTest, and ERPDespatchService sending the despatches of
    /// tests/data/dtp.sql to the DTP stand-in.
    /// </summary>
    public class ErpJobTests
    {
        /// <summary>
        /// The UBL namespaces are needed to find elements in the saved despatch XML.
        /// </summary>
        static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        [Fact]
        public void ErpSendTestPrintsItsTicket()
        {
            // The connection string here is not the test database; only the start message and a
            // fixed word in the output are checked.
            string output = Run.Program("-j", "ErpSendTest", "-p", "Server=127.0.0.1", "-p", "1", "-p", "0");
            Assert.Contains("ErpSendTest çalışmaya başladı.", output);
            Assert.Contains("LANNONOR", output);
        }

        [Fact]
        public void ErpDespatchServiceSendsTheDespatchAndMarksItsReference()
        {
            string output = Run.Program("-j", "ERPDespatchService", "-p", Database.ConnectionString, "-p", "5001", "-p", "0");

            // The reference reserved for IslemNo 5001 is read back and must appear both in the
            // output and as the ID of the saved XML.
            string referans = (string)Database.Scalar("SELECT Referans FROM GibReferansTakip WHERE IslemNo=5001 AND FatTuru='I'");
            Assert.StartsWith("IRS2026", referans);
            Assert.Contains(referans + " numaralı irsaliye alındı.", output);
            Assert.Equal("S", Database.Scalar("SELECT XMLDurum FROM GibReferansTakip WHERE IslemNo=5001"));
            // Only the length is checked, 36, which is the length of a hyphenated GUID text, so
            // the value itself need not be known.
            Assert.Equal(36, ((string)Database.Scalar("SELECT XmlRefNo FROM GibReferansTakip WHERE IslemNo=5001")).Length);

            // The job keeps a copy of what it sent in its working directory.
            var sent = XDocument.Load(Path.Combine(Path.GetDirectoryName(Run.Exe), "5001.xml")).Root;
            Assert.Equal(referans, (string)sent.Element(Cbc + "ID"));
            // The "2" matches the two DespatchLine elements whose quantities are checked at the
            // end.
            Assert.Equal("2", (string)sent.Element(Cbc + "LineCountNumeric"));
            Assert.Equal("2026-12-15", (string)sent.Descendants(Cbc + "ActualDespatchDate").Single());
            Assert.Equal(new[] { "Teslimat rampa 2.", "Kırılacak eşya var." }, sent.Elements(Cbc + "Note").Select(n => n.Value));
            Assert.Equal("1234567890", sent.Descendants(Cac + "DespatchSupplierParty").Descendants(Cbc + "ID").First().Value);
            Assert.Equal("3880412345", sent.Descendants(Cac + "DeliveryCustomerParty").Descendants(Cbc + "ID").First().Value);
            // The buyer's address is where it takes delivery (its warehouse 501), not the sender's.
            Assert.Equal("Yenimahalle", (string)sent.Descendants(Cac + "DeliveryCustomerParty").Descendants(Cbc + "CitySubdivisionName").Single());
            Assert.Equal("06 ABC 123", (string)sent.Descendants(Cbc + "LicensePlateID").Single());
            Assert.Equal("Mehmet Yılmaz", (string)sent.Descendants(Cac + "DriverPerson").Single().Element(Cbc + "FirstName"));
            // Each quantity is parsed and rewritten with "0.##", so a value saved as "12.000"
            // becomes "C62:12" and "40.50" becomes "KGM:40.5".
            Assert.Equal(new[] { "C62:12", "KGM:40.5" }, sent.Elements(Cac + "DespatchLine").Select(l => l.Element(Cbc + "DeliveredQuantity"))
                .Select(q => (string)q.Attribute("unitCode") + ":" + decimal.Parse(q.Value, System.Globalization.CultureInfo.InvariantCulture).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void AQuantityIsWrittenWithADecimalPointUnderATurkishLocale()
        {
            // Under tr_TR the comma is the decimal separator. An invariant parse of "2,75" treats
            // the comma as a thousands separator and gives 275, so this fails unless the job
            // writes "2.75".
            Run.ProgramIn("tr_TR.UTF-8", "-j", "ERPDespatchService", "-p", Database.ConnectionString, "-p", "5003", "-p", "0");

            var sent = XDocument.Load(Path.Combine(Path.GetDirectoryName(Run.Exe), "5003.xml")).Root;
            string quantity = (string)sent.Element(Cac + "DespatchLine").Element(Cbc + "DeliveredQuantity");
            Assert.Equal(2.75m, decimal.Parse(quantity, System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void ADespatchWithoutLinesIsNotSentAndReservesNoReference()
        {
            string output = Run.Program("-j", "ERPDespatchService", "-p", Database.ConnectionString, "-p", "5004", "-p", "0");

            // With no lines, the job reports this and must leave no GibReferansTakip row for 5004.
            Assert.Contains("İrsaliye kalemi bulunamadı.", output);
            Assert.Equal(0, System.Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM GibReferansTakip WHERE IslemNo=5004")));
        }

        [Fact]
        public void AnErrorResultReleasesTheReservedReference()
        {
            // 5002's buyer has no address card, so the despatch has no receiver and is refused.
            string output = Run.Program("-j", "ERPDespatchService", "-p", Database.ConnectionString, "-p", "5002", "-p", "0");

            Assert.Contains("Alıcı (DeliveryCustomerParty) VKN'si yok.", output);
            // The refused despatch must leave no reference row, so the reservation made before
            // sending was removed.
            Assert.Equal(0, System.Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM GibReferansTakip WHERE IslemNo=5002")));
        }
    }
}
