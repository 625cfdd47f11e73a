/*
 * Builds the data sources for two report definitions, both tied to one employment record
 * identified by JogAzon. OEPIgazolas looks up that record and fills a header row with company and
 * person data. It then recomputes the regular and non-regular income of each caller-supplied month
 * row from that month's payroll records. Finally it collects unpaid absence periods from
 * earlier-period absence data and from current payroll absences. OEPPotlapRiport adds a header row
 * to its caller-supplied rows and sets a flag. Both refresh the payroll base tables first and
 * return named data sources that the report definitions bind to.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public class OEPIgazolas : RiportAlap
    {
        /// <summary>
        /// Absence code whose hours and amounts set the Felmentesi mark and drive the deduction
        /// from RendszMost in AdatForras.
        /// </summary>
        private const int FelmentesTavokaz = 20;
        /// <summary>
        /// Absence code that is skipped when merged unpaid absences are added to the JovNemEllatott
        /// source.
        /// </summary>
        private const int NormalMunkaTavokaz = 46;

        private int JogAzon;
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string NyilvantartasiSzam { get; set; }
        public string TBKifezetohely { get; set; }
        public string SzemelyNev { get; set; }
        public string TAJ { get; set; }
        public string AnyjaNeve { get; set; }
        public string SzuletesiHely { get; set; }
        public string SzuletesiDatum { get; set; }
        public string JogviszonyKezdet { get; set; }
        public string JogviszonyVeg { get; set; }
        public decimal HaviJovedelem { get; set; }
        public string Datum { get; set; }

        public List<JovEllatott> JovedelemmelEllatott { get; set; }
        public List<JovNemEllatott> JovElNemlatottAdatok { get; set; }

        /// <summary>
        /// The month list is kept by reference and AdatForras overwrites its rows in place, so the
        /// caller's list holds the recomputed values afterward.
        /// </summary>
        public OEPIgazolas(int jogAzon, List<JovEllatott> jovedelemmelEllatott)
        {
            JogAzon = jogAzon;
            JovedelemmelEllatott = jovedelemmelEllatott;
            JovElNemlatottAdatok = new List<JovNemEllatott>();
            DefinicioNev = "OEPIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs before the employment record and the payroll records are queried.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;

            // If no record matches JogAzon, the header source stays empty, but the month rows and
            // absence rows are still built.
            JOGVISZONY jogviszony = Adatbazis.DB.Jogviszonyok()
                .FirstOrDefault(j => j.JOGAZON == JogAzon);

            var dataList = new List<object>();
            if (jogviszony != null)
            {
                DateTime honapVege = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt);
                // Monthly wage valid at the end of the current month; a missing value becomes 0.
                var haviJovedelem = jogviszony.HaviberIdopontban(honapVege) ?? 0;
                if (haviJovedelem == 0)
                {
                    // Fallback used only when there is no monthly wage and the record has an exit
                    // date: hourly wage × (weekly hours / 5) × working and holiday days from the
                    // company calendar for the exit month. For example, 1 500 per hour, 40 weekly
                    // hours and 22 days give 1 500 × 8 × 22 = 264 000.
                    if (jogviszony.KILEPES.HasValue)
                    {
                        haviJovedelem = (jogviszony.OraberIdopontban(honapVege) ?? 0) *
                           (jogviszony.HETIMIDO / 5) *
                           SzamfejtesAlkalmazott.MunkaEsUnnepnapokCegesNaptarbol(
                               jogviszony.KILEPES.Value.Month);
                    }
                }

                var cel = new
                {
                    Cegnev = Adatbazis.DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                    NyilvantartasiSzam = Adatbazis.DB.vallalat.TBTORZSSZ,
                    TBKifezetohely = Adatbazis.DB.vallalat.TBKIFHELY == (string)Allando.TBKifizetoHely.NemN ? "NEM" : "IGEN",
                    SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    TAJ = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ),
                    AnyjaNeve = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Anyja),
                    SzuletesiHely = jogviszony.SZEMELY.SZULHELY,
                    SzuletesiDatum = jogviszony.SZEMELY.SZULIDO.toStringSpecHu(),
                    JogviszonyKezdet = jogviszony.BELEPES.toStringSpecHu(),
                    JogviszonyVeg = jogviszony.KILEPES.toStringSpecHu(),
                    HaviJovedelem = haviJovedelem,
                    Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu()
                };
                dataList.Add(cel);
            }

            adatForras.Value = dataList;

            List<SZAMFEJT> aktualisSzamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon).ToList();

            for (int i = 0; i < JovedelemmelEllatott.Count; i++)
            {
                var jEllatott = JovedelemmelEllatott[i];
                // If Ho does not parse, ho stays 0, so only payroll records with IDOSZAK 0 are
                // matched.
                int.TryParse(jEllatott.Ho, out int ho);

                var szamf = aktualisSzamfejtesek.Where(s => s.IDOSZAK == ho).ToList();
                // The first record with the Alkalmazott2 employment type is used only for the
                // absence-based deduction further down.
                var cim = szamf.FirstOrDefault(s => s.FOGJEL == (string)Allando.FoglalkoztatasJellege.Alkalmazott2);
                // Overtime surcharge total for the month, taking the manual amount over the
                // computed one. It is taken out of the regular income at the subtraction below and
                // added to the non-regular income at the end of the loop.
                decimal berpottulora = szamf.SelectMany(s => s.SZBERPOT)
                    .Where(n => n.POTLEK.POTLJELL == (string)Allando.BerpotlekJelleg.Tulora1)
                    .Sum(n => n.KeziOsszeg ?? n.Osszeg) ?? 0;

                // Reset so that the caller-supplied value is replaced, not added to.
                jEllatott.RendszMost = 0;
                foreach (SZAMFEJT sz in szamf)
                {
                    // Records for which Szamfejtes.Nyugdijas(sz, true) is true add nothing to
                    // either income figure.
                    if (!Szamfejtes.Nyugdijas(sz, true))
                    {
                        if (sz.EKHOSzerintAdozik)
                        {
                            // The regular part is the TB contribution base minus the non-regular
                            // items. For EKHO records, the EKHO income is first taken off the
                            // non-regular items, floored at zero. Example: base 500 000,
                            // non-regular 80 000 + 20 000 and EKHO 150 000 give 100 000 − 150 000
                            // → 0, so the full 500 000 counts as regular.
                            jEllatott.RendszMost += sz.TbJarulekAlap - (sz.NemRendszeresJovedelemDijaTbJarKoteles + sz.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - sz.EKHOsJovedelem).HaNegativLegyenNulla();
                        }
                        else
                        {
                            jEllatott.RendszMost += sz.TbJarulekAlap - sz.NemRendszeresJovedelemDijaTbJarKoteles - sz.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
                        }                            
                    }
                }
                jEllatott.RendszMost -= berpottulora;
                foreach (SZAMFEJT sz in szamf)
                {
                    // At most one KATA amount is added per month, for the first matching record,
                    // because of the break.
                    if (Szamfejtes.KATASzerintAdozik(sz))
                    {
                        jEllatott.RendszMost += Allando.KATAFoallasuEllatasAlapja((int)sz.IDOSZAK); 
                        break;
                    }
                }

                decimal foall = 0;
                // Reset so that the mark reflects only this month's absences.
                jEllatott.Felmentesi = "";
                if (cim != null)
                {
                    // munk sums the hours of FelmentesTavokaz entries with TOL 0, and fizetetlen
                    // sums those with any other TOL. Manual hours are preferred over computed
                    // hours, and null sums become 0.
                    decimal munk = cim.SZTAVOL.Where(t => t.TAVOKAZ == FelmentesTavokaz && t.TOL == 0).Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama) ?? 0;
                    decimal fizetetlen = cim.SZTAVOL.Where(t => t.TAVOKAZ == FelmentesTavokaz && t.TOL != 0).Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama) ?? 0;

                    if (munk != 0 || fizetetlen != 0)
                    {
                        // The mark is set whenever any such hours exist, even when no deduction
                        // follows because munk is 0.
                        jEllatott.Felmentesi = "*";
                        if (munk != 0)
                        {
                            // foall is an hourly rate: the total FelmentesTavokaz amount minus
                            // EKHO income, floored at zero, divided by munk, which the enclosing
                            // check keeps nonzero. (munk − fizetetlen) hours at that rate are then
                            // deducted. Example: amount 120 000, EKHO 0, munk 60 and fizetetlen 20
                            // give 2 000 per hour and an 80 000 deduction.
                            foall = ((cim.SZTAVOL.Where(szt => szt.TAVOKAZ == FelmentesTavokaz).Sum(szt => szt.KeziOsszeg ?? szt.Osszeg) ?? 0) - cim.EKHOsJovedelem).HaNegativLegyenNulla()
                                / munk;
                            jEllatott.RendszMost -= (munk - fizetetlen) * foall;
                        } 
                    }
                }

                jEllatott.NemRendszMost = 0;
                foreach (SZAMFEJT sz in szamf)
                {
                    if (!Szamfejtes.Nyugdijas(sz, true))
                    {
                        if (sz.EKHOSzerintAdozik)
                        {
                            // Mirrors the regular calculation: for EKHO records, the non-regular
                            // items minus EKHO income, floored at zero; otherwise the two
                            // non-regular items in full.
                            jEllatott.NemRendszMost += (sz.NemRendszeresJovedelemDijaTbJarKoteles + sz.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - sz.EKHOsJovedelem).HaNegativLegyenNulla();
                        }
                        else
                        {
                            jEllatott.NemRendszMost += sz.NemRendszeresJovedelemDijaTbJarKoteles + sz.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
                        }                        
                    }
                }
                jEllatott.NemRendszMost += berpottulora;

                // JovEllatott is a struct, so the modified copy must be written back or the list
                // keeps the old values.
                JovedelemmelEllatott[i] = jEllatott;
            }

            ReportDataSource adatForras2 = new ReportDataSource();
            adatForras2.Name = "JovEllatott";
            adatForras2.Value = JovedelemmelEllatott;

            ReportDataSource adatForras3 = new ReportDataSource();

            // Unpaid absences from earlier-period data for this employment record become listed
            // rows with their absence name and OEP code.
            foreach (var dr in Adatbazis.DB.PellaLorBer.ElozoTavollet.Where(et => et.JOGAZON == JogAzon && et.TAVOK.FIZETETT == false))
            {
                var jNEll = new JovNemEllatott();
                jNEll.DatumTolDatum = dr.DatumTol;
                // The start date gets a trailing dash and the end date is written as month.day
                // only; the DateTime fields keep the full dates.
                jNEll.DatumTol = dr.DatumTol.toStringSpecHu() + "   -";
                jNEll.DatumIgDatum = dr.DatumIg;
                jNEll.DatumIg = dr.DatumIg.Month.ToString("D2") + "." + dr.DatumIg.Day.ToString("D2");
                jNEll.Jogcim = dr.TAVOK.NEV;
                jNEll.JogcimOEP = dr.TAVOK.OEPKod;
                JovElNemlatottAdatok.Add(jNEll);
            }

            // Current unpaid payroll absences are sorted by payroll period and then by start, so
            // that TavolletekOsszefuzese receives them in order to merge into continuous periods.
            foreach (Segedeszkoz.OsszefuzottTavollet tavollet in Segedeszkoz.TavolletekOsszefuzese(Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon).SelectMany(j => j.SZTAVOL).Where(t => t.FIZETETT == false).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).ToList()))
            {
                if (tavollet.TAVOKAZ != NormalMunkaTavokaz)
                {
                    var jNEll = new JovNemEllatott();
                    jNEll.DatumTolDatum = tavollet.Kezdet;
                    jNEll.DatumTol = tavollet.Kezdet.toStringSpecHu() + "   -";
                    jNEll.DatumIgDatum = tavollet.Veg;
                    jNEll.DatumIg = tavollet.Veg.Month.ToString("D2") + "." + tavollet.Veg.Day.ToString("D2");
                    var jogc = Adatbazis.DB.PellaLorBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavollet.TAVOKAZ);
                    // When no absence type matches the code, Jogcim and JogcimOEP are left null.
                    if (jogc != null)
                    {
                        jNEll.Jogcim = jogc.NEV;
                        jNEll.JogcimOEP = jogc.OEPKod;
                    }
                    JovElNemlatottAdatok.Add(jNEll);
                }
            }

            adatForras3.Name = "JovNemEllatott";
            // Sorted by the formatted start-date string, not by DatumTolDatum.
            adatForras3.Value = JovElNemlatottAdatok.OrderBy(j => j.DatumTol);

            // Header row, month rows and absence rows, in that order, under the names the report
            // binds to.
            return new List<ReportDataSource>() { adatForras, adatForras2, adatForras3 };
        }

        public struct JovEllatott
        {
            public string Ho { get; set; }
            public decimal RendszMult { get; set; }
            public decimal NemRendszMult { get; set; }
            public decimal RendszMost { get; set; }
            public decimal NemRendszMost { get; set; }
            public string Felmentesi { get; set; }
        }
        public struct JovNemEllatott
        {
            public string DatumTol { get; set; }
            public string DatumIg { get; set; }
            public string Jogcim { get; set; }
            public DateTime DatumTolDatum { get; set; }
            public DateTime DatumIgDatum { get; set; }
            public string JogcimOEP { get; set; }
        }
    }

    public class OEPPotlapRiport : RiportAlap
    {
        private bool _vanNemRendszseres;
        private int JogAzon;
        public string SzemelyNev { get; set; }
        public string TAJ { get; set; }
        public string Datum { get; set; }
        /// <summary>
        /// Reflects the last AdatForras call; it is false until AdatForras has run.
        /// </summary>
        public bool VanNemRendszseres => _vanNemRendszseres;

        public List<NemRendsz> NemRendszJov { get; set; }

        public OEPPotlapRiport(int jogAzon, List<NemRendsz> nemRendszJov)
        {
            JogAzon = jogAzon;
            // The rows are passed to the report exactly as supplied.
            NemRendszJov = nemRendszJov;
            _vanNemRendszseres = false;
            DefinicioNev = "OEPPotlapReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;

            JOGVISZONY jogviszony = Adatbazis.DB.Jogviszonyok()
                .FirstOrDefault(j => j.JOGAZON == JogAzon);

            var dataList = new List<object>();
            if (jogviszony != null)
            {
                var cel = new
                {
                    SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    TAJ = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ),
                    Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(),
                };
                dataList.Add(cel);
            }

            adatForras.Value = dataList;

            ReportDataSource adatForras2 = new ReportDataSource();
            adatForras2.Name = "NemRendsz";
            adatForras2.Value = NemRendszJov;

            // The flag is true when at least one non-regular row was supplied, and false for an
            // empty list.
            if (NemRendszJov.Count > 0)
            {
                _vanNemRendszseres = true;
            }
            else
            {
                _vanNemRendszseres = false;
            }

            return new List<ReportDataSource>() { adatForras, adatForras2 };
        }

        public struct NemRendsz
        {
            public string KifizetesDatum { get; set; }
            public string IdoszakKezdet { get; set; }
            public string IdoszakVeg { get; set; }          
            public decimal Osszeg { get; set; }
            public string Jogcim { get; set; }
            public DateTime KifizetesDatumDatum { get; set; }
            public DateTime IdoszakKezdetDatum { get; set; }
            public DateTime IdoszakVegDatum { get; set; }
            public string OEPKod { get; set; }
        }
    }
}
