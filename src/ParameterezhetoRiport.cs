/*
 * Turns a user-defined SQL query into the flat data set behind the ParameterezhetoReport.rdlc
 * report. AdatForras runs the query and walks each result row column by column. It renames each
 * column from the field-type and per-report field tables, and formats its value into text or an
 * integer. Some columns hold an employment-relationship id, which it resolves into monthly
 * family-allowance, absence or absence-pay figures. Each cell becomes one
 * ParameterezhetoRiportAdat entry carrying a zero-padded row number, so the report can rebuild
 * rows and columns from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Reflection;

using static Ber.Adatbazis;

using log4net;
using ClassExtensions;

namespace Ber
{
    public class ParameterezhetoRiport : RiportAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// One cell of the flattened result: the row number it belongs to, the column label shown
        /// on the report, and the value, held either in Ertek as an integer or in SErtek as text.
        /// </summary>
        public class ParameterezhetoRiportAdat
        {
            /// <summary>
            /// Text cell: Ertek is set to null so the cell carries its value only in SErtek.
            /// </summary>
            public ParameterezhetoRiportAdat(string azonosito, string oszlopNev, string ertek)
            {
                Sorszam = azonosito;
                OszlopNev = oszlopNev;
                Ertek = null;
                SErtek = ertek;
            }
            /// <summary>
            /// Numeric cell: the (int) cast truncates toward zero, so 12.7 is stored as 12 and -3.9
            /// as -3; SErtek is not assigned here.
            /// </summary>
            public ParameterezhetoRiportAdat(string azonosito, string oszlopNev, decimal ertek)
            {
                Sorszam = azonosito;
                OszlopNev = oszlopNev;

                Ertek = (int)ertek;
            }

            public string Sorszam { get; set; }
            public string OszlopNev { get; set; }
            public int? Ertek { get; set; }
            public string SErtek { get; set; }
        }

        /// <summary>
        /// Row number of the row being read. The Hozzaad overloads stamp it on every entry, so it
        /// must be set for the current row before they are called.
        /// </summary>
        private string AktualisAzonosito;
        /// <summary>
        /// Collected cells; the same list is cleared and refilled on each AdatForras call and then
        /// handed to the report as its data.
        /// </summary>
        List<ParameterezhetoRiportAdat> Elemek = new List<ParameterezhetoRiportAdat>();
        String SQL;
        int RiportAzonosito;

        /// <summary>
        /// The SQL is stored for AdatForras to run later. riportAzonosito selects which
        /// ParamRiportMezo rows supply the column labels, and the output file name is built from
        /// riportNev by CegDatumosString.
        /// </summary>
        public ParameterezhetoRiport(string sQL, string riportNev, int riportAzonosito)
        {
            SQL = sQL;
            RiportAzonosito = riportAzonosito;

            this.DefinicioNev = "ParameterezhetoReport.rdlc";
            this.AdatForrasNev = "DataSet";

            FileNev = Segedeszkoz.CegDatumosString(riportNev);
        }

        /// <summary>
        /// Builds the single data source for the report, named after AdatForrasNev. Value starts as
        /// an empty list and is replaced by Elemek only when the whole query is read without an
        /// exception.
        /// </summary>
        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            Microsoft.Reporting.WinForms.ReportDataSource adatok = new Microsoft.Reporting.WinForms.ReportDataSource();

            adatok.Name = AdatForrasNev;
            adatok.Value = new List<object>();

            // Field types are loaded into memory once, because they are looked up for every column
            // of every row. The report's own fields are left as a deferred query, so each Any or
            // FirstOrDefault on it is evaluated again.
            var paramriportmezotipus = Adatbazis.DB.PellaLorBer.ParamRiportMezoTipus.ToList();
            var paramriportmezok = Adatbazis.DB.PellaLorBer.ParamRiportMezo.Where(p => p.RiportAzonosito == RiportAzonosito);

            List<JOGVISZONY> jogok = null;
            // Employment relationships are loaded only when the report has a field of type "Y";
            // otherwise jogok stays null.
            if (paramriportmezok.Any(p => p.ParamRiportMezoTipus.Tipus == "Y"))
            {
                jogok = Adatbazis.DB.Jogviszonyok().ToList();
            }

            try
            {
                // Runs inside the try, so a failure here is also reported through the message box
                // and log below.
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

                using (DbCommand contextCommand = Adatbazis.DB.PellaLorBer.Connection.CreateCommand())
                {
                    // Clearing first keeps a second AdatForras call from appending to the cells of
                    // an earlier run.
                    Elemek.Clear();
                    // One-based row counter; it feeds both AktualisAzonosito and the SORSZAM
                    // column.
                    int sorszam = 1;

                    contextCommand.CommandText = SQL;
                    // The queries ParameterezhetoRiportSzerkForm builds keep to the company entered.
                    if (SQL.Contains("@VAzon"))
                    {
                        // The parameter is added only when the text names @VAzon. Its value is the
                        // company currently selected in Globalis.AktualisVAzon.
                        DbParameter vazon = contextCommand.CreateParameter();
                        vazon.ParameterName = "VAzon";
                        vazon.Value = Globalis.AktualisVAzon;
                        contextCommand.Parameters.Add(vazon);
                    }

                    // SequentialAccess requires columns to be read in ascending order. The loop
                    // below reads each column once, in index order, after the IsDBNull check for
                    // that same column.
                    using (var dr = contextCommand.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                    {
                        // Reassigned by every branch that resolves a relationship id, so it never
                        // carries a value from one column over to the next.
                        JOGVISZONY aktualisjogok = null;

                        while (dr.Read())
                        {
                            // "D5" pads to five digits: row 1 becomes "00001" and row 123 becomes
                            // "00123", so the ids sort in row order.
                            AktualisAzonosito = sorszam.ToString("D5");
                            // Every column yields one entry, so a row of 4 columns adds 4 entries
                            // that share the same row number.
                            for (int i = 0; i < dr.FieldCount; i++)
                            {
                                string nev = dr.GetName(i);
                                // Columns are matched to field types by their SQL alias (ASNev).
                                // An alias with no matching field type keeps its raw name as the
                                // label.
                                var csereNev = paramriportmezotipus.FirstOrDefault(n => n.ASNev == nev);

                                if (csereNev != null)
                                {
                                    if (paramriportmezok != null)
                                    {
                                        // The label comes from this report's field configured for
                                        // the matched field type. If the report has no such field,
                                        // nev stays the raw alias.
                                        var paramriportmezo = paramriportmezok.FirstOrDefault(n => n.MezoTipusAzonosito == csereNev.Azonosito);
                                        if (paramriportmezo != null)
                                            nev = paramriportmezo.NevRiporton;
                                    }
                                    else
                                        nev = csereNev.MegjelenitettNev;
                                }

                                // NULL values become "-", except for field types of kind "B",
                                // which show "NEM".
                                if (dr.IsDBNull(i))
                                {
                                    if (csereNev != null && csereNev.ASNev == "JOGVISZONY_HatarozottIdejuSzerzodes")
                                        Hozzaad(nev, "-");
                                    else if (csereNev != null && csereNev.Tipus == "B")
                                        Hozzaad(nev, "NEM");
                                    else
                                        Hozzaad(nev, "-");
                                }
                                else
                                {
                                    // The branches below test the raw alias from GetName, not the
                                    // label in nev, so renaming a field on the report does not
                                    // change how its value is formatted.
                                    if (dr.GetName(i) == "SZEMELY_NEME")
                                        Hozzaad(nev, (dr.GetBoolean(i) ? "FÉRFI" : "NŐ"));

                                    else if (dr.GetName(i) == "JOGVISZONY_FoglalkozasJellege")
                                    {
                                        // The stored code read from the column is turned into its
                                        // display text by KeresSzoveg.
                                        Allando.FoglalkoztatasJellege klass = new Allando.FoglalkoztatasJellege();
                                        var ertek = dr.GetString(i);
                                        Hozzaad(nev, klass.KeresSzoveg(ertek));
                                    }
                                    else if (dr.GetName(i) == "JOGVISZONY_FOGMOD")
                                    {
                                        var klass = new Allando.FoglalkoztatasModja();
                                        var ertek = dr.GetString(i);
                                        Hozzaad(nev, klass.KeresSzoveg(ertek));
                                    }
                                    else if (dr.GetName(i) == "ELTARTOTTAK_SZAMA")
                                    {
                                        // For this and the following relationship-based columns,
                                        // the column value is a JOGAZON id. It is resolved against
                                        // the preloaded jogok list, and the figure is taken for
                                        // the month in Globalis.AktualisHonapInt.
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        Hozzaad(nev, (decimal)aktualisjogok.EltartottakSzamaH(Globalis.AktualisHonapInt));
                                    }
                                    else if (dr.GetName(i) == "KEDV_ELTARTOTTAK_SZAMA")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        Hozzaad(nev, aktualisjogok.KedvezEltartottakSzamaH(Globalis.AktualisHonapInt));
                                    }
                                    else if (dr.GetName(i) == "CSK_MEGOSZTAS_MOD")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        Hozzaad(nev, aktualisjogok.EltartottKedvMegosztasModH(Globalis.AktualisHonapInt));
                                    }
                                    else if (dr.GetName(i) == "CSK_MEGOSZTAS_ERTEK")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        Hozzaad(nev, aktualisjogok.EltartottKedvMegosztasErtekeH(Globalis.AktualisHonapInt).toStringHu(0, 0, false));
                                    }
                                    else if (dr.GetName(i) == "CSK_JARULEKKEDV")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        Hozzaad(nev, (aktualisjogok.CsaladiKedvJarulekokbolH(Globalis.AktualisHonapInt) ? "IGEN" : "NEM"));
                                    }
                                    else if (dr.GetName(i) == "JOGVISZONY_TAVOK")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        // Shows the code of the long absence that covers the
                                        // current payroll date, or an empty string when there is
                                        // none.
                                        var klass = AktualisHuzamosTavollet(aktualisjogok);

                                        if (klass != null)
                                            Hozzaad(nev, (decimal)klass.TAVOKAZ);
                                        else
                                            Hozzaad(nev,  "");
                                    }

                                    else if (dr.GetName(i) == "JOGVISZONY_TAVNEV")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        var htavol = AktualisHuzamosTavollet(aktualisjogok);

                                        if (htavol != null)
                                        {
                                            // Looks up the absence name in the TAVOK table once
                                            // for each row that reaches this branch.
                                            var klass = DB.PellaLorBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == htavol.TAVOKAZ);

                                            if (klass != null)
                                                Hozzaad(nev, klass.NEV);
                                            else
                                                Hozzaad(nev, "");
                                        }
                                        else
                                            Hozzaad(nev, "");
                                    }
                                    else if (dr.GetName(i) == "JOGVISZONY_TAVTOL")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        var klass = AktualisHuzamosTavollet(aktualisjogok);

                                        if (klass != null)
                                            Hozzaad(nev, klass.DATUMTOL);
                                        else
                                            Hozzaad(nev, "");
                                    }
                                    else if (dr.GetName(i) == "JOGVISZONY_TAVIG")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        var klass = AktualisHuzamosTavollet(aktualisjogok);

                                        // DATUMIG is nullable; an absence with no end date shows
                                        // an empty string.
                                        if (klass != null && klass.DATUMIG != null)
                                            Hozzaad(nev, (DateTime)klass.DATUMIG);
                                        else
                                            Hozzaad(nev, "");
                                    }
                                    else if (dr.GetName(i) == "TAVDIJ_SZAMIT_MOD")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        Hozzaad(nev, aktualisjogok.TavolletiDijSzamitasiMod);
                                    }
                                    else if (dr.GetName(i) == "TAVDIJ_ORARA" || dr.GetName(i) == "TAVDIJ_NAPRA")
                                    {
                                        int jogazon = dr.GetInt32(i);
                                        aktualisjogok = jogok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                        // számoljuk ki az órára jutó bért
                                        decimal? orabor = null;

                                        // Under method AModszerA the stored hourly rate TAVDIJORA
                                        // is used, or 0 when it is not set. Otherwise the rate is
                                        // derived from the relationship's most recent absence
                                        // payment in the current payroll runs.
                                        if (aktualisjogok.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.AModszerA)
                                            orabor = aktualisjogok.TAVDIJORA ?? 0;
                                        else
                                        {
                                            // The payment lines exclude absence codes 16 and 18
                                            // and any line whose hours are null or 0, which also
                                            // keeps the division below from dividing by zero.
                                            // Lines are ordered newest payroll period first.
                                            var alabertavollek = DB.AktualisSzamfejtesekJogviszony(jogazon).SelectMany(s => s.SZTAVOL).Where(sz => sz.TAVOKAZ != 18 && sz.TAVOKAZ != 16 && (sz.KeziOrakSzama ?? sz.OrakSzama) != null && (sz.KeziOrakSzama ?? sz.OrakSzama) != 0).OrderByDescending(sz => sz.SZAMFEJT.IDOSZAK);
                                            var legutobbiTavlet = alabertavollek.FirstOrDefault();
                                            if (legutobbiTavlet != null)
                                                orabor = (legutobbiTavlet.KeziOsszeg ?? legutobbiTavlet.Osszeg ?? 0) / (legutobbiTavlet.KeziOrakSzama ?? legutobbiTavlet.OrakSzama).Value;
                                        }
                                        if (dr.GetName(i) == "TAVDIJ_NAPRA")
                                        {
                                            // Daily rate = hourly rate × weekly hours / 5 working
                                            // days: 3000 × 40 / 5 = 24000. A null orabor gives a
                                            // null result.
                                            var nortekes = orabor * aktualisjogok.HETIMIDO / 5;
                                            Hozzaad(nev, nortekes.toStringHu(0, 0, false));
                                        }
                                        else
                                        {
                                            Hozzaad(nev, orabor.toStringHu(0, 3, false));
                                        }
                                    }

                                    else if (dr.GetName(i) == "SORSZAM")
                                        Hozzaad(nev, sorszam.ToString());
                                    else if (dr.GetName(i) == "SZEMELY_TELJESNEV")
                                        Hozzaad(nev, dr.GetString(i).Trim());
                                    else if (dr.GetName(i) == "JOGVISZONY_HatarozottIdejuSzerzodes")
                                        Hozzaad(nev, (dr.GetBoolean(i) ? "Határozott idejű" : "Határozatlan idejű"));
                                    else if (dr.GetName(i) == "SZEMELY_KulfoldiIlletoseg")
                                    {
                                        // The country code is trimmed and shown followed by a
                                        // space and its name from CSVReader.Orszag. An unknown
                                        // code shows the code, a space and nothing after it.
                                        var kod = dr.GetString(i).Trim();

                                        var adat = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == kod);
                                        Hozzaad(nev, String.Concat(kod, " ", (adat == null ? "" : adat.AllamNev)));
                                    }
                                    else
                                    {
                                        // For any other column the provider's Edm type name picks
                                        // the reader call. Numbers go through the decimal overload
                                        // and so reach the report as integers: a Double of 2.5 is
                                        // stored as 2. Types not listed produce the text "HIBA".
                                        var tipus = dr.GetDataTypeName(i);

                                        if (tipus == "Edm.String")
                                            Hozzaad(nev, dr.GetString(i));
                                        else if (tipus == "Edm.Int32")
                                            Hozzaad(nev, (decimal)dr.GetInt32(i));
                                        else if (tipus == "Edm.Int16")
                                            Hozzaad(nev, (decimal)dr.GetInt16(i));
                                        else if (tipus == "Edm.Decimal")
                                            Hozzaad(nev, dr.GetDecimal(i));
                                        else if (tipus == "Edm.DateTime")
                                            Hozzaad(nev, dr.GetDateTime(i));
                                        else if (tipus == "Edm.Boolean")
                                            Hozzaad(nev, (dr.GetBoolean(i) ? "IGEN" : "NEM"));
                                        else if (tipus == "Edm.Double")
                                            Hozzaad(nev, (decimal)dr.GetDouble(i));
                                        else if (tipus == "Edm.Float")
                                            Hozzaad(nev, (decimal)dr.GetFloat(i));
                                        else if (tipus == "Edm.Int64")
                                            Hozzaad(nev, (decimal)dr.GetInt64(i));
                                        else
                                            Hozzaad(nev, "HIBA");
                                    }
                                }

                            }
                            // Advanced only after every column of the row is stored, so all cells
                            // of one row share the same id.
                            sorszam++;
                        }
                    }
                    // An empty result only raises a warning; the report still receives the empty
                    // list.
                    if (Elemek.Count == 0)
                        MsgBox.Figyelmeztetes("Nincs a feltételnek megfelelő eredmény!", "Figyelem");

                    // Reached only when the whole result was read. After an exception, Value keeps
                    // the empty list set at the start, and any cells added before the failure are
                    // left out.
                    adatok.Value = Elemek;
                }
            }
            catch (Exception ex)
            {
                // Any failure while refreshing, running the query or formatting a value lands
                // here. The user sees one generic message and the exception is written to the log.
                MsgBox.Hiba("A riport nem jeleníthető meg! Ellenőrizze, hogy megadott-e legalább egy nem rejtett mezőt, illetve hogy nem szerepel-e egy mező vagy feltétel többször.", "Hiba!");
                log.Error("Hibás riport definíció!", ex);
            }

            // The caller receives this one data source, filled with cells or left empty.
            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { adatok };
        }

        /// <summary>
        /// Text cell for the current row.
        /// </summary>
        private void Hozzaad(string oszlopNev, string ertek)
        {
            ParameterezhetoRiportAdat itt = new ParameterezhetoRiportAdat(AktualisAzonosito, oszlopNev, ertek);
            Elemek.Add(itt);
        }

        private void Hozzaad(string oszlopNev, DateTime ertek)
        {
            // Dates are stored as text formatted by toStringSpecHu, not as date values.
            ParameterezhetoRiportAdat itt = new ParameterezhetoRiportAdat(AktualisAzonosito, oszlopNev, ertek.toStringSpecHu());
            Elemek.Add(itt);
        }

        private void Hozzaad(string oszlopNev, decimal ertek)
        {
            // Goes through the numeric constructor, so the value is truncated to an integer.
            ParameterezhetoRiportAdat itt = new ParameterezhetoRiportAdat(AktualisAzonosito, oszlopNev, ertek);
            Elemek.Add(itt);
        }

        /// <summary>
        /// Returns the first long absence of the relationship, in collection order, whose
        /// DATUMTOL–DATUMIG period overlaps the current payroll date, or null when none does.
        /// </summary>
        private HuzamosTavollet AktualisHuzamosTavollet(JOGVISZONY jogviszony)
        {
            HuzamosTavollet visszater = null;

            foreach (var a in jogviszony.HuzamosTavollet)
            {
                // The same date is passed as both start and end, so the check asks whether that
                // single day falls within the absence.
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Globalis.AktualisSzamfejtesiDatum, Globalis.AktualisSzamfejtesiDatum, a.DATUMTOL, a.DATUMIG))
                {
                    visszater = a;
                    break;
                    }
            }

            return visszater;
        }
    }
}
