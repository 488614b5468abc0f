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
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/KSCommonDC", Name="Pacjent")]
    [System.SerializableAttribute()]
    public partial class Pacjent : EasyCallPluginLib.FENBELIXScanService.Osoba
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EasyCallPluginLib.FENBELIXScanService.Adres AdresTymczasowyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DaneKontaktoweField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataUrodzeniaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumerKartotekiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumerKolejnyDzieckaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EasyCallPluginLib.FENBELIXScanService.Opiekun OpiekunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EasyCallPluginLib.FENBELIXScanService.Osoba[] OsobaKontaktowaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlecField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrodzoneZCiazyMnogiejField;
        
        /// <summary>
        /// <para xml:lang="pl">Adres tymczasowy</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EasyCallPluginLib.FENBELIXScanService.Adres AdresTymczasowy {
            get {
                return this.AdresTymczasowyField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresTymczasowyField, value) != true)) {
                    this.AdresTymczasowyField = value;
                    this.RaisePropertyChanged("AdresTymczasowy");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Dane kontaktowe (opisowe) pacjenta</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DaneKontaktowe {
            get {
                return this.DaneKontaktoweField;
            }
            set {
                if ((object.ReferenceEquals(this.DaneKontaktoweField, value) != true)) {
                    this.DaneKontaktoweField = value;
                    this.RaisePropertyChanged("DaneKontaktowe");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Data urodzenia</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataUrodzenia {
            get {
                return this.DataUrodzeniaField;
            }
            set {
                if ((this.DataUrodzeniaField.Equals(value) != true)) {
                    this.DataUrodzeniaField = value;
                    this.RaisePropertyChanged("DataUrodzenia");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Identyfikator</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Numer kartoteki</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumerKartoteki {
            get {
                return this.NumerKartotekiField;
            }
            set {
                if ((object.ReferenceEquals(this.NumerKartotekiField, value) != true)) {
                    this.NumerKartotekiField = value;
                    this.RaisePropertyChanged("NumerKartoteki");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Kolejny numer dziecka (gdy dziecko urodzone w ciąży mnogiej)</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumerKolejnyDziecka {
            get {
                return this.NumerKolejnyDzieckaField;
            }
            set {
                if ((this.NumerKolejnyDzieckaField.Equals(value) != true)) {
                    this.NumerKolejnyDzieckaField = value;
                    this.RaisePropertyChanged("NumerKolejnyDziecka");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Opiekun prawny</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EasyCallPluginLib.FENBELIXScanService.Opiekun Opiekun {
            get {
                return this.OpiekunField;
            }
            set {
                if ((object.ReferenceEquals(this.OpiekunField, value) != true)) {
                    this.OpiekunField = value;
                    this.RaisePropertyChanged("Opiekun");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Osoba kontaktowa</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EasyCallPluginLib.FENBELIXScanService.Osoba[] OsobaKontaktowa {
            get {
                return this.OsobaKontaktowaField;
            }
            set {
                if ((object.ReferenceEquals(this.OsobaKontaktowaField, value) != true)) {
                    this.OsobaKontaktowaField = value;
                    this.RaisePropertyChanged("OsobaKontaktowa");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Płeć</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Plec {
            get {
                return this.PlecField;
            }
            set {
                if ((object.ReferenceEquals(this.PlecField, value) != true)) {
                    this.PlecField = value;
                    this.RaisePropertyChanged("Plec");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pl">Informacja o ciąży mnogiej</para></summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrodzoneZCiazyMnogiej {
            get {
                return this.UrodzoneZCiazyMnogiejField;
            }
            set {
                if ((this.UrodzoneZCiazyMnogiejField.Equals(value) != true)) {
                    this.UrodzoneZCiazyMnogiejField = value;
                    this.RaisePropertyChanged("UrodzoneZCiazyMnogiej");
                }
            }
        }
    }
}
