/*
 * Persists user preferences as key=value lines in settings.txt under the application's config
 * directory. The constructor sets a default server URL and loads the file at once. When the file
 * is absent, defaults are filled in, written out through SaveSettings and reported to the user in
 * a message box. Loading matches keys case-insensitively by lowercasing them, while saving writes
 * mixed-case keys that load back to the same properties. The password is kept under the Identity
 * key, passed through EncryptDecryptConverter's encode and decode methods, and phone number
 * formats are kept as consecutively numbered Format entries.
 */
using EasyCallPlugin.Converters;
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using Serilog;

namespace SelviLio.MVVM.Model
{
    /// <summary>
    /// NONE has the value 0, so it is the value of a position property that has not been assigned.
    /// </summary>
    public enum NotificationPositionEnum
    {
        NONE,
        TOP_LEFT,
        TOP,
        TOP_RIGHT,
        LEFT,
        CENTER,
        RIGHT,
        BOTTOM_LEFT,
        BOTTOM,
        BOTTOM_RIGHT,
        // Dawne nazwy, aby settings.txt zapisany ze starą nazwą nadal ustawiał okno
        UPPER_LEFT = TOP_LEFT,
        LOWER_LEFT = BOTTOM_LEFT,
        LOWER_RIGHT = BOTTOM_RIGHT
    }

    class UserSettings
    {
        /// <summary>
        /// Set by LoadSettings and reused by SaveSettings, so saving depends on a load having run
        /// first; the constructor guarantees that.
        /// </summary>
        private string _filePath;

        /// <summary>
        /// LoadSettings appends to this list without clearing it, so a second load on the same
        /// instance duplicates the entries.
        /// </summary>
        public List<string> PhoneNumberFormats { get; set; } = new List<string>();

        public string Login { get; set; }
        public string Password { get; set; }
        public string SignalRServerUrl { get; set; }
        public string KsSomedServerUrl { get; set; }

        public string PhoneNumber { get; set; }

        public bool IsAutoCloseEnabled { get; set; }

        public bool IsKeepPasswordEnabled { get; set; }

        public double AutoCloseTimeInSeconds { get; set; }

        public NotificationPositionEnum NotificationsPosition { get; set; }



