/*
 * Holds one Orszag row of five strings read in order: OrszagAzon, AllamNev, AllamNye, the ISO 3166
 * code and TBKifOrszagNev, without conversion.
 */
using System;

namespace Ber.Konstans
{
	internal class Orszag
	{
		public string OrszagAzon { get; set; }

		public string AllamNev { get; set; }

		public string AllamNye { get; set; }

		public string ISO3166 { get; set; }

		public string TBKifOrszagNev { get; set; }

		public Orszag(System.Array sor)
		{
			OrszagAzon = sor.GetValue(0).ToString();
			AllamNev = sor.GetValue(1).ToString();
			AllamNye = sor.GetValue(2).ToString();
			ISO3166 = sor.GetValue(3).ToString();
			TBKifOrszagNev = sor.GetValue(4).ToString();
		}
	}
}
