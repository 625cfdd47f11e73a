/*
 * Builds a fixed-layout bulk transfer file from a list of AtutalandoElem items. Elkeszit wraps
 * every field in an ElectraString and fills one header record, one row record per item and one
 * footer record, and Ment writes these as raw bytes. The header uses the first item's payer
 * account, the company data in Adatbazis.DB.vallalat and Globalis.AktualisSzamfejtesiDatum. The
 * footer carries the row count and the total, both accumulated while the rows are built. The
 * constructor only stores the list, so Elkeszit reads it as it stands when it is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static Ber.CustomControls.AtutalasiMegbizasControl;
using ClassExtensions;

namespace Ber
{
	/// <summary>
	/// https://www.magnetbank.hu/uzletfelek/online-szolgaltatasok/electronic-banking-rendszerek-feljegyzesnyilvantartas/Tomeges_atutalasi_megbizas_specifikacioja_20211129_2119.pdf
	/// </summary>
	class MagnetBankUtalas
	{
		/// <summary>
		/// Fields of the header record; the sequence of Write calls in Ment, not this declaration,
		/// decides where each lands in the file.
		/// </summary>
		private struct UtalsFejlec
		{
			public ElectraString Tetel_tipus;
			public ElectraString Uzenet_tipus;
			public ElectraString Duplum_kod;
			public ElectraString Kezdemenyezo_azonosito;
			public ElectraString Uzenet_sorszam;
			public ElectraString Felado_Szamlaszam;
			public ElectraString Terheles_datum;
			public ElectraString Jogcim;
			public ElectraString Kezdemenyezo_cegnev;
			public ElectraString Kozlemeny;
		}
		/// <summary>
		/// Fields of one transfer row; Elkeszit creates one per list item and Ment writes them
		/// after the header.
		/// </summary>
		private struct UtalsSor
		{
			public ElectraString Tetel_tipus;
			public ElectraString Tetel_sorszam;
			public ElectraString Datum;
			public ElectraString Atutalando_osszeg;
			public ElectraString Jogosult_Szamlaszam;
			public ElectraString Ugyfelazonosito;
			public ElectraString Ugyfel_neve;
			public ElectraString Ugyfel_cime;
			public ElectraString Szamlatulajdonos_neve;
			public ElectraString Kozlemeny;
		}
		/// <summary>
		/// Footer fields: the record type, the number of rows and the sum of all row amounts.
		/// </summary>
		private struct UtalsLablec
		{
			public ElectraString Tetel_tipus;
			public ElectraString Tetel_szam;
			public ElectraString Telel_osszes_osszeg;
		}

		private List<AtutalandoElem> Atutalandok;

		public MagnetBankUtalas(List<AtutalandoElem> atutalandok)
		{
			Atutalandok=atutalandok;
		}

		/// <summary>
		/// Returns the full path of the written file, or an empty string, without creating any
		/// file, when the list is empty. An erteknap equal to DateTime.MinValue means no value
		/// date, and every row then gets 00000000 in its date field.
		/// </summary>
		public string Elkeszit(string MentesiUtvonal, DateTime erteknap)
		{
			List<UtalsSor> lista=new List<UtalsSor>();
			// Only the first item's payer account is used, and it goes into the header once for
			// the whole file.
			var elem=Atutalandok.FirstOrDefault();
			if(elem == null)
				return "";
			string FeladoSzamlaszam=Segedeszkoz.BankszamlaszamFormazasEBank(elem.FizetoSzamlaszamFormazott,true);

			UtalsFejlec fejlec=new UtalsFejlec();
			fejlec.Tetel_tipus=new ElectraString("01",2,0);
			fejlec.Uzenet_tipus=new ElectraString("TOMEGA",6,0);
			fejlec.Duplum_kod=new ElectraString("0",1,0);
			fejlec.Kezdemenyezo_azonosito=new ElectraString(Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),13,0);
			// The message sequence number is the run date as yyyyMMdd followed by 0001, so two
			// files built for the same run date carry the same number.
			fejlec.Uzenet_sorszam=new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd")+"0001",12,0);
			fejlec.Felado_Szamlaszam=new ElectraString(FeladoSzamlaszam,24,0);
			fejlec.Terheles_datum=new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"),8,0);
			fejlec.Jogcim=new ElectraString("MUN",3,0);
			fejlec.Kezdemenyezo_cegnev=new ElectraString(Adatbazis.DB.vallalat.VNEV,32,3);
			fejlec.Kozlemeny=new ElectraString(Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),70,0);
			// sor numbers the rows from 1 and ends as the row count for the footer, while osszeg
			// adds up the same truncated amounts that are written into the rows.
			int sor=0;
			long osszeg=0;
			foreach(var kit in Atutalandok)
			{
				sor++;
				UtalsSor sor2=new UtalsSor();
				sor2.Tetel_tipus=new ElectraString("02",2,0);
				sor2.Tetel_sorszam=new ElectraString(sor,6,0,' ');
				sor2.Datum=erteknap==DateTime.MinValue ? new ElectraString("00000000",8,0) : new ElectraString(erteknap.ToString("yyyyMMdd"),8,0);
				// The int cast drops any fraction, and the same cast is used when adding to osszeg
				// so rows and total agree; for example, 1500.75 and 200.5 become 1500 and 200,
				// with a footer total of 1700.
				sor2.Atutalando_osszeg=new ElectraString((int)kit.Osszeg,10,0,' ');
				osszeg+=(int)kit.Osszeg;
				// Dashes and spaces are stripped before the beneficiary account is stored.
				sor2.Jogosult_Szamlaszam=new ElectraString(kit.KedvSzamlaszamFormazott.Replace("-","").Replace(" ",""),24,0);
				// A missing or empty tax identifier is replaced by the fixed value 1111111111.
				sor2.Ugyfelazonosito=new ElectraString(kit.FizetoAdoazonosito.NullOrEmpty() ? "1111111111" : kit.FizetoAdoazonosito,24,0);
				sor2.Ugyfel_neve=new ElectraString(kit.FizetoNev,32,3);
				sor2.Ugyfel_cime=new ElectraString("",32,3);
				// Parentheses in the beneficiary name are turned into spaces.
				sor2.Szamlatulajdonos_neve=new ElectraString(kit.Kedvezmenyezett.Replace("(", " ").Replace(")", " "),32,3);
				sor2.Kozlemeny=new ElectraString(kit.Kozlemeny,96,0);
				lista.Add(sor2);
			}
			UtalsLablec lablec=new UtalsLablec();
			lablec.Tetel_tipus=new ElectraString("03",2,0);
			lablec.Tetel_szam=new ElectraString(sor,6,0,' ');
			lablec.Telel_osszes_osszeg=new ElectraString(osszeg,16,0,' ');

			// The name combines VAzon, the company name passed through CleanFileName and the run
			// date, so a repeated run for the same values overwrites the earlier file through
			// FileMode.Create.
			string fajlnev="atutalas_"+Globalis.AktualisVAzon+"_"+Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV)+"_"+Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd")+".txt";
			this.Ment(Path.Combine(MentesiUtvonal,fajlnev),fejlec,lista,lablec);
			return Path.Combine(MentesiUtvonal,fajlnev);
		}

		/// <summary>
		/// Writes the header, the rows and the footer in that order, each ending in CR LF. It
		/// creates the target directory first when missing and reports any exception through
		/// MsgBox.Hiba instead of throwing it to Elkeszit.
		/// </summary>
		private bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok, UtalsLablec lablec)
		{
			try
			{
				if(!File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev)))
				{
					Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
				}
				using(FileStream fs=new FileStream(TeljesFileNev,FileMode.Create))
				{
					using(BinaryWriter bw=new BinaryWriter(fs))
					{
						// ElectraString.Value is a byte[], which BinaryWriter writes as raw bytes with
						// no length prefix, so every field keeps its fixed width.
						bw.Write(fejlec.Tetel_tipus.Value);
						bw.Write(fejlec.Uzenet_tipus.Value);
						bw.Write(fejlec.Duplum_kod.Value);
						bw.Write(fejlec.Kezdemenyezo_azonosito.Value);
						bw.Write(fejlec.Uzenet_sorszam.Value);
						bw.Write(fejlec.Felado_Szamlaszam.Value);
						bw.Write(fejlec.Terheles_datum.Value);
						bw.Write(fejlec.Jogcim.Value);
						bw.Write(fejlec.Kezdemenyezo_cegnev.Value);
						bw.Write(fejlec.Kozlemeny.Value);
						// BinaryWriter.Write(char) encodes the character with the writer's default
						// UTF-8 encoding, so these calls give the single bytes CR and LF that
						// close the record.
						bw.Write('\r');
						bw.Write('\n');

						foreach(var sor in sorok)
						{
							bw.Write(sor.Tetel_tipus.Value);
							bw.Write(sor.Tetel_sorszam.Value);
							bw.Write(sor.Datum.Value);
							bw.Write(sor.Atutalando_osszeg.Value);
							bw.Write(sor.Jogosult_Szamlaszam.Value);
							bw.Write(sor.Ugyfelazonosito.Value);
							bw.Write(sor.Ugyfel_neve.Value);
							bw.Write(sor.Ugyfel_cime.Value);
							bw.Write(sor.Szamlatulajdonos_neve.Value);
							bw.Write(sor.Kozlemeny.Value);
							bw.Write('\r');
							bw.Write('\n');
						}
						bw.Write(lablec.Tetel_tipus.Value);
						bw.Write(lablec.Tetel_szam.Value);
						bw.Write(lablec.Telel_osszes_osszeg.Value);
						bw.Write('\r');
						bw.Write('\n');
					}
				}
			}
			catch
			{
				MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!","Hiba!");
			}
			return true;
		}
	}
}
