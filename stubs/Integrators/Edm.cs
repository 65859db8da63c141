// Stand-in for EDM's two SOAP 1.1 ports, under /edm/: EFatura (e-invoice and e-archive: Login,
// CheckUser, GetInvoice, SendInvoice, EmailInvoice) and EIrsaliye (e-despatch: Login, CheckUser,
// SendDespatch, GetDespatch, EmailDespatch), with only the operations the project's code calls.
// Login opens a session for a seeded EDM account (user, password and secret key); every other call
// names it in REQUEST_HEADER/SESSION_ID. CheckUser answers from the taxpayer directory (PK aliases
// first). Sent documents get their numbers (requested serial, year, sequence) and statuses here and
// are returned as sent (XML) or rendered (PDF, HTML); a company's inbox holds the seed's documents
// and what other EDM accounts sent to it. Errors are plain SOAP 1.1 faults.
// Wire: the SOAPAction is the bare request name (both ports have Login and CheckUser, so the path
// tells them apart); the body's top element and the items of its arrays come without a namespace
// from Mono's WCF client, their content is in http://tempuri.org/, and replies are written alike.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Xml.Linq;

namespace Integrators;

public class Edm : Service
{
    const string Name = "EDM";
    static readonly XNamespace T = "http://tempuri.org/";
    Store store;
    /// <summary>The documents each session sent last: an e-mail request naming none mails those.</summary>
    readonly ConcurrentDictionary<string, List<Document>> lastSent = new();

    public override void Map(WebApplication app, Store store)
    {
        this.store = store;
        app.MapPost("/edm/{port}", Call);
    }

    async Task<IResult> Call(string port, HttpRequest request)
    {
        var (body, action) = await Soap.Read(request);
        var op = (action.Length > 0 ? action : body.Name.LocalName).Replace("Request", "");
        var ns = body.Name.Namespace;
        Func<Account, XElement, object> handler = (port, op) switch
        {
            ("EFatura" or "EIrsaliye", "CheckUser") => (_, b) => CheckUser(ns, b),
            ("EFatura", "SendInvoice") => (a, b) => Send(a, b, "INVOICE", "INVOICESERIAL_REQUESTED"),
            ("EFatura", "GetInvoice") => (a, b) => Get(ns, a, b, "INVOICE"),
            ("EFatura", "EmailInvoice") => (a, b) => Email(a, b, "INVOICE"),
            ("EIrsaliye", "SendDespatch") => (a, b) => Send(a, b, "DESPATCH", "DESPATCHSERIAL_REQUESTED"),
            ("EIrsaliye", "GetDespatch") => (a, b) => Get(ns, a, b, "DESPATCH"),
            ("EIrsaliye", "EmailDespatch") => (a, b) => Email(a, b, "DESPATCH"),
            _ => null
        };
        try
        {
            if (op == "Login" && port is "EFatura" or "EIrsaliye")
                return Soap.Reply(new XElement(ns + "LoginResponse", E("SESSION_ID", Login(body))));
            if (handler == null)
                return Soap.Fault($"{port}: {op} işlemi yok.");
            var session = V(Child(body, "REQUEST_HEADER"), "SESSION_ID");
            var account = store.ByToken(session) is { Integrator: Name } a ? a : throw Error("Oturum geçersiz: önce Login çağrılmalı.");
            var result = handler(account, body);
            if (result is List<Document> sent)
            {
                lastSent[session] = sent;
                result = sent.Select(d => E(port == "EFatura" ? "INVOICE" : "DESPATCH", E("ID", d.Number), E("UUID", d.Uuid)));
            }
            return Soap.Reply(new XElement(ns + (op + "Response"), result));
        }
        catch (Exception e)
        {
            return Soap.Fault(e.Message);
        }
    }

    static Exception Error(string message) => new InvalidOperationException(message);

