// Stand-in for the call server. A desk connects to the SignalR hub at /call-hub and registers its phone number with
// RegisterPhoneNumber(number). An incoming phone call is simulated by POST /calls?to=NUMBER&from=CALLER: the stand-in
// sends NewCall(CALLER) to every connection registered under NUMBER and answers how many connections it reached.
using System.Collections.Concurrent;
using Microsoft.AspNetCore.SignalR;

namespace Stubs
{
    public class CallHub : Hub
    {
        // connection id -> the phone number it registered
        private readonly ConcurrentDictionary<string, string> _numbers;

        public CallHub(ConcurrentDictionary<string, string> numbers)
        {
            _numbers = numbers;
        }

        public void RegisterPhoneNumber(string number)
        {
            _numbers[Context.ConnectionId] = number;
        }

        public override Task OnDisconnectedAsync(Exception exception)
        {
            _numbers.TryRemove(Context.ConnectionId, out _);
            return base.OnDisconnectedAsync(exception);
        }

        public static void Map(WebApplication app)
        {
            app.MapHub<CallHub>("/call-hub");
            app.MapPost("/calls", async (string to, string from, ConcurrentDictionary<string, string> numbers, IHubContext<CallHub> hub) =>
            {
                var reached = numbers.Where(n => n.Value == to).Select(n => n.Key).ToList();
                await hub.Clients.Clients(reached).SendAsync("NewCall", from);
                return reached.Count;
            });
        }
    }
}
