// Stand-in program for the two servers that the library talks to and that can't be had here: the call server
// (CallHub.cs) and the hospital system's SOAP services (SoapServices.cs). One ASP.NET Core program serves both on the
// address given with --urls, e.g. `dotnet run --project stubs -- --urls http://127.0.0.1:5080`.
using System.Collections.Concurrent;

namespace Stubs
{
    public static class StubServer
    {
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.AddSignalR();
            builder.Services.AddSingleton(new ConcurrentDictionary<string, string>());
            var app = builder.Build();
            CallHub.Map(app);
            SoapServices.Map(app, Path.Combine(AppContext.BaseDirectory, "data.json"));
            return app;
        }

        public static void Main(string[] args)
        {
            Build(args).Run();
        }
    }
}
