/*
 * Builds the single ReportDataSource for the TobbcegesEgyebKedvReport.rdlc report. For one company
 * it loads every JOGVISZONY of its people, sorted by surname, FoglalkozasJellege and FOGMOD, and
 * keeps those the private KellaRiportba filter accepts. Each kept relationship becomes one row of
 * ready-made text lines, with one group of lines for each flag that is true. The public
 * KellaRiportba(string) applies the same filter to tell whether the company has anything to
 * report.
 */
using System.Linq;
using ClassExtensions;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;

namespace Ber
{
	public class TobbcegesEgyebKedvRiport : RiportAlap
    {
		VALLAL vallalat;

		public TobbcegesEgyebKedvRiport(VALLAL Vallalat)
		{
			vallalat = Vallalat;
			DefinicioNev = "TobbcegesEgyebKedvReport.rdlc";
			// Must equal the dataset name declared in the .rdlc file for ReportViewer to bind the
			// rows.
			AdatForrasNev = "DataSet";
		}

		public override List<ReportDataSource> AdatForras()
		{
			var DS = new ReportDataSource();
			DS.Name = AdatForrasNev;

			var jogvisz = DB.PellaLorBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == vallalat.VAzon)
				.OrderBy(o => o.SZEMELY.VEZNEV).ThenBy(o => o.FoglalkozasJellege).ThenBy(o => o.FOGMOD);

			var fLjell = new Allando.FoglalkoztatasJellege();
			var fMod = new Allando.FoglalkoztatasModja();

			List<EgyebKedvezmenySor> kedvSorok = new List<EgyebKedvezmenySor>();

			foreach (var j in jogvisz)
			{
				if (!KellaRiportba(j))
					continue;

				// This row is filled by plain property assignment, so no boxing is needed. Fields
				// of any group whose flag is not true stay null.
				var proba = new EgyebKedvezmenySor()
				{
					Nev = $"{Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani)} {j.SZEMELY.ADOAZON} ({fLjell.KeresSzoveg(j.FoglalkozasJellege).ToLower()} - {fMod.KeresSzoveg(j.FOGMOD).ToLower()}) Belépés: {j.BELEPES.toStringSpecHu(true)}{(j.KILEPES == null ? "" : " Kilépés: " + j.KILEPES.toStringSpecHu(true))}",
				};

				// Comparing with true makes a null flag, where the column allows null, count as
				// not set.
				if (j.JarSzemelyiKedv == true)
				{
					// This period keeps the full toStringSpecHu(false) text padded with
					// FixHossz(12), while the later periods first take Left(7) and then pad to 8.
					proba.Szemelyi = $"Személyi kedvezmény:        {j.SzemelyiKedvKezdete.toStringSpecHu(false).FixHossz(12)}-tól  {j.SzemelyiKedvVege.toStringSpecHu(false).FixHossz(12)}-ig";
				}
				if (j.JarHazasKedvezmeny == true)
				{
					proba.ElsoHazas1 = "Első házasok kedvezménye";
					proba.ElsoHazas2 = $" - Időszak:      {j.HazasKedvKezdete.toStringSpecHu(false).Left(7).FixHossz(8)}-tól {j.HazasKedvVege.toStringSpecHu(false).Left(7).FixHossz(8)}-ig";
					// toStringHu(10, 0) formats the maximum amount that comes before the monthly
					// unit text.
					proba.ElsoHazas3 = $" - Összeg:     {j.HazasKedvMaxOsszeg.toStringHu(10, 0)} Ft/hó";
					// The spouse's name and tax id come from the person record, not from the
					// relationship.
					proba.ElsoHazas4 = $" - Házastárs: {j.SZEMELY.HazasTVezeteknev} {j.SZEMELY.HazasTUtonev} {j.SZEMELY.HazasTAdoazonosito}";
				}
				if (j.JarAnya4GyermekKedvezmeny == true)
				{
					proba.Anyak4Gyermek = $"Négy vagy több gyermeket nevelő anyák kedvezménye:  {j.Anya4GyermekKedvKezdete.toStringSpecHu(false).Left(7).FixHossz(8)}-tól {j.Anya4GyermekKedvVege.toStringSpecHu(false).Left(7).FixHossz(8)}-ig";
				}
				if (j.FiatalKedvezmenyEnged == true)
				{
					proba.Fiatalok1 = "25 év alatti fiatalok kedvezménye";
					proba.Fiatalok2 = $" - Időszak:      {j.FiatalKedvezmenyKezdete.toStringSpecHu(false).Left(7).FixHossz(8)}-tól {j.FiatalKedvezmenyVege.toStringSpecHu(false).Left(7).FixHossz(8)}-ig";
					proba.Fiatalok3 = $" - Összeg:     {j.FiatalKedvezmenyMaxOsszeg.toStringHu(10, 0)} Ft/hó";
				}
				if (j.Anya30KedvezmenyEnged == true)
				{
					proba.Anya30_1 = "30 év alatti anyák kedvezménye";
					proba.Anya30_2 = $" - Időszak:      {j.Anya30KedvezmenyKezdete.toStringSpecHu(false).Left(7).FixHossz(8)}-tól {j.Anya30KedvezmenyVege.toStringSpecHu(false).Left(7).FixHossz(8)}-ig";
					proba.Anya30_3 = $" - Összeg:     {j.Anya30KedvezmenyMaxOsszeg.toStringHu(10, 0)} Ft/hó";
				}
				
				// Every row added here has at least one group filled, because the filter accepts a
				// relationship exactly when one of these five flags is true.
				kedvSorok.Add(proba);
			}

			DS.Value = kedvSorok;

			return new List<ReportDataSource>() { DS };
		}

		/// <summary>
		/// Stops at the first accepted relationship. If there are no relationships, or none is
		/// accepted, it returns false.
		/// </summary>
		public static bool KellaRiportba(string VAzon) 
		{
			var JogVisz = DB.PellaLorBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == VAzon);
			bool VanJogviszony = false;
			foreach (var j in JogVisz) 
			{
				if (KellaRiportba(j))
				{
					VanJogviszony = true;
					break;
				}
			}
			return VanJogviszony;
		}

		/// <summary>
		/// EgyszerusitettFoglalkoztats6 relationships are dropped even when a flag is set. For the
		/// others, any one of the five flags that also drive AdatForras is enough.
		/// </summary>
		private static bool KellaRiportba(JOGVISZONY j) 
		{
			if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
				return false;
			
			if (j.JarSzemelyiKedv == true || j.JarHazasKedvezmeny == true || j.JarAnya4GyermekKedvezmeny == true || j.FiatalKedvezmenyEnged == true || j.Anya30KedvezmenyEnged == true)
				return true;

			return false;
		}

		/// <summary>
		/// The report binds its fields by property name, so renaming a property needs the same
		/// change in the report definition.
		/// </summary>
		public struct EgyebKedvezmenySor
		{
			public string Nev { get; set; }
			public string Szemelyi { get; set; }
			public string ElsoHazas1 { get; set; }
			public string ElsoHazas2 { get; set; }
			public string ElsoHazas3 { get; set; }
			public string ElsoHazas4 { get; set; }
			public string Anyak4Gyermek { get; set; }
			public string Fiatalok1 { get; set; }
			public string Fiatalok2 { get; set; }
			public string Fiatalok3 { get; set; }
			public string Anya30_1 { get; set; }
			public string Anya30_2 { get; set; }
			public string Anya30_3 { get; set; }
		}
	}
}
