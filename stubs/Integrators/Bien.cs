// Stand-in for Bien's SOAP 1.1 services, under /bien/: Integration (the e-invoice contract,
// actions http://tempuri.org/IIntegration/<Op>) and Despatch (the despatch contract,
// http://tempuri.org/IDespatchIntegration/<Op>), with only the operations the project calls.
// Authentication is HTTP Basic, as the client's binding (TransportCredentialOnly, Basic) sends it:
// a request without credentials gets 401 with a Basic challenge, and the user and password are
// checked against the seeded Bien account (the ERP's EF_SABIT row). Answers come from the store:
// sent documents are numbered per prefix and year, their scenario follows the taxpayer directory,
// their status log grows with each poll, and lists are paged from what is stored.
using System.Globalization;
using System.Text;
using System.Xml.Linq;

namespace Integrators;

public class Bien : Service
{
    const string Name = "Bien";
    static readonly XNamespace T = "http://tempuri.org/";
    /// <summary>The status steps of a sent document, one more with each status poll.</summary>
    static readonly string[] InvoiceSteps = ["Kuyruğa alındı", "İşleniyor", "Gib e iletildi"];
    static readonly string[] ArchiveSteps = ["Kuyruğa alındı", "İşleniyor", "İşlem Başarılı"];
    Store store;

    public override void Map(WebApplication app, Store store)
    {
        this.store = store;
        app.MapPost("/bien/{service}", Call);
    }

