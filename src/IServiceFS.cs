using System.CodeDom.Compiler;
using System.ServiceModel;

[GeneratedCode("System.ServiceModel", "3.0.0.0")]
[ServiceContract(ConfigurationName = "IServiceFS")]
public interface IServiceFS
{
    [OperationContract(Action = "http://tempuri.org/IServiceFS/KodKeres", ReplyAction = "http://tempuri.org/IServiceFS/KodKeresResponse")]
    string KodKeres(out bool Sikeres, string kod, string jeszlo, string OSNev, string PCFelhasznalo, string PCNev);

    [OperationContract(Action = "http://tempuri.org/IServiceFS/VanLicencValtozasBerprogram", ReplyAction = "http://tempuri.org/IServiceFS/VanLicencValtozasBerprogramResponse")]
    string VanLicencValtozasBerprogram(string Adoszam, int ProgramID, bool Egyceges, bool Lokalais, bool BankiModul, bool EVZAR, int Verzio);

    [OperationContract(Action = "http://tempuri.org/IServiceFS/KodUjrakeres", ReplyAction = "http://tempuri.org/IServiceFS/KodUjrakeresResponse")]
    string KodUjrakeres(out bool Sikeres, string kod, string OSNev, string PCFelhasznalo, string PCNev);

    [OperationContract(Action = "http://tempuri.org/IServiceFS/JegybakniAlapkamat", ReplyAction = "http://tempuri.org/IServiceFS/JegybakniAlapkamatResponse")]
    NormeNia.JegybankiAlapkamat[] JegybakniAlapkamat(int utolsoID);

    [OperationContract(Action = "http://tempuri.org/IServiceFS/LekerdezUgyfelAdatok", ReplyAction = "http://tempuri.org/IServiceFS/LekerdezUgyfelAdatokResponse")]
    NormeNia.UgyfelAdat[] LekerdezUgyfelAdatok(string adoszam, string felhasznalo, string jelszo);

    [OperationContract(Action = "http://tempuri.org/IServiceFS/SpecialisEngedelyekLekerdez", ReplyAction = "http://tempuri.org/IServiceFS/SpecialisEngedelyekLekerdezResponse")]
    int[] SpecialisEngedelyekLekerdez(string adoszam, int ProgramID);

    [OperationContract(Action = "http://tempuri.org/IServiceFS/Log", ReplyAction = "http://tempuri.org/IServiceFS/LogResponse")]
    void Log(string Adoszam, int ProgramID, int Verzio, string Uzenet);

    [OperationContract(Action = "http://tempuri.org/IServiceFS/NyomtatvanyVerzio", ReplyAction = "http://tempuri.org/IServiceFS/NyomtatvanyVerzioResponse")]
    NormeNia.NyomtatvanyVerziok[] NyomtatvanyVerzio();
}
