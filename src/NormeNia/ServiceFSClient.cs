/*
 * Defines a WCF data contract for a base-rate entry and a typed client for IServiceFS. Each client
 * method passes its arguments unchanged to the channel that ClientBase provides and returns the
 * service's answer. Nothing is caught here, so communication and fault exceptions reach the
 * caller. The binding configuration and the address both come from the constructor.
 */
namespace NormeNia {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Jegybanki alapkamat: a kamat (%) és a dátum, ameddig érvényes.
    /// </summary>
    [DataContract(Name = "JegybankiAlapkamat", Namespace = "http://schemas.datacontract.org/2004/07/NormeNia")]
    public partial class JegybankiAlapkamat : object, IExtensibleDataObject {

        /// <summary>
        /// Holds elements the service sends that this contract does not declare, so they survive a
        /// round trip instead of being dropped.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// DataMember without a Name uses the property name as the wire element name, so renaming
        /// either property changes the contract.
        /// </summary>
        [DataMember]
        public DateTime Datumig { get; set; }

        [DataMember]
        public decimal Kamat { get; set; }
    }

    /// <summary>
    /// A gyártó licenc-, aktiváló- és frissítési szolgáltatásának (IServiceFS) kliense. A kötés
    /// beállítását és a címet a hívó adja meg.
    /// </summary>
    public partial class ServiceFSClient : ClientBase<IServiceFS>, IServiceFS {

        /// <summary>
        /// endpointConfigurationName selects an endpoint section from the application
        /// configuration, and remoteAddress replaces the address configured there.
        /// </summary>
        public ServiceFSClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// The service fills Sikeres as an out parameter alongside the returned string.
        /// </summary>
        public string KodKeres(out bool Sikeres, string kod, string jeszlo, string OSNev, string PCFelhasznalo, string PCNev) {
            return Channel.KodKeres(out Sikeres, kod, jeszlo, OSNev, PCFelhasznalo, PCNev);
        }

        public string VanLicencValtozasBerprogram(string Adoszam, int ProgramID, bool Egyceges, bool Lokalais, bool BankiModul, bool EVZAR, int Verzio) {
            return Channel.VanLicencValtozasBerprogram(Adoszam, ProgramID, Egyceges, Lokalais, BankiModul, EVZAR, Verzio);
        }

        public string KodUjrakeres(out bool Sikeres, string kod, string OSNev, string PCFelhasznalo, string PCNev) {
            return Channel.KodUjrakeres(out Sikeres, kod, OSNev, PCFelhasznalo, PCNev);
        }

        public JegybankiAlapkamat[] JegybakniAlapkamat(int utolsoID) {
            return Channel.JegybakniAlapkamat(utolsoID);
        }

        public UgyfelAdat[] LekerdezUgyfelAdatok(string adoszam, string felhasznalo, string jelszo) {
            return Channel.LekerdezUgyfelAdatok(adoszam, felhasznalo, jelszo);
        }

        public int[] SpecialisEngedelyekLekerdez(string adoszam, int ProgramID) {
            return Channel.SpecialisEngedelyekLekerdez(adoszam, ProgramID);
        }

        public void Log(string Adoszam, int ProgramID, int Verzio, string Uzenet) {
            Channel.Log(Adoszam, ProgramID, Verzio, Uzenet);
        }

        public NyomtatvanyVerziok[] NyomtatvanyVerzio() {
            return Channel.NyomtatvanyVerzio();
        }
    }
}
