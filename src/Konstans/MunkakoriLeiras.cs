/*
 * Pairs an occupation code with a description text, both taken from a parsed row.
 */
using System;

namespace Ber.Konstans
{
	internal class MunkakoriLeiras
	{
		public string FEORSzam { get; set; }

		public string Leiras { get; set; }

		public MunkakoriLeiras(System.Array sor)
		{
			// Only CRLF pairs are removed, which joins multi-line cells into one line; lone line
			// feeds remain.
			FEORSzam = sor.GetValue(0).ToString().Replace("\r\n", "");
			Leiras = sor.GetValue(1).ToString().Replace("\r\n", "");
		}
	}
}
