/*
 * Tests EasyCall against the stub server, which StandIns starts once in-process on a random
 * loopback port and shares with every test in the class. Each test that connects uses its own desk
 * number, so registrations do not mix. Each one rings its desk over HTTP and collects callback
 * results in a BlockingCollection to wait for them. TryConnect is also checked against small
 * servers that answer on only one service path.
 */
using System.Collections.Concurrent;
using EasyCallPluginLib;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Stubs;
using Xunit;

namespace EasyCallPluginLib.Tests
{
    /// <summary>The stand-ins (stubs/) on 127.0.0.1, started once for the tests below.</summary>
    public class StandIns : IAsyncLifetime
    {
        /// <summary>
        /// Set by InitializeAsync. After the start, Url gives the first address the app listens on,
        /// with the real port in place of 0.
        /// </summary>
        public WebApplication App { get; private set; }
        public string Url => App.Urls.First();

        public async Task InitializeAsync()
        {
            App = StubServer.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
            await App.StartAsync();
        }

        public async Task DisposeAsync()
        {
            await App.DisposeAsync();
        }
    }

    public class EasyCallTests : IClassFixture<StandIns>
    {
        /// <summary>
        /// X stands for one digit of the caller number. Order matters, because the lookup uses the
        /// first format that finds the number.
        /// </summary>
        private static readonly List<string> DefaultFormats = new List<string> { "+48 XXX XX XX XX", "+48XXX XXX XXX", "+48XXXXXXXXX" };
        /// <summary>
        /// Static, so every test shares one HttpClient.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient();
        private readonly StandIns _standIns;

        public EasyCallTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        /// <summary>Logs in, registers a new desk number and connects, as the program does.</summary>
        private EasyCall Init(string desk, List<string> formats, BlockingCollection<(List<PatientData> Patients, string Number)> calls)
        {
            var easyCall = new EasyCall();
            // The stub URL serves both as the call server and as the backend API. A login and
            // password the stub rejects make Init throw.
            easyCall.Init(_standIns.Url, _standIns.Url, "recepcja", "haslo123", desk);
            // A null format list means the caller number is looked up as it came.
            easyCall.RegisterOnCall((patients, number) => calls.Add((patients, number)), formats);
            return easyCall;
        }

        /// <summary>Simulates a phone call to the desk; answers how many connections it reached.</summary>
        private async Task<int> Ring(string desk, string caller)
        {
            var response = await Http.PostAsync($"{_standIns.Url}/calls?to={Uri.EscapeDataString(desk)}&from={Uri.EscapeDataString(caller)}", null);
            // The body is the number of connections the ring reached; int.Parse throws if it is
            // not a number.
            return int.Parse(await response.Content.ReadAsStringAsync());
        }

        /// <summary>Rings until the count of reached connections is the one awaited, with a bound on the tries; answers the last count.</summary>
        private async Task<int> RingUntil(string desk, string caller, Func<int, bool> reached)
        {
            int count = await Ring(desk, caller);
            // Up to 100 more rings, 50 ms apart (about 5 seconds). The last count is returned even
            // if the condition never held, so the assertion shows it.
            for (int i = 0; i < 100 && !reached(count); i++)
            {
                await Task.Delay(50);
                count = await Ring(desk, caller);
            }
            return count;
        }

        /// <summary>Connnect does not await the registration, so ring until the desk is reached (a ring that reaches nobody sends nothing).</summary>
        private Task RingWhenRegistered(string desk, string caller)
        {
            return RingUntil(desk, caller, count => count > 0);
        }

        private static (List<PatientData> Patients, string Number) NextCall(BlockingCollection<(List<PatientData>, string)> calls)
        {
            // Waits up to 10 seconds for the next callback result; a timeout fails the test with
            // this message.
            Assert.True(calls.TryTake(out var call, TimeSpan.FromSeconds(10)), "no call came");
            return call;
        }

        private static string Names(List<PatientData> patients)
        {
            // Joins FullName and Pesel per patient with "; ", so a whole list compares as one
            // string.
            return string.Join("; ", patients.Select(p => $"{p.FullName} {p.Pesel}"));
        }

        [Fact]
        public async Task Call_hands_the_patients_of_the_caller_number_to_the_callback()
        {
            var calls = new BlockingCollection<(List<PatientData>, string)>();
            var easyCall = Init("+48 22 100 00 01", DefaultFormats, calls);
            await easyCall.Connnect();

            // Both lookups use the session from Init. Id 7.5 is not known as 7, so it is skipped.
            await RingWhenRegistered("+48 22 100 00 01", "600700800");
            var first = NextCall(calls);
            Assert.Equal(1, await Ring("+48 22 100 00 01", "600700800"));
            var second = NextCall(calls);
            await easyCall.Disconnnect();

            Assert.Equal("600700800", first.Number);
            Assert.Equal("Jan Kowalski 80010112345; Anna Kowalska 82020254321", Names(first.Patients));
            Assert.Equal(Names(first.Patients), Names(second.Patients));
        }

