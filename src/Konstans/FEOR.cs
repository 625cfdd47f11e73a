/*
 * Holds one occupation code row, taking the code and its name from the first two array positions.
 */
using System;

namespace Ber.Konstans
{
	internal class FEOR
	{
		public string FEORSZAM { get; set; }

		public string FEORNEV { get; set; }

		public FEOR(System.Array sor)
		{
			FEORSZAM = sor.GetValue(0).ToString();
			FEORNEV = sor.GetValue(1).ToString();
		}
	}
}
