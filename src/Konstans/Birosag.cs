/*
 * Builds a county court record from one parsed row: county code, county name and competent court,
 * read by position as strings.
 */
using System;

namespace Ber.Konstans
{
	internal class Birosag
	{
		public string MegyeKod { get; set; }

		public string Megye { get; set; }

		public string IlletekesBirosag { get; set; }

		public Birosag(System.Array sor)
		{
			MegyeKod = sor.GetValue(0).ToString();
			Megye = sor.GetValue(1).ToString();
			IlletekesBirosag = sor.GetValue(2).ToString();
		}
	}
}
