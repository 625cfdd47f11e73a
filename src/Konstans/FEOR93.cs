/*
 * Holds one FEOR93 row, with code and name taken from positions 0 and 1 as strings.
 */
using System;

namespace Ber.Konstans
{
	internal class FEOR93
	{
		public string FEORSZAM { get; set; }

		public string FEORNEV { get; set; }

		public FEOR93(System.Array sor)
		{
			FEORSZAM = sor.GetValue(0).ToString();
			FEORNEV = sor.GetValue(1).ToString();
		}
	}
}
