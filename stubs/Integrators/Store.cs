// Part of the integrators' stand-in (see Program.cs): the state every service answers from.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Integrators;

/// <summary>A user of one integrator, as the ERP's EF_SABIT row names it.</summary>
public class Account
{
    public string Integrator { get; set; }
    public string User { get; set; }
    public string Password { get; set; }
    /// <summary>The company's own tax number (the sender of what it sends).</summary>
    public string Vkn { get; set; }
    /// <summary>Number prefix per document kind (EInvoice, EArchive, CreditNote, EDespatch), as the
    /// ERP's EF_SABIT *_ON_EK columns hold them; used when the sent document has no number.</summary>
    public Dictionary<string, string> Prefixes { get; set; } = new();
    /// <summary>DTP's company code, asked beside the user and password.</summary>
    public string CorporateCode { get; set; }
}

/// <summary>An entry of the taxpayer directory: an e-invoice user and its mailbox aliases.</summary>
public class Taxpayer
{
    public string Identifier { get; set; }
    public string Title { get; set; }
    /// <summary>Alias name and kind: "PK" (posta kutusu, receiving) or "GB" (gönderici birim).</summary>
    public List<Alias> Aliases { get; set; } = new();
    public DateTime RegisteredOn { get; set; } = new DateTime(2020, 1, 1);
    public string TaxOffice { get; set; }
    public string Street { get; set; }
    public string District { get; set; }
    public string City { get; set; }
}

public class Alias
{
    public string Name { get; set; }
    public string Type { get; set; }
}

/// <summary>A document one integrator holds: sent by the company (Outbox) or received (Inbox).</summary>
public class Document
{
    public string Integrator { get; set; }
    public bool Outbox { get; set; }
    /// <summary>EInvoice, EArchive, CreditNote or EDespatch.</summary>
    public string Kind { get; set; }
    public string Uuid { get; set; }
    public string EnvelopeUuid { get; set; }
    public string Number { get; set; }
    public DateTime IssueDate { get; set; }
    public DateTime CreatedOn { get; set; }
    public string Sender { get; set; }
    public string SenderTitle { get; set; }
    public string SenderAlias { get; set; }
    public string Receiver { get; set; }
    public string ReceiverTitle { get; set; }
    public string ReceiverAlias { get; set; }
    public string Profile { get; set; }
    public string TypeCode { get; set; }
    public string Currency { get; set; } = "TRY";
    public decimal TaxExclusive { get; set; }
    public decimal Tax { get; set; }
    public decimal Payable { get; set; }
    public decimal ExchangeRate { get; set; }
    /// <summary>Lines of a seeded received document (its XML is written from them).</summary>
    public List<Line> Lines { get; set; } = new();
    public string Xml { get; set; }
    [JsonIgnore] public byte[] Pdf { get; set; }
    /// <summary>Status history, oldest first.</summary>
    public List<State> Statuses { get; set; } = new();
    public string Status => Statuses.Count == 0 ? "" : Statuses[^1].Text;
    /// <summary>Addresses the document was mailed to.</summary>
    public List<string> Mails { get; } = new();

    public void Set(string code, string text) => Statuses.Add(new State { At = DateTime.Now, Code = code, Text = text });
}

public class State
{
    public DateTime At { get; set; }
    public string Code { get; set; }
    public string Text { get; set; }
}

public class Line
{
    public string Code { get; set; }
    public string Name { get; set; }
    public decimal Quantity { get; set; }
    public string Unit { get; set; } = "C62";
    public decimal Price { get; set; }
    public decimal VatRate { get; set; }
    public decimal Amount => Math.Round(Quantity * Price, 2);
    public decimal Vat => Math.Round(Amount * VatRate / 100, 2);
}

/// <summary>Accounts, directory, documents, issued tokens and number sequences.</summary>
public class Store
{
    public List<Account> Accounts { get; set; } = new();
    public List<Taxpayer> Taxpayers { get; set; } = new();
    /// <summary>Received documents in the seed; each is stored with its XML made from it.</summary>
    public List<Document> Inbox { get; set; } = new();

    public readonly List<Document> Documents = new();
    public readonly ConcurrentDictionary<string, Account> Tokens = new();
    readonly Dictionary<string, int> sequences = new();

    /// <summary>Loads the seed file and every seed.*.json beside it (one per integrator).</summary>
    public static Store Load(string path)
    {
        var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
        var store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options) : new Store();
        foreach (var extra in Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(path)), "seed.*.json"))
        {
            var more = JsonSerializer.Deserialize<Store>(File.ReadAllText(extra), options);
            store.Accounts.AddRange(more.Accounts);
            store.Taxpayers.AddRange(more.Taxpayers);
            store.Inbox.AddRange(more.Inbox);
        }
        foreach (var d in store.Inbox)
        {
            var (sender, receiver) = (store.Find(d.Sender), store.Find(d.Receiver));
            d.SenderTitle ??= sender?.Title;
            d.ReceiverTitle ??= receiver?.Title;
            d.SenderAlias ??= sender?.Aliases.FirstOrDefault(a => a.Type == "GB")?.Name;
            d.ReceiverAlias ??= receiver?.Aliases.FirstOrDefault(a => a.Type == "PK")?.Name;
            d.TaxExclusive = d.Lines.Sum(l => l.Amount);
            d.Tax = d.Lines.Sum(l => l.Vat);
            d.Payable = d.TaxExclusive + d.Tax;
            if (d.CreatedOn == default) d.CreatedOn = d.IssueDate;
            d.Xml ??= Ubl.Invoice(d, store);
            store.Add(d);
        }
        return store;
    }

    public Account Login(string integrator, string user, string password) =>
        Accounts.FirstOrDefault(a => a.Integrator == integrator && a.User == user && a.Password == password);

    public string IssueToken(Account account)
    {
        var token = Guid.NewGuid().ToString("N");
        Tokens[token] = account;
        return token;
    }

    public Account ByToken(string token) => token != null && Tokens.TryGetValue(token, out var a) ? a : null;

    public Taxpayer Find(string identifier) => Taxpayers.FirstOrDefault(t => t.Identifier == identifier);

    /// <summary>The next document number of a prefix in a year: prefix + year + 9 digits.</summary>
    public string NextNumber(string integrator, string prefix, int year)
    {
        lock (sequences)
        {
            var key = $"{integrator}/{prefix}/{year}";
            sequences[key] = sequences.GetValueOrDefault(key) + 1;
            return $"{prefix}{year}{sequences[key]:D9}";
        }
    }

    public void Add(Document document)
    {
        lock (Documents)
            Documents.Add(document);
    }

    public List<Document> Query(Func<Document, bool> filter)
    {
        lock (Documents)
            return Documents.Where(filter).ToList();
    }
}
