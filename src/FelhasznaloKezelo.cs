using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Ber
{
    /// <summary>
    /// A bejelentkezett felhasználó és jogosultságai. Amíg a Felhasznalo tábla üres, nincs
    /// bejelentkezés, és a program adminisztrátorként fut.
    /// </summary>
    public class FelhasznaloKezelo
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private Felhasznalo felhasznalo;

        public FelhasznaloKezelo()
        {
            Nev = Environment.UserName;
        }

        public string Nev { get; private set; }

        /// <summary>A Felhasznalo tábla azonosítója (0, ha nincs bejelentkezés).</summary>
        public int ID { get { return felhasznalo == null ? 0 : felhasznalo.ID; } }

        private string Csoport
        {
            get { return felhasznalo == null ? Allando.FelhasznaloCsoport.Adminisztrator1.Azon : felhasznalo.JogosultsagCsoport; }
        }

        public bool Admin()
        {
            return Csoport == Allando.FelhasznaloCsoport.Adminisztrator1.Azon;
        }

        public bool Berszamfejto()
        {
            return Csoport == Allando.FelhasznaloCsoport.Berszamfejto2.Azon;
        }

        public bool Riportkeszito
        {
            get { return Csoport == Allando.FelhasznaloCsoport.RiportKeszito3.Azon; }
        }

        /// <summary>
        /// Kell-e bejelentkezni: akkor, ha van felvett felhasználó.
        /// </summary>
        public bool KellBeleptetes()
        {
            try
            {
                return Adatbazis.DB.PellaLorBer != null && Adatbazis.DB.PellaLorBer.Felhasznalo.Any();
            }
            catch (Exception ex)
            {
                log.Error("Felhasználók lekérdezése", ex);
                return false;
            }
        }

        /// <summary>
        /// Belépés névvel és jelszóval. JELSZO indításkor (Program.ElfelejtettJeszloSzam) a kiírt
        /// számhoz tartozó helyreállító jelszóval adminisztrátor is beléphet.
        /// </summary>
        public bool Belepes(string nev, string jelszo)
        {
            Felhasznalo f = Adatbazis.DB.PellaLorBer.Felhasznalo.ToList().FirstOrDefault(x => x.FelhasznaloNev == nev);
            if (f == null)
            {
                return false;
            }
            byte[] kod = JelszoKodolas(jelszo ?? "");
            bool jo = f.Jelszo != null && f.Jelszo.SequenceEqual(kod);
            if (!jo && Program.ElfelejtettJeszloSzam != -1 && f.JogosultsagCsoport == Allando.FelhasznaloCsoport.Adminisztrator1.Azon)
            {
                jo = HelyreallitoJelszo(Program.ElfelejtettJeszloSzam, jelszo);
                if (jo) log.WarnFormat("Belépés elfelejtett jelszóval ({0}): {1}", Program.ElfelejtettJeszloSzam, nev);
            }
            if (jo)
            {
                felhasznalo = f;
                Nev = f.FelhasznaloNev;
            }
            return jo;
        }

        /// <summary>
        /// A JELSZO indításkor kiírt szám (100-tól) az Allando.Elfelejtett tábla sorszáma.
        /// </summary>
        private static bool HelyreallitoJelszo(int szam, string jelszo)
        {
            int index = szam - 100;
            return index >= 0 && index < Allando.Elfelejtett.Length && Allando.Elfelejtett[index] == jelszo;
        }

        /// <summary>
        /// A felhasználó által elérhető cégek (Adatbazis.Vallalatok: a törölt és a példa cég nélkül): adminisztrátornak mind, másnak a FelhasznaloCege szerintiek.
        /// </summary>
        public List<VALLAL> EngedelyezettVallalatok()
        {
            var db = Adatbazis.DB.PellaLorBer;
            if (felhasznalo == null || Admin())
            {
                return Adatbazis.DB.Vallalatok().ToList();
            }
            int id = felhasznalo.ID;
            List<string> vazonok = db.FelhasznaloCege.Where(fc => fc.Felhasznalo == id).Select(fc => fc.VAzon).ToList();
            return Adatbazis.DB.Vallalatok().Where(v => vazonok.Contains(v.VAzon)).ToList();
        }

        /// <summary>
        /// A jelszó tárolt alakja (a Felhasznalo.Jelszo mező): az UTF-8 szöveg SHA-256 hash-e.
        /// </summary>
        public static byte[] JelszoKodolas(string jelszo)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(jelszo));
            }
        }
    }
}
