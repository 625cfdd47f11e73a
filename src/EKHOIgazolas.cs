/*
 * Builds one report row per selected person for an RDLC EKHO certificate, using that person's
 * payroll records split into employee, contractor and other groups. AdatForras drives the work: it
 * walks the matching persons and, for each group, calls the three BevetelEsAdo helpers, each
 * returning an income total and a tax total for one kind of EKHO amount. Results are first written
 * to this object's public properties and then copied into an anonymous object per person. The
 * properties therefore act as scratch space for each iteration and end up holding the last
 * person's values. The constructor's filter lists must be set before AdatForras runs.
 */
using Ber.Konstans;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class EKHOIgazolas : RiportAlap
    {
        /// <summary>
        /// Relationship IDs (JOGAZON) to include; they filter the relationships used for the FEOR
        /// text and the EKHO choice, and also the payroll records.
        /// </summary>
        List<int> JogviszonyLista;
        /// <summary>
        /// Person IDs (SZEMELYAZ) to report on; each matching person yields exactly one report row.
        /// </summary>
        List<int> SzemelyLista;
        bool SZJAAdatszolgaltatashoz;
        /// <summary>
        /// Starts true, so VanEKHOs stays true when no person matches; AdatForras overwrites it per
        /// person, leaving the last person's result.
        /// </summary>
        bool _vanEKHOs;

        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Cim { get; set; }
        public string FEORszam { get; set; }
        public string EKHOErtekhatar { get; set; }
        public int JogosultsagiHonapol { get; set; }

        public decimal Bevetel_3_1_b { get; set; }
        public decimal EKHO15Szaz_3_1 { get; set; }
        public decimal Bevetel_3_1_f { get; set; }
        public decimal EKHONY9Szaz_3_1 { get; set; }
        public decimal Bevetel_3_1_h { get; set; }
        public decimal EKHOEGT9Szaz_3_1 { get; set; }

        public decimal Bevetel_3_2_b { get; set; }
        public decimal EKHO15Szaz_3_2 { get; set; }
        public decimal Bevetel_3_2_f { get; set; }
        public decimal EKHONY9Szaz_3_2 { get; set; }
        public decimal Bevetel_3_2_h { get; set; }
        public decimal EKHOEGT9Szaz_3_2 { get; set; }

        public decimal Bevetel_3_3_b { get; set; }
        public decimal EKHO15Szaz_3_3 { get; set; }
        public decimal Bevetel_3_3_f { get; set; }
        public decimal EKHONY9Szaz_3_3 { get; set; }
        public decimal Bevetel_3_3_h { get; set; }
        public decimal EKHOEGT9Szaz_3_3 { get; set; }

        public decimal Bevetel_4 { get; set; }
        public string X32 { get; set; }
        public string X33 { get; set; }

        public string Datum { get; set; }
        public bool VanEKHOs { get => _vanEKHOs; }

        public EKHOIgazolas(List<int> jogviszonyLista, List<int> szemelyLista, bool sZJAAdatszolgaltatashoz)
        {
            JogviszonyLista = jogviszonyLista;
            SzemelyLista = szemelyLista;
            SZJAAdatszolgaltatashoz = sZJAAdatszolgaltatashoz;
            _vanEKHOs = true;
            // The data source built in AdatForras is named from AdatForrasNev, so the dataset name
            // inside the RDLC definition has to match it.
            DefinicioNev = "EKHOIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            Microsoft.Reporting.WinForms.ReportDataSource RIT = new Microsoft.Reporting.WinForms.ReportDataSource();
            RIT.Name = AdatForrasNev;
            var Szemelyek = Adatbazis.DB.Szemelyek().Where(sze => SzemelyLista.Contains(sze.SZEMELYAZ));
            

            List<object> items = new List<object>();
            foreach (var sz in Szemelyek)
            {
                // True when any selected relationship of this person has EKHO chosen; a null
                // EKHOValasztasa counts as false.
                _vanEKHOs = sz.JOGVISZONY.Where(j => JogviszonyLista.Contains(j.JOGAZON)).Any(jo => jo.EKHOValasztasa.GetValueOrDefault());
                // Records are fetched with arguments 1 and 12, kept only for the selected
                // relationships, and materialised once so the three group filters below don't
                // repeat the query.
                var Szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekSzemely(sz.SZEMELYAZ, 1, 12).Where(sz => JogviszonyLista.Contains(sz.JOGVISZONY.JOGAZON)).ToList();
                // FOGJEL sorts each record into a group by the Szamfejtes jelleg lists; a record
                // whose FOGJEL is in none of them is left out of every section. Each group's
                // SZEJUT children are flattened so the helpers can sum them alongside the parent
                // records.
                var SzamfejtesekAlkalmazott = Szamfejtesek.Where(sz => Szamfejtes.AlkalmazottJellegek.Contains(sz.FOGJEL));
                var SzejutAlkalmazott = SzamfejtesekAlkalmazott.SelectMany(sz => sz.SZEJUT).ToList();

                var SzamfejtesekVallakozo = Szamfejtesek.Where(sz => Szamfejtes.VallakozoJellegek.Contains(sz.FOGJEL));
                var SzejutVallakozo = SzamfejtesekVallakozo.SelectMany(sz => sz.SZEJUT).ToList();

                var SzamfejtesekEgyeb = Szamfejtesek.Where(sz => Szamfejtes.EgyebJellegek.Contains(sz.FOGJEL));
                var SzejutEgyeb = SzamfejtesekEgyeb.SelectMany(sz => sz.SZEJUT).ToList();

                string s = "";
                // Takes FEORREGI unless it is the empty string, otherwise FEORSZAM; Distinct lists
                // a code shared by several relationships only once.
                foreach (var s1 in (sz.JOGVISZONY.Where(j => JogviszonyLista.Contains(j.JOGAZON)).Select(j => j.FEORREGI == "" ? j.FEORSZAM : j.FEORREGI)).Distinct())
                {
                    // Looks the code up in the FEOR list first and falls back to FEOR93; a code
                    // found in neither is left out of the text. Two found codes give "A - nameA B
                    // - nameB ", and the trim afterwards drops the trailing space.
                    FEOR f = Ber.CSVReader.FEOR.FirstOrDefault(fe => fe.FEORSZAM == s1);
                    if (f == null)
                    {
                        FEOR93 f93 = Ber.CSVReader.FEOR93.FirstOrDefault(fe => fe.FEORSZAM == s1);
                        if (f93 != null)
                        {
                            s = s + s1 + " - " + f93.FEORNEV + " ";
                        }
                    }
                    else
                    {
                        s = s + s1 + " - " + f.FEORNEV + " ";
                    }
                }
                s = s.Trim();

                string KULF = "";
                // Maps EKHOMaximum to the code the report prints; any other value leaves it empty.
                if (sz.EKHOMaximum == 60000000)
                {
                    KULF = "1";
                } else if (sz.EKHOMaximum == 250000000)
                {
                    KULF = "2";
                }else if (sz.EKHOMaximum == 500000000)
                {
                    KULF = "3";
                }

                // Counts employee-group records taxed under EKHO one per record, so two such
                // records in the same month count as two.
                JogosultsagiHonapol = SzamfejtesekAlkalmazott?.Where(sz => sz.EKHOSzerintAdozik).Count() ?? 0;

                // Section 3.1 is always filled from the employee group, whatever K91Bevetel
                // returns.
                BevetelEsAdo(SzamfejtesekAlkalmazott, SzejutAlkalmazott, out decimal be, out decimal ado);
                Bevetel_3_1_b = be;
                EKHO15Szaz_3_1 = ado;

                BevetelEsAdoNyugdijas(SzamfejtesekAlkalmazott, SzejutAlkalmazott, out be, out ado);
                Bevetel_3_1_f = be;
                EKHONY9Szaz_3_1 = ado;

                BevetelEsAdoEGT(SzamfejtesekAlkalmazott, SzejutAlkalmazott, out be, out ado);
                Bevetel_3_1_h = be;
                EKHOEGT9Szaz_3_1 = ado;

                // A null result fills sections 3.2 and 3.3 from the contractor and other groups. A
                // value instead zeroes those sections and goes into one of them as a single income
                // figure.
                var k = K91Bevetel(sz);
                if (k == null)
                {
                    BevetelEsAdo(SzamfejtesekVallakozo, SzejutVallakozo, out be, out ado);
                    Bevetel_3_2_b = be;
                    EKHO15Szaz_3_2 = ado;

                    BevetelEsAdoNyugdijas(SzamfejtesekVallakozo, SzejutVallakozo, out be, out ado);
                    Bevetel_3_2_f = be;
                    EKHONY9Szaz_3_2 = ado;

                    BevetelEsAdoEGT(SzamfejtesekVallakozo, SzejutVallakozo, out be, out ado);
                    Bevetel_3_2_h = be;
                    EKHOEGT9Szaz_3_2 = ado;

                    X32 = "[ ]";

                    BevetelEsAdo(SzamfejtesekEgyeb, SzejutEgyeb, out be, out ado);
                    Bevetel_3_3_b = be;
                    EKHO15Szaz_3_3 = ado;

                    BevetelEsAdoNyugdijas(SzamfejtesekEgyeb, SzejutEgyeb, out be, out ado);
                    Bevetel_3_3_f = be;
                    EKHONY9Szaz_3_3 = ado;

                    BevetelEsAdoEGT(SzamfejtesekEgyeb, SzejutEgyeb, out be, out ado);
                    Bevetel_3_3_h = be;
                    EKHOEGT9Szaz_3_3 = ado;

                    X33 = "[ ]";

                    // Adds the SZJA part of every record in all three groups to the pensioner and
                    // EGT tax of all sections; the TB part included in EKHO15Szaz is not added.
                    // This must run after the assignments above, because it reads them back from
                    // the properties. Example: SZJA 9000, pensioner tax 2000 and EGT 0 give 11000.
                    Bevetel_4 =
                        SzamfejtesekAlkalmazott.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) +
                        SzejutAlkalmazott.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) +
                        SzamfejtesekVallakozo.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) +
                        SzejutVallakozo.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) +
                        SzamfejtesekEgyeb.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) +
                        SzejutEgyeb.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) +
                        EKHOEGT9Szaz_3_1 +
                        EKHOEGT9Szaz_3_2 +
                        EKHOEGT9Szaz_3_3 +
                        EKHONY9Szaz_3_1 +
                        EKHONY9Szaz_3_2 +
                        EKHONY9Szaz_3_3;
                }
                else
                {
                    // Clearing is needed because the properties would otherwise still hold the
                    // previous person's values.
                    Bevetel_3_2_b = 0;
                    EKHO15Szaz_3_2 = 0;
                    Bevetel_3_2_f = 0;
                    EKHONY9Szaz_3_2 = 0;
                    Bevetel_3_2_h = 0;
                    EKHOEGT9Szaz_3_2 = 0;
                    Bevetel_3_3_b = 0;
                    EKHO15Szaz_3_3 = 0;
                    Bevetel_3_3_f = 0;
                    EKHONY9Szaz_3_3 = 0;
                    Bevetel_3_3_h = 0;
                    EKHOEGT9Szaz_3_3 = 0;

                    // Only the employee group counts here, since sections 3.2 and 3.3 were just
                    // cleared.
                    Bevetel_4 =
                        SzamfejtesekAlkalmazott.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) +
                        SzejutAlkalmazott.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) +
                        EKHOEGT9Szaz_3_1 +
                        EKHONY9Szaz_3_1;

                    // First() requires at least one SZJA data row for the person. K91Jogviszony
                    // decides whether the value is ticked and placed in 3.2 or in 3.3, with the
                    // other box left unticked.
                    if (sz.SzemelySZJAAdat.First().K91Jogviszony == Allando.SZJAK91Jogviszony.SZJAK91_Szemelyes_1)
                    {
                        X32 = "[X]";
                        Bevetel_3_2_b = k.GetValueOrDefault();
                        X33 = "[ ]";
                    }
                    else
                    {
                        X32 = "[ ]";
                        X33 = "[X]";
                        Bevetel_3_3_b = k.GetValueOrDefault();
                    }

                }

                // Company fields are read from vallalat directly rather than from the Cegnev,
                // CegCim and Adoszam properties. The report's dataset fields bind to these
                // property names, so renaming one changes what the report receives.
                var cj = new
                {
                    Cegnev = Adatbazis.DB.vallalat.VNEV,
                    Cegcim = Adatbazis.DB.vallalat.TeljesCim(),
                    Adoszam = Adatbazis.DB.vallalat.ADOSZAM.AdoszamFormazasa(),
                    SzemelyNev = sz.TeljesNev(Segedeszkoz.NevTipus.Mostani),
                    Adoazonosito = sz.ADOAZON,
                    Cim = sz.TeljesCim(),
                    FEORszam = s,
                    EKHOErtekhatar = KULF,
                    JogosultsagiHonapol,

                    Bevetel_3_1_b,
                    EKHO15Szaz_3_1,
                    Bevetel_3_1_f,
                    EKHONY9Szaz_3_1,
                    Bevetel_3_1_h,
                    EKHOEGT9Szaz_3_1,

                    Bevetel_3_2_b,
                    EKHO15Szaz_3_2,
                    Bevetel_3_2_f,
                    EKHONY9Szaz_3_2,
                    Bevetel_3_2_h,
                    EKHOEGT9Szaz_3_2,

                    Bevetel_3_3_b,
                    EKHO15Szaz_3_3,
                    Bevetel_3_3_f,
                    EKHONY9Szaz_3_3,
                    Bevetel_3_3_h,
                    EKHOEGT9Szaz_3_3,

                    Bevetel_4,
                    X32,
                    X33,

                    Datum = Adatbazis.DB.vallalat.HELYSEG + ", " + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
                };
                items.Add(cj);
            }
            // With no matching persons the data source holds an empty list.
            RIT.Value = items;
            return new List<ReportDataSource> { RIT };
        }

        /// <summary>
        /// Counts only records whose SZJA plus TB amount is positive, reporting their EKHO income
        /// and that combined amount as tax. Example: income 100000 with SZJA 9000 and TB 6000 adds
        /// 100000 and 15000, while a record with both amounts zero adds nothing. Empty inputs give
        /// 0 for both outputs.
        /// </summary>
        private void BevetelEsAdo(IEnumerable<SZAMFEJT> szamfejtes, IEnumerable<SZEJUT> szejut, out decimal bevetel, out decimal ado)
        {
            var sf = szamfejtes.Where(sz => (sz.EKHOSZJAMaganszemelyOszeg + sz.EKHOTbJarulekMaganszemelyOsszeg) > 0);
            var sj = szejut.Where(sz => (sz.EKHOSZJAMaganszemelyOszeg + sz.EKHOTbJarulekMaganszemelyOsszeg) > 0);
            bevetel = (sf.Sum(sz => (decimal?)sz.EKHOsJovedelem) ?? 0) + (sj.Sum(sz => (decimal?)sz.EKHOsJovedelem) ?? 0);
            ado = (sf.Sum(sz => (decimal?)(sz.EKHOSZJAMaganszemelyOszeg + sz.EKHOTbJarulekMaganszemelyOsszeg)) ?? 0) + (sj.Sum(sz => (decimal?)(sz.EKHOSZJAMaganszemelyOszeg + sz.EKHOTbJarulekMaganszemelyOsszeg)) ?? 0);
        }

        /// <summary>
        /// Same pattern, but the filter and the tax use EKHONyugdijasOssszeg. A record can pass
        /// this and the other helpers at once, and its income is then counted in each section.
        /// </summary>
        private void BevetelEsAdoNyugdijas(IEnumerable<SZAMFEJT> szamfejtes, IEnumerable<SZEJUT> szejut, out decimal bevetel, out decimal ado)
        {
            var sf = szamfejtes.Where(sz => (sz.EKHONyugdijasOssszeg) > 0);
            var sj = szejut.Where(sz => (sz.EKHONyugdijasOssszeg) > 0);
            bevetel = (sf.Sum(sz => (decimal?)sz.EKHOsJovedelem) ?? 0) + (sj.Sum(sz => (decimal?)sz.EKHOsJovedelem) ?? 0);
            ado = (sf.Sum(sz => (decimal?)sz.EKHONyugdijasOssszeg) ?? 0) + (sj.Sum(sz => (decimal?)sz.EKHONyugdijasOssszeg) ?? 0);
        }

        /// <summary>
        /// Same pattern again, filtering on and summing EKHOEGTOsszeg for the EGT columns.
        /// </summary>
        private void BevetelEsAdoEGT(IEnumerable<SZAMFEJT> szamfejtes, IEnumerable<SZEJUT> szejut, out decimal bevetel, out decimal ado)
        {
            var sf = szamfejtes.Where(sz => (sz.EKHOEGTOsszeg) > 0);
            var sj = szejut.Where(sz => (sz.EKHOEGTOsszeg) > 0);
            bevetel = (sf.Sum(sz => (decimal?)sz.EKHOsJovedelem) ?? 0) + (sj.Sum(sz => (decimal?)sz.EKHOsJovedelem) ?? 0);
            ado = (sf.Sum(sz => (decimal?)sz.EKHOEGTOsszeg) ?? 0) + (sj.Sum(sz => (decimal?)sz.EKHOEGTOsszeg) ?? 0);
        }

        /// <summary>
        /// The caller treats null as the signal to fill sections 3.2 and 3.3 from payroll groups,
        /// and any value as one income amount placed in 3.2 or 3.3.
        /// </summary>
        private decimal? K91Bevetel(SZEMELY sz)
        {
            decimal? ki = null;
            if (sz.SzemelySZJAAdat.FirstOrDefault() != null)
            {
                if (ki == 0)
                {
                    ki = null;
                }
            }

            return ki;
        }
    }
}