    async Task<IResult> Call(string service, HttpRequest request, HttpResponse response)
    {
        var (body, _) = await Soap.Read(request);
        var auth = request.Headers.Authorization.ToString();
        if (!auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
        {
            response.Headers.WWWAuthenticate = "Basic realm=\"Bien\"";
            return Results.StatusCode(401);
        }
        var op = body.Name.LocalName;
        Func<Account, XElement, object[]> handler = (service, op) switch
        {
            ("Integration", "GetUserAliasses") => (_, b) => UserAliasses(V(b, "vknTckn")),
            ("Integration", "SendInvoice") => (a, b) => SendInvoice(a, b),
            ("Integration", "GetOutboxInvoices") => (a, b) => Invoices(a, Child(b, "query"), true),
            ("Integration", "GetInboxInvoices") => (a, b) => Invoices(a, Child(b, "query"), false),
            ("Integration", "GetOutboxInvoiceStatusWithLogs") => (a, b) => StatusWithLogs(a, Child(b, "invoiceIds")),
            ("Integration", "GetOutboxInvoicePdf") => (a, b) => Pdf(a, V(b, "invoiceId"), false),
            ("Despatch", "SendDespatch") => (a, b) => SendDespatch(a, b),
            ("Despatch", "GetOutboxDespatchPdf") => (a, b) => Pdf(a, V(b, "despatchId"), true),
            _ => null
        };
        if (handler == null)
            return Soap.Fault($"{service}: {op} işlemi yok.");
        string[] pair;
        try
        {
            pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth[6..].Trim())).Split(':', 2);
        }
        catch (FormatException)
        {
            pair = [];
        }
        var account = pair.Length == 2 ? store.Login(Name, pair[0], pair[1]) : null;
        if (account == null)
            return Soap.Fault("Kullanıcı adı veya şifre hatalı.");
        return Soap.Reply(new XElement(T + op + "Response", new XElement(T + op + "Result", handler(account, body))));
    }

    // Reading requests: tempuri elements and attributes, by local name.
    static XElement Child(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static string V(XElement e, string name) => Child(e, name)?.Value.Trim() is { Length: > 0 } v ? v : null;
    static DateTime Date(XElement e, string name) =>
        DateTime.TryParse((string)e?.Attribute(name), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : default;
    static int Int(XElement e, string name, int fallback) => int.TryParse((string)e?.Attribute(name), out var i) ? i : fallback;

    // Writing replies: the Result element's IsSucceded and Message attributes, then its Value.
    static XElement E(string name, params object[] content) => new(T + name, content);
    static object[] Result(bool ok, string message, object value = null) =>
        [new XAttribute("IsSucceded", ok ? "true" : "false"), message == null ? null : new XAttribute("Message", message), value];
    static object[] Fail(string message) => Result(false, message);
    static string When(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

    Document Find(Account a, string id, params string[] kinds) => id == null ? null : store.Query(d => d.Integrator == Name && d.Outbox
        && d.Sender == a.Vkn && kinds.Contains(d.Kind) && string.Equals(d.Uuid, id, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

    object[] UserAliasses(string vkn)
    {
        var t = vkn == null ? null : store.Find(vkn);
        return Result(true, t == null ? $"{vkn} e-Fatura kayıtlı kullanıcısı değil." : t.Title, E("Value", E("ReceiverboxAliases",
            t?.Aliases.Where(x => x.Type == "PK").Select(x => E("AliasInfo", new XAttribute("Alias", x.Name), new XAttribute("Enabled", "true"))))));
    }

    /// <summary>Checks one sent UBL document (Invoice or DespatchAdvice) and reads it into a new
    /// outbox document; returns the error, if any.</summary>
    string Read(Account a, XElement ubl, string lineName, List<Document> batch, out Document d, out XDocument x)
    {
        d = new Document { Integrator = Name, Outbox = true, CreatedOn = DateTime.Now };
        x = null;
        if (ubl == null || Child(ubl, "UUID") == null)
            return "Belge içeriği boş: UUID yok.";
        if (!ubl.Elements().Any(e => e.Name.LocalName == lineName))
            return $"Belgede satır ({lineName}) yok.";
        x = Ubl.Read(d, Encoding.UTF8.GetBytes(ubl.ToString(SaveOptions.DisableFormatting)));
        var uuid = d.Uuid;
        if (batch.Concat(store.Query(o => o.Integrator == Name && o.Outbox)).Any(o => string.Equals(o.Uuid, uuid, StringComparison.OrdinalIgnoreCase)))
            return $"{uuid} ETTN'li belge daha önce gönderildi.";
        if (d.Sender != a.Vkn)
            return $"Belgedeki gönderici {d.Sender}, kullanıcının vergi numarası {a.Vkn} ile aynı değil.";
        return null;
    }

    /// <summary>Numbers and stores the checked documents: prefix (from the sent ID, else the
    /// account's for the kind) + year + sequence.</summary>
    void Keep(Account a, List<(Document D, XDocument X)> docs)
    {
        foreach (var (d, x) in docs)
        {
            var prefix = d.Number is { Length: >= 3 } n ? n[..3] : a.Prefixes.GetValueOrDefault(d.Kind) ?? "ABC";
            d.Number = store.NextNumber(Name, prefix, d.IssueDate.Year);
            d.Xml = Ubl.SetNumber(x, d.Number);
            d.Set("Queued", "Kuyruğa alındı");
            store.Add(d);
        }
    }

    object[] SendInvoice(Account a, XElement req)
    {
        var docs = new List<(Document, XDocument)>();
        lock (store)
        {
            foreach (var info in Child(req, "invoices")?.Elements() ?? [])
            {
                var error = Read(a, Child(info, "Invoice"), "InvoiceLine", docs.Select(p => p.Item1).ToList(), out var d, out var x);
                if (error != null)
                    return Fail(error);
                var target = Child(info, "TargetCustomer");
                d.Receiver ??= (string)target?.Attribute("VknTckn");
                var receiver = d.Receiver == null ? null : store.Find(d.Receiver);
                // Automated: an e-invoice to a registered receiver, an e-archive invoice otherwise.
                d.Kind = (string)info.Attribute("Scenario") != "eArchive" && receiver != null ? "EInvoice" : "EArchive";
                var pk = receiver?.Aliases.Where(x => x.Type == "PK").Select(x => x.Name).ToList() ?? [];
                d.ReceiverAlias = pk.Contains((string)target?.Attribute("Alias")) ? (string)target.Attribute("Alias") : pk.FirstOrDefault();
                d.ReceiverTitle ??= (string)target?.Attribute("Title");
                docs.Add((d, x));
            }
            if (docs.Count == 0)
                return Fail("Gönderilecek fatura yok.");
            Keep(a, docs);
        }
        return Result(true, $"{docs.Count} fatura kuyruğa alındı.", E("Value", docs.Select(p => E("InvoiceIdentity",
            new XAttribute("Id", p.Item1.Uuid), new XAttribute("Number", p.Item1.Number),
            new XAttribute("InvoiceScenario", p.Item1.Kind == "EInvoice" ? "eInvoice" : "eArchive")))));
    }

    object[] SendDespatch(Account a, XElement req)
    {
        var docs = new List<(Document, XDocument)>();
        lock (store)
        {
            foreach (var info in Child(req, "despatches")?.Elements() ?? [])
            {
                var error = Read(a, Child(info, "DespatchAdvice"), "DespatchLine", docs.Select(p => p.Item1).ToList(), out var d, out var x);
                if (error != null)
                    return Fail(error);
                d.Kind = "EDespatch";
                d.Receiver ??= (string)Child(info, "TargetCustomer")?.Attribute("VknTckn");
                if (d.Receiver == null || store.Find(d.Receiver) == null)
                    return Fail($"Alıcı {d.Receiver} e-İrsaliye kayıtlı kullanıcısı değil.");
                docs.Add((d, x));
            }
            if (docs.Count == 0)
                return Fail("Gönderilecek irsaliye yok.");
            Keep(a, docs);
        }
        return Result(true, $"{docs.Count} irsaliye kuyruğa alındı.", E("Value", docs.Select(p => E("DespatchIdentity",
            new XAttribute("Id", p.Item1.Uuid), new XAttribute("Number", p.Item1.Number)))));
    }

    /// <summary>Sent (outbox) or received invoices processed within the query's execution dates,
    /// one page of them (PageIndex from 0).</summary>
    object[] Invoices(Account a, XElement query, bool outbox)
    {
        DateTime start = Date(query, "ExecutionStartDate"), end = Date(query, "ExecutionEndDate");
        int index = Int(query, "PageIndex", 0), size = Math.Max(1, Int(query, "PageSize", 100));
        var all = store.Query(d => d.Integrator == Name && d.Outbox == outbox && d.Kind is "EInvoice" or "EArchive"
                && (outbox ? d.Sender : d.Receiver) == a.Vkn && d.CreatedOn.Date >= start.Date && (end == default || d.CreatedOn.Date <= end.Date))
            .OrderBy(d => d.CreatedOn).ToList();
        var page = all.Skip(index * size).Take(size).Select(d => E("InvoiceInfo",
            new XAttribute("CreateDateUtc", When(d.CreatedOn)),
            new XAttribute("Scenario", d.Kind == "EArchive" ? "eArchive" : "Automated"),
            outbox ? E("TargetCustomer", new XAttribute("VknTckn", d.Receiver ?? ""), new XAttribute("Alias", d.ReceiverAlias ?? ""), new XAttribute("Title", d.ReceiverTitle ?? ""))
                : E("TargetCustomer", new XAttribute("VknTckn", d.Sender), new XAttribute("Alias", d.SenderAlias ?? ""), new XAttribute("Title", d.SenderTitle ?? "")),
            XDocument.Parse(d.Xml).Root));
        return Result(true, null, E("Value", new XAttribute("TotalCount", all.Count),
            new XAttribute("TotalPages", (all.Count + size - 1) / size), E("Items", page)));
    }

    /// <summary>The status log of each sent invoice, newest first; each poll adds the next step
    /// until the last one.</summary>
    object[] StatusWithLogs(Account a, XElement ids)
    {
        var logs = new List<XElement>();
        foreach (var id in ids?.Elements().Select(e => e.Value.Trim()) ?? [])
        {
            var d = Find(a, id, "EInvoice", "EArchive");
            if (d == null)
                return Fail($"{id} ETTN'li fatura bulunamadı.");
            lock (d.Statuses)
            {
                var steps = d.Kind == "EInvoice" ? InvoiceSteps : ArchiveSteps;
                if (d.Statuses.Count < steps.Length)
                    d.Set("Step" + d.Statuses.Count, steps[d.Statuses.Count]);
                logs.AddRange(Enumerable.Reverse(d.Statuses).Select(s => E("InvoiceStatusWithLog",
                    new XAttribute("InvoiceId", d.Uuid), new XAttribute("Message", s.Text))));
            }
        }
        return logs.Count == 0 ? Fail("Fatura ETTN'si verilmedi.") : Result(true, null, E("Value", logs));
    }

    object[] Pdf(Account a, string id, bool despatch)
    {
        var d = despatch ? Find(a, id, "EDespatch") : Find(a, id, "EInvoice", "EArchive");
        if (d == null)
            return Fail($"{id} ETTN'li belge bulunamadı.");
        var data = E("Data", Convert.ToBase64String(d.Pdf ??= Ubl.Pdf(d.Xml)));
        return Result(true, null, despatch ? E("Value", E("Items", E("DocumentData", data))) : E("Value", data));
    }
}
