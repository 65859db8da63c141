// Stand-in for the DTP despatch integration service (ASMX, SOAP 1.1, namespace tempuri.org) under
// /dtp/IntegrationService.asmx, with the two operations the ERP despatch job calls.
// GetFormsAuthenticationTicket issues a ticket for a seeded DTP account (corporate code, login name,
// password) and an empty ticket for any other credentials. SendDespatchData checks the ticket, reads
// the UBL DespatchAdvice (despatchRawData, base64) and keeps it in the account's outbox; its
// EnvelopeStateResult is computed from the document: Error with the reason when the document is
// not a DespatchAdvice with an ID, a UUID, the account's company as supplier, a receiver and lines,
// or when its ID was already received; otherwise Successful with a new instance identifier.
using System.Xml.Linq;

namespace Integrators;

public class Dtp : Service
{
    const string Name = "DTP";
    static readonly XNamespace N = "http://tempuri.org/";
    static readonly XNamespace Despatch = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2";
    Store store;

    public override void Map(WebApplication app, Store store)
    {
        this.store = store;
        app.MapPost("/dtp/IntegrationService.asmx", Call);
    }

    async Task<IResult> Call(HttpRequest request)
    {
        var (body, action) = await Soap.Read(request);
        var op = body.Name.LocalName;
        if (action != "http://tempuri.org/" + op)
            return Soap.Fault($"SOAPAction '{action}' {op} işlemine uymuyor.");
        object result = op switch
        {
            "GetFormsAuthenticationTicket" => Ticket(body),
            "SendDespatchData" => Send(body),
            _ => null
        };
        return result == null ? Soap.Fault($"{op} işlemi yok.")
            : Soap.Reply(new XElement(N + (op + "Response"), new XElement(N + (op + "Result"), result)));
    }

    static string V(XElement e, string name) => e.Element(N + name)?.Value.Trim() ?? "";

    string Ticket(XElement body)
    {
        var account = store.Login(Name, V(body, "LoginName"), V(body, "Password"));
        return account != null && account.CorporateCode == V(body, "CorporateCode") ? store.IssueToken(account) : "";
    }

    // EnvelopeStateResult: ServiceResult, ServiceResultDescription, InstanceIdentifier, in this order.
    static object[] Result(string description, string instance = null) =>
        [new XElement(N + "ServiceResult", instance == null ? "Error" : "Successful"),
         new XElement(N + "ServiceResultDescription", description), instance == null ? null : new XElement(N + "InstanceIdentifier", instance)];

    object[] Send(XElement body)
    {
        var account = store.ByToken(V(body, "Ticket"));
        if (account?.Integrator != Name || account.CorporateCode != V(body, "CorporateCode"))
            return Result("Geçersiz bilet: önce GetFormsAuthenticationTicket ile oturum açılmalı.");
        if (V(body, "FileType") != "UBL")
            return Result($"Dosya türü '{V(body, "FileType")}' desteklenmiyor.");
        var d = new Document { Integrator = Name, Outbox = true, Kind = "EDespatch", CreatedOn = DateTime.Now, ReceiverAlias = V(body, "ReceiverPostboxName") };
        XDocument x;
        try
        {
            x = Ubl.Read(d, Convert.FromBase64String(V(body, "despatchRawData")));
        }
        catch (Exception e)
        {
            return Result($"Belge okunamadı: {e.Message}");
        }
        var reason = x.Root.Name != Despatch + "DespatchAdvice" ? $"Belge bir DespatchAdvice değil: {x.Root.Name}."
            : string.IsNullOrEmpty(d.Number) ? "Belge numarası (cbc:ID) yok."
            : string.IsNullOrEmpty(d.Uuid) ? "Belgenin UUID'si yok."
            : d.Sender != account.Vkn ? $"Belgedeki gönderici '{d.Sender}', hesabın VKN'si {account.Vkn} ile aynı değil."
            : string.IsNullOrEmpty(d.Receiver) ? "Alıcı (DeliveryCustomerParty) VKN'si yok."
            : !x.Root.Elements(Ubl.Cac + "DespatchLine").Any() ? "İrsaliye satırı (cac:DespatchLine) yok."
            : store.Query(o => o.Integrator == Name && o.Sender == d.Sender && o.Number == d.Number).Count > 0
                ? $"{d.Number} numaralı irsaliye daha önce gönderildi."
            : null;
        if (reason != null)
            return Result(reason);
        d.EnvelopeUuid = Guid.NewGuid().ToString();
        d.Xml = x.ToString(SaveOptions.DisableFormatting);
        d.Set("1000", "Kuyruğa alındı");
        store.Add(d);
        return Result($"{d.Number} numaralı irsaliye alındı.", d.EnvelopeUuid);
    }
}
