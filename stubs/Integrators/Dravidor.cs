// Stand-in for DRAVIDOR's services, under /dravidor/: the sign-in endpoint (Token: an OAuth-like
// password grant issuing bearer tokens for the seeded account) and the SOAP 1.1 services the
// project's WCF clients call: EInvoice, EArchive and Despatch, with only the operations the code
// calls. Every SOAP call must carry "Authorization: Bearer <token>"; without a valid token the
// reply's Status is Error. Answers come from the store: sent documents get their numbers (prefix,
// year, sequence), envelopes and statuses here and are returned as sent (XML) or rendered (PDF).
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;

namespace Integrators;

public class Dravidor : Service
{
    const string Name = "DRAVIDOR";
    static readonly XNamespace N = "http://schemas.dravidor.com.tr/ei/wsdl";
    Store store;

    public override void Map(WebApplication app, Store store)
    {
        this.store = store;
        app.MapPost("/dravidor/Token", Token);
        app.MapPost("/dravidor/{service}", Call);
    }

    async Task<IResult> Token(HttpRequest request)
    {
        IResult Refuse(string error, string description) =>
            Results.Json(new { error, error_description = description }, statusCode: 400);
        if (!request.HasFormContentType)
            return Refuse("invalid_request", "Form içeriği bekleniyor.");
        var form = await request.ReadFormAsync();
        if (form["grant_type"] != "password")
            return Refuse("unsupported_grant_type", "grant_type password olmalı.");
        try
        {
            JsonSerializer.Deserialize<string[]>(form["integrator_codes"].ToString() is { Length: > 0 } codes ? codes : "[]");
        }
        catch (JsonException)
        {
            return Refuse("invalid_request", "integrator_codes bir JSON dizisi olmalı.");
        }
        var account = store.Login(Name, form["username"], form["password"]);
        if (account == null)
            return Refuse("invalid_grant", "Kullanıcı adı veya şifre hatalı.");
        return Results.Json(new Dictionary<string, object>
        {
            ["access_token"] = store.IssueToken(account), ["token_type"] = "bearer", ["expires_in"] = 86400
        });
    }

    async Task<IResult> Call(string service, HttpRequest request)
    {
        var (body, _) = await Soap.Read(request);
        var op = body.Name.LocalName;
        Func<Account, XElement, object[]> handler = (service, op) switch
        {
            (_, "HeaderInfo") => (a, _) => Reply("Successful", $"{store.Find(a.Vkn)?.Title} ({a.Vkn})"),
            ("EInvoice" or "Despatch", "CustomerQuestioning") => (_, b) => CustomerQuestioning(V(b, "identifier")),
            ("EInvoice" or "Despatch", "EnvelopeQuestioning") => (a, b) => Reply(Outbox(a, List(b, "envelopeIds")).Count > 0),
            ("EInvoice", "EnvelopeQueueLastResponse") => (a, b) => QueueLastResponse(a, Arg(b), "EInvoice"),
            ("Despatch", "EnvelopeQueueLastResponse") => (a, b) => QueueLastResponse(a, Arg(b), "EDespatch"),
            ("EInvoice", "SendInvoices") => (a, b) => SendInvoices(a, Arg(b), "EInvoice"),
            ("Despatch", "SendDespatchAdvice") => (a, b) => SendInvoices(a, Arg(b), "EDespatch"),
            ("EInvoice", "InBoxEnvelopes") => (a, b) => InBoxEnvelopes(a, Arg(b)),
            ("EInvoice", "SendBoxInvoices") => (a, b) => SendBoxInvoices(a, Arg(b)),
            ("EInvoice", "EnvelopeApplicationResponses") => (a, b) => ApplicationResponses(a, Arg(b)),
            ("EInvoice", "DownloadInvoice") => (a, b) => Download(a, Arg(b), "InvoiceViewResponse", "EInvoice"),
            ("Despatch", "DownloadDespatches") => (a, b) => Download(a, Arg(b), "DespatchViewResponse", "EDespatch"),
            ("EArchive", "SendEArchiveInvoice") => (a, b) => SendEArchiveInvoice(a, Arg(b)),
            ("EArchive", "EArchiveInvoiceQueueLastResponse") => (a, b) => EArchiveQueueLastResponse(a, Arg(b)),
            ("EArchive", "GetListEArchiveInvoices") => (a, b) => GetListEArchiveInvoices(a, Arg(b)),
            ("EArchive", "DownloadInvoice") => (a, b) => Download(a, Arg(b), "InvoiceViewResponse", "EArchive", "CreditNote"),
            ("EArchive", "SendMailInvoice") => (a, b) => SendMailInvoice(a, Arg(b)),
            _ => null
        };
        if (handler == null)
            return Soap.Fault($"{service}: {op} işlemi yok.");
        var auth = request.Headers.Authorization.ToString();
        var account = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? store.ByToken(auth[7..].Trim()) : null;
        try
        {
            var result = account?.Integrator == Name ? handler(account, body)
                : Reply("Error", "Yetkisiz erişim: geçerli bir oturum anahtarı (Bearer token) gönderilmedi.");
            return Soap.Reply(new XElement(N + (op + "Response"), new XElement(N + (op + "Result"), result)));
        }
        catch (Exception e)
        {
            return Soap.Fault(e.Message);
        }
    }

