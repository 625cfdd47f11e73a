/*
 * Links a postal code and locality to a KSH1405 code, with all three kept as strings from
 * positions 0 to 2.
 */
using System;

namespace Ber.Konstans
{
	internal class TelepulesAzonosito
	{
		public string Irszam { get; set; }

		public string Helyseg { get; set; }

		public string KSH1405 { get; set; }

		public TelepulesAzonosito(System.Array sor)
		{
			Irszam = sor.GetValue(0).ToString();
			Helyseg = sor.GetValue(1).ToString();
			KSH1405 = sor.GetValue(2).ToString();
		}
	}
}
