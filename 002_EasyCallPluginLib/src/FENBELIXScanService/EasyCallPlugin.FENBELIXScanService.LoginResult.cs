namespace EasyCallPluginLib.FENBELIXScanService
{
    /// <summary>
    /// <para xml:lang="pl">KS-SOMED_14048 - Zwracane przez endpoint ScanService.Login załóżmy, że ustalane tylko po to, żeby do pozostałych metod logować automatycznie ze zwróconym SessionId
    /// KS-KIOSK_12565 - Zwracane przez endpoint ScanService.Login - musi zwracać nazwę operatora, Id, identyfikator sesji, oraz listę ról operatora - żeby na ekranie powitalnym móc powiedzieć "Dzień Dobry Jan Kowalski"
    /// KS-KIOSK_12575 - W KS-SOMED należało rozszerzyć API o nowy endpoint ScanService.DajPacjenta - trzeba by to właściwie bardziej "porządnie" zaprojektować: gdyby była to osobna usługa z osobnym endpointem, to Pacjent mógł by dziedziczyć z Osoby. Ostatecznie nic ciekawego nie wymyśliłem, więc jest zwykły obiekt Pacjent, nieco rozszerzony względem tego z PatientsInfoService.KioskScanner
    /// KS-KIOSK_12603 - Należało jednak nadal ustawić właściwości: BlokadaJezyka, BlokadaPanstwaPochodzenia, BlokadaPlci - na potrzeby dostosowań środowiska pod Kiosk kierunki przetwarzania właściwości obiektu Pacjenta zostały rozszerzone:
    ///     BlokadaJezyka: bool = !PreferowanyJezykKomunikacji/Id.HasValue
    ///     -ustawienie na true: PreferowanyJezykKomunikacji = null
    ///     BlokadaPanstwaPochodzenia: bool = Adres.Dolaczony?.StanCywilnyId.HasValue ? return: !Adres.Dolaczony?.PanstwoId/Id.HasValue
    ///     -ustawienie na true: Adres.Dolaczony = null
    ///     BlokadaPlci = Plec.HasValue
    ///     -ustawienie na true: Plec = null</para></summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/KSCommonDC", Name="LoginResult")]
    [System.SerializableAttribute()]
    public partial class LoginResult : EasyCallPluginLib.FENBELIXScanService.Status
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LicenseCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperatorEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperatorFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OperatorIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperatorLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] OperatorRolesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SessionIdField;
        
        /// <summary>
        /// <para xml:lang="pl">Liczba licencji na działające wystąpienia KIOSK-a</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LicenseCount {
            get {
                return this.LicenseCountField;
            }
            set {
                if ((this.LicenseCountField.Equals(value) != true)) {
                    this.LicenseCountField = value;
                    this.RaisePropertyChanged("LicenseCount");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Email Operatora</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OperatorEmail {
            get {
                return this.OperatorEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorEmailField, value) != true)) {
                    this.OperatorEmailField = value;
                    this.RaisePropertyChanged("OperatorEmail");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Imię Operatora</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OperatorFirstName {
            get {
                return this.OperatorFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorFirstNameField, value) != true)) {
                    this.OperatorFirstNameField = value;
                    this.RaisePropertyChanged("OperatorFirstName");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Identyfikator Operatora</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OperatorId {
            get {
                return this.OperatorIdField;
            }
            set {
                if ((this.OperatorIdField.Equals(value) != true)) {
                    this.OperatorIdField = value;
                    this.RaisePropertyChanged("OperatorId");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Nazwisko Operatora</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OperatorLastName {
            get {
                return this.OperatorLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorLastNameField, value) != true)) {
                    this.OperatorLastNameField = value;
                    this.RaisePropertyChanged("OperatorLastName");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Role Operatora</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] OperatorRoles {
            get {
                return this.OperatorRolesField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorRolesField, value) != true)) {
                    this.OperatorRolesField = value;
                    this.RaisePropertyChanged("OperatorRoles");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Identyfikator do zastosowania przy komunikacji z nt. endpointami</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SessionIdField, value) != true)) {
                    this.SessionIdField = value;
                    this.RaisePropertyChanged("SessionId");
                }
            }
        }
    }
}
