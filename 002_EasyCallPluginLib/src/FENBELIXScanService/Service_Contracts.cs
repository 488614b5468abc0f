namespace EasyCallPluginLib.FENBELIXScanService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FENBELIXScanService.IKSZSIScanService")]
    public interface IKSZSIScanService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/Login", ReplyAction="http://tempuri.org/IKSZSIScanService/LoginResponse")]
        LoginResult Login(string User, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/Login", ReplyAction="http://tempuri.org/IKSZSIScanService/LoginResponse")]
        System.Threading.Tasks.Task<LoginResult> LoginAsync(string User, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajRodzaje", ReplyAction="http://tempuri.org/IKSZSIScanService/DajRodzajeResponse")]
        RodzajDokumentu[] DajRodzaje(string SessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajRodzaje", ReplyAction="http://tempuri.org/IKSZSIScanService/DajRodzajeResponse")]
        System.Threading.Tasks.Task<RodzajDokumentu[]> DajRodzajeAsync(string SessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPacjentow", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPacjentowResponse")]
        Pacjent[] DajPacjentow(string SessionId, string PESEL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPacjentow", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPacjentowResponse")]
        System.Threading.Tasks.Task<Pacjent[]> DajPacjentowAsync(string SessionId, string PESEL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/ZapiszDokument", ReplyAction="http://tempuri.org/IKSZSIScanService/ZapiszDokumentResponse")]
        Status ZapiszDokument(string SessionId, Dokument Dok);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/ZapiszDokument", ReplyAction="http://tempuri.org/IKSZSIScanService/ZapiszDokumentResponse")]
        System.Threading.Tasks.Task<Status> ZapiszDokumentAsync(string SessionId, Dokument Dok);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPobyty", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPobytyResponse")]
        Pobyt[] DajPobyty(string SessionId, string PESEL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPobyty", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPobytyResponse")]
        System.Threading.Tasks.Task<Pobyt[]> DajPobytyAsync(string SessionId, string PESEL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajLekarzy", ReplyAction="http://tempuri.org/IKSZSIScanService/DajLekarzyResponse")]
        WartoscSlownikowa[] DajLekarzy(string SessionId, string NPWZ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajLekarzy", ReplyAction="http://tempuri.org/IKSZSIScanService/DajLekarzyResponse")]
        System.Threading.Tasks.Task<WartoscSlownikowa[]> DajLekarzyAsync(string SessionId, string NPWZ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPoradnie", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPoradnieResponse")]
        WartoscSlownikowa[] DajPoradnie(string SessionId, string Nazwa, int IdPodmiotu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPoradnie", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPoradnieResponse")]
        System.Threading.Tasks.Task<WartoscSlownikowa[]> DajPoradnieAsync(string SessionId, string Nazwa, int IdPodmiotu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajOstatnichPacjentow", ReplyAction="http://tempuri.org/IKSZSIScanService/DajOstatnichPacjentowResponse")]
        Pacjent[] DajOstatnichPacjentow(string SessionId, int Ile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajOstatnichPacjentow", ReplyAction="http://tempuri.org/IKSZSIScanService/DajOstatnichPacjentowResponse")]
        System.Threading.Tasks.Task<Pacjent[]> DajOstatnichPacjentowAsync(string SessionId, int Ile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPacjenta", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPacjentaResponse")]
        Pacjent DajPacjenta(string SessionId, decimal ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPacjenta", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPacjentaResponse")]
        System.Threading.Tasks.Task<Pacjent> DajPacjentaAsync(string SessionId, decimal ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPacjentowEx", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPacjentowExResponse")]
        Pacjent[] DajPacjentowEx(string SessionId, string Plec, System.Nullable<decimal> PrzedzialWiekowyOd, System.Nullable<decimal> PrzedzialWiekowyDo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPacjentowEx", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPacjentowExResponse")]
        System.Threading.Tasks.Task<Pacjent[]> DajPacjentowExAsync(string SessionId, string Plec, System.Nullable<decimal> PrzedzialWiekowyOd, System.Nullable<decimal> PrzedzialWiekowyDo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/ZalogowanyOperator", ReplyAction="http://tempuri.org/IKSZSIScanService/ZalogowanyOperatorResponse")]
        Osoba ZalogowanyOperator(string SessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/ZalogowanyOperator", ReplyAction="http://tempuri.org/IKSZSIScanService/ZalogowanyOperatorResponse")]
        System.Threading.Tasks.Task<Osoba> ZalogowanyOperatorAsync(string SessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPacjentaOSOZ", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPacjentaOSOZResponse")]
        Pacjent DajPacjentaOSOZ(string SessionId, string OSOZ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPacjentaOSOZ", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPacjentaOSOZResponse")]
        System.Threading.Tasks.Task<Pacjent> DajPacjentaOSOZAsync(string SessionId, string OSOZ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajTypyKomorek", ReplyAction="http://tempuri.org/IKSZSIScanService/DajTypyKomorekResponse")]
        WartoscSlownikowa[] DajTypyKomorek(string SessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajTypyKomorek", ReplyAction="http://tempuri.org/IKSZSIScanService/DajTypyKomorekResponse")]
        System.Threading.Tasks.Task<WartoscSlownikowa[]> DajTypyKomorekAsync(string SessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/ZasobIdByRezerwacjaIdOSOZ", ReplyAction="http://tempuri.org/IKSZSIScanService/ZasobIdByRezerwacjaIdOSOZResponse")]
        string ZasobIdByRezerwacjaIdOSOZ(string SessionId, string RezerwacjaID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/ZasobIdByRezerwacjaIdOSOZ", ReplyAction="http://tempuri.org/IKSZSIScanService/ZasobIdByRezerwacjaIdOSOZResponse")]
        System.Threading.Tasks.Task<string> ZasobIdByRezerwacjaIdOSOZAsync(string SessionId, string RezerwacjaID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPobytyEx", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPobytyExResponse")]
        Pobyt[] DajPobytyEx(string SessionId, decimal ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajPobytyEx", ReplyAction="http://tempuri.org/IKSZSIScanService/DajPobytyExResponse")]
        System.Threading.Tasks.Task<Pobyt[]> DajPobytyExAsync(string SessionId, decimal ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajSlownikLOINC", ReplyAction="http://tempuri.org/IKSZSIScanService/DajSlownikLOINCResponse")]
        WartoscSlownikowa[] DajSlownikLOINC(string SessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIScanService/DajSlownikLOINC", ReplyAction="http://tempuri.org/IKSZSIScanService/DajSlownikLOINCResponse")]
        System.Threading.Tasks.Task<WartoscSlownikowa[]> DajSlownikLOINCAsync(string SessionId);
    }
}

namespace EasyCallPluginLib.KontrolaDostepuService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="KontrolaDostepuService.IKSZSIKontrolaDostepuService")]
    public interface IKSZSIKontrolaDostepuService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIKontrolaDostepuService/DajIdPacjentow", ReplyAction="http://tempuri.org/IKSZSIKontrolaDostepuService/DajIdPacjentowResponse")]
        decimal[] DajIdPacjentow(string Telefon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKSZSIKontrolaDostepuService/DajIdPacjenta", ReplyAction="http://tempuri.org/IKSZSIKontrolaDostepuService/DajIdPacjentaResponse")]
        decimal DajIdPacjenta(string Telefon);
    }
}
