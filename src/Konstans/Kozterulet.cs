/*
 * Wraps a single name taken from the first position of a parsed row.
 */
using System;

namespace Ber.Konstans
{
	internal class Kozterulet
	{
		public string Nev { get; set; }

		public Kozterulet(System.Array sor)
		{
			Nev = sor.GetValue(0).ToString();
		}
	}
}
