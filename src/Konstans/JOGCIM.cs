/*
 * Holds one JOGCIM entry: an identifier and a description from positions 0 and 1 of a parsed row.
 */
using System;

namespace Ber.Konstans
{
	internal class JOGCIM
	{
		public string JOGCIMAZON { get; set; }

		public string JOGCIMMEGN { get; set; }

		public JOGCIM(System.Array sor)
		{
			JOGCIMAZON = sor.GetValue(0).ToString();
			JOGCIMMEGN = sor.GetValue(1).ToString();
		}
	}
}
