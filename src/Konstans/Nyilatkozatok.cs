/*
 * Builds one Nyilatkozatok entry from a six-value row: numeric ID, name, file name, optional note,
 * editable flag and optional copy count.
 */
using System;

namespace Ber.Konstans
{
	internal class Nyilatkozatok
	{
		public int ID { get; set; }

		public string Megnevezes { get; set; }

		public string FileNev { get; set; }

		public string Megjegyzes { get; set; }

		public bool Szerkesztheto { get; set; }

		public int? Peldanyszam { get; set; }

		public Nyilatkozatok(System.Array sor)
		{
			ID = int.Parse(sor.GetValue(0).ToString());
			Megnevezes = sor.GetValue(1).ToString();
			FileNev = sor.GetValue(2).ToString();
			// The note treats NULL in any letter case as null. The copy count below matches only
			// uppercase NULL, and any other value there must parse as an integer.
			Megjegyzes = ((sor.GetValue(3).ToString().ToUpper() == "NULL") ? null : sor.GetValue(3).ToString());
			// Editable only when the value is exactly 1.
			Szerkesztheto = sor.GetValue(4).ToString().ToString() == "1";
			Peldanyszam = ((!(sor.GetValue(5).ToString() == "NULL")) ? new int?(int.Parse(sor.GetValue(5).ToString())) : ((int?)null));
		}
	}
}