    // Reading requests: children by local name.
    static XElement Child(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static string V(XElement e, string name) => Child(e, name)?.Value.Trim() is { Length: > 0 } v ? v : null;
    static bool Match(XElement key, string name, string value) => V(key, name) is not { } v || string.Equals(v, value, StringComparison.OrdinalIgnoreCase);
    static DateTime Date(XElement e, string name) =>
        DateTime.TryParse(V(e, name), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : default;

    // Writing replies: elements in tempuri, in the order the proxy's types declare them; a null value is left out.
    static XElement E(string name, params object[] content) => content is [null] ? null : new(T + name, content);
    static XElement Amount(string name, string currency, decimal value) => E(name, new XAttribute("currencyID", currency), value);

    string Login(XElement b)
    {
        var a = store.Login(Name, V(b, "USER_NAME"), V(b, "PASSWORD"));
        if (a == null || a.SecretKey != V(b, "SECRET_KEY"))
            throw Error("Kullanıcı adı, şifre veya gizli anahtar hatalı.");
        return store.IssueToken(a);
    }

    /// <summary>The directory entries of a tax number, PK (posta kutusu) aliases first, of one unit when it is given.</summary>
    IEnumerable<XElement> CheckUser(XNamespace ns, XElement b)
    {
        var user = Child(b, "USER");
        string unit = V(user, "UNIT");
        var t = V(user, "IDENTIFIER") is { } id ? store.Find(id) : null;
        return (t?.Aliases ?? []).Where(a => unit == null || a.Type == unit).OrderBy(a => a.Type != "PK")
            .Select(a => new XElement(ns + "USER", E("IDENTIFIER", t.Identifier), E("ALIAS", a.Name), E("UNIT", a.Type)));
    }

    /// <summary>Checks, numbers and stores the INVOICE or DESPATCH entries of a send request.</summary>
    List<Document> Send(Account a, XElement b, string item, string serial)
    {
        XElement sender = Child(b, "SENDER"), receiver = Child(b, "RECEIVER");
        if ((string)sender?.Attribute("vkn") != a.Vkn)
            throw Error($"Gönderici {(string)sender?.Attribute("vkn")} bu oturumun kullanıcısı ({a.Vkn}) değil.");
        var docs = new List<Document>();
        lock (store)
        {
            foreach (var x in b.Elements().Where(e => e.Name.LocalName == item))
            {
                var h = Child(x, "HEADER");
                var kind = item == "DESPATCH" ? "EDespatch" : V(h, "EARCHIVE") == "true" ? "EArchive" : "EInvoice";
                // The header's FROM and TO name the mailboxes, as GetInvoice / GetDespatch search them.
                var d = new Document { Integrator = Name, Outbox = true, Kind = kind, CreatedOn = DateTime.Now,
                    SenderAlias = V(h, "FROM") ?? (string)sender.Attribute("alias"), ReceiverAlias = V(h, "TO") ?? (string)receiver?.Attribute("alias") };
                XDocument xml;
                try
                {
                    xml = Ubl.Read(d, Convert.FromBase64String(V(x, "CONTENT") ?? ""));
                }
                catch (Exception e)
                {
                    throw Error($"CONTENT bir UBL belgesi değil: {e.Message}");
                }
                d.Uuid ??= V(x, "UUID");
                if (d.Uuid == null || docs.Concat(store.Query(o => o.Integrator == Name)).Any(o => string.Equals(o.Uuid, d.Uuid, StringComparison.OrdinalIgnoreCase)))
                    throw Error($"{d.Uuid} UUID'li belge daha önce gönderildi.");
                if (d.Sender != a.Vkn)
                    throw Error($"Belgedeki gönderici {d.Sender}, oturumun kullanıcısı {a.Vkn} değil.");
                var to = store.Find(d.Receiver);
                if (kind != "EArchive" && (to == null || !to.Aliases.Any(p => p.Type == "PK")))
                    throw Error($"Alıcı {d.Receiver} e-{(kind == "EDespatch" ? "irsaliye" : "fatura")} kayıtlı kullanıcısı değil.");
                if (kind == "EInvoice" && d.ReceiverAlias is { Length: > 0 } alias && !to.Aliases.Any(p => p.Type == "PK" && p.Name == alias))
                    throw Error($"{alias}, {d.Receiver} için posta kutusu etiketi değil.");
                var prefix = V(h, serial) ?? a.Prefixes.GetValueOrDefault(kind);
                if (prefix is not { Length: 3 })
                    throw Error($"{serial} üç karakter olmalı: '{prefix}'.");
                d.Number = store.NextNumber(Name, prefix.ToUpperInvariant(), d.IssueDate.Year);
                d.Xml = Ubl.SetNumber(xml, d.Number);
                d.EnvelopeUuid = V(h, "ENVELOPE_IDENTIFIER") ?? Guid.NewGuid().ToString();
                d.SenderTitle ??= V(h, "SUPPLIER");
                d.ReceiverTitle ??= V(h, "CUSTOMER");
                if (kind == "EArchive")
                    d.Set("SAVED", "E-Arşiv fatura kaydedildi");
                else
                    d.Set("1300", "1300:BASARIYLA TAMAMLANDI");
                docs.Add(d);
            }
            if (docs.Count == 0)
                throw Error($"Gönderilecek {item} yok.");
            docs.ForEach(store.Add);
        }
        return docs;
    }

    /// <summary>GetInvoice / GetDespatch: the documents matching the search key, with their content unless HEADER_ONLY is Y.</summary>
    IEnumerable<XElement> Get(XNamespace ns, Account a, XElement b, string item)
    {
        var key = Child(b, item + "_SEARCH_KEY");
        var direction = V(key, "DIRECTION") ?? "";
        bool inbox = direction.StartsWith("IN");
        if (!inbox && !direction.StartsWith("OUT"))
            throw Error($"DIRECTION IN veya OUT olmalı: '{direction}'.");
        string[] kinds = item == "DESPATCH" ? ["EDespatch"] : direction switch
        {
            "OUT-EINVOICE" => ["EInvoice"],
            "OUT-EARCHIVE" => ["EArchive"],
            _ => ["EInvoice", "EArchive"]
        };
        var type = V(b, item + "_CONTENT_TYPE") ?? "XML";
        if (type is not ("XML" or "PDF" or "HTML"))
            throw Error($"{type} içerik türü desteklenmiyor.");
        DateTime start = Date(key, "START_DATE"), end = Date(key, "END_DATE");
        var docs = store.Query(d => d.Integrator == Name && kinds.Contains(d.Kind) && (inbox ? d.Receiver : d.Sender) == a.Vkn
            && Match(key, "SENDER", d.Sender) && Match(key, "RECEIVER", d.Receiver) && Match(key, "FROM", d.SenderAlias)
            && Match(key, "TO", d.ReceiverAlias) && Match(key, "UUID", d.Uuid) && Match(key, "ID", d.Number)
            && (start == default || d.IssueDate.Date >= start.Date) && (end == default || d.IssueDate.Date <= end.Date));
        if (int.TryParse(V(key, "LIMIT"), out var limit) && limit > 0)
            docs = docs.Take(limit).ToList();
        byte[] Content(Document d) => type switch
        {
            "PDF" => d.Pdf ??= Ubl.Pdf(d.Xml),
            "HTML" => Encoding.UTF8.GetBytes(Ubl.Html(d.Xml)),
            _ => Encoding.UTF8.GetBytes(d.Xml)
        };
        return docs.Select(d => new XElement(ns + item, E("ID", d.Number), E("UUID", d.Uuid), Header(d, item, inbox),
            V(b, "HEADER_ONLY") == "Y" ? null : E("CONTENT", new XAttribute("contentType", type == "XML" ? "application/xml" : "application/" + type.ToLower()),
                Convert.ToBase64String(Content(d))), E("TRXID", 0)));
    }

    /// <summary>INVOICEHEADER / DESPATCHHEADER of a stored document: its parties, dates, status and
    /// totals. Every text field is sent, empty when the document has no value for it.</summary>
    static XElement Header(Document d, string item, bool inbox)
    {
        static XElement S(string name, string value) => E(name, value ?? "");
        var last = d.Statuses.LastOrDefault();
        var gib = d.Statuses.LastOrDefault(s => int.TryParse(s.Code, out _));
        var response = last != gib ? last : null;
        var head = new object[] { S("SENDER", d.Sender), S("RECEIVER", d.Receiver), S("SUPPLIER", d.SenderTitle), S("CUSTOMER", d.ReceiverTitle),
            E("ISSUE_DATE", d.IssueDate), S("FROM", d.SenderAlias), S("TO", d.ReceiverAlias), S("PROFILEID", d.Profile), S("STATUS", last?.Code),
            E("CDATE", d.CreatedOn), S("ENVELOPE_IDENTIFIER", d.EnvelopeUuid) };
        var direction = S("DIRECTION", inbox ? "IN" : "OUT");
        if (item == "DESPATCH")
            return E("HEADER", head, E("EARCHIVE", false), S("DESPATCHSERIAL_REQUESTED", d.Number?[..3]), S("DESPATCH_TYPE", d.TypeCode),
                S("DESPATCH_SEND_TYPE", d.Kind), direction);
        return E("HEADER", head, S("INVOICESERIAL_REQUESTED", d.Number?[..3]), S("INVOICE_TYPE", d.TypeCode), S("INVOICE_SEND_TYPE", d.Kind),
            direction, E("INTERNETSALES", false), E("EARCHIVE", d.Kind == "EArchive"), Amount("PAYABLE_AMOUNT", d.Currency, d.Payable),
            E("TAX_TOTAL", Amount("TaxAmount", d.Currency, d.Tax)), E("MARKED", false), E("GIB_STATUS_CODE", gib == null ? 0 : int.Parse(gib.Code)),
            S("GIB_STATUS_DESCRIPTION", gib?.Text), S("RESPONSE_CODE", response?.Code), S("RESPONSE_DESCRIPTION", response?.Text), S("EXPORT_GTB_REFNO", ""));
    }

    /// <summary>EmailInvoice / EmailDespatch: records the addresses on the named documents, or on
    /// those the session sent last when the request names none.</summary>
    object Email(Account a, XElement b, string item)
    {
        var mails = (V(b, "EMAILS") ?? "").Split([',', ';'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        if (mails.Length == 0 || mails.Any(m => !m.Contains('@')))
            throw Error($"Geçersiz e-posta adresi: '{V(b, "EMAILS")}'.");
        var named = b.Elements().Where(e => e.Name.LocalName == item).Select(e => (Id: V(e, "ID"), Uuid: V(e, "UUID"))).ToList();
        var docs = named.Count > 0
            ? store.Query(d => d.Integrator == Name && d.Sender == a.Vkn && named.Any(n => n.Uuid == d.Uuid || n.Id == d.Number))
            : lastSent.GetValueOrDefault(V(Child(b, "REQUEST_HEADER"), "SESSION_ID")) ?? [];
        if (docs.Count == 0)
            throw Error("E-posta ile gönderilecek belge bulunamadı.");
        foreach (var d in docs)
            lock (d.Mails)
                d.Mails.AddRange(mails);
        return null;
    }
}
