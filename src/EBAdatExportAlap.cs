/*
 * Builds an EGIGBEJ.form document and saves it to disk as UTF-8 XML. Constructor arguments are
 * kept in protected fields for a derived class, whose Letrehoz override fills dokumentum from them
 * using the helpers here. The helpers Adat, AdatIGENNEM, SzemlyiAdatokHozzaad and TablaHozzaad
 * append identifier/value pairs or tables to lists owned by the caller. LemezreMent serializes
 * whatever dokumentum holds at that moment, so Letrehoz has to run and assign it first.
 */
using ClassExtensions;
using Ber.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace Ber
{
    internal abstract class EBAdatExportAlap
    {
        /// <summary>
        /// Only derived classes can assign this, and it stays null until one of them does.
        /// </summary>
        public EGIGBEJ.form dokumentum { get; protected set; }

        protected int jogAzon;
        protected string ellatasTipus;
        protected DateTime? keresokeptelensegKezdet;
        protected DateTime? keresokeptelensegVege;
        protected string keresokeptelensegKodja;
        protected string bekuldoTAJ;
        protected bool meghatalmazottJarEl;
        protected string bekuldesTipus;

        /// <summary>
        /// Only stores the values; nothing is validated, so nulls and an empty bekuldesTipus are
        /// accepted as given.
        /// </summary>
        public EBAdatExportAlap(int jogAzon, string ellatasTipus, DateTime? keresokeptelensegKezdet, DateTime? keresokeptelensegVege, string keresokeptelensegKodja, string bekuldoTAJ, bool meghatalmazottJarEl, string bekuldesTipus)
        {
            this.jogAzon = jogAzon;
            this.ellatasTipus = ellatasTipus;
            this.keresokeptelensegKezdet = keresokeptelensegKezdet;
            this.keresokeptelensegVege = keresokeptelensegVege;
            this.keresokeptelensegKodja = keresokeptelensegKodja;
            this.bekuldoTAJ = bekuldoTAJ;
            this.meghatalmazottJarEl = meghatalmazottJarEl;
            this.bekuldesTipus = bekuldesTipus;
        }

        public abstract void Letrehoz();

        /// <summary>
        /// Identifiers are built from ID; for example, ID "Ker" yields "SingleT_Ker_Vis_CsaladiNev"
        /// and "Date_Ker_Szul_Ido". Passing kellTAJ false skips the TAJ entry, for callers that add
        /// it under their own identifier.
        /// </summary>
        protected void SzemlyiAdatokHozzaad(ref List<EGIGBEJ.dataType> adatok, SZEMELY sz, string ID, bool kellTAJ = true)
        {
            if (kellTAJ)
            {
                adatok.Add(Adat($"SingleT_{ID}_TAJ", TAJFormazas(sz.TAJ)));
            }

            adatok.Add(Adat($"SingleT_{ID}_Vis_Titulus", sz.TITULUS));
            adatok.Add(Adat($"SingleT_{ID}_Vis_CsaladiNev", sz.VEZNEV));
            adatok.Add(Adat($"SingleT_{ID}_Vis_UtoNev", Segedeszkoz.Nev1(sz.UTONEV)));
            adatok.Add(Adat($"SingleT_{ID}_Vis_UtoNev2", Segedeszkoz.Nev2Tobbi(sz.UTONEV)));
            // Birth-name fields fall back to the current surname or given names when LVEZNEV or
            // LUTONEV is null or empty.
            adatok.Add(Adat($"SingleT_{ID}_Szul_CsaladiNev", sz.LVEZNEV.NullOrEmpty() ? sz.VEZNEV : sz.LVEZNEV));
            adatok.Add(Adat($"SingleT_{ID}_Szul_UtoNev", Segedeszkoz.Nev1(sz.LUTONEV.NullOrEmpty() ? sz.UTONEV : sz.LUTONEV)));
            adatok.Add(Adat($"SingleT_{ID}_Szul_UtoNev2", Segedeszkoz.Nev2Tobbi(sz.LUTONEV.NullOrEmpty() ? sz.UTONEV : sz.LUTONEV)));
            adatok.Add(Adat($"SingleT_{ID}_Szul_CsaladiNev", sz.EVEZNEV));
            adatok.Add(Adat($"SingleT_{ID}_Szul_UtoNev", sz.EUTONEV));
            adatok.Add(Adat($"SingleT_{ID}_Anyja_Csaladinev", sz.AVEZNEV));
            adatok.Add(Adat($"SingleT_{ID}_Anyja_UtoNev", Segedeszkoz.Nev1(sz.AUTONEV)));
            adatok.Add(Adat($"SingleT_{ID}_Anyja_UtoNev2", Segedeszkoz.Nev2Tobbi(sz.AUTONEV)));
            adatok.Add(Adat($"SingleT_{ID}_Szulhely_Telepules", sz.SZULHELY));
            // A null birth date gives an empty value rather than leaving the field out.
            adatok.Add(Adat($"Date_{ID}_Szul_Ido", datumFormazas(sz.SZULIDO)));
        }

        /// <summary>
        /// Wraps the whole data list in a table with one row, identified by tablaID, and appends it
        /// to tablak.
        /// </summary>
        protected void TablaHozzaad(string tablaID, List<EGIGBEJ.dataType> tablaAdatok, ref List<EGIGBEJ.formChapterTable> tablak)
        {
            EGIGBEJ.formChapterTable tabla = new EGIGBEJ.formChapterTable { identifier = tablaID };
            EGIGBEJ.formChapterTableRow row = new EGIGBEJ.formChapterTableRow { data = tablaAdatok.ToArray() };

            List<EGIGBEJ.formChapterTableRow> rows = new List<EGIGBEJ.formChapterTableRow>();
            rows.Add(row);
            tabla.row = rows.ToArray();
            if (rows.Count > 0)
            {
                tablak.Add(tabla);
            }
        }

        /// <summary>
        /// Emits a triple of flags. If kell is false, both choices are "0" and the technical flag
        /// is "1". Otherwise exactly one choice is "1" and the technical flag is "0"; for example,
        /// kell true with igen false gives SIgen "0", SNem "1" and STech "0".
        /// </summary>
        protected void AdatIGENNEM(bool kell, bool igen, string SIgen, string SNem, string STech, ref List<EGIGBEJ.dataType> adatok)
        {
            if (!kell)
            {
                adatok.Add(Adat( SIgen, "0" ));
                adatok.Add(Adat(SNem, "0"));
                adatok.Add(Adat(STech, "1"));
                return;
            }

            adatok.Add(Adat(SIgen, igen ? "1" : "0"));
            adatok.Add(Adat(SNem, igen ? "0" : "1"));
            adatok.Add(Adat(STech, "0"));
        }

        /// <summary>
        /// Takes the first nine characters in groups of three, so "123456789" becomes "123-456-789"
        /// and any extra characters are dropped. Null or shorter input gives the underscore
        /// placeholder.
        /// </summary>
        protected string TAJFormazas(string TAJ)
        {
            if (TAJ == null || TAJ.Length < 9)
                return "___-___-___";

            return $"{TAJ.Substring(0, 3)}-{TAJ.Substring(3, 3)}-{TAJ.Substring(6, 3)}";
        }

        /// <summary>
        /// Null gives an empty string; otherwise the output is in yyyy-MM-dd form, for example
        /// "2020-03-05".
        /// </summary>
        protected string datumFormazas(DateTime? datum)
        {
            return datum?.ToString("yyyy-MM-dd") ?? "";
        }

        protected EGIGBEJ.dataType Adat(string identifier, string value)
        {
            return new EGIGBEJ.dataType { identifier = identifier, value = value };
        }

        /// <summary>
        /// Overwrites any existing file (append is false). Any exception is reported through
        /// MsgBox.Hiba and turns into a false return; true means serialization finished.
        /// </summary>
        public bool LemezreMent(string FileNev)
        {
            try
            {
                // The target folder has to exist before the StreamWriter is opened, because the
                // writer cannot create missing directories.
                if (!File.Exists(FileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(FileNev.GetDirectoryNameEx());
                }

                XmlSerializer ser = new XmlSerializer(typeof(EGIGBEJ.form));
                StreamWriter file = new StreamWriter(FileNev, false, Encoding.GetEncoding("UTF-8"));
                ser.Serialize(file, dokumentum);
                file.Close();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a nyomtatvány mentése közben!:", ex);
                return false;
            }
            return true;
        }
    }
}
