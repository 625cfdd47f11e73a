/*
 * Builds the single ReportDataSource for the TobbcegesCsaladiKedvEllReport.rdlc report. For one
 * company it loads every JOGVISZONY whose person carries that company's VAzon, sorted by surname,
 * then FoglalkozasJellege, then FOGMOD. It keeps only the relationships the private KellaRiportba
 * filter accepts and turns each into one row: a descriptive Nev plus twelve monthly columns for
 * each figure. The public KellaRiportba(string) runs the same query and filter to tell ahead
 * whether the company has any row to show.
 */
using System.Linq;
using ClassExtensions;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;

namespace Ber
{
	public class TobbcegesCsaladiKedvEllRiport : RiportAlap
    {
		/// <summary>
		/// Company whose relationships are listed; set once by the constructor and read only
		/// through its VAzon.
		/// </summary>
		VALLAL vallalat;

		public TobbcegesCsaladiKedvEllRiport(VALLAL Vallalat)
		{
			vallalat = Vallalat;
			DefinicioNev = "TobbcegesCsaladiKedvEllReport.rdlc";
			// ReportViewer matches a ReportDataSource to the report's dataset by name, so this
			// must equal the dataset name inside the .rdlc file.
			AdatForrasNev = "DataSet";
		}

		public override List<ReportDataSource> AdatForras()
		{
			var DS = new ReportDataSource();
			DS.Name = AdatForrasNev;

			// The filter goes through the person's VAzon rather than a column of the relationship
			// itself, and the sort keeps one person's relationships next to each other.
			var jogvisz = DB.PellaLorBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == vallalat.VAzon)
				.OrderBy(o => o.SZEMELY.VEZNEV).ThenBy(o => o.FoglalkozasJellege).ThenBy(o => o.FOGMOD);

			// Lookup objects whose KeresSzoveg turns the stored codes into the text shown in
			// brackets in Nev.
			var fLjell = new Allando.FoglalkoztatasJellege();
			var fMod = new Allando.FoglalkoztatasModja();
			
			List<CsaladiKedvezmenyEllSor> kedvSorok = new List<CsaladiKedvezmenyEllSor>();

			foreach (var j in jogvisz) 
			{
				if (!KellaRiportba(j))
					continue;

				// Boxed into object on purpose: reflection SetValue on an unboxed struct would
				// only change a temporary copy, so the loop writes into this boxed instance. Nev
				// reads like "name taxid (jelleg - mod) Belépés: date", and " Kilépés: date" is
				// appended only when KILEPES is not null.
				object sor = new CsaladiKedvezmenyEllSor()
				{
					Nev = $"{Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani)} {j.SZEMELY.ADOAZON} ({fLjell.KeresSzoveg(j.FoglalkozasJellege).ToLower()} - {fMod.KeresSzoveg(j.FOGMOD).ToLower()}) Belépés: {j.BELEPES.toStringSpecHu(true)}{(j.KILEPES == null ? "" : " Kilépés: " + j.KILEPES.toStringSpecHu(true))}",
				};

				// Months 1 to 12 become two-digit suffixes through ToString("D2"), so i = 3 writes
				// EltartottFo03, KEdvEltartottFo03 and so on. Every generated name must exist on
				// CsaladiKedvezmenyEllSor, or GetProperty returns null and the SetValue call
				// throws.
				for (int i = 1; i <= 12; i++)
				{
					sor.GetType().GetProperty("EltartottFo" + i.ToString("D2")).SetValue(sor, (decimal)j.EltartottakSzamaH(i));
					sor.GetType().GetProperty("KEdvEltartottFo" + i.ToString("D2")).SetValue(sor, j.KedvezEltartottakSzamaH(i));
					sor.GetType().GetProperty("EbbolMagzat" + i.ToString("D2")).SetValue(sor, (decimal)j.MagzatSzam(i));
					sor.GetType().GetProperty("JarulekKedvezmeny" + i.ToString("D2")).SetValue(sor, j.CsaladiKedvJarulekokbolH(i) ? "I" : "N");
					sor.GetType().GetProperty("Megosztas" + i.ToString("D2")).SetValue(sor, j.EltartottKedvMegosztasModH(i));
					// GetValueOrDefault stores the type's default (zero for a number) for a month
					// with no value.
					sor.GetType().GetProperty("AtvettKedvezmeny" + i.ToString("D2")).SetValue(sor, j.EltartottKedvMegosztasErtekeH(i).GetValueOrDefault());
				}

				// Unboxing copies the filled struct into the list, carrying all twelve months of
				// every group.
				kedvSorok.Add((CsaladiKedvezmenyEllSor)sor);
			}

			DS.Value = kedvSorok;

			return new List<ReportDataSource>() { DS };
		}

