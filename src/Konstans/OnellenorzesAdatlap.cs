/*
 * Builds one OnellenorzesAdatlap entry from an eight-value row: identifier, numeric order, label,
 * screen order, three optional column texts and a form name.
 */
using System;

namespace Ber.Konstans
{
	internal class OnellenorzesAdatlap
	{
		public string Azonosito { get; set; }

		public int Sorszam { get; set; }

		public string Megnevezes { get; set; }

		public string KepernyoSorrend { get; set; }

		public string A_Oszlop { get; set; }

		public string C_Oszlop { get; set; }

		public string D_Oszlop { get; set; }

		public string Nyomtatvany { get; set; }

		public OnellenorzesAdatlap(System.Array sor)
		{
			Azonosito = sor.GetValue(0).ToString();
			// int.Parse makes a non-numeric order value fail construction.
			Sorszam = int.Parse(sor.GetValue(1).ToString());
			Megnevezes = sor.GetValue(2).ToString();
			KepernyoSorrend = sor.GetValue(3).ToString();
			// Literal NULL in any letter case becomes null for the three column texts, while
			// Nyomtatvany is kept as given.
			A_Oszlop = ((sor.GetValue(4).ToString().ToUpper() == "NULL") ? null : sor.GetValue(4).ToString());
			C_Oszlop = ((sor.GetValue(5).ToString().ToUpper() == "NULL") ? null : sor.GetValue(5).ToString());
			D_Oszlop = ((sor.GetValue(6).ToString().ToUpper() == "NULL") ? null : sor.GetValue(6).ToString());
			Nyomtatvany = sor.GetValue(7).ToString();
		}
	}
}
