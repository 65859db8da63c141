// Part of the integrators' stand-in (see Program.cs): UBL-TR 2.1 documents for every integrator.
// Writes the seed's received documents as UBL Invoices, reads the header of a sent UBL document
// (Invoice, CreditNote or DespatchAdvice), sets the number the stand-in assigned, and renders a
// document as a plain HTML page and, through Debian's wkhtmltopdf, as a PDF.
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Integrators;

public static class Ubl
{
    public static readonly XNamespace Inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
    public static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
    public static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    static readonly CultureInfo Inv0 = CultureInfo.InvariantCulture;

    static XElement B(string name, object value, string currency = null) =>
        new(Cbc + name, currency == null ? null : new XAttribute("currencyID", currency),
            value is decimal m ? m.ToString("0.00", Inv0) : value);

    static XElement A(string name, params object[] content) => new(Cac + name, content);

    /// <summary>A received document of the seed as a UBL-TR Invoice, written from its header and lines.</summary>
    public static string Invoice(Document d, Store store)
    {
        var c = d.Currency;
        XElement Party(string role, string vkn, string title) {
            var t = store.Find(vkn) ?? new Taxpayer();
            return A(role, A("Party",
                A("PartyIdentification", new XElement(Cbc + "ID", new XAttribute("schemeID", vkn.Length == 11 ? "TCKN" : "VKN"), vkn)),
                A("PartyName", B("Name", title)),
                A("PostalAddress", B("StreetName", t.Street), B("CitySubdivisionName", t.District), B("CityName", t.City),
                    A("Country", B("Name", "Türkiye"))),
                A("PartyTaxScheme", A("TaxScheme", B("Name", t.TaxOffice)))));
        }
        XElement Tax(IEnumerable<Line> lines) => A("TaxTotal", B("TaxAmount", lines.Sum(l => l.Vat), c),
            lines.GroupBy(l => l.VatRate).Select(g => A("TaxSubtotal", B("TaxableAmount", g.Sum(l => l.Amount), c),
                B("TaxAmount", g.Sum(l => l.Vat), c), B("Percent", g.Key.ToString("0.##", Inv0)),
                A("TaxCategory", A("TaxScheme", B("Name", "KDV"), B("TaxTypeCode", "0015"))))));
        var root = new XElement(Inv + "Invoice", new XAttribute(XNamespace.Xmlns + "cac", Cac), new XAttribute(XNamespace.Xmlns + "cbc", Cbc),
            B("UBLVersionID", "2.1"), B("CustomizationID", "TR1.2"), B("ProfileID", d.Profile), B("ID", d.Number),
            B("CopyIndicator", "false"), B("UUID", d.Uuid), B("IssueDate", d.IssueDate.ToString("yyyy-MM-dd")),
            B("InvoiceTypeCode", d.TypeCode), B("DocumentCurrencyCode", c), B("LineCountNumeric", d.Lines.Count),
            Party("AccountingSupplierParty", d.Sender, d.SenderTitle), Party("AccountingCustomerParty", d.Receiver, d.ReceiverTitle),
            Tax(d.Lines),
            A("LegalMonetaryTotal", B("LineExtensionAmount", d.TaxExclusive, c), B("TaxExclusiveAmount", d.TaxExclusive, c),
                B("TaxInclusiveAmount", d.Payable, c), B("PayableAmount", d.Payable, c)),
            d.Lines.Select((l, i) => A("InvoiceLine", B("ID", i + 1),
                new XElement(Cbc + "InvoicedQuantity", new XAttribute("unitCode", l.Unit), l.Quantity.ToString("0.###", Inv0)),
                B("LineExtensionAmount", l.Amount, c), Tax(new[] { l }),
                A("Item", B("Name", l.Name), A("SellersItemIdentification", B("ID", l.Code))),
                A("Price", B("PriceAmount", l.Price, c)))));
        return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + root.ToString(SaveOptions.DisableFormatting);
    }

