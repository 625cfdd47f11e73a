/*
 * Holds the program's licence state and builds and checks registration codes bound to the machine.
 * RegisztraciosKod packs company data and a hardware ID into a fixed-layout struct, turns it into
 * bytes and encodes them with RSACodec into Base64. The codes are stored as fs.dat files in
 * Allando.AdatKonyvtar. Authorizal decodes one of them back into the struct and accepts it only
 * when the stored hardware ID and program id match. On success it sets Demo, Egyceges,
 * LokalisAdatbazis, the name, the tax number and the module flags. The constructor starts every
 * instance in demo, single-company, local mode.
 */
using ClassExtensions;
using Ionic.Zip;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Windows.Forms;

namespace Ber
{
    class Tulajdonos
    {
        /// <summary>
        /// These lengths cut the strings before marshalling. The struct reserves one extra slot for
        /// each string.
        /// </summary>
        const int CegNevHossz = 40;
        const int AdoszamHossz = 15;
        const int AdoszamElotagHossz = 8;
        /// <summary>
        /// Equals CPUIDHossz plus MBIDHossz (7 + 8), so only the CPU and board parts of the
        /// hardware ID fit.
        /// </summary>
        const int UniqueHWIDHossz = 15;
        const int CPUIDHossz = 7;
        const int MBIDHossz = 8;
        const string HelyettesCPUID = "NOCPUID";
        const string HelyettesAlaplapID = "NOMBOAID";
        const string HelyettesOSID = "NOOSID  ";
        private const string NemRegisztraltTulNev = "DEMO";

