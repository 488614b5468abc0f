/*
 * Contract of the call connection. Init logs in, RegisterOnCall and RegisterOnOpen set the
 * callbacks, Connect and Disconnect start and stop the connection, and TryConnect checks an
 * address.
 */
using EasyCallPluginLib;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SelviLio.Services
{
    internal interface IServerConnectionService
    {
        void Init(string ksSomedUrl, string login, string password, string phoneNumber);

        void RegisterOnCall(Action<List<PatientData>, string> OnCall);

        void RegisterOnOpen(Action OnOpen);

        Task Connect();

        Task<string> TryConnect(string ksSomedUrl);

        void Disconnect();
    }
}
