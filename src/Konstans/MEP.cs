/*
 * Holds one MEP record built from a ten-value row, copying each position into a string property in
 * order, without conversion or validation.
 */
using System;

namespace Ber.Konstans
{
	internal class MEP
	{
		public string MEPAZON { get; set; }

		public string MEPSZEK { get; set; }

		public string MEPKIR { get; set; }

		public string MEPKOD { get; set; }

		public string MEPBANKSZ { get; set; }

		public string MEPBANKN { get; set; }

		public string IRSZAM { get; set; }

		public string UTCA { get; set; }

		public string JARIGKODC { get; set; }

		public string JARIGKODE { get; set; }

		/// <summary>
		/// The position order must match the property order here, from 0 for MEPAZON to 9 for
		/// JARIGKODE; a shorter row makes GetValue throw.
		/// </summary>
		public MEP(System.Array sor)
		{
			MEPAZON = sor.GetValue(0).ToString();
			MEPSZEK = sor.GetValue(1).ToString();
			MEPKIR = sor.GetValue(2).ToString();
			MEPKOD = sor.GetValue(3).ToString();
			MEPBANKSZ = sor.GetValue(4).ToString();
			MEPBANKN = sor.GetValue(5).ToString();
			IRSZAM = sor.GetValue(6).ToString();
			UTCA = sor.GetValue(7).ToString();
			JARIGKODC = sor.GetValue(8).ToString();
			JARIGKODE = sor.GetValue(9).ToString();
		}
	}
}