    static XElement Child(this XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static string Text(this XElement e, params string[] path)
    {
        foreach (var p in path) e = e.Child(p);
        return e?.Value.Trim();
    }
    static decimal Number(this XElement e, params string[] path) =>
        decimal.TryParse(e.Text(path), NumberStyles.Any, Inv0, out var v) ? v : 0;

    static (string Vkn, string Title) PartyOf(XElement party)
    {
        var ids = party?.Elements().Where(x => x.Name.LocalName == "PartyIdentification").Select(x => x.Child("ID"));
        var id = ids?.FirstOrDefault(x => (string)x.Attribute("schemeID") is "VKN" or "TCKN");
        var title = party.Text("PartyName", "Name");
        if (string.IsNullOrEmpty(title))
            title = $"{party.Text("Person", "FirstName")} {party.Text("Person", "FamilyName")}".Trim();
        return (id?.Value.Trim(), title);
    }

    /// <summary>Parses a sent UBL document and copies its header into d: UUID, number, date,
    /// profile, type, currency, parties and totals. Throws when the bytes are not XML.</summary>
    public static XDocument Read(Document d, byte[] data)
    {
        var x = XDocument.Parse(Encoding.UTF8.GetString(data).TrimStart('\uFEFF'), LoadOptions.PreserveWhitespace);
        var r = x.Root;
        d.Uuid = r.Text("UUID");
        d.Number = r.Text("ID");
        d.IssueDate = DateTime.TryParse(r.Text("IssueDate"), Inv0, DateTimeStyles.None, out var date) ? date : DateTime.Today;
        d.Profile = r.Text("ProfileID");
        d.TypeCode = r.Text(r.Name.LocalName + "TypeCode") ?? r.Text("DespatchAdviceTypeCode");
        d.Currency = r.Text("DocumentCurrencyCode") ?? "TRY";
        d.ExchangeRate = r.Number("PricingExchangeRate", "CalculationRate");
        (d.Sender, d.SenderTitle) = PartyOf((r.Child("AccountingSupplierParty") ?? r.Child("DespatchSupplierParty")).Child("Party"));
        (d.Receiver, d.ReceiverTitle) = PartyOf((r.Child("AccountingCustomerParty") ?? r.Child("DeliveryCustomerParty")).Child("Party"));
        d.TaxExclusive = r.Number("LegalMonetaryTotal", "TaxExclusiveAmount");
        d.Payable = r.Number("LegalMonetaryTotal", "PayableAmount");
        d.Tax = r.Elements().Where(e => e.Name.LocalName == "TaxTotal").Sum(e => e.Number("TaxAmount"));
        return x;
    }

    /// <summary>The document's XML with its cbc:ID set to the assigned number.</summary>
    public static string SetNumber(XDocument x, string number)
    {
        var id = x.Root.Child("ID");
        if (id == null)
            x.Root.Child("UUID")?.AddBeforeSelf(id = new XElement(Cbc + "ID"));
        id?.SetValue(number);
        return (x.Declaration != null ? x.Declaration.ToString() : "") + x.ToString(SaveOptions.DisableFormatting);
    }

    static string H(string s) => WebUtility.HtmlEncode(s ?? "");

    /// <summary>A plain HTML view of a UBL document: number, date, parties, lines and totals.</summary>
    public static string Html(string xml)
    {
        var r = XDocument.Parse(xml).Root;
        var kind = r.Name.LocalName;
        string Party(string title, XElement p) => $"<td><b>{title}</b><br>{H(PartyOf(p).Title)}<br>VKN/TCKN: {H(PartyOf(p).Vkn)}<br>" +
            $"{H(p.Text("PostalAddress", "StreetName"))} {H(p.Text("PostalAddress", "CitySubdivisionName"))} {H(p.Text("PostalAddress", "CityName"))}<br>" +
            $"Vergi Dairesi: {H(p.Text("PartyTaxScheme", "TaxScheme", "Name"))}</td>";
        var html = new StringBuilder("<html><head><meta charset=\"utf-8\"><style>body{font-family:sans-serif;font-size:11px}" +
            "table{border-collapse:collapse;width:100%;margin-top:8px}td,th{border:1px solid #888;padding:3px;vertical-align:top}</style></head><body>");
        html.Append($"<h2>{H(kind)} {H(r.Text("ID"))}</h2><p>ETTN: {H(r.Text("UUID"))}<br>Tarih: {H(r.Text("IssueDate"))}<br>" +
            $"Senaryo: {H(r.Text("ProfileID"))}<br>Tip: {H(r.Text(kind + "TypeCode") ?? r.Text("DespatchAdviceTypeCode"))}</p><table><tr>");
        html.Append(Party("Satıcı", (r.Child("AccountingSupplierParty") ?? r.Child("DespatchSupplierParty")).Child("Party")));
        html.Append(Party("Alıcı", (r.Child("AccountingCustomerParty") ?? r.Child("DeliveryCustomerParty")).Child("Party")));
        html.Append("</tr></table><table><tr><th>Sıra</th><th>Mal/Hizmet</th><th>Miktar</th><th>Birim Fiyat</th><th>KDV %</th><th>KDV</th><th>Tutar</th></tr>");
        foreach (var l in r.Elements().Where(e => e.Name.LocalName.EndsWith("Line")))
        {
            var q = l.Elements().FirstOrDefault(e => e.Name.LocalName.EndsWith("Quantity"));
            html.Append($"<tr><td>{H(l.Text("ID"))}</td><td>{H(l.Text("Item", "Name"))}</td><td>{H(q?.Value)} {H((string)q?.Attribute("unitCode"))}</td>" +
                $"<td>{H(l.Text("Price", "PriceAmount"))}</td><td>{H(l.Text("TaxTotal", "TaxSubtotal", "Percent"))}</td>" +
                $"<td>{H(l.Text("TaxTotal", "TaxAmount"))}</td><td>{H(l.Text("LineExtensionAmount"))}</td></tr>");
        }
        html.Append("</table>");
        var t = r.Child("LegalMonetaryTotal");
        if (t != null)
            html.Append($"<table><tr><td>Mal Hizmet Toplam</td><td>{H(t.Text("LineExtensionAmount"))}</td></tr>" +
                $"<tr><td>Hesaplanan KDV</td><td>{H(r.Text("TaxTotal", "TaxAmount"))}</td></tr>" +
                $"<tr><td>Vergiler Dahil Toplam</td><td>{H(t.Text("TaxInclusiveAmount"))}</td></tr>" +
                $"<tr><td>Ödenecek Tutar</td><td>{H(t.Text("PayableAmount"))} {H(r.Text("DocumentCurrencyCode"))}</td></tr></table>");
        return html.Append("</body></html>").ToString();
    }

    /// <summary>The document rendered as PDF by wkhtmltopdf (HTML on stdin, PDF on stdout).</summary>
    public static byte[] Pdf(string xml)
    {
        // The page is always this fixed table built from the header and lines; any XSLT stylesheet
        // embedded in the document, which UBL-TR documents carry to define their display, plays no
        // part here.
        var start = new ProcessStartInfo("wkhtmltopdf", "--quiet --encoding utf-8 - -")
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false
        };
        using var process = Process.Start(start);
        var error = process.StandardError.ReadToEndAsync();
        var pdf = new MemoryStream();
        var output = process.StandardOutput.BaseStream.CopyToAsync(pdf);
        using (var input = new StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false)))
            input.Write(Html(xml));
        output.Wait();
        process.WaitForExit();
        if (pdf.Length == 0)
            throw new InvalidOperationException("wkhtmltopdf failed: " + error.Result);
        return pdf.ToArray();
    }
}
