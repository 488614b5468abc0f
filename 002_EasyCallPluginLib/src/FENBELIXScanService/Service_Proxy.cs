namespace EasyCallPluginLib.FENBELIXScanService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Adres", Namespace="http://schemas.datacontract.org/2004/07/KSCommonDC")]
    [System.SerializableAttribute()]
    public class Adres : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GminaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodKrajuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodPocztowyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiejscowoscField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumerDomuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumerLokaluField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PocztaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PowiatField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SymUlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TERYTField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TERYT_MISCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UlicaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WojewodztwoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gmina {
            get {
                return this.GminaField;
            }
            set {
                if ((object.ReferenceEquals(this.GminaField, value) != true)) {
                    this.GminaField = value;
                    this.RaisePropertyChanged("Gmina");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KodKraju {
            get {
                return this.KodKrajuField;
            }
            set {
                if ((object.ReferenceEquals(this.KodKrajuField, value) != true)) {
                    this.KodKrajuField = value;
                    this.RaisePropertyChanged("KodKraju");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KodPocztowy {
            get {
                return this.KodPocztowyField;
            }
            set {
                if ((object.ReferenceEquals(this.KodPocztowyField, value) != true)) {
                    this.KodPocztowyField = value;
                    this.RaisePropertyChanged("KodPocztowy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Miejscowosc {
            get {
                return this.MiejscowoscField;
            }
            set {
                if ((object.ReferenceEquals(this.MiejscowoscField, value) != true)) {
                    this.MiejscowoscField = value;
                    this.RaisePropertyChanged("Miejscowosc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumerDomu {
            get {
                return this.NumerDomuField;
            }
            set {
                if ((object.ReferenceEquals(this.NumerDomuField, value) != true)) {
                    this.NumerDomuField = value;
                    this.RaisePropertyChanged("NumerDomu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumerLokalu {
            get {
                return this.NumerLokaluField;
            }
            set {
                if ((object.ReferenceEquals(this.NumerLokaluField, value) != true)) {
                    this.NumerLokaluField = value;
                    this.RaisePropertyChanged("NumerLokalu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Poczta {
            get {
                return this.PocztaField;
            }
            set {
                if ((object.ReferenceEquals(this.PocztaField, value) != true)) {
                    this.PocztaField = value;
                    this.RaisePropertyChanged("Poczta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Powiat {
            get {
                return this.PowiatField;
            }
            set {
                if ((object.ReferenceEquals(this.PowiatField, value) != true)) {
                    this.PowiatField = value;
                    this.RaisePropertyChanged("Powiat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SymUl {
            get {
                return this.SymUlField;
            }
            set {
                if ((object.ReferenceEquals(this.SymUlField, value) != true)) {
                    this.SymUlField = value;
                    this.RaisePropertyChanged("SymUl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TERYT {
            get {
                return this.TERYTField;
            }
            set {
                if ((object.ReferenceEquals(this.TERYTField, value) != true)) {
                    this.TERYTField = value;
                    this.RaisePropertyChanged("TERYT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TERYT_MISC {
            get {
                return this.TERYT_MISCField;
            }
            set {
                if ((object.ReferenceEquals(this.TERYT_MISCField, value) != true)) {
                    this.TERYT_MISCField = value;
                    this.RaisePropertyChanged("TERYT_MISC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ulica {
            get {
                return this.UlicaField;
            }
            set {
                if ((object.ReferenceEquals(this.UlicaField, value) != true)) {
                    this.UlicaField = value;
                    this.RaisePropertyChanged("Ulica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wojewodztwo {
            get {
                return this.WojewodztwoField;
            }
            set {
                if ((object.ReferenceEquals(this.WojewodztwoField, value) != true)) {
                    this.WojewodztwoField = value;
                    this.RaisePropertyChanged("Wojewodztwo");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Opiekun", Namespace="http://schemas.datacontract.org/2004/07/KSCommonDC")]
    [System.SerializableAttribute()]
    public class Opiekun : Osoba {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IdentyfikatorOID", Namespace="http://schemas.datacontract.org/2004/07/KSCommonDC")]
    [System.SerializableAttribute()]
    public class IdentyfikatorOID : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RootField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extension {
            get {
                return this.ExtensionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensionField, value) != true)) {
                    this.ExtensionField = value;
                    this.RaisePropertyChanged("Extension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Root {
            get {
                return this.RootField;
            }
            set {
                if ((object.ReferenceEquals(this.RootField, value) != true)) {
                    this.RootField = value;
                    this.RaisePropertyChanged("Root");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Dokument", Namespace="http://schemas.datacontract.org/2004/07/ScanService")]
    [System.SerializableAttribute()]
    public class Dokument : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataWizytyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IDLekarzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IDPacjentaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDPobytuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IDPoradniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IDRezerwacjiOSOZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KategoriaLOINCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PESELField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PlikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RodzajDokumentu RodzajField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RozszerzeniePlikuField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataWizyty {
            get {
                return this.DataWizytyField;
            }
            set {
                if ((this.DataWizytyField.Equals(value) != true)) {
                    this.DataWizytyField = value;
                    this.RaisePropertyChanged("DataWizyty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> IDLekarza {
            get {
                return this.IDLekarzaField;
            }
            set {
                if ((this.IDLekarzaField.Equals(value) != true)) {
                    this.IDLekarzaField = value;
                    this.RaisePropertyChanged("IDLekarza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> IDPacjenta {
            get {
                return this.IDPacjentaField;
            }
            set {
                if ((this.IDPacjentaField.Equals(value) != true)) {
                    this.IDPacjentaField = value;
                    this.RaisePropertyChanged("IDPacjenta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDPobytu {
            get {
                return this.IDPobytuField;
            }
            set {
                if ((object.ReferenceEquals(this.IDPobytuField, value) != true)) {
                    this.IDPobytuField = value;
                    this.RaisePropertyChanged("IDPobytu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> IDPoradni {
            get {
                return this.IDPoradniField;
            }
            set {
                if ((this.IDPoradniField.Equals(value) != true)) {
                    this.IDPoradniField = value;
                    this.RaisePropertyChanged("IDPoradni");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> IDRezerwacjiOSOZ {
            get {
                return this.IDRezerwacjiOSOZField;
            }
            set {
                if ((this.IDRezerwacjiOSOZField.Equals(value) != true)) {
                    this.IDRezerwacjiOSOZField = value;
                    this.RaisePropertyChanged("IDRezerwacjiOSOZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KategoriaLOINC {
            get {
                return this.KategoriaLOINCField;
            }
            set {
                if ((object.ReferenceEquals(this.KategoriaLOINCField, value) != true)) {
                    this.KategoriaLOINCField = value;
                    this.RaisePropertyChanged("KategoriaLOINC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PESEL {
            get {
                return this.PESELField;
            }
            set {
                if ((object.ReferenceEquals(this.PESELField, value) != true)) {
                    this.PESELField = value;
                    this.RaisePropertyChanged("PESEL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Plik {
            get {
                return this.PlikField;
            }
            set {
                if ((object.ReferenceEquals(this.PlikField, value) != true)) {
                    this.PlikField = value;
                    this.RaisePropertyChanged("Plik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RodzajDokumentu Rodzaj {
            get {
                return this.RodzajField;
            }
            set {
                if ((object.ReferenceEquals(this.RodzajField, value) != true)) {
                    this.RodzajField = value;
                    this.RaisePropertyChanged("Rodzaj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RozszerzeniePliku {
            get {
                return this.RozszerzeniePlikuField;
            }
            set {
                if ((object.ReferenceEquals(this.RozszerzeniePlikuField, value) != true)) {
                    this.RozszerzeniePlikuField = value;
                    this.RaisePropertyChanged("RozszerzeniePliku");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Pobyt", Namespace="http://schemas.datacontract.org/2004/07/KSCommonDC")]
    [System.SerializableAttribute()]
    public class Pobyt : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPrzyjeciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OddzialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OddzialIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Pacjent PacjentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PacjentIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataPrzyjecia {
            get {
                return this.DataPrzyjeciaField;
            }
            set {
                if ((this.DataPrzyjeciaField.Equals(value) != true)) {
                    this.DataPrzyjeciaField = value;
                    this.RaisePropertyChanged("DataPrzyjecia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oddzial {
            get {
                return this.OddzialField;
            }
            set {
                if ((object.ReferenceEquals(this.OddzialField, value) != true)) {
                    this.OddzialField = value;
                    this.RaisePropertyChanged("Oddzial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OddzialID {
            get {
                return this.OddzialIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OddzialIDField, value) != true)) {
                    this.OddzialIDField = value;
                    this.RaisePropertyChanged("OddzialID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Pacjent Pacjent {
            get {
                return this.PacjentField;
            }
            set {
                if ((object.ReferenceEquals(this.PacjentField, value) != true)) {
                    this.PacjentField = value;
                    this.RaisePropertyChanged("Pacjent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PacjentID {
            get {
                return this.PacjentIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PacjentIDField, value) != true)) {
                    this.PacjentIDField = value;
                    this.RaisePropertyChanged("PacjentID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WartoscSlownikowa", Namespace="http://schemas.datacontract.org/2004/07/KSCommonDC")]
    [System.SerializableAttribute()]
    public class WartoscSlownikowa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return this.KodField;
            }
            set {
                if ((object.ReferenceEquals(this.KodField, value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FENBELIXScanServiceClient : System.ServiceModel.ClientBase<IKSZSIScanService>, IKSZSIScanService {
        
        public FENBELIXScanServiceClient() {
        }
        
#if NETFRAMEWORK
        public FENBELIXScanServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FENBELIXScanServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FENBELIXScanServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
#endif
        
        public FENBELIXScanServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public LoginResult Login(string User, string Password) {
            return base.Channel.Login(User, Password);
        }
        
        public System.Threading.Tasks.Task<LoginResult> LoginAsync(string User, string Password) {
            return base.Channel.LoginAsync(User, Password);
        }

        public RodzajDokumentu[] DajRodzaje(string SessionId) {
            return base.Channel.DajRodzaje(SessionId);
        }
        
        public System.Threading.Tasks.Task<RodzajDokumentu[]> DajRodzajeAsync(string SessionId) {
            return base.Channel.DajRodzajeAsync(SessionId);
        }
        
        public Pacjent[] DajPacjentow(string SessionId, string PESEL) {
            return base.Channel.DajPacjentow(SessionId, PESEL);
        }
        
        public System.Threading.Tasks.Task<Pacjent[]> DajPacjentowAsync(string SessionId, string PESEL) {
            return base.Channel.DajPacjentowAsync(SessionId, PESEL);
        }
        
        public Status ZapiszDokument(string SessionId, Dokument Dok) {
            return base.Channel.ZapiszDokument(SessionId, Dok);
        }
        
        public System.Threading.Tasks.Task<Status> ZapiszDokumentAsync(string SessionId, Dokument Dok) {
            return base.Channel.ZapiszDokumentAsync(SessionId, Dok);
        }
        
        public Pobyt[] DajPobyty(string SessionId, string PESEL) {
            return base.Channel.DajPobyty(SessionId, PESEL);
        }
        
        public System.Threading.Tasks.Task<Pobyt[]> DajPobytyAsync(string SessionId, string PESEL) {
            return base.Channel.DajPobytyAsync(SessionId, PESEL);
        }
        
        public WartoscSlownikowa[] DajLekarzy(string SessionId, string NPWZ) {
            return base.Channel.DajLekarzy(SessionId, NPWZ);
        }
        
        public System.Threading.Tasks.Task<WartoscSlownikowa[]> DajLekarzyAsync(string SessionId, string NPWZ) {
            return base.Channel.DajLekarzyAsync(SessionId, NPWZ);
        }
        
        public WartoscSlownikowa[] DajPoradnie(string SessionId, string Nazwa, int IdPodmiotu) {
            return base.Channel.DajPoradnie(SessionId, Nazwa, IdPodmiotu);
        }
        
        public System.Threading.Tasks.Task<WartoscSlownikowa[]> DajPoradnieAsync(string SessionId, string Nazwa, int IdPodmiotu) {
            return base.Channel.DajPoradnieAsync(SessionId, Nazwa, IdPodmiotu);
        }
        
        public Pacjent[] DajOstatnichPacjentow(string SessionId, int Ile) {
            return base.Channel.DajOstatnichPacjentow(SessionId, Ile);
        }
        
        public System.Threading.Tasks.Task<Pacjent[]> DajOstatnichPacjentowAsync(string SessionId, int Ile) {
            return base.Channel.DajOstatnichPacjentowAsync(SessionId, Ile);
        }
        
        public Pacjent DajPacjenta(string SessionId, decimal ID) {
            return base.Channel.DajPacjenta(SessionId, ID);
        }
        
        public System.Threading.Tasks.Task<Pacjent> DajPacjentaAsync(string SessionId, decimal ID) {
            return base.Channel.DajPacjentaAsync(SessionId, ID);
        }
        
        public Pacjent[] DajPacjentowEx(string SessionId, string Plec, System.Nullable<decimal> PrzedzialWiekowyOd, System.Nullable<decimal> PrzedzialWiekowyDo) {
            return base.Channel.DajPacjentowEx(SessionId, Plec, PrzedzialWiekowyOd, PrzedzialWiekowyDo);
        }
        
        public System.Threading.Tasks.Task<Pacjent[]> DajPacjentowExAsync(string SessionId, string Plec, System.Nullable<decimal> PrzedzialWiekowyOd, System.Nullable<decimal> PrzedzialWiekowyDo) {
            return base.Channel.DajPacjentowExAsync(SessionId, Plec, PrzedzialWiekowyOd, PrzedzialWiekowyDo);
        }
        
        public Osoba ZalogowanyOperator(string SessionId) {
            return base.Channel.ZalogowanyOperator(SessionId);
        }
        
        public System.Threading.Tasks.Task<Osoba> ZalogowanyOperatorAsync(string SessionId) {
            return base.Channel.ZalogowanyOperatorAsync(SessionId);
        }
        
        public Pacjent DajPacjentaOSOZ(string SessionId, string OSOZ) {
            return base.Channel.DajPacjentaOSOZ(SessionId, OSOZ);
        }
        
        public System.Threading.Tasks.Task<Pacjent> DajPacjentaOSOZAsync(string SessionId, string OSOZ) {
            return base.Channel.DajPacjentaOSOZAsync(SessionId, OSOZ);
        }
        
        public WartoscSlownikowa[] DajTypyKomorek(string SessionId) {
            return base.Channel.DajTypyKomorek(SessionId);
        }
        
        public System.Threading.Tasks.Task<WartoscSlownikowa[]> DajTypyKomorekAsync(string SessionId) {
            return base.Channel.DajTypyKomorekAsync(SessionId);
        }
        
        public string ZasobIdByRezerwacjaIdOSOZ(string SessionId, string RezerwacjaID) {
            return base.Channel.ZasobIdByRezerwacjaIdOSOZ(SessionId, RezerwacjaID);
        }
        
        public System.Threading.Tasks.Task<string> ZasobIdByRezerwacjaIdOSOZAsync(string SessionId, string RezerwacjaID) {
            return base.Channel.ZasobIdByRezerwacjaIdOSOZAsync(SessionId, RezerwacjaID);
        }
        
        public Pobyt[] DajPobytyEx(string SessionId, decimal ID) {
            return base.Channel.DajPobytyEx(SessionId, ID);
        }
        
        public System.Threading.Tasks.Task<Pobyt[]> DajPobytyExAsync(string SessionId, decimal ID) {
            return base.Channel.DajPobytyExAsync(SessionId, ID);
        }
        
        public WartoscSlownikowa[] DajSlownikLOINC(string SessionId) {
            return base.Channel.DajSlownikLOINC(SessionId);
        }
        
        public System.Threading.Tasks.Task<WartoscSlownikowa[]> DajSlownikLOINCAsync(string SessionId) {
            return base.Channel.DajSlownikLOINCAsync(SessionId);
        }
    }
}

namespace EasyCallPluginLib.KontrolaDostepuService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rezerwacja", Namespace="http://schemas.datacontract.org/2004/07/KontrolaDostepuService")]
    [System.SerializableAttribute()]
    public class Rezerwacja : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ID_ZLECENIAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NFC_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PLECField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STREFAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TERMINField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TERMIN_DOField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ID_ZLECENIA {
            get {
                return this.ID_ZLECENIAField;
            }
            set {
                if ((this.ID_ZLECENIAField.Equals(value) != true)) {
                    this.ID_ZLECENIAField = value;
                    this.RaisePropertyChanged("ID_ZLECENIA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NFC_ID {
            get {
                return this.NFC_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.NFC_IDField, value) != true)) {
                    this.NFC_IDField = value;
                    this.RaisePropertyChanged("NFC_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PLEC {
            get {
                return this.PLECField;
            }
            set {
                if ((object.ReferenceEquals(this.PLECField, value) != true)) {
                    this.PLECField = value;
                    this.RaisePropertyChanged("PLEC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STREFA {
            get {
                return this.STREFAField;
            }
            set {
                if ((object.ReferenceEquals(this.STREFAField, value) != true)) {
                    this.STREFAField = value;
                    this.RaisePropertyChanged("STREFA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TERMIN {
            get {
                return this.TERMINField;
            }
            set {
                if ((this.TERMINField.Equals(value) != true)) {
                    this.TERMINField = value;
                    this.RaisePropertyChanged("TERMIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TERMIN_DO {
            get {
                return this.TERMIN_DOField;
            }
            set {
                if ((this.TERMIN_DOField.Equals(value) != true)) {
                    this.TERMIN_DOField = value;
                    this.RaisePropertyChanged("TERMIN_DO");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
