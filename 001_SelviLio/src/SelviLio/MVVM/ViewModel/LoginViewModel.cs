/*
 * Backs the login screen. It copies stored UserSettings into bindable properties, and its login
 * command writes them back and saves the file, then either logs out or connects. Connecting runs
 * the service's Init on a worker thread, registers the incoming-call and on-open callbacks, and
 * then awaits Connect; each failure hides the loading indicator, shows a message box and logs an
 * error. Incoming calls are marshalled to the dispatcher captured in the constructor before the
 * notify-icon service shows them. Setting ServerUrl starts an asynchronous connection test instead
 * of storing the value, and only a URL that passes the test is stored.
 */
using EasyCallPlugin.Converters;
using EasyCallPluginLib;
using SelviLio.Core;
using SelviLio.MVVM.Model;
using SelviLio.Services;
using Serilog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Threading;

namespace SelviLio.MVVM.ViewModel
{
    class LoginViewModel : ViewModelBase
    {
        #region Variables

        /// <summary>
        /// Built in the constructor, which loads the settings file or creates it.
        /// </summary>
        private UserSettings UserSettings;

        private string _login;
        private string _password;
        private string _phoneNumber;
        private string _serverUrl;

        private NotificationPositionEnum _notificationsPosition;

        private bool _isLogged;
        private bool _isAutoCloseEnabled;

        private bool _isKeepPasswordEnabled;

        private bool _showConnectionTest;

        private double _autoCloseTimeInSeconds;


        #endregion


        #region Properties
        public String Login
        {
            get { return _login; }
            set { _login = value; OnPropertyChanged(nameof(Login)); }
        }

        public NotificationPositionEnum NotificationsPosition
        {
            get { return _notificationsPosition; }
            set { _notificationsPosition = value; OnPropertyChanged(nameof(NotificationsPosition)); }
        }

        public String Password
        {
            get { return _password; }
            set { _password = value; OnPropertyChanged(nameof(Password)); }
        }

        public bool IsAutoCloseEnabled
        {
            get { return _isAutoCloseEnabled; }
            set { _isAutoCloseEnabled = value; OnPropertyChanged(nameof(IsAutoCloseEnabled)); }
        }

        public bool IsKeepPasswordEnabled
        {
            get { return _isKeepPasswordEnabled; }
            set { _isKeepPasswordEnabled = value; OnPropertyChanged(nameof(IsKeepPasswordEnabled)); }
        }

        public double AutoCloseTimeInSeconds
        {
            get { return _autoCloseTimeInSeconds; }
            set { _autoCloseTimeInSeconds = value; OnPropertyChanged(nameof(AutoCloseTimeInSeconds)); }
        }

        public String ServerUrl
        {
            get { return _serverUrl; }
            // The returned task is discarded, so the assignment returns before the test finishes.
            // The getter keeps the old value until the test succeeds, and a null or empty value is
            // ignored.
            set { VerifyServerUrl(value); }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; OnPropertyChanged(nameof(PhoneNumber)); }
        }

        public RelayCommand LoginCommand { get; set; }
        public RelayCommand LoadPassComand { get; set; }

        /// <summary>
        /// Raises notifications for the properties derived from this flag as well, so the button
        /// text and status text follow it.
        /// </summary>
        public bool IsLogged
        {
            get { return _isLogged; }
            set
            {
                _isLogged = value;
                OnPropertyChanged(nameof(IsLogged));
                OnPropertyChanged(nameof(IsLoggedOut));
                OnPropertyChanged(nameof(LogginButtonContent));
                OnPropertyChanged(nameof(UserStatus));

            }
        }


        /// <summary>
        /// True while no verified URL is stored; it is re-notified when VerifyServerUrl accepts a
        /// URL.
        /// </summary>
        public bool ShowSerwerConfig
        {
            get { return this._serverUrl == null || this._serverUrl?.Length == 0; }
        }
        /// <summary>
        /// Also notifies IsLoggingEnabled, so login is disabled while a URL test runs.
        /// </summary>
        public bool ShowConnectionTest
        {
            get { return this._showConnectionTest; }
            set { this._showConnectionTest = value; OnPropertyChanged(nameof(ShowConnectionTest)); OnPropertyChanged(nameof(IsLoggingEnabled)); }
        }

        public bool IsLoggingEnabled
        {
            get { return !this._showConnectionTest; }
        }

        public bool IsLoggedOut => !_isLogged;

        public string LogginButtonContent => IsLogged ? "Wyloguj" : "Zaloguj";

        #endregion

        public string UserStatus => IsLogged ? "Zalogowany" : "Wylogowany";