        [Fact]
        public async Task Caller_number_is_looked_up_in_the_first_format_that_finds_it_else_as_it_came()
        {
            var calls = new BlockingCollection<(List<PatientData>, string)>();
            var withFormats = Init("+48 22 100 00 02", DefaultFormats, calls);
            await withFormats.Connnect();
            await RingWhenRegistered("+48 22 100 00 02", "501-502-503");     // found by the second format
            var second = NextCall(calls);
            await Ring("+48 22 100 00 02", "48700800900");                    // no format has 11 X: looked up as it came
            var raw = NextCall(calls);
            await withFormats.Disconnnect();

            // The same calls collection serves both instances. The first instance is disconnected
            // before the second connects, so their calls cannot mix.
            var withoutFormats = Init("+48 22 100 00 03", null, calls);
            await withoutFormats.Connnect();
            await RingWhenRegistered("+48 22 100 00 03", "48700800900");      // no formats: as it came
            var unformatted = NextCall(calls);
            await Ring("+48 22 100 00 03", "600700800");                      // stored only as "+48 600 70 08 00"
            var none = NextCall(calls);
            await withoutFormats.Disconnnect();

            Assert.Equal("Piotr Nowak 75030398765", Names(second.Patients));
            Assert.Equal("Maria Wiśniewska 90040411111", Names(raw.Patients));
            Assert.Equal("Maria Wiśniewska 90040411111", Names(unformatted.Patients));
            // A number that matches nothing still triggers the callback, with an empty patient
            // list.
            Assert.Empty(none.Patients);
        }

        [Fact]
        public async Task Connnect_registers_the_number_and_runs_OnOpen()
        {
            var opened = false;
            var easyCall = Init("+48 22 100 00 04", DefaultFormats, new BlockingCollection<(List<PatientData>, string)>());
            easyCall.RegisterOnOpen(() => opened = true);
            await easyCall.Connnect();

            // OnOpen has already run when Connnect returns, though ringing still has to wait for
            // the registration.
            Assert.True(opened);
            await RingWhenRegistered("+48 22 100 00 04", "111");
            // Once registered, the desk is reached by exactly one connection.
            Assert.Equal(1, await Ring("+48 22 100 00 04", "111"));
            await easyCall.Disconnnect();
        }

        [Fact]
        public async Task Disconnnect_stops_the_calls()
        {
            var calls = new BlockingCollection<(List<PatientData>, string)>();
            var easyCall = Init("+48 22 100 00 05", DefaultFormats, calls);
            await easyCall.Connnect();
            await RingWhenRegistered("+48 22 100 00 05", "111");

            await easyCall.Disconnnect();

            // The stand-in forgets the connection when it sees it close, which can come just after StopAsync returns.
            Assert.Equal(0, await RingUntil("+48 22 100 00 05", "111", count => count == 0));
        }

        [Fact]
        public void Init_fails_on_wrong_login_and_on_a_server_that_cannot_be_reached()
        {
            // Assert.Throws needs the exact Exception type. The first case fails at login with a
            // wrong password, the second at an unreachable address.
            var wrongPassword = Assert.Throws<Exception>(() => new EasyCall().Init(_standIns.Url, _standIns.Url, "recepcja", "zle", "1"));
            var unreachable = Assert.Throws<Exception>(() => new EasyCall().Init(_standIns.Url, "http://127.0.0.1:1", "recepcja", "haslo123", "1"));

            Assert.StartsWith("Nie udało się zalogować do KS-SOMED", wrongPassword.Message);
            // The unreachable case has its own message, different from the wrong-login one.
            Assert.Equal("Nie udało się połączyć z serwerem KS-SOMED", unreachable.Message);
        }

        /// <summary>A live server that has only the given service: a SOAP fault there, 404 elsewhere.</summary>
        private static async Task<WebApplication> ServerWithOnly(string path)
        {
            var app = WebApplication.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
            // Any POST to this path gets the same fault, whatever operation it asks for.
            app.MapPost(path, () => Results.Content("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><s:Fault>"
                + "<faultcode>s:Client</faultcode><faultstring>Nieznana sesja</faultstring></s:Fault></s:Body></s:Envelope>", "text/xml; charset=utf-8", null, 500));
            await app.StartAsync();
            return app;
        }

        [Fact]
        public async Task TryConnect_names_the_services_that_do_not_answer()
        {
            // await using disposes both servers when the test ends, even after a failed assert.
            await using var onlyScan = await ServerWithOnly("/ScanService");
            await using var onlyKontrola = await ServerWithOnly("/KontrolaDostepuService");
            var scan = onlyScan.Urls.First();
            var kontrola = onlyKontrola.Urls.First();

            // An empty string means both services answered. An address where neither answers gives
            // the general address message. When only one answers, the message names the WSDL URL
            // of the other.
            Assert.Equal("", await new EasyCall().TryConnect(_standIns.Url));
            Assert.Equal("Błąd połączenia z podanym adresem serwera. Sprawdź, czy adres API KS-SOMED jest prawidłowy", await new EasyCall().TryConnect(_standIns.Url + "/api"));
            Assert.Equal($"Błąd połączenia z servicem {kontrola}/scanservice?wsdl.\nSprawdź połączenie do API KS- SOMED", await new EasyCall().TryConnect(kontrola));
            Assert.Equal($"Błąd połączenia z servicem {scan}/KontrolaDostepuService?wsdl.\nSprawdź połączenie do API KS- SOMED", await new EasyCall().TryConnect(scan));
        }
    }
}
