// Runs the library as a caller does:
//   dotnet run --project 002_EasyCallPluginLib/example -- SIGNALR_URL KS_SOMED_URL LOGIN PASSWORD PHONE_NUMBER [FORMAT ...]
// Enter disconnects.
using EasyCallPluginLib;

if (args.Length < 5)
{
    Console.WriteLine("Użycie: SIGNALR_URL KS_SOMED_URL LOGIN HASŁO NUMER_TELEFONU [FORMAT ...]");
    return 1;
}

var easyCall = new EasyCall();
Console.WriteLine($"TryConnect: \"{await easyCall.TryConnect(args[1])}\"");

easyCall.Init(args[0], args[1], args[2], args[3], args[4]);
easyCall.RegisterOnCall((patients, phoneNumber) =>
{
    Console.WriteLine($"Połączenie z numeru {phoneNumber}: {patients.Count} pacjentów");
    patients.ForEach(p => Console.WriteLine($"  {p.FullName}, PESEL {p.Pesel}"));
}, args.Skip(5).ToList());
easyCall.RegisterOnOpen(() => Console.WriteLine($"Połączono, numer {args[4]}"));
await easyCall.Connnect();

Console.ReadLine();
await easyCall.Disconnnect();
return 0;
