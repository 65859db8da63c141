// Stand-in for MySoft's REST/JSON service, under /mysoft/: the routes the project's
// EInvoiceMySoftService calls. Sign-in is a form-encoded password grant (oauth/token) against the
// seeded MySoft account; every other route needs "Authorization: Bearer <token>" and answers 401
// without it. Replies use the QueryResultModel / QueryResultList envelope (data, succeed, message,
// afterValue). Answers come from the store: the taxpayer directory, the seeded received invoices
// and despatch advices, and what was sent here (numbered per prefix and year, ETTN from the UBL,
// status advancing one step per status request until 1300 BASARIYLA TAMAMLANDI).
using System.Globalization;
using System.Text;
using System.Text.Json;

namespace Integrators;

/// <summary>
/// Map keeps the shared Store in a field before it registers the routes, so every handler answers
/// from the same state that Program.cs loaded. Each protected route first reads its JSON body with
/// Body, which turns unreadable JSON into an empty request object so that the handler's own checks
/// answer with a Fail envelope. The request then passes through Authorized, which also refuses
/// tokens issued to another integrator's account. Ids in lists and statuses come from Numbered, a
/// document's position among this integrator's documents, and Page uses that id as the afterValue
/// cursor. Send does its duplicate-UUID check, numbering and Add under one lock on the store.
/// </summary>
public class MySoft : Service
{
    const string Name = "MySoft";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly JsonSerializerOptions Json = new() { PropertyNameCaseInsensitive = true };
    // eDocumentType (the sender's ProcessType number) and the document kind it stands for.
    static readonly Dictionary<string, string> Kinds = new()
    {
        ["1"] = "EInvoice", ["2"] = "EArchive", ["3"] = "EDespatch", ["4"] = "CreditNote", ["5"] = "Export"
    };
    // Envelope states a sent document goes through, one step per status request.
    static readonly (string Code, string Text)[] Steps =
        [("1000", "ZARF KUYRUĞA EKLENDİ"), ("1200", "ZARF İŞLENİYOR"), ("1300", "BASARIYLA TAMAMLANDI")];
    Store store;

    public override void Map(WebApplication app, Store store)
    {
        this.store = store;
        app.MapPost("/mysoft/oauth/token", Token);
        app.MapGet("/mysoft/gibuser/{vkn}", (string vkn, HttpRequest r) => Authorized(r, a => GibUser(vkn)));
        app.MapPost("/mysoft/invoice/inbox/list", async (HttpRequest r) => { var q = await Body<ListRequest>(r); return Authorized(r, a => InvoiceInbox(a, q)); });
        app.MapPost("/mysoft/invoice/outbox/list", async (HttpRequest r) => { var q = await Body<ListRequest>(r); return Authorized(r, a => InvoiceOutbox(a, q)); });
        app.MapGet("/mysoft/invoice/{ettn}/{part}", (string ettn, string part, HttpRequest r) => Authorized(r, a => Invoice(a, ettn, part)));
        app.MapPost("/mysoft/invoice/send", async (HttpRequest r) => { var q = await Body<SendRequest>(r); return Authorized(r, a => Send(a, q, false)); });
        app.MapPost("/mysoft/archive/send", async (HttpRequest r) => { var q = await Body<SendRequest>(r); return Authorized(r, a => Send(a, q, true)); });
        app.MapPost("/mysoft/despatch/inbox/list", async (HttpRequest r) => { var q = await Body<ListRequest>(r); return Authorized(r, a => DespatchInbox(a, q)); });
        app.MapPost("/mysoft/despatch/send", async (HttpRequest r) => { var q = await Body<SendRequest>(r); return Authorized(r, a => Send(a, q, false, "EDespatch")); });
    }

