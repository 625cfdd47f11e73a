/*
 * Validates a nine-value definition row and converts it into one KonstansKontirElem, throwing an
 * exception on any flag or code it cannot map.
 */
using System;

namespace Ber.Konstans
{
	internal class KonstansKontirElem
	{
		public int Sorszam { get; set; }

		public string Azonosito { get; set; }

		public string MegnevezesHosszu { get; set; }

		public string MegnevezesAlloRiport { get; set; }

		public string MegnevezesFekvoRiport { get; set; }

		public string MegnevezesKontir { get; set; }

		public bool Kiemelt { get; set; }

		public OsszesitoSzamitas.Latszik Lathatosag { get; set; }

		public bool CsakTeljesVerzioban { get; set; }

		public KonstansKontirElem(System.Array sor)
		{
			// Exactly nine values are required, and the error message reports how many were found.
			if (sor.Length != 9)
			{
				throw new Exception($"Rossz KonstansKontirElem definíció: {sor.Length} elem");
			}
			Sorszam = int.Parse(sor.GetValue(0).ToString());
			Azonosito = sor.GetValue(1).ToString();
			MegnevezesHosszu = sor.GetValue(2).ToString();
			MegnevezesAlloRiport = sor.GetValue(3).ToString();
			MegnevezesFekvoRiport = sor.GetValue(4).ToString();
			MegnevezesKontir = sor.GetValue(5).ToString();
			switch (sor.GetValue(6).ToString().Trim())
			{
			case "I":
			case "i":
				Kiemelt = true;
				break;
			case "":
				Kiemelt = false;
				break;
			default:
				throw new Exception("Rossz KonstansKontirElem definíció: kiemelt érték");
			}
			// Visibility codes map 1 to Igen, 2 to Feltetellel, 3 to Rejtett and blank to Nem; for
			// example, a value of 2 padded with spaces trims to 2 and gives Feltetellel.
			switch (sor.GetValue(7).ToString().Trim())
			{
			case "1":
				Lathatosag = OsszesitoSzamitas.Latszik.Igen;
				break;
			case "2":
				Lathatosag = OsszesitoSzamitas.Latszik.Feltetellel;
				break;
			case "3":
				Lathatosag = OsszesitoSzamitas.Latszik.Rejtett;
				break;
			case "":
				Lathatosag = OsszesitoSzamitas.Latszik.Nem;
				break;
			default:
				throw new Exception("Rossz KonstansKontirElem definíció: láthatóság");
			}
			// Uses the same I, i or blank rule as the highlight flag.
			switch (sor.GetValue(8).ToString().Trim())
			{
			case "I":
			case "i":
				CsakTeljesVerzioban = true;
				break;
			case "":
				CsakTeljesVerzioban = false;
				break;
			default:
				throw new Exception("Rossz KonstansKontirElem definíció: csak teljes verzióban látszik érték");
			}
		}
	}
}
