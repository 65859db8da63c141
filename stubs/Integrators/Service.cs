// Part of the integrators' stand-in (see Program.cs): the pieces every integrator's service uses.
using System.Reflection;
using System.Xml.Linq;

namespace Integrators;

/// <summary>One integrator's stand-in service; every concrete subclass is mapped at start.</summary>
public abstract class Service
{
    public static IEnumerable<Service> All => typeof(Service).Assembly.GetTypes()
        .Where(t => t.IsSubclassOf(typeof(Service)) && !t.IsAbstract)
        .Select(t => (Service)Activator.CreateInstance(t));

    public abstract void Map(WebApplication app, Store store);
}

/// <summary>SOAP 1.1 envelopes: reading the request body, writing a response or a fault.</summary>
public static class Soap
{
    public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

    /// <summary>The first element inside soap:Body, and the SOAPAction header without quotes.</summary>
    public static async Task<(XElement Body, string Action)> Read(HttpRequest request)
    {
        using var reader = new StreamReader(request.Body);
        var document = XDocument.Parse(await reader.ReadToEndAsync());
        var body = document.Root.Element(Env + "Body").Elements().First();
        return (body, request.Headers["SOAPAction"].ToString().Trim('"'));
    }

    public static IResult Reply(XElement content) =>
        Results.Text(new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Env),
            new XElement(Env + "Body", content)).ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");

    public static IResult Fault(string message) =>
        Results.Text(new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Env),
            new XElement(Env + "Body", new XElement(Env + "Fault",
                new XElement("faultcode", "s:Client"), new XElement("faultstring", message)))).ToString(SaveOptions.DisableFormatting),
            "text/xml; charset=utf-8", null, 500);
}