    /// <summary>The fields of a list request (InvoiceBuying, InvoiceSales) that are read here.</summary>
    public class ListRequest
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public bool IsUseDocDate { get; set; }
        public string EDocumentType { get; set; }
        public string VknTckn { get; set; }
        public int AfterValue { get; set; }
        public int Limit { get; set; }
        public string TenantIdentifierNumber { get; set; }
    }

    /// <summary>The fields of a send request (SendInvoice, SendArchive, SendDespatch) that are read here.</summary>
    public class SendRequest
    {
        public string InvoiceTypeUblString { get; set; }
        public string DespatchAdviceTypeUblString { get; set; }
        public string EDocumentType { get; set; }
        public string PkAlias { get; set; }
        public string GbAlias { get; set; }
        public string Prefix { get; set; }
        public string TenantIdentifierNumber { get; set; }
    }

    static async Task<T> Body<T>(HttpRequest request) where T : new()
    {
        try
        {
            return await JsonSerializer.DeserializeAsync<T>(request.Body, Json) ?? new T();
        }
        catch (JsonException)
        {
            return new T();
        }
    }

    static IResult Ok(object data, string message = "İşlem Başarılı", int afterValue = 0) =>
        Results.Json(new { data, succeed = true, message, errorCode = (string)null, afterValue });

    static IResult Fail(string message, string code = "400") =>
        Results.Json(new { data = (object)null, succeed = false, message, errorCode = code, afterValue = 0 });

    async Task<IResult> Token(HttpRequest request)
    {
        IResult Refuse(string error, string description) =>
            Results.Json(new { error, error_description = description }, statusCode: 400);
        if (!request.HasFormContentType)
            return Refuse("invalid_request", "Form içeriği bekleniyor.");
        var form = await request.ReadFormAsync();
        if (form["grant_type"] != "password")
            return Refuse("unsupported_grant_type", "grant_type password olmalı.");
        var account = store.Login(Name, form["username"], form["password"]);
        if (account == null)
            return Refuse("invalid_grant", "Kullanıcı adı veya şifre hatalı.");
        return Results.Json(new Dictionary<string, object>
        {
            ["access_token"] = store.IssueToken(account), ["token_type"] = "bearer", ["expires_in"] = 86400
        });
    }

    IResult Authorized(HttpRequest request, Func<Account, IResult> handler)
    {
        var auth = request.Headers.Authorization.ToString();
        var account = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? store.ByToken(auth[7..].Trim()) : null;
        if (account?.Integrator != Name)
            return Results.Json(new { succeed = false, message = "Yetkisiz erişim: geçerli bir erişim anahtarı (Bearer token) gönderilmedi." }, statusCode: 401);
        return handler(account);
    }

    IResult GibUser(string vkn)
    {
        var t = store.Find(vkn);
        if (t == null)
            return Fail($"{vkn} e-Fatura kayıtlı kullanıcısı değil.", "404");
        var id = store.Taxpayers.IndexOf(t) + 1;
        return Ok(new
        {
            id, gibAccountName = t.Title, gibAccountType = t.Identifier.Length == 11 ? 2 : 1, identifierNumber = t.Identifier,
            eInvoiceStartDate = t.RegisteredOn, eWaybillStartDate = t.RegisteredOn, gibAccountUsageType = 1, gibUserType = 1,
            isPassive = false, lastUpdateDate = t.RegisteredOn,
            gibAccountAliasList = t.Aliases.Select((a, i) => new
            {
                id = id * 100 + i, gibAccountId = id, alias = a.Name, aliasCreateDate = t.RegisteredOn, gibDocumentType = 1,
                aliasDeleteDate = (DateTime?)null, aliasType = a.Type == "PK" ? 1 : 2
            })
        });
    }

    // Every MySoft document with its id: its place in the store, which only grows, so ids stay.
    List<(Document Doc, int Id)> Numbered(Func<Document, bool> filter) =>
        store.Query(d => d.Integrator == Name).Select((d, i) => (d, i + 1)).Where(x => filter(x.Item1)).ToList();

    static DateTime? Day(string s) =>
        DateTime.TryParseExact(s, "yyyy-MM-dd", Inv, DateTimeStyles.None, out var d) ? d : null;

    /// <summary>One page of a list: the documents in the date range (document date, or the date
    /// received/sent when isUseDocDate is false), after afterValue, at most limit of them.</summary>
    IResult Page<T>(Account a, ListRequest q, Func<Document, bool> filter, Func<Document, int, T> item)
    {
        if (!string.IsNullOrEmpty(q.TenantIdentifierNumber) && q.TenantIdentifierNumber != a.Vkn)
            return Fail($"{q.TenantIdentifierNumber} bu oturumun kullanıcısı ({a.Vkn}) değil.", "403");
        DateTime? start = Day(q.StartDate), end = Day(q.EndDate);
        if (start == null || end == null || start > end)
            return Fail("startDate ve endDate yyyy-MM-dd biçiminde ve sıralı olmalı.");
        if (q.Limit <= 0)
            return Fail("limit sıfırdan büyük olmalı.");
        var page = Numbered(d => filter(d) && (q.IsUseDocDate ? d.IssueDate : d.CreatedOn).Date is var day && day >= start && day <= end)
            .Where(x => x.Id > q.AfterValue).Take(q.Limit).ToList();
        return Ok(page.Select(x => item(x.Doc, x.Id)), $"{page.Count} kayıt", page.Count > 0 ? page[^1].Id : q.AfterValue);
    }

    object Party(string vkn, string title)
    {
        var t = store.Find(vkn) ?? new Taxpayer();
        return new
        {
            identifierNumber = vkn, partyName = title ?? t.Title, countryName = "Türkiye", cityName = t.City,
            citySubdivisionName = t.District, streetName = t.Street, taxOfficeName = t.TaxOffice
        };
    }

    IResult InvoiceInbox(Account a, ListRequest q) => Page(a, q, d => !d.Outbox && d.Receiver == a.Vkn && d.Kind == "EInvoice", (d, id) => new
    {
        id, profileId = d.Profile, docNo = d.Number, invoiceETTN = d.Uuid, docDate = d.IssueDate.ToString("yyyy-MM-dd", Inv),
        docTime = d.CreatedOn.ToString("HH:mm:ss", Inv), invoiceTypeCode = d.TypeCode, noteList = Array.Empty<string>(),
        documentCurrencyCode = d.Currency, customerInfo = Party(d.Receiver, d.ReceiverTitle), supplierInfo = Party(d.Sender, d.SenderTitle),
        currencyRateInfo = new { taxExchangeRate = d.ExchangeRate },
        taxTotal = new[] { new { taxAmount = d.Tax, TaxSubtotalList = d.Lines.GroupBy(l => l.VatRate).Select(g => new
        {
            taxableAmount = g.Sum(l => l.Amount), taxAmount = g.Sum(l => l.Vat), percent = g.Key, taxName = "KDV", taxTypeCode = "0015"
        }) } },
        legalMonetaryTotal = new
        {
            lineExtensionAmount = d.TaxExclusive, taxExclusiveAmount = d.TaxExclusive, taxInclusiveAmount = d.TaxExclusive + d.Tax, payableAmount = d.Payable
        },
        detailList = d.Lines.Select((l, i) => new
        {
            lineNo = i + 1, invoicedQuantity = l.Quantity, unitCode = l.Unit, lineExtensionAmount = l.Amount, unitPrice = l.Price,
            TaxTotal = new { taxAmount = l.Vat }, DetailItem = new { itemName = l.Name, sellersItemIdentificationId = l.Code }
        })
    });

    static object Status(Document d, int id) => new
    {
        id = id.ToString(Inv), invoiceETTN = d.Uuid, docNo = d.Number, invoiceStatusText = d.Status, declineReason = (string)null,
        envelopeIdentifier = d.EnvelopeUuid, envelopeStatusCode = int.Parse(d.Statuses[^1].Code, Inv), envelopeStatusText = d.Status,
        eDocumentType = int.Parse(Kinds.First(k => k.Value == d.Kind).Key, Inv), tryCount = d.Statuses.Count
    };

    IResult InvoiceOutbox(Account a, ListRequest q) => Page(a, q, d => d.Outbox && d.Sender == a.Vkn && d.Kind != "EDespatch"
        && (string.IsNullOrEmpty(q.EDocumentType) || Kinds.GetValueOrDefault(q.EDocumentType) == d.Kind)
        && (string.IsNullOrEmpty(q.VknTckn) || d.Receiver == q.VknTckn), Status);

    IResult DespatchInbox(Account a, ListRequest q) => Page(a, q, d => !d.Outbox && d.Receiver == a.Vkn && d.Kind == "EDespatch", (d, id) => new
    {
        DespatchAdviceTypeCode = d.TypeCode, DocTime = d.CreatedOn.ToString("HH:mm:ss", Inv), DespatchETTN = d.Uuid, DocNo = d.Number,
        DocDate = d.IssueDate.ToString("yyyy-MM-dd", Inv), NoteList = Array.Empty<string>(),
        DespatchSupplierParty = Party(d.Sender, d.SenderTitle), DeliveryCustomerParty = Party(d.Receiver, d.ReceiverTitle),
        Shipment = new { Delivery = new { ActualDespatchDate = d.IssueDate.ToString("yyyy-MM-dd", Inv), ActualDespatchTime = d.CreatedOn.ToString("HH:mm:ss", Inv) } },
        DespatchLineList = d.Lines.Select((l, i) => new
        {
            LineNo = i + 1, DeliveredQuantity = l.Quantity, UnitCode = l.Unit, ItemName = l.Name, SellersItemIdentificationId = l.Code,
            UnitPrice = l.Price, LineExtensionAmount = l.Amount
        })
    });

    /// <summary>The UBL, status or PDF of a document sent or received by the tenant. Each status
    /// request moves a sent document one step on, until it is complete.</summary>
    IResult Invoice(Account a, string ettn, string part)
    {
        var found = Numbered(d => d.Kind != "EDespatch" && (d.Outbox ? d.Sender : d.Receiver) == a.Vkn
            && string.Equals(d.Uuid, ettn, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        if (found.Doc == null)
            return Fail($"{ettn} ETTN'li belge bulunamadı.", "404");
        var d = found.Doc;
        switch (part)
        {
            case "ubl":
                return Ok(d.Xml);
            case "pdf":
                lock (d)
                    d.Pdf ??= Ubl.Pdf(d.Xml);
                return Ok(d.Pdf);
            case "status":
                lock (d.Statuses)
                {
                    var step = Array.FindIndex(Steps, s => s.Code == d.Statuses[^1].Code);
                    if (d.Outbox && step >= 0 && step < Steps.Length - 1)
                        d.Set(Steps[step + 1].Code, Steps[step + 1].Text);
                    return Ok(Status(d, found.Id));
                }
            default:
                return Fail($"{part} desteklenmiyor.", "404");
        }
    }

    /// <summary>Checks, numbers and stores one sent document: the UBL must be readable, carry an
    /// unused UUID and the tenant as its supplier; an e-invoice or despatch advice goes only to a
    /// registered receiver through one of its mailbox (PK) aliases, an e-archive invoice to anyone.</summary>
    IResult Send(Account a, SendRequest q, bool archive, string despatch = null)
    {
        if (q.TenantIdentifierNumber != a.Vkn)
            return Fail($"{q.TenantIdentifierNumber} bu oturumun kullanıcısı ({a.Vkn}) değil.", "403");
        var kind = despatch ?? (archive ? "EArchive" : Kinds.GetValueOrDefault(q.EDocumentType ?? ""));
        if (despatch == null && (kind is null or "EDespatch" || kind == "EArchive" != archive))
            return Fail($"eDocumentType {q.EDocumentType} bu adrese gönderilemez.");
        var d = new Document { Integrator = Name, Outbox = true, Kind = kind, CreatedOn = DateTime.Now, ReceiverAlias = q.PkAlias };
        System.Xml.Linq.XDocument x;
        try
        {
            x = Ubl.Read(d, Encoding.UTF8.GetBytes((despatch == null ? q.InvoiceTypeUblString : q.DespatchAdviceTypeUblString) ?? ""));
        }
        catch (Exception e)
        {
            return Fail("UBL okunamadı: " + e.Message);
        }
        if (string.IsNullOrEmpty(d.Uuid) || !Guid.TryParse(d.Uuid, out _))
            return Fail("UBL içinde geçerli bir UUID (ETTN) yok.");
        if (d.Sender != a.Vkn)
            return Fail($"Belgedeki satıcı {d.Sender}, gönderen {a.Vkn} ile aynı değil.");
        var own = store.Find(a.Vkn);
        if (!string.IsNullOrEmpty(q.GbAlias) && own != null && !own.Aliases.Any(x => x.Type == "GB" && x.Name == q.GbAlias))
            return Fail($"{q.GbAlias} {a.Vkn} için gönderici birim etiketi değil.");
        d.SenderAlias = q.GbAlias;
        if (kind is "EInvoice" or "Export" or "EDespatch")
        {
            var to = store.Find(d.Receiver);
            if (to == null)
                return Fail($"Alıcı {d.Receiver} e-Fatura kayıtlı kullanıcısı değil.");
            if (!to.Aliases.Any(x => x.Type == "PK" && x.Name == q.PkAlias))
                return Fail($"{q.PkAlias} {d.Receiver} için posta kutusu etiketi değil.");
        }
        lock (store)
        {
            if (Numbered(o => string.Equals(o.Uuid, d.Uuid, StringComparison.OrdinalIgnoreCase)).Count > 0)
                return Fail($"{d.Uuid} ETTN'li belge daha önce gönderildi.");
            var prefix = q.Prefix is { Length: 3 } p ? p : a.Prefixes.GetValueOrDefault(kind == "Export" ? "EInvoice" : kind) ?? "ABC";
            d.Number = store.NextNumber(Name, prefix, d.IssueDate.Year);
            d.Xml = Ubl.SetNumber(x, d.Number);
            d.EnvelopeUuid = Guid.NewGuid().ToString();
            d.Set(Steps[0].Code, Steps[0].Text);
            store.Add(d);
        }
        return Ok(despatch == null ? new { invoiceETTN = d.Uuid, ETTN = d.Uuid, docNo = d.Number } : new { despatchETTN = d.Uuid, ETTN = d.Uuid, docNo = d.Number },
            $"{d.Number} numarası ile kuyruğa eklendi.");
    }
}