    // Reading requests: children by local name; arrays are a wrapper with one element per item.
    static XElement Arg(XElement body) => body.Elements().First();
    static XElement Child(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static string V(XElement e, string name) => Child(e, name)?.Value.Trim() is { Length: > 0 } v ? v : null;
    static string[] List(XElement e, string name) => Child(e, name)?.Elements().Select(x => x.Value.Trim()).ToArray() ?? [];
    static DateTime Date(XElement e, string name) =>
        DateTime.TryParse(V(e, name), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : default;
    static bool In(string[] ids, params string[] values) => values.Any(v => v != null && ids.Contains(v, StringComparer.OrdinalIgnoreCase));
    static bool InRange(DateTime d, XElement request, string start = "StartDate", string end = "EndDate") =>
        (Date(request, start) is var s && (s == default || d.Date >= s.Date)) && (Date(request, end) is var e && (e == default || d.Date <= e.Date));

    // Writing replies: elements in N, in the order the data contracts declare them.
    static XElement E(string name, params object[] content) => new(N + name, content);
    static object[] Reply(string status, string message, XElement entity = null) =>
        [E("Status", E("Status", status), E("Message", message)), entity];
    static object[] Reply(bool found, string message = "İşlem Başarılı", XElement entity = null) =>
        found ? Reply("Successful", message, entity) : Reply("EmptyData", "Veri Bulunamadı");
    static XElement Step(string status, string message) => E("ProcessStep", E("Status", status), E("Message", message));
    static string StatusOf(List<Document> docs) => docs.Count == 1 ? docs[0].Status : "İşlem Başarılı";

    List<Document> Outbox(Account a, string[] ids, params string[] kinds) => store.Query(d => d.Integrator == Name && d.Sender == a.Vkn
        && (kinds.Length == 0 || kinds.Contains(d.Kind)) && In(ids, d.Uuid, d.EnvelopeUuid));

    static XElement InvoiceResponse(Document d) => E("InvoiceResponse",
        E("UUID", d.Uuid), E("InvoiceNo", d.Number), E("EnvelopeUUId", d.EnvelopeUuid), E("InvoiceStatus", d.Status),
        E("InvoiceType", d.TypeCode), E("InvoiceTypeCode", d.TypeCode), E("SourceType", d.Profile),
        E("SenderIdentifier", d.Sender), E("SenderAlias", d.SenderAlias), E("SenderTitle", d.SenderTitle),
        E("ReceiverIdentifier", d.Receiver), E("ReceiverAlias", d.ReceiverAlias), E("ReceiverTitle", d.ReceiverTitle),
        E("CurrencyType", d.Currency), E("ExchangeRate", d.ExchangeRate), E("TaxAmount", d.Tax),
        E("TaxExclusiveAmount", d.TaxExclusive), E("TaxInclusiveAmount", d.TaxExclusive + d.Tax), E("PayableAmount", d.Payable),
        E("InvoiceDate", d.IssueDate), E("CreatedOn", d.CreatedOn), E("MarkAsRead", false), E("State", 1));

    object[] CustomerQuestioning(string identifier)
    {
        var t = identifier == null ? null : store.Find(identifier);
        return t == null ? Reply("EmptyData", $"{identifier} e-Fatura kayıtlı kullanıcısı değil.")
            : Reply("Successful", t.Title, E("Entity", E("Identifier", t.Identifier), E("Aliases", t.Aliases.Select(a =>
                E("CustomerAlias", E("Name", a.Name), E("GibAliasType", a.Type == "PK" ? "POSTA_KUTUSU" : "GONDERICI_BIRIM"))))));
    }

    /// <summary>Checks a send request, numbers and stores its documents. Returns the error, if
    /// any, the stored documents and the process steps.</summary>
    (string Error, List<Document> Docs, List<XElement> Steps) Send(Account a, XElement req, string kind, IEnumerable<XElement> data)
    {
        var steps = new List<XElement>();
        var docs = new List<Document>();
        string Fail(string message)
        {
            steps.Add(Step("Error", message));
            return message;
        }
        string sender = V(req, "SenderGibUserIdentifier"), receiver = V(req, "ReceiverGibUserIdentifier");
        string senderAlias = V(req, "SenderGibUserAlias"), receiverAlias = V(req, "ReceiverGibUserAlias");
        if (sender != a.Vkn)
            return (Fail($"GONDERICI_BIRIM_YETKISI_YOK: {sender} bu oturumun kullanıcısı ({a.Vkn}) değil."), docs, steps);
        if (senderAlias != null && store.Find(a.Vkn) is { } own && !own.Aliases.Any(x => x.Type == "GB" && x.Name == senderAlias))
            return (Fail($"GONDERICI_BIRIM_YETKISI_YOK: {senderAlias} {a.Vkn} için gönderici birim etiketi değil."), docs, steps);
        if (kind is "EInvoice" or "EDespatch")
        {
            var to = receiver == null ? null : store.Find(receiver);
            if (to == null)
                return (Fail($"Alıcı {receiver} e-belge sistemine kayıtlı değil."), docs, steps);
            if (kind == "EInvoice" && receiverAlias != null && !to.Aliases.Any(x => x.Type == "PK" && x.Name == receiverAlias))
                return (Fail($"POSTA_KUTUSU_YETKISI_YOK: {receiverAlias} {receiver} için posta kutusu etiketi değil."), docs, steps);
            steps.Add(Step("Successful", $"IsThereAnInvoiceSystem: alıcı {receiver} kayıtlı."));
        }
        var envelope = Guid.NewGuid().ToString();
        foreach (var item in data)
        {
            var d = new Document { Integrator = Name, Outbox = true, Kind = kind, CreatedOn = DateTime.Now, SenderAlias = senderAlias, ReceiverAlias = receiverAlias };
            XDocument x;
            try
            {
                x = Ubl.Read(d, Convert.FromBase64String(V(item, "Data") ?? ""));
            }
            catch (Exception e)
            {
                return (Fail($"XML_DOSYASI_DEGIL: {V(item, "Key")}: {e.Message}"), docs, steps);
            }
            if (kind == "EArchive" && x.Root.Name.LocalName == "CreditNote")
                d.Kind = "CreditNote";
            d.Uuid ??= V(item, "Key");
            if (d.Uuid == null || docs.Concat(store.Query(o => o.Integrator == Name)).Any(o => In([o.Uuid], d.Uuid)))
                return (Fail($"SISTEMDE_ZARF_FATURA_VAR: {d.Uuid} daha önce gönderildi."), docs, steps);
            if (d.Sender != a.Vkn)
                return (Fail($"Belgedeki gönderici {d.Sender}, gönderen {a.Vkn} ile aynı değil."), docs, steps);
            steps.Add(Step("Successful", $"UUIDControl: {d.Uuid}"));
            var prefix = d.Number is { Length: >= 3 } n ? n[..3] : a.Prefixes.GetValueOrDefault(d.Kind) ?? "ABC";
            d.Number = store.NextNumber(Name, prefix, d.IssueDate.Year);
            d.Xml = Ubl.SetNumber(x, d.Number);
            d.EnvelopeUuid = kind is "EInvoice" or "EDespatch" ? envelope : d.Uuid;
            d.Receiver ??= receiver;
            steps.Add(Step("Successful", $"NewDocumentNo: {d.Number}"));
            docs.Add(d);
        }
        if (docs.Count == 0)
            return (Fail("Gönderilecek belge yok."), docs, steps);
        foreach (var d in docs)
        {
            d.Set("AddedToQueue", "Kuyruğa eklendi");
            if (d.Kind is "EArchive" or "CreditNote")
                d.Set("Saved", "İşlem Başarılı");
            else
                d.Set("1300", "1300:BASARIYLA TAMAMLANDI");
            store.Add(d);
        }
        steps.Add(Step("Successful", $"SaveEnvelope: {docs.Count} belge kaydedildi."));
        return (null, docs, steps);
    }

    object[] SendInvoices(Account a, XElement req, string kind)
    {
        (string Error, List<Document> Docs, List<XElement> Steps) r;
        lock (store)
            r = Send(a, req, kind, Child(req, "DocumentData")?.Elements() ?? []);
        var entity = E("Entity", r.Error == null && kind == "EInvoice" ? E("QueueStatus", "DirectSend") : null,
            r.Error == null ? E("EnvelopeUUID", r.Docs[0].EnvelopeUuid) : null, E("ProcessSteps", r.Steps));
        return r.Error != null ? Reply("Error", r.Error, entity) : Reply("Successful", $"{r.Docs.Count} belge kuyruğa eklendi.", entity);
    }

    object[] SendEArchiveInvoice(Account a, XElement req)
    {
        (string Error, List<Document> Docs, List<XElement> Steps) r;
        lock (store)
            r = Send(a, req, "EArchive", [Child(req, "DocumentData")]);
        var entity = E("Entity", E("UUID", r.Docs.FirstOrDefault()?.Uuid), r.Error == null ? E("QueueStatus", "DirectSend") : null, E("ProcessSteps", r.Steps));
        return r.Error != null ? Reply("Error", r.Error, entity) : Reply("Successful", "Fatura kuyruğa eklendi.", entity);
    }

    object[] QueueLastResponse(Account a, XElement req, string kind)
    {
        var envelopes = Outbox(a, List(req, "RequestId"), kind).GroupBy(d => d.EnvelopeUuid).ToList();
        return Reply(envelopes.Count > 0, entity: E("Entity", envelopes.Select(g => E("EnvelopeQueueResResponse",
            E("QueueRespCode", "LastControlProcess"), E("QueueRespDesc", $"{g.Key}: {g.First().Status}")))));
    }

    object[] EArchiveQueueLastResponse(Account a, XElement req)
    {
        var docs = Outbox(a, List(req, "RequestId"), "EArchive", "CreditNote");
        return Reply(docs.Count > 0, entity: E("Entity", docs.Select(d => E("EArchiveInvoiceQueueResResponse",
            E("QueueRespCode", d.Statuses[0].Code), E("QueueRespDesc", d.Statuses[0].Text),
            E("LastRespCode", "InvoiceInfo"), E("LastRespDesc", $"{d.Number}#{d.Uuid}")))));
    }

    object[] InBoxEnvelopes(Account a, XElement req)
    {
        string from = V(req, "SenderIdentifier");
        var ids = List(req, "EnvUUID");
        var envelopes = store.Query(d => d.Integrator == Name && d.Kind == "EInvoice" && d.Receiver == a.Vkn && InRange(d.IssueDate, req)
                && (from == null || d.Sender == from) && (ids.Length == 0 || In(ids, d.EnvelopeUuid)))
            .GroupBy(d => d.EnvelopeUuid).ToList();
        return Reply(envelopes.Count > 0, entity: E("Entity", envelopes.Select(g =>
            E("EnvelopeResponse", E("Invoices", g.Select(InvoiceResponse))))));
    }

    object[] SendBoxInvoices(Account a, XElement req)
    {
        string to = V(req, "ReceiverIdentifier");
        var ids = List(req, "UUID");
        var docs = store.Query(d => d.Integrator == Name && d.Kind == "EInvoice" && d.Sender == a.Vkn && InRange(d.IssueDate, req)
            && (to == null || d.Receiver == to) && (ids.Length == 0 || In(ids, d.Uuid)));
        return Reply(docs.Count > 0, StatusOf(docs), E("Entity", docs.Select(InvoiceResponse)));
    }

    object[] ApplicationResponses(Account a, XElement req)
    {
        string[] envelopes = List(req, "EnvelopeUUIDS"), uuids = List(req, "DocumentUUIDS"), numbers = List(req, "DocumentNos");
        var docs = store.Query(d => d.Integrator == Name && d.Kind == "EInvoice" && (d.Sender == a.Vkn || d.Receiver == a.Vkn)
            && (In(envelopes, d.EnvelopeUuid, d.Uuid) || In(uuids, d.Uuid) || In(numbers, d.Number)));
        return Reply(docs.Count > 0, StatusOf(docs), E("Entity", docs.GroupBy(d => d.EnvelopeUuid).Select(g =>
            E("EnvelopeAppResResponse", E("Invoices", g.Select(InvoiceResponse))))));
    }

    object[] GetListEArchiveInvoices(Account a, XElement req)
    {
        string from = V(req, "SenderGibUserIdentifier"), to = V(req, "ReceiverGibUserIdentifier"), status = V(req, "InvoiceStatus") ?? "All";
        var ids = List(req, "UUID");
        var docs = store.Query(d => d.Integrator == Name && d.Kind is "EArchive" or "CreditNote" && d.Sender == a.Vkn
            && (from == null || from == d.Sender) && (to == null || to == d.Receiver) && InRange(d.IssueDate, req)
            && (ids.Length == 0 || In(ids, d.Uuid)) && (status == "All" || d.Statuses[^1].Code == status));
        return Reply(docs.Count > 0, StatusOf(docs), E("Entity", docs.Select(d => E("EArchiveInvoiceResponse",
            E("UUID", d.Uuid), E("InvoiceNo", d.Number), E("InvoiceStatus", d.Status), E("SourceType", d.TypeCode),
            E("SenderIdentifier", d.Sender), E("SenderTitle", d.SenderTitle), E("ReceiverIdentifier", d.Receiver),
            E("ReceiverTitle", d.ReceiverTitle), E("CurrencyType", d.Currency), E("ExchangeRate", d.ExchangeRate),
            E("TaxAmount", d.Tax), E("TaxExclusiveAmount", d.TaxExclusive), E("TaxInclusiveAmount", d.TaxExclusive + d.Tax),
            E("InvoiceDate", d.IssueDate), E("CreatedOn", d.CreatedOn)))));
    }

    /// <summary>The documents named by UUID, one item each, as XML (as sent, with its number), PDF or HTML.</summary>
    object[] Download(Account a, XElement req, string item, params string[] kinds)
    {
        var ids = List(req, "UUID");
        string receiver = V(req, "ReceiverIdentifier"), type = V(req, "ViewDocumentType") ?? "Pdf";
        bool inbox = V(req, "DemandType") == "InBox";
        var docs = store.Query(d => d.Integrator == Name && kinds.Contains(d.Kind) && (inbox ? d.Receiver : d.Sender) == a.Vkn
            && In(ids, d.Uuid) && (receiver == null || d.Receiver == receiver));
        if (type is not ("Xml" or "Ubl" or "Pdf" or "Html"))
            return Reply("Error", $"{type} biçimi desteklenmiyor.");
        byte[] Content(Document d) => type switch
        {
            "Pdf" => d.Pdf ??= Ubl.Pdf(d.Xml),
            "Html" => Encoding.UTF8.GetBytes(Ubl.Html(d.Xml)),
            _ => Encoding.UTF8.GetBytes(d.Xml)
        };
        return Reply(docs.Count > 0, StatusOf(docs), E("Entity", docs.Select(d => E(item,
            E("DocumentData", E("Key", d.Uuid), E("Data", Convert.ToBase64String(Content(d))))))));
    }

    object[] SendMailInvoice(Account a, XElement req)
    {
        var results = new List<XElement>();
        foreach (var mail in req.Elements())
        {
            var to = V(mail, "RecieverMail");
            var docs = Outbox(a, List(mail, "UuidList"), "EArchive", "CreditNote");
            if (to == null || !to.Contains('@'))
                return Reply("Error", $"Geçersiz e-posta adresi: {to}");
            if (docs.Count == 0)
                return Reply("Error", $"Fatura bulunamadı: {string.Join(",", List(mail, "UuidList"))}");
            foreach (var d in docs)
            {
                lock (d.Mails)
                    d.Mails.Add(to);
                results.Add(E("EArchiveInvoiceProcessResponse", E("UUID", d.Uuid), E("QueueStatus", "DirectSend"),
                    E("ProcessSteps", Step("Successful", $"SendMail: {d.Number} {to} adresine gönderildi."))));
            }
        }
        return Reply(results.Count > 0, $"{results.Count} e-posta gönderildi.", E("Entity", results));
    }
}