        public LoginViewModel(ILoadingService loadingService, IViewModelManager viewModelManager, IServerConnectionService serverConnectionService, INotifyIconService notifyIconService)
        {
            UserSettings = new UserSettings();

            // Wczytanie loginu i endpointa do textBoxów
            Login = UserSettings.Login;
            // Goes through VerifyServerUrl, so the stored URL appears only after a successful
            // test; with no stored URL nothing happens and ShowSerwerConfig stays true.
            ServerUrl = UserSettings.KsSomedServerUrl;            
            PhoneNumber = UserSettings.PhoneNumber;
            NotificationsPosition = UserSettings.NotificationsPosition;
            IsAutoCloseEnabled = UserSettings.IsAutoCloseEnabled;
            IsKeepPasswordEnabled = UserSettings.IsKeepPasswordEnabled;
            AutoCloseTimeInSeconds = UserSettings.AutoCloseTimeInSeconds;

            // Wczytanie hasła do textBoxa
            if (IsKeepPasswordEnabled && UserSettings.Password?.Length > 0)
            {
                // The saved password is restored only when keep-password is on.
                Password = UserSettings.Password;
            }

            // Captured on the constructing thread so that callbacks raised on other threads can
            // run UI updates and message boxes on it.
            var dispatcher = Dispatcher.CurrentDispatcher;

            LoginCommand = new RelayCommand(async o =>
            {
                UserSettings.Login = Login;
                // The normalised URL is assigned back through the ServerUrl setter, which starts
                // another connection test, while the settings receive the normalised value at
                // once.
                UserSettings.KsSomedServerUrl = ServerUrl = UriConverter.ToKsSomedUrlFormat(ServerUrl);
                UserSettings.PhoneNumber = PhoneNumber;
                UserSettings.NotificationsPosition = NotificationsPosition;
                UserSettings.IsAutoCloseEnabled = IsAutoCloseEnabled;    
                UserSettings.IsKeepPasswordEnabled = IsKeepPasswordEnabled;
                UserSettings.AutoCloseTimeInSeconds = AutoCloseTimeInSeconds;
                // Settings are saved on every click, before the logged-in check, so logging out
                // also saves. The password is kept only with keep-password on; otherwise null
                // drops the Identity line from the file.
                UserSettings.Password = IsKeepPasswordEnabled && Password?.Length > 0 ? Password : null;
                UserSettings.SaveSettings();

                // Pobranie hasła z textBoxa
                var passwordBox = (PasswordBox)o;

                // A click while logged in acts as logout.
                if (IsLogged)
                {
                    serverConnectionService.Disconnect();
                    IsLogged = false;
                    return;
                }

                loadingService.IsLoading = true;

                try
                {
                    // Init runs on a thread-pool thread. The password comes from the PasswordBox
                    // passed as the command parameter, not from the Password property, and any
                    // other parameter makes the earlier cast throw.
                    await Task.Run(() => serverConnectionService.Init(ServerUrl, Login, passwordBox.Password, PhoneNumber));
                }
                catch (Exception)
                {
                    // Cleared before returning so the loading indicator does not stay on.
                    loadingService.IsLoading = false;
                    dispatcher.Invoke(() =>
                    {
                        System.Windows.Forms.MessageBox.Show("Nie udało się połączyć z serwerem, upewnij się że adres serwera oraz dane logowania są poprawne.\n"
                        , "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Log.Error("Unable login to KS-SOMED");

                    });
                    return;
                }

                // Registered after Init and before Connect. Position and auto-close settings are
                // read at each call, so later edits in the form take effect, and an auto-close
                // time of 0 is passed when auto-close is off.
                serverConnectionService.RegisterOnCall((List<PatientData> patientList, string phoneNumber) =>
                {
                    dispatcher.Invoke(() =>
                    {
                        notifyIconService.ChangeNotificationPosition(NotificationsPosition);
                        notifyIconService.Notify(patientList, phoneNumber, IsAutoCloseEnabled ? AutoCloseTimeInSeconds : 0);
                    });
                });

                // IsLogged becomes true and loading ends only when the connection opens, not when
                // Connect returns.
                serverConnectionService.RegisterOnOpen(() =>
                {
                    loadingService.IsLoading = false;
                    IsLogged = true;
                });

                try
                {
                    await serverConnectionService.Connect();
                }
                catch (Exception)
                {
                    // The loading indicator is cleared here because the on-open callback never
                    // ran.
                    loadingService.IsLoading = false;
                    dispatcher.Invoke(() =>
                    {
                        System.Windows.Forms.MessageBox.Show("Błąd połączenia z serwerem EasyCall, spróbuj ponownie później.\n"
                        , "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Log.Error("Unable connectto EasyCall");
                    });
                    return;
                }


            });


        }


        /// <summary>
        /// Tests the normalised URL with a new ServerConnectionService, where an empty result
        /// message means success. On success it stores the normalised value and notifies ServerUrl
        /// and ShowSerwerConfig. Any other message is shown as a warning and logged, and the
        /// previous URL stays.
        /// </summary>
        private async Task VerifyServerUrl(String value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                ShowConnectionTest = true;

                var uri = UriConverter.ToKsSomedUrlFormat(value);

                var serverConnectionService = new ServerConnectionService();

                string resultMessage = await serverConnectionService.TryConnect(uri);

                if (string.IsNullOrEmpty(resultMessage))
                {
                    _serverUrl = uri;
                    OnPropertyChanged(nameof(ServerUrl));
                    OnPropertyChanged(nameof(ShowSerwerConfig));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(resultMessage, "Błąd",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    Log.Warning("Try to connect KsSomedUrl failed\nInner Exception: " + resultMessage);
                }


                // Reached after both outcomes, which re-enables login.
                ShowConnectionTest = false;
            }
        }
    }
}
