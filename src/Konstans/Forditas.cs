/*
 * Holds one text in Hungarian, English and German, each taken from a row position with its first
 * and last character removed.
 */
using System;

namespace Ber.Konstans
{
	internal class Forditas
	{
		public string Magyar { get; set; }

		public string Angol { get; set; }

		public string Nemet { get; set; }

		public Forditas(System.Array sor)
		{
			Magyar = sor.GetValue(0).ToString();
			// Each value needs at least two characters; for example, Igen in surrounding quotes (6
			// characters) becomes Igen (4).
			Magyar = Magyar.Substring(1, Magyar.Length - 2);
			Angol = sor.GetValue(1).ToString();
			Angol = Angol.Substring(1, Angol.Length - 2);
			Nemet = sor.GetValue(2).ToString();
			Nemet = Nemet.Substring(1, Nemet.Length - 2);
		}
	}
}
