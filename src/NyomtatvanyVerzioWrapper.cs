/*
 * Maps a pair of a year and a form name to a version string. The constructor seeds versions for
 * the current settlement year, plus the previous year for three forms. ListaFeltoltes then
 * overwrites or adds entries from a supplied list. LekerdezVerzio reads the map and falls back to
 * "0.0" with an error log entry. Both years are read from Globalis only once, when the shared
 * instance is first built.
 */
using System;
using System.Collections.Generic;
using log4net;

namespace Ber
{
    class NyomtatvanyVerzioWrapper
    {
        public const string N_01 = "01";
        public const string N_08 = "08";
        public const string N_08_INT = "08INT";
        public const string N_58 = "58";
        public const string N_NY = "NY";
        public const string N_41 = "T1041";
        public const string N_42E = "T1042E";
        public const string N_44D = "T1044D";
        public const string N_KIVA = "KIVA";
        public const string N_VHJOV = "VHJOV";
        public const string N_BEVTERVK = "BEVTERVK";
        public const string N_53 = "53";
        public const string N_K71 = "K71";
        public const string N_K91 = "K91";

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The key uses the struct's default field-wise equality, so two keys with the same year
        /// and name find the same entry.
        /// </summary>
        struct kulcs
        {
            public int ev;
            public string nev;
        }

        private Dictionary<kulcs, string> verziok;


        public NyomtatvanyVerzioWrapper()
        {
            verziok = new Dictionary<kulcs, string>();
            Idei(N_01, "1.0");
            Idei(N_08, "1.0");
            Idei(N_08_INT, "1.0");
            Idei(N_58, "1.0");
            Idei(N_KIVA, "1.0");
            Idei(N_41, "1.0");
            Tavalyi(N_41, "8.0");
            Idei(N_42E, "1.0");
            Tavalyi(N_42E, "2.0");
            Idei(N_44D, "1.0");
            Tavalyi(N_44D, "1.0");
            Idei(N_NY, "49.0");
            Idei(N_VHJOV, "7.0");
            Idei(N_BEVTERVK, "9.0");
            Idei(N_53, "1.0");
            Idei(N_K71, "1.0");
            Idei(N_K91, "1.0");
        }

        /// <summary>
        /// Dictionary.Add throws if the same name is already registered for that year, so each name
        /// may be seeded only once per year.
        /// </summary>
        private void Idei(string nev, string verzio)
        {
            verziok.Add(new kulcs() { ev = Globalis.SzamfejtesiEvInt, nev = nev }, verzio);
        }

        private void Tavalyi(string nev, string verzio)
        {
            verziok.Add(new kulcs() { ev = Globalis.ElozoSzamfejtesiEvInt, nev = nev }, verzio);
        }

        static NyomtatvanyVerzioWrapper nyomtatvanyVerzioWrapper = null;

        /// <summary>
        /// The instance is created on first access, so the Globalis years in effect at that moment
        /// are the ones the seeded entries are stored under.
        /// </summary>
        internal static NyomtatvanyVerzioWrapper Wrapper
        {
            get
            {
                if (nyomtatvanyVerzioWrapper == null)
                    nyomtatvanyVerzioWrapper = new NyomtatvanyVerzioWrapper();

                return nyomtatvanyVerzioWrapper;
            }
        }

        public void ListaFeltoltes(NormeNia.NyomtatvanyVerziok[] elemek)
        {
            for (int i = 0; i < elemek.Length; i++)
            {
                // Entries older than the previous settlement year are skipped; if the previous
                // year is Y, an item for year Y-1 is ignored.
                if (elemek[i].Ev >= Globalis.ElozoSzamfejtesiEvInt)
                {
                    kulcs kulcs = new kulcs() { ev = elemek[i].Ev, nev = elemek[i].Nev };

                    // An existing entry, including a seeded default, is replaced; an unknown year
                    // and name pair is added.
                    if (verziok.ContainsKey(kulcs))
                    {
                        verziok[kulcs] = elemek[i].Verzio;
                    }
                    else
                    {
                        verziok.Add(kulcs, elemek[i].Verzio);
                    }
                }
            }
        }

        public string LekerdezVerzio(int ev, string nev)
        {
            kulcs kulcs = new kulcs() { ev = ev, nev = nev };

            if (verziok.ContainsKey(kulcs))
                return verziok[kulcs];

            log.Error(String.Format("Hiányzó nyomtatvány verzió : {0}-{1}", ev, nev));

            // "0.0" is returned for any year and name pair that was neither seeded nor loaded.
            return "0.0";
        }



    }
}
