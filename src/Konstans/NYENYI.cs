/*
 * Holds one NYENYI entry: an integer identifier parsed from position 0 and a name from position 1.
 */
using System;

namespace Ber.Konstans
{
	internal class NYENYI
	{
		public int NYENYIAZ { get; set; }

		public string NYENYINEV { get; set; }

		public NYENYI(System.Array sor)
		{
			NYENYIAZ = int.Parse(sor.GetValue(0).ToString());
			NYENYINEV = sor.GetValue(1).ToString();
		}
	}
}
