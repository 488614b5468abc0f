// Stand-in for the hospital system's SOAP services: SOAP 1.1 over HTTP, as WCF's BasicHttpBinding sends it, at
// POST /ScanService (Login, ZalogowanyOperator, DajPacjenta) and POST /KontrolaDostepuService (DajIdPacjentow,
// DajIdPacjenta); any other path answers 404. Users and patients come from data.json. The operation and its parameters
// are read from the request body; the reply is written with DataContractSerializer and the library's own data contract
// types in the usual <XResponse><XResult> wrapper, and an error is a SOAP fault (HTTP 500).
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using EasyCallPluginLib.FENBELIXScanService;

namespace Stubs
{
    /// <summary>
    /// Answers SOAP calls from one instance built by Map, which reads data.json once, so sessions
    /// made by Login stay in memory, shared by all requests, until the process ends. Handle takes
    /// the first element inside the SOAP Body as the operation and gives the chosen service a
    /// lookup of that element's children by local name, which yields null for a missing one. It
    /// then wraps the result, or the message of any exception the service throws, in the envelope.
    /// ZalogowanyOperator and DajPacjenta accept only a session id issued by an earlier Login.
    /// </summary>
    public class SoapServices
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNamespace = "http://tempuri.org/";

        private record User(string Login, string Password);
        private record Patient(decimal Id, string FirstName, string LastName, string Pesel, string Phone);
        private record Data(List<User> Users, List<Patient> Patients);

        private readonly Data _data;
        // session id -> the user who logged in
        private readonly ConcurrentDictionary<string, User> _sessions = new ConcurrentDictionary<string, User>();

        private SoapServices(Data data)
        {
            _data = data;
        }

        public static void Map(WebApplication app, string dataFile)
        {
            var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(dataFile), new JsonSerializerOptions(JsonSerializerDefaults.Web));
            var services = new SoapServices(data);
            app.MapPost("/ScanService", context => services.Handle(context, services.ScanService));
            app.MapPost("/KontrolaDostepuService", context => services.Handle(context, services.KontrolaDostepuService));
        }

        private (Type, object) ScanService(string operation, Func<string, string> parameter)
        {
            switch (operation)
            {
                case "Login":
                    var user = _data.Users.FirstOrDefault(u => u.Login == parameter("User") && u.Password == parameter("Password"));
                    var result = new LoginResult();
                    if (user != null)
                    {
                        result.SessionId = Guid.NewGuid().ToString("N");
                        _sessions[result.SessionId] = user;
                    }
                    return (typeof(LoginResult), result);
                case "ZalogowanyOperator":
                    return (typeof(Osoba), new Osoba { Nazwisko = Session(parameter("SessionId")).Login });
                case "DajPacjenta":
                    Session(parameter("SessionId"));
                    var id = decimal.Parse(parameter("ID"), CultureInfo.InvariantCulture);
                    var patient = _data.Patients.FirstOrDefault(p => p.Id == id);
                    return (typeof(Pacjent), patient == null ? null : new Pacjent
                    {
                        Id = (long)patient.Id,
                        Imie = patient.FirstName,
                        Nazwisko = patient.LastName,
                        PESEL = patient.Pesel,
                        DaneKontaktowe = patient.Phone
                    });
                default:
                    throw new NotSupportedException($"Operacja {operation} nie jest obsługiwana");
            }
        }

        private (Type, object) KontrolaDostepuService(string operation, Func<string, string> parameter)
        {
            var ids = _data.Patients.Where(p => p.Phone == parameter("Telefon")).Select(p => p.Id).ToArray();
            switch (operation)
            {
                case "DajIdPacjentow":
                    return (typeof(decimal[]), ids);
                case "DajIdPacjenta":
                    return (typeof(decimal), ids.FirstOrDefault());
                default:
                    throw new NotSupportedException($"Operacja {operation} nie jest obsługiwana");
            }
        }

        private User Session(string sessionId)
        {
            if (sessionId == null || !_sessions.TryGetValue(sessionId, out var user))
                throw new UnauthorizedAccessException("Nieznana sesja");
            return user;
        }

        private async Task Handle(HttpContext context, Func<string, Func<string, string>, (Type, object)> service)
        {
            var body = (await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted))
                .Descendants(XName.Get("Body", SoapNamespace)).Elements().First();
            var operation = body.Name.LocalName;
            Func<string, string> parameter = name => body.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;

            var reply = new MemoryStream();
            using (var writer = XmlWriter.Create(reply, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("s", "Envelope", SoapNamespace);
                writer.WriteStartElement("s", "Body", SoapNamespace);
                try
                {
                    var (type, result) = service(operation, parameter);
                    writer.WriteStartElement(operation + "Response", ServiceNamespace);
                    new DataContractSerializer(type, operation + "Result", ServiceNamespace).WriteObject(writer, result);
                    writer.WriteEndElement();
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = StatusCodes.Status500InternalServerError;
                    writer.WriteStartElement("s", "Fault", SoapNamespace);
                    writer.WriteElementString("faultcode", "s:Client");
                    writer.WriteElementString("faultstring", e.Message);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.Body.WriteAsync(reply.ToArray());
        }
    }
}
