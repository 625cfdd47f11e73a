/*
 * Builds the data for a leave report that splits absence days by month, with one row per
 * employment relationship and absence type. The constructor picks one of three RDLC definitions
 * from its flags and stores the active-only and absence-code filters. The caller sets TavolletAzon
 * before AdatForras runs. AdatForras loads the relationships and sums each one's absence days per
 * period and type from its AKTUALIS payroll records. It then works out entitlement, cash-settled
 * and remaining days and returns the anonymous rows as a single data source named by
 * AdatForrasNev.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class SzabadsagHaviBontasRiport : Ber.RiportAlap
    {
        /// <summary>
        /// These public properties carry the same names as the anonymous row columns built in
        /// AdatForras. Within this class only TavolletAzon is read; the others are neither set nor
        /// read here.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Jogcim { get; set; }
        public decimal OsszesKiveheto { get; set; }
        public decimal Honap1 { get; set; }
        public decimal Honap2 { get; set; }
        public decimal Honap3 { get; set; }
        public decimal Honap4 { get; set; }
        public decimal Honap5 { get; set; }
        public decimal Honap6 { get; set; }
        public decimal Honap7 { get; set; }
        public decimal Honap8 { get; set; }
        public decimal Honap9 { get; set; }
        public decimal Honap10 { get; set; }
        public decimal Honap11 { get; set; }
        public decimal Honap12 { get; set; }
        public decimal Kivet { get; set; }
        public decimal PenzbenMegvaltott { get; set; }
        public decimal Maradek { get; set; }
        /// <summary>
        /// Absence code to report, set before AdatForras. A value of -1 takes every TAVOK row, 17
        /// runs the first branch, 16 switches the entitlement to the proportional sick-leave
        /// figure, and any other value narrows TAVOK to that single code.
        /// </summary>
        public int TavolletAzon { get; set; }
        public int JogAzon { get; set; }
        private bool csakAktivak;
        /// <summary>
        /// When null, every absence type picked by TavolletAzon is listed. Otherwise only codes in
        /// this list are listed, and only in the branch for codes other than 17.
        /// </summary>
        private List<int> tavolletAzonok;
        /// <summary>
        /// Koltseghelyenkent picks a per-cost-centre layout, and only then does UjLapra choose
        /// between its two variants; otherwise UjLapra has no effect.
        /// </summary>
        public SzabadsagHaviBontasRiport(bool Koltseghelyenkent, bool CsakAktivak, bool UjLapra, List<int> TavolletAzonok = null)
        {
            this.csakAktivak = CsakAktivak;
            this.tavolletAzonok = TavolletAzonok;
            if (Koltseghelyenkent)
            {
				if (UjLapra)
				{
					DefinicioNev = "SzabadsagHaviBontasReportKoltsUjLap.rdlc";
				}
				else
				{
					DefinicioNev = "SzabadsagHaviBontasReportKolts.rdlc";
				}
            }
            else
            {
                DefinicioNev = "SzabadsagHaviBontasReport.rdlc";
            }
            // Must match the dataset name inside each RDLC definition, because ReportViewer binds
            // a ReportDataSource to the report by that name.
            AdatForrasNev = "DataSet";
        }
        /// <summary>
        /// Returns one data source whose value is a List&lt;object&gt; of anonymous rows.
        /// ReportViewer reads their properties by name, so renaming a row property breaks the
        /// matching RDLC field.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            // Runs before the relationships are loaded, so whatever it updates is in place for
            // every query that follows.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource rd = new ReportDataSource();
            rd.Name = AdatForrasNev;
            // Employee relationships, limited to active ones when the constructor flag was set.
            var jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, csakAktivak);
            List<object> dataSource = new List<object>();

			// Code 17 has its own branch: it ignores tavolletAzonok and labels a missing cost
			// centre "üres" rather than an empty string.
			if (TavolletAzon == 17)
			{
				foreach (var jogviszony in jogviszonyok.OrderBy(jo => jo.SZEMELY.VEZNEV))
				{
					// Day totals per period and absence type over the AKTUALIS payroll records. A
					// manually entered count replaces the computed one where present, e.g.
					// KeziNapokSzama 3 over NapokSzama 5 counts 3.
					var KivetSumByMonth = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZTAVOL)
						 .GroupBy(tav => new { tav.SZAMFEJT.IDOSZAK, tav.TAVOKAZ })
						 .Select(group => new
						 {
							 group.Key.IDOSZAK,
							 group.Key.TAVOKAZ,
							 NAPOK = group.Sum(tav => tav.KeziNapokSzama ?? tav.NapokSzama)
						 })
						 .ToList();
					KivetSumByMonth = KivetSumByMonth.GroupBy(tav => new { tav.IDOSZAK, tav.TAVOKAZ })
						 .Select(group => new
						 {
							 IDOSZAK = group.Key.IDOSZAK,
							 TAVOKAZ = group.Key.TAVOKAZ,
							 NAPOK = group.Sum(tav => tav.NAPOK)
						 })
						 .ToList();
					decimal fizetettKivet = 0;
					decimal kivehetoKivet = 0;

					decimal idoaranyos = 0;
					// Days paid out in cash (SzabadsagMegv5) and days taken beyond entitlement
					// (TulvettSzabadsag7), taken from the non-regular items; both feed
					// PenzbenMegvaltott and Maradek.
					var ossz5 = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZNEMREND)
						.Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5).Sum(nr => nr.NAPOK);
					if (ossz5 != null)
					{
						fizetettKivet = (decimal)ossz5;
					}
					var ossz7 = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZNEMREND)
						.Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(nr => nr.NAPOK);
					if (ossz7 != null)
					{
						kivehetoKivet = (decimal)ossz7;
					}
					// Proportional entitlement built from the relationship's leave fields and its
					// entry and exit dates; it becomes OsszesKiveheto and the base of Maradek.
					idoaranyos = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
					// In this branch TavolletAzon is 17, so only TAVOK rows with code 17 pass.
					foreach (var tavolletMod in Adatbazis.DB.PellaLorBer.TAVOK.Where(t => t.TAVOKAZ == TavolletAzon || TavolletAzon == -1).OrderBy(t => t.NEV))
					{
						// Whole-year total for this type: the same days that the twelve month
						// columns spread out.
						decimal honapokOsszesen = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == tavolletMod.TAVOKAZ).Sum(t => t.KeziNapokSzama ?? t.NapokSzama);

						// Each Honap column looks up period n for this type. The fallback after ??
						// must have exactly the same property names, types and order (short, int,
						// decimal) so both sides form one anonymous type, and its NAPOK of 0 fills
						// months with no absence. Maradek is entitlement minus taken minus paid
						// out plus taken beyond, e.g. 25 - 10 - 3 + 1 = 13, with PenzbenMegvaltott
						// 3 - 1 = 2.
						var riport = new
							{
								SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
								KoltseghelyKod = jogviszony.KTGHELY1 != null ? jogviszony.KTGHELY1.Kod : "",
								KoltseghelyNev = jogviszony.KTGHELY1 != null ? jogviszony.KTGHELY1.KTGNEV : "üres",
								Adoazonosito = jogviszony.SZEMELY.ADOAZON,
								OsszesKiveheto = idoaranyos,
								Jogcim = tavolletMod.NEV,
							 Honap1 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 1 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)1, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap2 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 2 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)2, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap3 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 3 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)3, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap4 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 4 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)4, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap5 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 5 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)5, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap6 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 6 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)6, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap7 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 7 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)7, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap8 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 8 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)8, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap9 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 9 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)9, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap10 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 10 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)10, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap11 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 11 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)11, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Honap12 = (KivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 12 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)12, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
							 Kivet = honapokOsszesen,
							 PenzbenMegvaltott = fizetettKivet - kivehetoKivet,
							 Maradek = idoaranyos - honapokOsszesen - fizetettKivet + kivehetoKivet,
							 TavolletAzon = TavolletAzon,
							 JogAzon = jogviszony.JOGAZON
							};
						// Under -1, types with no days would be dropped. Here TavolletAzon is 17,
						// so every row is kept, including all-zero ones.
						if (TavolletAzon != -1 || honapokOsszesen != 0)
						{
							dataSource.Add(riport);
						}
					}
				}
			}
			else
			{
				foreach (var jogviszony in jogviszonyok.OrderBy(jo => jo.SZEMELY.VEZNEV))
				{
					// Same per-period, per-type totals as in the code-17 branch, with manual
					// counts taking precedence.
					var teljesKivetSumByMonth = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZTAVOL)
						 .GroupBy(tav => new { tav.SZAMFEJT.IDOSZAK, tav.TAVOKAZ })
						 .Select(group => new
						 {
							 group.Key.IDOSZAK,
							 group.Key.TAVOKAZ,
							 NAPOK = group.Sum(tav => tav.KeziNapokSzama ?? tav.NapokSzama)
						 })
						 .ToList();
					decimal fizetettKivet = 0;
					decimal kivehetoKivet = 0;

					decimal idoaranyos = 0;
					// For code 16 the entitlement is the proportional sick-leave total, and the
					// paid-out and beyond-entitlement values stay 0. Maradek is then entitlement
					// minus days taken.
					if (TavolletAzon == 16)
					{
						idoaranyos = jogviszony.OsszesAranyositottBetegszabadsag();
					}
					else
					{
						var ossz5 = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZNEMREND)
							.Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5).Sum(nr => nr.NAPOK);
						if (ossz5 != null)
						{
							fizetettKivet = (decimal)ossz5;
						}
						var ossz7 = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZNEMREND)
							.Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(nr => nr.NAPOK);
						if (ossz7 != null)
						{
							kivehetoKivet = (decimal)ossz7;
						}
						idoaranyos = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
					}
					// TavolletAzon -1 lists every absence type ordered by NEV; any other value
					// keeps only that code.
					foreach (var tavolletMod in Adatbazis.DB.PellaLorBer.TAVOK.Where(t => t.TAVOKAZ == TavolletAzon || TavolletAzon == -1).OrderBy(t => t.NEV))
					{
						// A null list adds no further filter. A list removes types not in it, even
						// when TavolletAzon selected them.
						if (tavolletAzonok == null || tavolletAzonok.Contains(tavolletMod.TAVOKAZ))
						{
							// Yearly days of this type. For code 16 the AKTUALIS records'
							// BetegszabadsagKorrekcioNap values are added, so Kivet can differ
							// from the sum of the month columns, which leave out that correction.
							decimal jan = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == tavolletMod.TAVOKAZ)
								.Sum(t => t.KeziNapokSzama ?? t.NapokSzama);

							if (TavolletAzon == 16)
							{
								jan += jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS).Sum(t => t.BetegszabadsagKorrekcioNap);
							}

							// Built the same way as the code-17 row, except that a missing cost
							// centre gives an empty name.
							var riport = new
								{
									SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
									KoltseghelyKod = jogviszony.KTGHELY1 != null ? jogviszony.KTGHELY1.Kod : "",
									KoltseghelyNev = jogviszony.KTGHELY1 != null ? jogviszony.KTGHELY1.KTGNEV : "",
									Adoazonosito = jogviszony.SZEMELY.ADOAZON,
									OsszesKiveheto = idoaranyos,
									Jogcim = tavolletMod.NEV,
								 Honap1 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 1 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)1, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap2 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 2 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)2, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap3 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 3 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)3, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap4 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 4 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)4, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap5 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 5 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)5, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap6 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 6 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)6, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap7 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 7 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)7, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap8 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 8 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)8, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap9 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 9 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)9, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap10 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 10 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)10, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap11 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 11 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)11, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Honap12 = (teljesKivetSumByMonth.FirstOrDefault(h => h.IDOSZAK == 12 && h.TAVOKAZ == tavolletMod.TAVOKAZ) ?? new { IDOSZAK = (short)12, TAVOKAZ = 0, NAPOK = default(decimal) }).NAPOK,
								 Kivet = jan,
								 PenzbenMegvaltott = fizetettKivet - kivehetoKivet,
								 Maradek = idoaranyos - jan - fizetettKivet + kivehetoKivet,
								 TavolletAzon = TavolletAzon,
								 JogAzon = jogviszony.JOGAZON
								};
							// Under -1, a type with zero days over the year produces no row, so
							// only absence types actually used appear.
							if (TavolletAzon != -1 || jan != 0)
							{
								dataSource.Add(riport);
							}
						}
					}
				}
			}
            // An empty list still yields a data source, which gives a report with no rows.
            rd.Value = dataSource;
            return new List<ReportDataSource> { rd };
        }
    }
}
