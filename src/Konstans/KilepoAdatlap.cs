/*
 * Builds one KilepoAdatlap entry from a ten-value row: identifier, numeric order, label, a
 * list-display flag, screen order and five optional column texts, all read by position.
 */
using System;

namespace Ber.Konstans
{
	internal class KilepoAdatlap
	{
		public string Azonosito { get; set; }

		public int Sorszam { get; set; }

		public string Megnevezes { get; set; }

		public bool MutatjukListanal { get; set; }

		public string KepernyoSorrend { get; set; }

		public string A_Oszlop { get; set; }

		public string B_Oszlop { get; set; }

		public string C_Oszlop { get; set; }

		public string D_Oszlop { get; set; }

		public string E_Oszlop { get; set; }

		public KilepoAdatlap(System.Array sor)
		{
			Azonosito = sor.GetValue(0).ToString();
			Sorszam = int.Parse(sor.GetValue(1).ToString());
			Megnevezes = sor.GetValue(2).ToString();
			// Only the exact string 1 counts as true; anything else, including blank, is false.
			MutatjukListanal = sor.GetValue(3).ToString() == "1";
			KepernyoSorrend = sor.GetValue(4).ToString();
			// The literal NULL in any letter case becomes a real null, while other values, empty
			// ones included, are kept as text.
			A_Oszlop = ((sor.GetValue(5).ToString().ToUpper() == "NULL") ? null : sor.GetValue(5).ToString());
			B_Oszlop = ((sor.GetValue(6).ToString().ToUpper() == "NULL") ? null : sor.GetValue(6).ToString());
			C_Oszlop = ((sor.GetValue(7).ToString().ToUpper() == "NULL") ? null : sor.GetValue(7).ToString());
			D_Oszlop = ((sor.GetValue(8).ToString().ToUpper() == "NULL") ? null : sor.GetValue(8).ToString());
			E_Oszlop = ((sor.GetValue(9).ToString().ToUpper() == "NULL") ? null : sor.GetValue(9).ToString());
		}
	}
}
