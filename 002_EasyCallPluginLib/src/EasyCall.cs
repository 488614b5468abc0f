/*
 * Links a SignalR call hub to two SOAP services. Init builds the hub connection and both service
 * channels and logs in to get a session id, so it must run before any other member. RegisterOnCall
 * adds a "NewCall" handler that looks up patient ids by the incoming number, fetches each patient
 * and passes the results to the caller's callback. Connnect starts the hub, registers the
 * configured phone number and then runs the on-open action, which is re-registered after every
 * automatic reconnect. TryConnect is separate: it checks a base URL with channels of its own.
 */
using EasyCallPluginLib.KontrolaDostepuService;
using EasyCallPluginLib.FENBELIXScanService;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace EasyCallPluginLib
{
    [ComVisible(true)]
    public class EasyCall
    {
        #region Attributes
        /// <summary>
        /// Created only in Init; every method that uses it throws NullReferenceException if Init
        /// has not run.
        /// </summary>
        private HubConnection connection;
        /// <summary>
        /// Milliseconds, as Task.Delay takes them: each TryConnect check is given 3 seconds.
        /// </summary>
        private readonly int timeout = 3000;
        private IKSZSIScanService scanService;
        private IKSZSIKontrolaDostepuService kontrolaDostepuService;
        private string _login;
        private string _password;
        private string _phoneNumber;
        private string _ksSomedServerUrl;
        private string _signalrServerUrl;
        /// <summary>
        /// Set by Init and replaced inside the NewCall handler whenever a patient lookup fails and
        /// a new login is made.
        /// </summary>
        private string sessionId;
        /// <summary>
        /// Starts as a no-op so Connnect can invoke it even when RegisterOnOpen was never called.
        /// </summary>
        private Action _OnOpen = () => { };
        #endregion
        #region Public methods
        public void Init(string signalRUrl, string ksSomedUrl, string login, string password, string phoneNumber)
        {
            _login = login;
            _password = password;
            _signalrServerUrl = signalRUrl;
            _ksSomedServerUrl = ksSomedUrl;
            _phoneNumber = phoneNumber;
            
            
            connection = new HubConnectionBuilder()
                .WithUrl(_signalrServerUrl + "/call-hub")
                .WithAutomaticReconnect()
                .Build();
            // A reconnect gives a new connection id, so the phone number is sent again for that
            // connection.
            connection.Reconnected += async connectionId =>
            {
                RegisterPhoneNumber();
            };

            // One binding is shared by both factories; each service address is the base URL plus a
            // fixed path.
            var basicHttpBinding = new BasicHttpBinding();
            var scanServiceFactory = new ChannelFactory<IKSZSIScanService>(basicHttpBinding, new EndpointAddress(_ksSomedServerUrl + "/ScanService"));
            var kontrolaDostepuServiceFactory = new ChannelFactory<IKSZSIKontrolaDostepuService>(basicHttpBinding, new EndpointAddress(_ksSomedServerUrl + "/KontrolaDostepuService"));

            scanService = scanServiceFactory.CreateChannel();
            kontrolaDostepuService = kontrolaDostepuServiceFactory.CreateChannel();
            LoginResult loginResult;
            // Any failure of the login call is replaced by a generic exception, so the original
            // error is not passed on.
            try
            {
                 loginResult = scanService.Login(_login, _password);
            }
            catch
            {
                throw new Exception("Nie udało się połączyć z serwerem KS-SOMED");
            }
            
            // A null or empty session id is taken to mean the credentials were rejected.
            if (loginResult.SessionId == null || loginResult.SessionId == "")
            {
                throw new Exception("Nie udało się zalogować do KS-SOMED sprawdź poprawnośc danych logowania i spróbuj ponownie");
            }
            sessionId = loginResult.SessionId;

        }
        /// <summary>
        /// Nasłuchuje na zdarzenie newCall z aplikacji C#
        /// </summary>
        public void RegisterOnCall(Action<List<PatientData>, string> OnCall, List<string> phoneNumberFormats)
        {
            connection.On<string>("NewCall", (phoneNumber) =>
            {
                List<PatientData> patients = new List<PatientData>();
                decimal[] patientIds;
                // With no formats, the number is looked up exactly as the hub sent it.
                if(phoneNumberFormats == null || phoneNumberFormats.Count == 0)
                {
                     patientIds = kontrolaDostepuService.DajIdPacjentow(phoneNumber);
                }
                else
                {
                    List<string> formattedPhoneNumbers = FormatPhoneNumber(phoneNumber, phoneNumberFormats);
                    // If no format has as many X's as the number has digits, the raw number is
                    // tried instead.
                    if (formattedPhoneNumbers.Count == 0)
                    {
                        formattedPhoneNumbers.Add(phoneNumber);
                    }
                    // Tries the formatted numbers in order and stops at the first one that returns
                    // any id. For "600100200" with formats "XXX-XXX-XXX" and "XXX XXX XXX",
                    // "600-100-200" is tried first. If every lookup is empty, patientIds holds the
                    // last, empty result.
                    int index = 0;
                    do {
                        patientIds = kontrolaDostepuService.DajIdPacjentow(formattedPhoneNumbers[index]);
                        index++;
                    }
                    while (index < formattedPhoneNumbers.Count && patientIds.Length == 0);

                }

                
                foreach (decimal id in patientIds){
                    // DajPacjenta takes an int, so each decimal id is converted explicitly and any
                    // fraction is dropped.
                    int intId = (int)id;
                   
                    Pacjent patient;
                    try{
                        patient = scanService.DajPacjenta(sessionId, intId);
                    
                    }
                    catch(Exception){
                        // Any failure is treated as an expired session: it logs in again, stores
                        // the new id for later calls and retries once. A second failure leaves the
                        // handler.
                        sessionId = scanService.Login(_login , _password).SessionId;

                        patient = scanService.DajPacjenta(sessionId, intId);
                    }
                    // Null patients are skipped, so the list can be shorter than the id array.
                    if (patient != null)
                    {
                        patients.Add(new PatientData(patient.Imie, patient.Nazwisko, patient.PESEL));
                    }
                }
                // Runs even when the list is empty, and gets the number as received, not a
                // formatted form.
                OnCall(patients,phoneNumber);

            });
        }
        /// <summary>
        /// Rejestruje akcję wywoływaną po nawiązaniu połączenia z serwerem
        /// </summary>
        public void RegisterOnOpen(Action OnOpen)
        {
            // Only the last action is kept.
            _OnOpen = OnOpen;
        }
        /// <summary>
        /// Zamyka połączenie z serwerem
        /// </summary>
        public async Task Disconnnect()
        {
            Console.WriteLine("Zamykanie połaczenia z serwerem");
            // Removes the NewCall handlers before stopping, so no further calls reach them.
            connection.Remove("NewCall");
            try
            {
                await connection.StopAsync();
            }
            catch
            {
                Console.WriteLine("Zamknięto połączenie z serwerem");
            }
        }
        /// <summary>
        /// Nawiązuje połaczenie z serwerem
        /// </summary>
        public async Task Connnect()
        {
            Console.WriteLine("Łączenie z serwerem");
            // RegisterPhoneNumber returns at its first await, so _OnOpen can run before the
            // registration has been sent.
            await connection.StartAsync();
            RegisterPhoneNumber();
            _OnOpen();
        }
        #endregion
        /// <summary>
        /// Checks both services concurrently. It returns an empty string when both pass, or else a
        /// message. Each check uses a channel of its own for ksSomedUrl, closed when the check ends.
        /// </summary>
        public async Task<string> TryConnect(string ksSomedUrl){


            bool scanServiceTestPassed = false;
            bool kontrolaDostepuServiceTestPassed = false;

            var binding = new BasicHttpBinding();

            // Each check runs on the thread pool, so the awaits below can stop waiting for a slow
            // endpoint.
            Task scanServiceTest = Task.Run(() =>
            {
                ChannelFactory<IKSZSIScanService> scanServiceFactory = null;
                try
                {
                    scanServiceFactory = new ChannelFactory<IKSZSIScanService>(binding, new EndpointAddress(ksSomedUrl + "/ScanService"));
                    var scanService = scanServiceFactory.CreateChannel();
                    Console.WriteLine("Łączenie z ScanService");
                    // The argument is a dummy; only whether the service answers is tested.
                    scanService.ZalogowanyOperator("test");
                    scanServiceTestPassed = true;
                }
                catch (Exception e)
                {
                    
                    // Only an exception whose message contains the base URL counts as a failed
                    // endpoint. Any other exception is taken as proof that the service answered.
                    if (e.Message.Contains(ksSomedUrl))
                    {
                        Console.WriteLine($"Podany endpoint \"{ksSomedUrl}/ScanService\" jest błędny");
                        scanServiceTestPassed = false;
                    }
                    else
                    {
                        scanServiceTestPassed = true;
                    }
                }
                finally
                {
                    // Aborting the factory also aborts its channel, which a failed call may have faulted.
                    scanServiceFactory?.Abort();
                }
            });
            Task kontrolaDostepuServiceTest = Task.Run(() =>
            {
                ChannelFactory<IKSZSIKontrolaDostepuService> kontrolaDostepuServiceFactory = null;
                try
                {
                    kontrolaDostepuServiceFactory = new ChannelFactory<IKSZSIKontrolaDostepuService>(binding, new EndpointAddress(ksSomedUrl + "/KontrolaDostepuService"));
                    var kontrolaDostepuService = kontrolaDostepuServiceFactory.CreateChannel();
                    Console.WriteLine("Łączenie z KontrolaDostepuService");

                    kontrolaDostepuService.DajIdPacjenta("test");
                    kontrolaDostepuServiceTestPassed = true;
                }
                catch (Exception e)
                {
                    if (e.Message.Contains(ksSomedUrl))
                    {
                        Console.WriteLine($"Podany endpoint \"{ksSomedUrl}/KontrolaDostepuService\" jest błędny");
                        kontrolaDostepuServiceTestPassed = false;
                    }
                    else
                    {
                        kontrolaDostepuServiceTestPassed = true;
                    }
                }
                finally
                {
                    kontrolaDostepuServiceFactory?.Abort();
                }
            });
            // The two waits run one after the other, so when both checks hang the method takes
            // about 6 seconds.
            if (await Task.WhenAny(scanServiceTest, Task.Delay(timeout)) != scanServiceTest)
            {
                scanServiceTestPassed = false;
            }
            if (await Task.WhenAny(kontrolaDostepuServiceTest, Task.Delay(timeout)) != kontrolaDostepuServiceTest)
            {
                kontrolaDostepuServiceTestPassed = false;
            }

            // Messages are ranked: both failed, then the scan service alone, then the
            // access-control service alone. An empty string means both passed.
            if (!scanServiceTestPassed && !kontrolaDostepuServiceTestPassed)
            {
                return "Błąd połączenia z podanym adresem serwera. Sprawdź, czy adres API KS-SOMED jest prawidłowy";
            }

            if (!scanServiceTestPassed)
            {
                return $"Błąd połączenia z servicem {ksSomedUrl}/scanservice?wsdl.\nSprawdź połączenie do API KS- SOMED";
            }

            if (!kontrolaDostepuServiceTestPassed)
            {
                return $"Błąd połączenia z servicem {ksSomedUrl}/KontrolaDostepuService?wsdl.\nSprawdź połączenie do API KS- SOMED";
            }

            return string.Empty;
        }
        /// <summary>
        /// Registers the phone number on signalR server
        /// </summary>
        private async void RegisterPhoneNumber()
        {
            await connection.SendAsync("RegisterPhoneNumber", _phoneNumber);
        }

        /// <summary>
        /// Strips every non-digit from the number. For each format whose count of uppercase 'X'
        /// equals the digit count, it fills the X's left to right with the digits. Formats with any
        /// other count are skipped, and results follow the order of the formats. For example, "600
        /// 100 200" with "XXX-XXX-XXX" gives "600-100-200", while "XX-XXX" is skipped.
        /// </summary>
        private List<string> FormatPhoneNumber(string phoneNumber, List<string> formats)
        {
            List<string> result = new List<string>();
            formats.ForEach(format =>
            {

                string digits = Regex.Replace(phoneNumber, @"\D", "");

                int xCount = format.Count(c => c == 'X');
                if (digits.Length == xCount)
                {
                    int digitIndex = 0;
                    // The evaluator is called once per X, in order, and digitIndex moves to the
                    // next digit each time. Lowercase 'x' is neither counted nor replaced.
                    string formattedNumber = Regex.Replace(format, "X", m => digits[digitIndex++].ToString());
                    result.Add(formattedNumber);
                }


                
            });
          

            

            return result;


        } 
    }
}
