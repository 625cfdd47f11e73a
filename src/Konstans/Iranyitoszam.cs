/*
 * Maps a postal code to its town and to a numeric county code taken from the third position.
 */
using System;

namespace Ber.Konstans
{
	internal class Iranyitoszam
	{
		public string Szam { get; set; }

		public string Varos { get; set; }

		public int MegyeKod { get; set; }

		public Iranyitoszam(System.Array sor)
		{
			Szam = sor.GetValue(0).ToString();
			Varos = sor.GetValue(1).ToString();
			// int.Parse throws on a non-numeric county code, so a malformed row fails
			// construction.
			MegyeKod = int.Parse(sor.GetValue(2).ToString());
		}
	}
}
