// Part of the integrators' stand-in (see Program.cs): the state every service answers from.
using System.Collections.Concurrent;
using System.Text.Json;

namespace Integrators;

/// <summary>A user of one integrator, as the ERP's EF_SABIT row names it.</summary>
public class Account
{
    public string Integrator { get; set; }
    public string User { get; set; }
    public string Password { get; set; }
    /// <summary>The company's own tax number (the sender of what it sends).</summary>
    public string Vkn { get; set; }
}

/// <summary>An entry of the taxpayer directory: an e-invoice user and its mailbox aliases.</summary>
public class Taxpayer
{
    public string Identifier { get; set; }
    public string Title { get; set; }
    /// <summary>Alias name and kind: "PK" (posta kutusu, receiving) or "GB" (gönderici birim).</summary>
    public List<Alias> Aliases { get; set; } = new();
    public DateTime RegisteredOn { get; set; } = new DateTime(2020, 1, 1);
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
    public string Xml { get; set; }
    /// <summary>Status history, oldest first.</summary>
    public List<(DateTime At, string Code, string Text)> Statuses { get; } = new();
    public string Status => Statuses.Count == 0 ? "" : Statuses[^1].Text;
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
            store.Add(d);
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
