/*
 * Thin adapter over the EasyCall client that adds log lines around each operation. Init must run
 * before RegisterOnCall, because Init creates the UserSettings that supply the SignalR server URL
 * and the phone number formats; until then, userSettings is null. The Register methods wrap the
 * caller's callbacks so that each event is logged before it is passed on.
 */
using EasyCallPluginLib;
using SelviLio.MVVM.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelviLio.Services
{
    internal class ServerConnectionService : IServerConnectionService
    {
        private UserSettings userSettings;
        private EasyCall easyCall = new EasyCall();

        public void Init(string ksSomedUrl, string login, string password, string phoneNumber)
        {
            userSettings = new UserSettings();

            easyCall.Init(userSettings.SignalRServerUrl, ksSomedUrl, login, password, phoneNumber);
        }

        public void RegisterOnCall(Action<List<PatientData>, string> OnCall)
        {
            var result = new Action<List<PatientData>, string>((patients, phoneNumber) => {
                Serilog.Log.Information($"New call from phonenumber: {phoneNumber}\nFound {patients.Count} patients");
                OnCall(patients, phoneNumber);
            });

            easyCall.RegisterOnCall(result, userSettings.PhoneNumberFormats);
        }

        public void RegisterOnOpen(Action OnOpen)
        {
            var result = new Action(() =>
            {
                Serilog.Log.Information("Connected with EasyCall server");
                OnOpen();
            });

            easyCall.RegisterOnOpen(result);
        }

        public async Task Connect()
        {
            Serilog.Log.Information("Connecting EasyCall server");
            await easyCall.Connnect();
        }

        public async Task<string> TryConnect(string ksSomedUrl)
        {
            Serilog.Log.Information("Try to connect EasyCall server");
            return await easyCall.TryConnect(ksSomedUrl);
        }

        /// <summary>
        /// Being async void, Disconnect returns to the caller at its first await. The caller cannot
        /// await it or catch its exceptions.
        /// </summary>
        public async void Disconnect()
        {
            Serilog.Log.Information("Disconnecting EasyCall server");
            await easyCall.Disconnnect();
        }
    }
}
