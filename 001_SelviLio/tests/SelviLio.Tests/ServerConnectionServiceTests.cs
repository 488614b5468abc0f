/*
 * Runs ServerConnectionService against the stub server, started as a separate dotnet process. The
 * constructor points EASYCALL_CONFIG_DIR at a fresh temp folder whose settings.txt names the
 * server URL and three phone formats, then starts the process on a free port and waits for it.
 * Dispose kills the process and deletes the folder. The test follows the login form's order: a
 * failing and a good Init, the callbacks, Connect, a ring, then Disconnect.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using EasyCallPluginLib;
using SelviLio.Services;
using Xunit;

namespace SelviLio.Tests
{
    /// <summary>
    /// Same collection as UserSettingsTests, so xUnit never runs the two in parallel while both set
    /// this process-wide variable.
    /// </summary>
    [Collection("EASYCALL_CONFIG_DIR")]
    public class ServerConnectionServiceTests : IDisposable
    {
        private const string Desk = "+48 22 200 00 01";
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "easycall-" + Guid.NewGuid().ToString("N"));
        private readonly Process _standIns;
        private readonly string _url;

        /// <summary>Starts the built stand-ins (stubs/) on a free port and writes settings.txt pointing at them.</summary>
        public ServerConnectionServiceTests()
        {
            // Port 0 makes the OS pick a free port. Stopping the listener at once frees that port
            // for the stub process.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _url = $"http://127.0.0.1:{port}";

            Directory.CreateDirectory(_dir);
            Environment.SetEnvironmentVariable("EASYCALL_CONFIG_DIR", _dir);
            File.WriteAllText(Path.Combine(_dir, "settings.txt"),
                $"SignalRServerUrl={_url}\nFormat1=+48 XXX XX XX XX\nFormat2=+48XXX XXX XXX\nFormat3=+48XXXXXXXXX\n");

            // <root>/001_SelviLio/tests/SelviLio.Tests/bin/<Configuration>/net48/
            var output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            // The six .. steps climb from the output folder to the root. output.Parent.Name reuses
            // the configuration name, so a Debug test build runs
            // stubs/bin/Debug/net10.0/Stubs.dll.
            var stubs = Path.GetFullPath(Path.Combine(output.FullName, "../../../../../../stubs/bin", output.Parent.Name, "net10.0/Stubs.dll"));
            _standIns = Process.Start(new ProcessStartInfo("dotnet", $"\"{stubs}\" --urls {_url} --Logging:LogLevel:Default=Warning") { UseShellExecute = false });
            // Checks every 100 ms, up to 300 times (about 30 seconds). On a timeout or an early
            // exit, Dispose cleans up before the failing assert aborts the constructor.
            for (int i = 0; !Answers(port); i++)
            {
                if (i == 300 || _standIns.HasExited)
                {
                    Dispose();
                    Assert.True(false, "the stand-ins did not start: " + stubs);
                }
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            if (!_standIns.HasExited)
                _standIns.Kill();
            // Clearing the variable keeps later tests from reading a folder that is about to be
            // deleted.
            Environment.SetEnvironmentVariable("EASYCALL_CONFIG_DIR", null);
            Directory.Delete(_dir, true);
        }

        private static bool Answers(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>Simulates a phone call to the desk; answers how many connections it reached.</summary>
        private int Ring(string caller)
        {
            // The stub replies with the number of connections the call reached, as plain text.
            using (var client = new WebClient())
                return int.Parse(client.UploadString($"{_url}/calls?to={Uri.EscapeDataString(Desk)}&from={caller}", ""));
        }

        private int RingUntil(string caller, Func<int, bool> reached)
        {
            int count = Ring(caller);
            // Up to 100 more rings, 50 ms apart. The last count is returned even when the
            // condition never held.
            for (int i = 0; i < 100 && !reached(count); i++)
            {
                Thread.Sleep(50);
                count = Ring(caller);
            }
            return count;
        }

        [Fact]
        public async Task Login_call_and_logout_as_the_login_form_runs_them()
        {
            var calls = new BlockingCollection<(List<PatientData> Patients, string Number)>();
            var opened = new ManualResetEventSlim();
            var service = new ServerConnectionService();

            // Assert.Throws demands exactly Exception, not a subclass, so a wrong password must
            // already fail inside Init.
            Assert.Equal("Nie udało się zalogować do KS-SOMED sprawdź poprawnośc danych logowania i spróbuj ponownie",
                Assert.Throws<Exception>(() => service.Init(_url, "recepcja", "zle", Desk)).Message);

            service.Init(_url, "recepcja", "haslo123", Desk);
            service.RegisterOnCall((patients, number) => calls.Add((patients, number)));
            service.RegisterOnOpen(() => opened.Set());
            await service.Connect();

            // 501502503 is found only through the second format of settings.txt.
            Assert.Equal(1, RingUntil("501502503", count => count > 0));
            // Registration can trail Connect, so the first rings may reach nobody, hence
            // RingUntil. The call then has 10 seconds to arrive.
            Assert.True(calls.TryTake(out var call, TimeSpan.FromSeconds(10)), "no call came");
            Assert.True(opened.IsSet);
            Assert.Equal("501502503", call.Number);
            Assert.Equal(new[] { "Piotr Nowak 75030398765" }, call.Patients.Select(p => $"{p.FullName} {p.Pesel}"));

            service.Disconnect();
            // The stub may drop the closed connection a little later, so the test rings until none
            // is reached.
            Assert.Equal(0, RingUntil("501502503", count => count == 0));
        }
    }
}
