/*
 * Builds XML form documents from field definitions loaded via CSVReader.Nyomtatvany. Subclasses
 * implement Letrehoz and fill NyomtatvanyElemDictionary entries, which are created on demand from
 * the definition matching the form name and field id. NyomtatvanybaFeltolt then checks every
 * entry's type, length and required flag and appends the non-empty fields to a nyomtatvany.
 * LemezreMent serializes the collected nyomtatvanyLista to XML. Blocking problems go to HibaLista,
 * and truncations and unknown types go to FigyelmeztetsLista. NyomtatvanyElem keeps a field's
 * string value in step with its decimal setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ClassExtensions;
using System.Data.Entity;

using System.Xml.Serialization;
using PdfSharp.Pdf;

namespace Ber
{
    abstract class NyomtatvanyAlap
    {
        public enum BevallasTipus { normal,helyesbites,onellenorzes,helyesbitesESOnellenorzes}
        protected BevallasTipus Tipus = BevallasTipus.normal;

        protected nyomtatvanyok Nyomtatvanyok;

        protected List<nyomtatvany> nyomtatvanyLista;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public NyomtatvanyAlap()
        {
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }



        public abstract int Letrehoz();
        /// <summary>
        /// Also called by NyomtatvanyElemDictionary when a field name has no definition.
        /// </summary>
        public void Hiba(string hiba) { hibaLista.Add(hiba); }
        protected List<string> hibaLista =new List<string>();
        public List<string> HibaLista { get { return hibaLista; } }
        protected List<string> figyelmeztetsLista = new List<string>();
        public List<string> FigyelmeztetsLista { get { return figyelmeztetsLista; } }

        /// <summary>
        /// An explicit hiba wins over akcio.Hibauzenet, and if both are empty a generic text naming
        /// AkcioAzon is used. The person's names are appended, then the document, page and row of
        /// the definition.
        /// </summary>
        protected string Hibauzenet(NyomtatvanyM akcio, string hiba = null, SZEMELY szemely = null)
        {
            string hib = hiba == null ? akcio.Hibauzenet : hiba;
            string szemelySor =szemely==null? "" : (" személy:" + szemely.VEZNEV + " " + szemely.UTONEV+" ");
            if (hib == null || hib == "") hib = "Hibás vagy hiányzó '" + akcio.AkcioAzon + "' mező!";
            return (string.Format(hib+szemelySor+" dokumentum: {0}, lap: {1},sor: {2}", akcio.Nyomtatvany1, akcio.Lap, akcio.Sor));
        }

        /// <summary>
        /// S and N values longer than MaxHossz are cut to that length with a warning: with MaxHossz
        /// 5, "ABCDEFG" becomes "ABCDE". L values are not checked, and any other type only warns
        /// and logs. The required check runs last, on the possibly cut value, and tajszam gets its
        /// own message.
        /// </summary>
        protected void TipusEsHosszEllenrozes(NyomtatvanyM akcio, mezo m, SZEMELY szemely=null)
        {
            if (akcio.Adattipus.ToUpper() == "S")
            {
                if (m.Value!=null && m.Value.Length > akcio.MaxHossz)
                {
                    m.Value = m.Value.Substring(0, akcio.MaxHossz);
                    figyelmeztetsLista.Add(Hibauzenet(akcio, "Túl hosszú szöveg a '" + akcio.AkcioAzon + "' mezőben (max."+akcio.MaxHossz.ToString() + "), rövidítve lett!",szemely));
                }
            }
            else if (akcio.Adattipus.ToUpper() == "N")
            {
                if (m.Value != null && m.Value.Length > akcio.MaxHossz)
                {
                    m.Value = m.Value.Substring(0, akcio.MaxHossz);
                    figyelmeztetsLista.Add(Hibauzenet(akcio, "Túl hosszú mező a '" + akcio.AkcioAzon + "' mezőben (max." + akcio.MaxHossz.ToString() + "), ellenőrizze!",szemely));
                }
            }
            else if (akcio.Adattipus.ToUpper() == "L")
            {

            }
            else
            {
                string s1=Hibauzenet(akcio, "Ismeretlen adattípus:'" + akcio.Adattipus + "'",szemely);
                figyelmeztetsLista.Add(s1);
                log.ErrorFormat(s1);

            }

            if (akcio.Kotelezo)
            {
                if (m.Value==null || m.Value=="")
                {
                    if (akcio.AkcioAzon == "tajszam") hibaLista.Add(Hibauzenet(akcio, "TAJ-szám nincs kitöltve. Biztosítási jogviszony esetén kötelező.", szemely));
                    else hibaLista.Add(Hibauzenet(akcio, "Kötelező mező: " + akcio.AkcioAzon,szemely));
                }
            }
        }

        /// <summary>
        /// Compares a thousands figure with the exact amount divided by 1000 and rounded away from
        /// zero. Ezeres 12 against 12600 gives 12 − 13 = −1, shown as "-1". A positive gap gets a
        /// "+" prefix, and no gap gives "".
        /// </summary>
        protected string EzresKerekitesKulonbseg(decimal Ezeres, decimal pontosErtek)
        {
            string EzeresSor="";
            decimal folyoEzeres = Ezeres - (Math.Round(pontosErtek / 1000, MidpointRounding.AwayFromZero));
            if (folyoEzeres < 0) EzeresSor = folyoEzeres.toStringHu();
            if (folyoEzeres > 0) EzeresSor = "+" + folyoEzeres.toStringHu();
            return EzeresSor;
        }


        /// <summary>
        /// Returns "" on success. On failure it logs, shows a message box and returns the inner
        /// exception's message or a generic text.
        /// </summary>
        public string LemezreMent(string FileNev)
        {
            try
            {
                // Accents are stripped only from the file name part. If the path cannot be split,
                // the original path is kept.
                try
                {
                    var fn = Path.GetFileName(FileNev);
                    FileNev = Path.Combine(Path.GetDirectoryName(FileNev), Segedeszkoz.Ekezetmentesites(fn));
                }
                catch { }
                if (!File.Exists(FileNev.GetDirectoryNameEx()))
                    Directory.CreateDirectory(FileNev.GetDirectoryNameEx());

                // The accumulated form list is copied into the root object just before
                // serializing, so every form added since construction is written.
                Nyomtatvanyok.nyomtatvany = nyomtatvanyLista.ToArray();




                XmlSerializer serializer = new XmlSerializer(typeof(nyomtatvanyok));
                StreamWriter sw = new StreamWriter(FileNev);
                serializer.Serialize(sw, Nyomtatvanyok);
                sw.Close();
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Hiba a nyomtatvány írása közben ({0},{1})", FileNev,FileNev.GetFullPathEx()), ex);
                MsgBox.Show("Hiba a nyomtatvány mentése közben!: " + ex.Message+"("+(ex.InnerException==null ? "": ex.InnerException.Message)+")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return ex.InnerException == null ? "Fájl írási hiba!" : ex.InnerException.Message;

            }


            return "";
        }


        /// <summary>
        /// A missing date gives "". Otherwise the result is yyyyMMdd, or MMdd when csakHonapNap is
        /// set.
        /// </summary>
        protected string datumforma(DateTime? datum, bool csakHonapNap = false)
        {
            if (!datum.HasValue) return "";
            else if (csakHonapNap) return datum.Value.ToString("MMdd");
            else return datum.Value.ToString("yyyyMMdd");
        }

        protected string AlkalmazasMinosegeKod(SZAMFEJT sz)
        {

            // For the Egyeb5 kind the code comes from the payroll row itself, otherwise from its
            // employment record.
            if(sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Egyeb5)
                return sz.AlkMinAzonosito;

            else
                return sz.JOGVISZONY.ALKMINAZON;
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise the value is trimmed, hyphens are removed and
        /// OCSG is prefixed unless it is already there in any case: " 12-345 " becomes "OCSG12345".
        /// </summary>
        protected string OStermeloNyilvSzamKonvertal(string szam)
        {
            string nyilvOSZam = null;
            if(szam.NotNullOrEmpty())
            {
                nyilvOSZam = szam.Trim().Replace("-", "");
                if (nyilvOSZam.Left(4).ToUpper() != "OCSG") nyilvOSZam = "OCSG" + nyilvOSZam;
            }
            return nyilvOSZam;
        }

        protected string NEBIHAzonKonvertal(string szam)
        {
            string nebihAzon = null;
            if (szam.NotNullOrEmpty())
            {
                // A bare "NEBIH" counts as no id. Other values are trimmed and prefixed, so "123"
                // becomes "NEBIH123", with hyphens kept.
                if (szam.Trim()=="NEBIH") return null;
                nebihAzon = szam.Trim();
                if (nebihAzon.Left(5).ToUpper() != "NEBIH") nebihAzon = "NEBIH" + nebihAzon;
            }
            return nebihAzon;
        }
        /// <summary>
        /// Every element is checked, so required-field errors arise even for empty ones, but only
        /// non-empty fields are added. New fields are appended after any existing ny.mezok, so
        /// repeated calls build one form. torliAzElemeket empties the dictionary for the next round
        /// of filling.
        /// </summary>
        protected void NyomtatvanybaFeltolt(ref nyomtatvany ny, ref NyomtatvanyElemDictionary dict, SZEMELY szemely = null, bool torliAzElemeket = false)
        {
            List<mezo> MezőkLista = new List<mezo>();

            foreach (var e in dict.Elements.Values)
            {
                TipusEsHosszEllenrozes(e.Akcio, e.Mezo, szemely);

                if (e.Value != null && e.Value != "")
                {
                    MezőkLista.Add(e.Mezo);
                }
            }

            if (ny.mezok == null)
            {
                ny.mezok = MezőkLista.ToArray();
            }
            else
            {
                mezo[] regi=ny.mezok;
                mezo[] uj = MezőkLista.ToArray();

                ny.mezok = new mezo[regi.Length + uj.Length];
                regi.CopyTo(ny.mezok, 0);
                uj.CopyTo(ny.mezok, regi.Length);

            }

            if (torliAzElemeket) dict.Elements.Clear();
        }
    }

    /// <summary>
    /// Keys join the field name and the sequence number, so "adoszam" with number 2 is stored as
    /// "adoszam2". This lets one form hold a field once per employment number.
    /// </summary>
    class NyomtatvanyElemDictionary
    {

        /// <summary>
        /// Static and shared by all instances. It is loaded on the first construction and reused
        /// after that.
        /// </summary>
        static List<NyomtatvanyM> NyomtatvanyCache = null;

        string nyomtatvanyNev = null;
        NyomtatvanyAlap szuloNyomtatvany = null;

        public Dictionary<string, NyomtatvanyElem> Elements { get { return dict; } }

        Dictionary<string, NyomtatvanyElem> dict = new Dictionary<string, NyomtatvanyElem>();
        int jogviszonySorszam = 1;
        public int JogviszonySorszam
        { 
            get { return jogviszonySorszam; } 
            set { jogviszonySorszam = value; }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public NyomtatvanyElemDictionary(string NyomtatvanyNev, NyomtatvanyAlap SzuloNyomtatvany)
        {
            nyomtatvanyNev = NyomtatvanyNev;
            szuloNyomtatvany = SzuloNyomtatvany;
            if (NyomtatvanyCache == null) NyomtatvanyCache = CSVReader.Nyomtatvany;

        }
        /// <summary>
        /// Uses the current JogviszonySorszam, which starts at 1.
        /// </summary>
        public NyomtatvanyElem this[string nev]
        {
            get
            {
                return this[nev, jogviszonySorszam];
            }
            set
            {
                this[nev, jogviszonySorszam] = value;
            }
        }

        public NyomtatvanyElem this[string nev,int JogviszonySorszam]
        {
            get
            {
                // An unknown name reports an error to the parent form and returns a fresh element
                // that is not stored. Values set on that element never reach the form.
                if (!dict.ContainsKey(nev + JogviszonySorszam.ToString()))
                {
                    var akcio = NyomtatvanyCache.FirstOrDefault(a=>a.Nyomtatvany1==nyomtatvanyNev && a.AkcioAzon==nev);
                    if (akcio != null)
                        dict[nev + JogviszonySorszam.ToString()] = new NyomtatvanyElem(akcio, JogviszonySorszam);
                    else
                    {
                        szuloNyomtatvany.Hiba("Nem létező mezőnév:" + nev);
                        log.Error("Nem létező mezőnév:" + nev);
                        return new NyomtatvanyElem(new NyomtatvanyM(), JogviszonySorszam);
                    }
                }
                return dict[nev + JogviszonySorszam.ToString()];
            }
            // Replaces the entry without looking up any definition.
            set { dict[nev + JogviszonySorszam.ToString()] = value; }
        }

    }

    class NyomtatvanyElem
    {
        private NyomtatvanyM _akcio;
        public NyomtatvanyM Akcio { get { return _akcio; } }

        public string Value
        {
            get { return _mezo.Value; }
            // Null is stored as "", so field values are never null once set through this property.
            set { _mezo.Value = value == null ? "" : value; }
        }

        public mezo Mezo { get { return _mezo; } }

        /// <summary>
        /// A Value Stringje (mező)/ Value_Ures tulajdonsggal együtt módosul
        /// </summary>
        public decimal ValueD
        {
            get { return _valueD; }
            set
            {
                _valueD = value;
                // Zero is written out as a value here, unlike ValueD_Ures, which leaves the field
                // empty for zero.
                _mezo.Value = ValueD.toStringNyomtatvany();
            }
        }

        /// <summary>
        /// True when the decimal is non-zero or the string is non-empty.
        /// </summary>
        public bool KiVanToltve { get { return _valueD != 0 || (_mezo.Value != null && _mezo.Value != ""); } }

        /// <summary>
        /// A Value Stringje(mező)/ ValueD tulajdonsággal együtt módosul
        /// Azonban ha a Value értéke 0 akkor a mező Valuéja is "" lesz!
        /// </summary>
        public decimal ValueD_Ures
        {
            get { return _valueD; }
            set
            {
                _valueD = value;
                if (value == 0) _mezo.Value = "";
                else _mezo.Value = ValueD.toStringNyomtatvany();
            }
        }

        public decimal ValueDKerekit
        {
            // Rounds half away from zero: 2.5 gives 3 and −2.5 gives −3.
            get { return Math.Round(_valueD, MidpointRounding.AwayFromZero); }
        }

        public static implicit operator string(NyomtatvanyElem value)
        {
            return value._mezo.Value;
        }

        /// <summary>
        /// Returns only the decimal, which setting Value does not update, so an element filled
        /// through Value converts to 0.
        /// </summary>
        public static implicit operator decimal(NyomtatvanyElem value)
        {
            return value.ValueD;
        }

        private decimal _valueD;
        private mezo _mezo = new mezo();

        public NyomtatvanyElem(NyomtatvanyM akcio, int jogviszonySorszam)
        {
            _akcio = akcio;
            _mezo.eazon = DinamikusEAzonKitolt(akcio, jogviszonySorszam);
        }

        /// <summary>
        /// Replaces XXXX in the definition's id with the 4-digit sequence number, so 7 becomes
        /// "0007". A null EAzon leaves eazon null.
        /// </summary>
        private string DinamikusEAzonKitolt(NyomtatvanyM akcio, int sorszam)
        {
            if (akcio.EAzon == null) return null;
            return akcio.EAzon.Replace("XXXX", sorszam.ToString("0000"));
        }
    }
}