		/// <summary>
		/// Returns true as soon as one relationship of a person in the given company passes the row
		/// filter. A company with no relationships, or none that pass, gives false.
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
		/// Row filter: relationships with EgyszerusitettFoglalkoztats6 are always left out. Any
		/// other relationship qualifies when some month from 1 to 12 has MagzatSzam above zero, or
		/// when at least one JOGEltartott entry has type Kedvezmenyezett1, Felvaltva3, Beteg4 or
		/// BetegFelvaltva5.
		/// </summary>
		private static bool KellaRiportba(JOGVISZONY j) 
		{
			if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
				return false;
			
			bool VanMagzat = false;
			for (int i = 1; i <= 12; i++) 
			{
				if (j.MagzatSzam(i) > 0)
				{
					VanMagzat = true;
				}
			}
			
			if (VanMagzat || j.JOGEltartott.Any(e => e.Tipus == Allando.EltartottTipus.Kedvezmenyezett1 || e.Tipus == Allando.EltartottTipus.Beteg4 || e.Tipus == Allando.EltartottTipus.Felvaltva3 || e.Tipus == Allando.EltartottTipus.BetegFelvaltva5))
				return true;

			return false;
		}

		/// <summary>
		/// One report row. The report binds its fields by property name, so the numbered properties
		/// must keep the exact names the reflection loop in AdatForras builds.
		/// </summary>
		public struct CsaladiKedvezmenyEllSor
		{
			public string Nev { get; set; }
			public string Adoazon { get; set; }
			public string FoglMod { get; set; }
			public string FoglJelleg { get; set; }
			public decimal EltartottFo01 { get; set; }
			public decimal EltartottFo02 { get; set; }
			public decimal EltartottFo03 { get; set; }
			public decimal EltartottFo04 { get; set; }
			public decimal EltartottFo05 { get; set; }
			public decimal EltartottFo06 { get; set; }
			public decimal EltartottFo07 { get; set; }
			public decimal EltartottFo08 { get; set; }
			public decimal EltartottFo09 { get; set; }
			public decimal EltartottFo10 { get; set; }
			public decimal EltartottFo11 { get; set; }
			public decimal EltartottFo12 { get; set; }
			public decimal KEdvEltartottFo01 { get; set; }
			public decimal KEdvEltartottFo02 { get; set; }
			public decimal KEdvEltartottFo03 { get; set; }
			public decimal KEdvEltartottFo04 { get; set; }
			public decimal KEdvEltartottFo05 { get; set; }
			public decimal KEdvEltartottFo06 { get; set; }
			public decimal KEdvEltartottFo07 { get; set; }
			public decimal KEdvEltartottFo08 { get; set; }
			public decimal KEdvEltartottFo09 { get; set; }
			public decimal KEdvEltartottFo10 { get; set; }
			public decimal KEdvEltartottFo11 { get; set; }
			public decimal KEdvEltartottFo12 { get; set; }
			
			public decimal EbbolMagzat01 { get; set; }
			public decimal EbbolMagzat02 { get; set; }
			public decimal EbbolMagzat03 { get; set; }
			public decimal EbbolMagzat04 { get; set; }
			public decimal EbbolMagzat05 { get; set; }
			public decimal EbbolMagzat06 { get; set; }
			public decimal EbbolMagzat07 { get; set; }
			public decimal EbbolMagzat08 { get; set; }
			public decimal EbbolMagzat09 { get; set; }
			public decimal EbbolMagzat10 { get; set; }
			public decimal EbbolMagzat11 { get; set; }
			public decimal EbbolMagzat12 { get; set; }
			
			public string JarulekKedvezmeny01 { get; set; }
			public string JarulekKedvezmeny02 { get; set; }
			public string JarulekKedvezmeny03 { get; set; }
			public string JarulekKedvezmeny04 { get; set; }
			public string JarulekKedvezmeny05 { get; set; }
			public string JarulekKedvezmeny06 { get; set; }
			public string JarulekKedvezmeny07 { get; set; }
			public string JarulekKedvezmeny08 { get; set; }
			public string JarulekKedvezmeny09 { get; set; }
			public string JarulekKedvezmeny10 { get; set; }
			public string JarulekKedvezmeny11 { get; set; }
			public string JarulekKedvezmeny12 { get; set; }
			
			public string Megosztas01 { get; set; }
			public string Megosztas02 { get; set; }
			public string Megosztas03 { get; set; }
			public string Megosztas04 { get; set; }
			public string Megosztas05 { get; set; }
			public string Megosztas06 { get; set; }
			public string Megosztas07 { get; set; }
			public string Megosztas08 { get; set; }
			public string Megosztas09 { get; set; }
			public string Megosztas10 { get; set; }
			public string Megosztas11 { get; set; }
			public string Megosztas12 { get; set; }
			
			public decimal AtvettKedvezmeny01 { get; set; }
			public decimal AtvettKedvezmeny02 { get; set; }
			public decimal AtvettKedvezmeny03 { get; set; }
			public decimal AtvettKedvezmeny04 { get; set; }
			public decimal AtvettKedvezmeny05 { get; set; }
			public decimal AtvettKedvezmeny06 { get; set; }
			public decimal AtvettKedvezmeny07 { get; set; }
			public decimal AtvettKedvezmeny08 { get; set; }
			public decimal AtvettKedvezmeny09 { get; set; }
			public decimal AtvettKedvezmeny10 { get; set; }
			public decimal AtvettKedvezmeny11 { get; set; }
			public decimal AtvettKedvezmeny12 { get; set; }
		}
	}
}