        /// <summary>
        /// Sequential layout with ANSI ByValTStr fields gives a byte image of fixed size. A
        /// ByValTStr field keeps at most SizeConst - 1 characters before the terminating null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct RegisztraciosAdat
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CegNevHossz + 1)]
            public string Cegnev;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AdoszamHossz + 1)]
            public string Adoszam;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = UniqueHWIDHossz + 1)]
            public string UniqueHWID;
            public bool UjPCAktivalas;
            public int ProgramId;
            public bool Egyceges;
            public bool LokalisAdatbazis;
            public bool Fenntartva1;
            public bool Fenntartva2;
            public int Fenntartva4;
            /// <summary>
            /// RegisztraciosKod can set only BankiModul. Authorizal reads both flags from the
            /// decoded data.
            /// </summary>
            public RegisztraciosModulok Modulok;
            /// <summary>
            /// Not part of the encoded code's meaning. Licenszek fills it with the file index after
            /// decoding.
            /// </summary>
            public int Sorszam;
        };

        [Flags]
        public enum RegisztraciosModulok
        {
            BankiModul = 1,
            EVZAR = 2,
        }

        public string Nev { get; private set; }
        public string Adoszam { get; private set; }
        public bool BankiModul { get; private set; }
        public bool EVZARModul { get; private set; }


        /// <summary>
        /// Null until SpecialisEngedelyekBeallit is called. Until then VanEngedely returns false
        /// for every id.
        /// </summary>
        List<int> SpecialisEngedelyek;

        public readonly int SPECENG_LandaDex_UNIT4_Abacus_export = 1;
        public readonly int SPECENG_RiportBetoltesFilebol = 2;

        /// <summary>
        /// With the constructor defaults this gives "DEMO egycéges lokális verzió". After a
        /// successful Authorizal the "DEMO " prefix is dropped.
        /// </summary>
        public string ProgramTipusa { get { return (Demo ? "DEMO " : "") + (Egyceges ? "egycéges " : "többcéges ") + (LokalisAdatbazis ? "lokális " : "hálózatos ") + "verzió"; } }

        public bool Egyceges { get; private set; }
        public bool LokalisAdatbazis { get; private set; }

        // leellenőrzi, hogy az adatbázis fájl helyi/hálón van-e, és közben figyelembe veszi a DEMÓ verziót is
        public bool MaxVerziosFunkciok => !LokalisAdatbazis || Demo;

        public bool Demo { get; private set; }
        public bool Windows11 { get; private set; }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Tulajdonos()
        {
            Demo = true;
            Egyceges = true;
            LokalisAdatbazis = true;
            Nev = NemRegisztraltTulNev;
            // GetOSInfo returns an empty string on a WMI error, which leaves Windows11 false.
            Windows11 = GetOSInfo().IndexOf("11") != -1;
        }

        public void SpecialisEngedelyekBeallit(List<int> engedelyek)
        {
            // Stores the caller's list object itself, so later changes to that list are seen by
            // VanEngedely.
            SpecialisEngedelyek = engedelyek;
        }

        public bool VanEngedely(int EngedelyID)
        {
            if (SpecialisEngedelyek == null) { return false; }
            return SpecialisEngedelyek.Contains(EngedelyID);
        }

        /// <summary>
        /// uniqHWID returns the full hardware ID string to the caller, while only its first 15
        /// characters go into the code. The method returns "" both when encoding yields null and
        /// when an exception is logged, so callers cannot tell the two cases apart.
        /// </summary>
        public string RegisztraciosKod(string cegnev, string adoszam, bool egyceges, bool lokalis, bool ujpc, bool ersteElectra, ref string uniqHWID)
        {
            try
            {
                RegisztraciosAdat adat = default(RegisztraciosAdat);
                adat.Cegnev = cegnev.Left(CegNevHossz);
                adat.Adoszam = adoszam.Left(AdoszamHossz);
                uniqHWID = GetUniqueHwID();
                adat.UniqueHWID = uniqHWID.Left(UniqueHWIDHossz);
                // Authorizal accepts only data carrying this same program id.
                adat.ProgramId = 13;
                adat.Egyceges = egyceges;
                adat.LokalisAdatbazis = lokalis;
                adat.UjPCAktivalas = ujpc;
                // Starts with no modules. ersteElectra adds BankiModul, and EVZAR is never set
                // here.
                adat.Modulok = 0;
                if (ersteElectra) { adat.Modulok |= RegisztraciosModulok.BankiModul; }
                byte[] bytes = StructureToByteArray(adat);
                RSACodec codec = new RSACodec();
                byte[] regkod = codec.KodolKozpontnak(bytes);
                if (regkod == null)
                {
                    MsgBox.Hiba("Nem sikerült regisztrációs kód dekódolása, próbálja újra úgy, hogy adminisztrátorként indítja el a programot!", "Hiba!");
                    return "";
                }
                return Convert.ToBase64String(regkod);
            }
            catch (Exception e)
            {
                log.Error("Regisztrációs kód dekódolási hiba", e);
            }
            return "";
        }

        public bool RegisztraciosFileMentese(string tartalom, int sorszam)
        {
            try
            {
                // The file name is "fs.dat" plus the postfix for sorszam, so each licence index
                // has its own file. The same name is built when loading and deleting.
                string fname = Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));
                Globalis.kozoasApplikaciosAdatok.KozosAdatTeruletKodFile(sorszam);
                // append false overwrites any existing file for this index.
                using (StreamWriter sw = new StreamWriter(fname, false))
                {
                    sw.Write(tartalom, 0, tartalom.Length);
                    sw.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                log.Error("Nem sikerült a regisztrációs kód mentése!", e);
                MsgBox.Show(string.Format("Nem sikerült a regisztrációs kód mentése!: {0}({1})", e.Message, e.InnerException != null ? e.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A missing file returns null without a message. Other errors return null and are logged
        /// and shown only when kellHibaUzenet is true.
        /// </summary>
        public string RegisztraciosFileBetoltese(int sorszam, bool kellHibaUzenet = true)
        {

            try
            {
                string fname = Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));
                // The true argument lets the reader pick the encoding from a byte order mark.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fname, true))
                {
                    string s = sr.ReadToEnd();
                    sr.Close();
                    return s;
                }

            }
            catch (Exception e)
            {
                if (!(e is FileNotFoundException) & kellHibaUzenet)
                {
                    log.Error("Nem sikerült a regisztrációs kód betöltése!", e);
                    MsgBox.Show(string.Format("Nem sikerült a regisztrációs kód betöltése!: {0}({1})", e.Message, e.InnerException != null ? e.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                return null;
            }
        }

        /// <summary>
        /// Loads with error messages on. A missing or empty file gives null or "", which the
        /// overload below rejects as false.
        /// </summary>
        public bool Authorizal(int sorszam)
        {
            string regkod = RegisztraciosFileBetoltese(sorszam);
            return Authorizal(regkod, out _);
        }

        /// <summary>
        /// With csakLekerdezes true, the method only decodes and checks: it changes no properties
        /// and shows no message. Licenszek uses it this way to list valid licences. Malformed
        /// Base64, or decoded data shorter than the struct, throws and ends in the catch block with
        /// false.
        /// </summary>
        public bool Authorizal(string regisztracio, out RegisztraciosAdat adat, bool csakLekerdezes = false)
        {
            adat = default(RegisztraciosAdat);
            try
            {
                if (regisztracio == null || regisztracio == "")
                {
                    return false;
                }
                byte[] bytes = Convert.FromBase64String(regisztracio);
                RSACodec codec = new RSACodec();
                byte[] data = codec.DekodolKozponttol(bytes);
                adat = new RegisztraciosAdat();
                ByteArrayToStructure(data, ref adat);
                // Only the CPU and board parts are compared. With no WMI data the ID starts with
                // "NOCPUIDNOMBOAID", which exactly fills the 15 characters.
                var hwid = GetUniqueHwID().Left(UniqueHWIDHossz);
                if (adat.UniqueHWID == hwid && adat.ProgramId == 13)
                {
                    if (!csakLekerdezes)
                    {
                        this.Demo = false;
                        this.Egyceges = adat.Egyceges;
                        this.LokalisAdatbazis = adat.LokalisAdatbazis;
                        this.Nev = adat.Cegnev;
                        this.Adoszam = adat.Adoszam;

                        if ((adat.Modulok & RegisztraciosModulok.BankiModul) == RegisztraciosModulok.BankiModul)
                        {
                            this.BankiModul = true;
                        }
                        else
                        {
                            this.BankiModul = false;
                        }

                        if ((adat.Modulok & RegisztraciosModulok.EVZAR) == RegisztraciosModulok.EVZAR)
                        {
                            this.EVZARModul = true;
                        }
                        else
                        {
                            this.EVZARModul = false;
                        }
                    }
                }
                else
                {
                    if (!csakLekerdezes)
                    {
                        MsgBox.Show("A regisztrációs kód nem megfelelő!", "Hiba!");
                        this.Demo = true;
                        this.Egyceges = true;
                        this.LokalisAdatbazis = true;
                        this.Nev = Tulajdonos.NemRegisztraltTulNev;
                        this.BankiModul = true; //a demó belépés tartalmazzon mindent, a bank NÉLKÜLI import-export ne tűnjön el
                    }
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                if (!csakLekerdezes)
                {
                    log.Error("regisztrációs hiba", e);
                    MsgBox.Show("Hiba történt a regisztráció ellenőrzése közben!", "Hiba!");
                    this.Demo = true;
                    this.Egyceges = true;
                    this.LokalisAdatbazis = true;
                    this.Nev = Tulajdonos.NemRegisztraltTulNev;
                }
                return false;
            }
        }
        /// <summary>
        /// Copies the struct through unmanaged memory to get its marshalled byte image. The array
        /// length is Marshal.SizeOf of the struct.
        /// </summary>
        private byte[] StructureToByteArray(RegisztraciosAdat obj)
        {
            int len = Marshal.SizeOf(obj);
            byte[] arr = new byte[len];
            IntPtr ptr = Marshal.AllocHGlobal(len);
            Marshal.StructureToPtr(obj, ptr, true);
            Marshal.Copy(ptr, arr, 0, len);
            Marshal.FreeHGlobal(ptr);
            return arr;
        }

        /// <summary>
        /// Reverse of StructureToByteArray. It reads exactly SizeOf bytes from the front of the
        /// array, so a shorter array makes Marshal.Copy throw.
        /// </summary>
        private void ByteArrayToStructure(byte[] bytearray, ref RegisztraciosAdat obj)
        {
            int len = Marshal.SizeOf(obj);
            IntPtr i = Marshal.AllocHGlobal(len);
            Marshal.Copy(bytearray, 0, i, len);
            obj = (RegisztraciosAdat)Marshal.PtrToStructure(i, obj.GetType());
            Marshal.FreeHGlobal(i);
        }

        /// <summary>
        /// Concatenates 7 characters of processor ID, 8 of board serial, 16 spaces and a number
        /// derived from the OS serial. Any value that cannot be read keeps its placeholder. When
        /// several WMI instances exist, the last one wins.
        /// </summary>
        public static string GetUniqueHwID()
        {
            string device1ID = HelyettesCPUID;
            string device2ID = HelyettesAlaplapID;
            string device3ID = HelyettesOSID;
            try
            {
                ManagementClass mClas = new ManagementClass("win32_processor");
                foreach (ManagementObject item in mClas.GetInstances())
                {
                    device1ID = item.Properties["processorID"].Value.ToString();
                }

                ManagementClass mBoard = new ManagementClass("Win32_BaseBoard");
                foreach (ManagementObject item in mBoard.GetInstances())
                {
                    device2ID = item.Properties["SerialNumber"].Value.ToString();
                }
                // A nested try, so a missing OS serial keeps the CPU and board values that were
                // already read.
                try
                {
                    ManagementClass mOSystem = new ManagementClass("Win32_OperatingSystem");
                    foreach (ManagementObject item in mOSystem.GetInstances())
                    {
                        device3ID = item.Properties["SerialNumber"].Value.ToString().GetHashCode().ToString();
                    }
                }
                catch
                {
                    log.Debug("nincs OSID!");

                }
            }
            catch (Exception e)
            {
                // Any failure in the outer block resets all three parts to placeholders, including
                // values read before the failure.
                log.Error("Nincs HW id.", e);
                device1ID = HelyettesCPUID;
                device2ID = HelyettesAlaplapID;
                device3ID = HelyettesOSID;
            }
            log.Debug("HWID:" + device1ID.Left(CPUIDHossz) + device2ID.Left(MBIDHossz) + device3ID);
            return device1ID.Left(CPUIDHossz) + device2ID.Left(MBIDHossz) + "                " + device3ID;
        }

        public static string GetOSInfo()
        {
            string os1 = "";
            try
            {

                // Takes the Caption of the first Win32_OperatingSystem instance. Any exception
                // leaves the empty string.
                os1 = (string)new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem").Get().Cast<ManagementObject>().Select(x => x.GetPropertyValue("Caption")).FirstOrDefault();
            }
            catch { }
            return os1;
        }

        public int LicenszekSzama()
        {
            // Counts every file matching fs.dat* in the data directory, whether or not it holds a
            // valid code.
            return (System.IO.Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*")).GetLength(0);
        }

        public List<RegisztraciosAdat> Licenszek(bool authorizacioval)
        {
            List<RegisztraciosAdat> list = new List<RegisztraciosAdat>();
            string[] fileok = System.IO.Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*");
            foreach (var fs in fileok)
            {
                // The index is the file name's last character. For plain "fs.dat" that is "t", the
                // parse fails, and index 1 is used.
                if (!Int32.TryParse(Segedeszkoz.Right(fs, 1), out int i)) { i = 1; }
                var reg = this.RegisztraciosFileBetoltese(i, false);
                RegisztraciosAdat adat = default;
                // Without authorizacioval, every file is listed, and the struct stays default for
                // any file that is not decoded.
                if (!authorizacioval || this.Authorizal(reg, out adat, true))
                {
                    adat.Sorszam = i;
                    list.Add(adat);
                }
            }
            return list;
        }

        /// <summary>
        /// Errors are only logged. File.Delete does not throw for a file that does not exist.
        /// </summary>
        public void LicenszTorles(int index)
        {
            try
            {
                System.IO.File.Delete(Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(index)));
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        public void KompaktModTeszteles()
        {
            // Only in test mode does this force LokalisAdatbazis to true, which also changes
            // MaxVerziosFunkciok when Demo is false.
            if (Program.TestMod)
            {
                LokalisAdatbazis = true;
                log.Debug("Kompakt modú tesztüzemmoód.");
                MsgBox.Informacio("Kompakt modú tesztüzemmódra váltott.", "Információ");
            }
        }

    }
}
