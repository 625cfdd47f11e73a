/*
 * Pairs a table name with a field name, read from the first two positions of a parsed row.
 */
using System;

namespace Ber.Konstans
{
	internal class Felosztas
	{
		public string TablaNev { get; set; }

		public string MezoNev { get; set; }

		public Felosztas(System.Array sor)
		{
			TablaNev = sor.GetValue(0).ToString();
			MezoNev = sor.GetValue(1).ToString();
		}
	}
}