        /// <summary>
        /// This URL stays only when the file has no signalrserverurl entry; otherwise the loaded
        /// value replaces it.
        /// </summary>
        public UserSettings()
        {
            SignalRServerUrl = "http://203.0.113.10:10403";

            LoadSettings();
        }
        public void LoadSettings()
        {
            _filePath = Path.Combine(Core.AppPaths.GetConfigDirectory(), "settings.txt");
          
            if (File.Exists(_filePath))
            {
                using (StreamReader streamReader = new StreamReader(_filePath))
                {
                    Dictionary<string, string> settingsMap = new Dictionary<string, string>();


                    while (!streamReader.EndOfStream)
                    {
                        // A split limit of 2 keeps any further '=' in the value, so
                        // "Identity=abc==" gives key "Identity" and value "abc==". A line without
                        // '=' yields one part and is skipped.
                        String[] keyValue = streamReader.ReadLine().Split(new[] { '=' }, 2);

                        if (keyValue.Length == 2)
                            settingsMap[keyValue[0].ToLower()] = keyValue[1];
                    }

                    if (settingsMap.TryGetValue("login", out var login))
                    {
                        Login = login;
                    }

                    if (settingsMap.TryGetValue("signalrserverurl", out var signalRServerUrl))
                    {
                        SignalRServerUrl = signalRServerUrl;
                    }

                    if (settingsMap.TryGetValue("kssomedserverurl", out var ksSomedServerUrl))
                    {
                        KsSomedServerUrl = ksSomedServerUrl;
                    }

                    if (settingsMap.TryGetValue("phonenumber", out var phoneNumber))
                    {
                        PhoneNumber = phoneNumber;
                    }

                    if (settingsMap.TryGetValue("identity", out var identity))
                    {
                        Password = EncryptDecryptConverter.DecodeFrom64(identity);
                    }

                    if (settingsMap.TryGetValue("isautocloseenabled", out var isAutoCloseEnabled))
                    {
                        // Boolean.Parse throws FormatException for text other than true or false,
                        // so the load ends with that exception.
                        IsAutoCloseEnabled = Boolean.Parse(isAutoCloseEnabled);
                    }

                    if (settingsMap.TryGetValue("iskeeppasswordenabled", out var isKeepPasswordEnabled))
                    {
                        IsKeepPasswordEnabled = Boolean.Parse(isKeepPasswordEnabled);
                    }

                    if (settingsMap.TryGetValue("autoclosetimeinseconds", out var autoCloseTimeInSeconds))
                    {
                        // Parses with the current culture, the same culture SaveSettings formats
                        // with, so the value round-trips under one locale.
                        AutoCloseTimeInSeconds = Double.Parse(autoCloseTimeInSeconds);
                    }

                    if (settingsMap.TryGetValue("notificationsposition", out var notificationsPosition))
                    {                       
                        // An unknown name, including one in the wrong case, falls back to
                        // TOP_RIGHT instead of failing the load, and a missing key does the same.
                        try
                        {
                            NotificationsPosition = (NotificationPositionEnum)Enum.Parse(typeof(NotificationPositionEnum), notificationsPosition);
                        }
                        catch
                        {
                            NotificationsPosition = NotificationPositionEnum.TOP_RIGHT;
                        }
                    } 
                    else
                    {
                        NotificationsPosition = NotificationPositionEnum.TOP_RIGHT;
                    }

                    // Reads Format1, Format2 and so on up to the first missing index, so a file
                    // with Format1 and Format3 loads only Format1.
                    int index = 1;
                    while (settingsMap.TryGetValue($"format{index}", out var format))
                    {
                        PhoneNumberFormats.Add(format);
                        index += 1;
                    }
                }
            }
            else
            {
                // Jeżeli nie odnaleziono pliku, to go tworzymy z postawowymi wartościami.
                this.SetupInitValues();
                // Shown after SetupInitValues has already written the file, so the reported file
                // now exists.
                System.Windows.Forms.MessageBox.Show($"Nie odnaleziono pliku settings.txt ({ this._filePath }).\n\n\n Utworzono plik z postawowymi ustawieniami", "Informacja",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                Log.Information($"Unable to find { this._filePath }");
            }
        }

        public void SaveSettings()
        {
            // A null or empty password writes no Identity line, so the next load leaves Password
            // null.
            string passwordString = Password?.Length > 0 ? "Identity=" + EncryptDecryptConverter.EncodePasswordToBase64(Password) + "\n" : "";


            System.Text.StringBuilder phoneNumberFormatsString = new System.Text.StringBuilder();
            for (int i = 0; i < PhoneNumberFormats.Count; i += 1)
            {
                // Numbering starts at 1 to match the index loop in LoadSettings.
                phoneNumberFormatsString.Append(string.Format("Format{0}={1}\n", i + 1, PhoneNumberFormats[i]));
            }


            // Zapisania ustawień
            File.WriteAllText(_filePath, string.Format("Login={0}\nSignalRServerUrl={1}\nKsSomedServerUrl={2}\nPhoneNumber={3}\n{4}NotificationsPosition={5}\nIsAutoCloseEnabled={6}\nIsKeepPasswordEnabled={7}\nAutoCloseTimeInSeconds={8}\n{9}",
                                                     this.Login, this.SignalRServerUrl, this.KsSomedServerUrl, this.PhoneNumber, passwordString, this.NotificationsPosition, this.IsAutoCloseEnabled, this.IsKeepPasswordEnabled, this.AutoCloseTimeInSeconds, phoneNumberFormatsString.ToString()));
        }
        /// <summary>
        /// Login and KsSomedServerUrl stay null here, and string.Format writes them as empty values
        /// such as "Login=", which load back as empty strings. Saving at the end creates the file,
        /// so later loads take the file branch.
        /// </summary>
        private void SetupInitValues()
        {
            this.NotificationsPosition = NotificationPositionEnum.TOP_RIGHT;
            this.SignalRServerUrl = "http://203.0.113.10:10403";

            this.PhoneNumber = "4812345678";

            this.IsAutoCloseEnabled = false;
            this.IsKeepPasswordEnabled = false;
            this.AutoCloseTimeInSeconds = 0;

            this.PhoneNumberFormats.Add("+48 XXX XX XX XX");
            this.PhoneNumberFormats.Add("+48XXX XXX XXX");
            this.PhoneNumberFormats.Add("+48XXXXXXXXX");

            this.SaveSettings();
        }
    }
}
