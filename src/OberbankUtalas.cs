/*
 * Builds a fixed-width transfer file out of plain strings. Elkeszit turns each AtutalandoElem into
 * a row of padded fields, then builds one header holding the total amount, the item count and the
 * sender bank code, and Ment writes the header and rows using code page 852. The rows are built
 * before the header because the header needs osszeg, kotegszam and FeladoSzamlaszam, which only
 * the row loop produces. Field widths come from the FixHossz, Left, Right and Substring calls. The
 * header and the rows are written back to back with no line separators.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using static Ber.CustomControls.AtutalasiMegbizasControl;
using ClassExtensions;

namespace Ber
{
	class OberbankUtalas
	{
		/// <summary>
		/// Header fields; Konstans1 to Konstans8 hold the :01: to :08: tags that precede each
		/// value, and Konstans9 holds FixHossz of an empty string at length 229, which closes the
		/// header.
		/// </summary>
		private struct UtalsFejlec
		{
			public string Konstans1;
			public string Globalihivatkozas;
			public string Konstans2;
			public string Megbizasok_osszege;
			public string Konstans3;
			public string Megbizasok_szama;
			public string Konstans4;
			public string Megbizo_bankszama;
			public string Konstans5;
			public string Megbizo_Neve;
			public string Megbizo_címe;
			public string Konstans6;
			public string Felhasznalo_azonositoja;
			public string Konstans7;
			public string Allomany_file_neve;
			public string Konstans8;
			public string Megbizas_tipusa;
			public string Konstans9;
		}

		/// <summary>
		/// Fields of one row, written by Ment in exactly this order; many of them hold fixed codes
		/// or FixHossz padding rather than item data.
		/// </summary>
		private struct UtalsSor
		{
			public string Tetel_kod;
			public string Tranzakcio_kod;
			public string Tranzakcio_alkod;
			public string Megbizo_bankjanak_szama;
			public string Tranzakcio_Beviteli_datum;
			public string Tranzakcio_Sorszam;
			public string Tranzakcio_Kotegszam;
			public string Kedvezmenyezett_bankjanak_szama;
			public string Osszeg;
			public string Penznem_ISO_kod;
			public string Penznem_Decimalis_szam;
			public string Erteknap;
			public string Megbizo_orszagkodja;
			public string Jogcimkod;
			public string Jovahagyo_kodja1;
			public string Tartalekterulet1;
			public string Hiba_kod;
			public string Jovahagyo_kodja2;
			public string Tartalekterulet2;
			public string Megbizo_hivatkozasi_szama;
			public string Megbizo_Szamlaszama;
			public string Megbizo_Nev;
			public string Megbizo_Cim;
			public string Penzforgalmi_jelolo_adat;
			public string Kedvezmenyezett_Szamlaszama;
			public string Kedvezmenyezett_Nev;
			public string Kedvezmenyezett_Cim;
			public string Értéknap;
			public string Kozlemeny1;
			public string Kozlemeny2;
			public string Kozlemeny3;
			public string Megbizo_kiegeszito_szamlaszama;
			public string Cimzett_kiegeszíto_szamlaszama;
			public string Tartalekterulet3;
			public string Kedvezmenyezett_orszagkodja;
		}
		private List<AtutalandoElem> Atutalandok;
		public OberbankUtalas(List<AtutalandoElem> atutalandok)
		{
			Atutalandok=atutalandok;
		}
		/// <returns>Az elkészült fájl neve teljes elérési útvonallal</returns>
		public string Elkeszit(string MentesiUtvonal)
		{
			// Ktg_azon serves as both the file name on disk and the name recorded in the header:
			// the letter u, the displayed VAzon, the run month and day as MMdd, and the .ung
			// extension.
			string Ktg_azon="u"+Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon)+Globalis.AktualisSzamfejtesiDatum.ToString("MMdd")+".ung";
			decimal osszeg=0;
			// FeladoSzamlaszam is overwritten on every pass, so the header gets the last item's
			// value; with an empty list it stays empty, and the header reports zero items and a
			// zero total.
			string FeladoSzamlaszam="";

			// kotegszam counts the items and ends as the item count in the header, while each
			// row's own Tranzakcio_Kotegszam stays 00.
			decimal kotegszam=0;
			List<UtalsSor> sorok=new List<UtalsSor>();
			foreach(AtutalandoElem uj in Atutalandok)
			{
				kotegszam++;
				// Dashes are removed and the first eight characters are kept, giving the bank code
				// part of the payer account.
				FeladoSzamlaszam=(uj.FizetoSzamlaszamFormazott.Replace("-",""));
				FeladoSzamlaszam=FeladoSzamlaszam.Left(8);
				UtalsSor sor=new UtalsSor();
				sor.Tetel_kod="02";
				sor.Tranzakcio_kod="001";
				sor.Tranzakcio_alkod="00";
				sor.Megbizo_bankjanak_szama=Segedeszkoz.Right(MyExtensions.FixHossz("",12)+FeladoSzamlaszam,12);
				// A missing MegbizasKelte, like a missing ErtekNap below, falls back to the run
				// date in yyyyMMdd form.
				sor.Tranzakcio_Beviteli_datum=(uj.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
				sor.Tranzakcio_Sorszam="0000000";
				sor.Tranzakcio_Kotegszam="00";
				sor.Kedvezmenyezett_bankjanak_szama=Segedeszkoz.Right(MyExtensions.FixHossz("",12)+uj.KedvSzamlaszamFormazott.Left(8),12);
				// The int cast drops any fraction, and the appended 00 supplies the two decimals
				// declared in Penznem_Decimalis_szam, so 12345.67 becomes the digits 1234500
				// inside a zero-filled 18-character field; osszeg adds the same truncated value so
				// the header total agrees.
				sor.Osszeg=Segedeszkoz.Right("0000000000000000"+(int)uj.Osszeg+"00",18);
				osszeg+=(int)uj.Osszeg;
				sor.Penznem_ISO_kod="HUF";
				sor.Penznem_Decimalis_szam="2";
				sor.Erteknap=(uj.ErtekNap ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
				sor.Megbizo_orszagkodja="HU";
				sor.Jogcimkod="000";
				sor.Jovahagyo_kodja1=MyExtensions.FixHossz("",8);
				sor.Tartalekterulet1=MyExtensions.FixHossz("",2);
				sor.Hiba_kod="00";
				sor.Jovahagyo_kodja2=MyExtensions.FixHossz("",8);
				sor.Tartalekterulet2=MyExtensions.FixHossz("",1);
				// The payer reference is the constant 123456 on every row.
				sor.Megbizo_hivatkozasi_szama=MyExtensions.FixHossz("123456",6);
				// Dashes and spaces are removed, the account is fitted to 24 characters, and Right
				// then reduces it to 16.
				sor.Megbizo_Szamlaszama=Segedeszkoz.Right(MyExtensions.FixHossz(uj.FizetoSzamlaszamFormazott.Replace("-","").Replace(" ",""),24),16);
				// The payer name comes from the item's CegNev, but the payer address on the next
				// line comes from the company record.
				sor.Megbizo_Nev=MyExtensions.FixHossz(uj.CegNev,16);
				sor.Megbizo_Cim=MyExtensions.FixHossz(Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),16);
				sor.Penzforgalmi_jelolo_adat="000 ";
				sor.Kedvezmenyezett_Szamlaszama=Segedeszkoz.Right(MyExtensions.FixHossz(uj.KedvSzamlaszamFormazott.Replace("-","").Replace(" ",""),24),16);
				sor.Kedvezmenyezett_Nev=MyExtensions.FixHossz(uj.Kedvezmenyezett,16);
				sor.Kedvezmenyezett_Cim=MyExtensions.FixHossz(uj.KedvezmenyezettCime,16);
				sor.Értéknap=(uj.ErtekNap ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
				// The message is fitted to 96 characters and split into three 32-character parts:
				// the start, the part beginning at index 32, and the end. Substring(32,32) throws
				// ArgumentOutOfRangeException unless FixHossz returns at least 64 characters.
				sor.Kozlemeny1=MyExtensions.FixHossz(uj.Kozlemeny,96).Left(32);
				sor.Kozlemeny2=MyExtensions.FixHossz(uj.Kozlemeny,96).Substring(32,32);
				sor.Kozlemeny3=Segedeszkoz.Right(MyExtensions.FixHossz(uj.Kozlemeny,96),32);
				sor.Megbizo_kiegeszito_szamlaszama=MyExtensions.FixHossz("",4);
				sor.Cimzett_kiegeszíto_szamlaszama=MyExtensions.FixHossz("",4);
				sor.Tartalekterulet3=MyExtensions.FixHossz("",31);
				sor.Kedvezmenyezett_orszagkodja="HU";
				sorok.Add(sor);
			}
			UtalsFejlec fejlec=new UtalsFejlec();
			{
				fejlec.Konstans1=":01:";
				fejlec.Globalihivatkozas=MyExtensions.FixHossz("",6);
				fejlec.Konstans2=":02:";
				// The total is written in whole units, zero-filled by Right to 15 characters and
				// followed by ,00; for example, rows of 1500 and 200 give a value ending in
				// 1700,00.
				fejlec.Megbizasok_osszege=Segedeszkoz.Right("000000000000"+(long)osszeg,15)+",00";
				fejlec.Konstans3=":03:";
				// The item count is zero-filled to five characters.
				fejlec.Megbizasok_szama=Segedeszkoz.Right("00000"+kotegszam.toStringHu(0,0,false),5);
				fejlec.Konstans4=":04:";
				// Uses the bank code that the last row left in FeladoSzamlaszam.
				fejlec.Megbizo_bankszama=Segedeszkoz.Right(MyExtensions.FixHossz("",12)+FeladoSzamlaszam,12);
				fejlec.Konstans5=":05:";
				fejlec.Megbizo_Neve=MyExtensions.FixHossz(Adatbazis.DB.vallalat.VNEV,16);
				fejlec.Megbizo_címe=MyExtensions.FixHossz(Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),16);
				fejlec.Konstans6=":06:";
				fejlec.Felhasznalo_azonositoja=MyExtensions.FixHossz("",8);
				fejlec.Konstans7=":07:";
				fejlec.Allomany_file_neve=MyExtensions.FixHossz(Ktg_azon,12);
				fejlec.Konstans8=":08:";
				fejlec.Megbizas_tipusa="1";
				fejlec.Konstans9=MyExtensions.FixHossz("",229);
			}

			// The file is saved under the same name that the header records in Allomany_file_neve.
			this.Ment(Path.Combine(MentesiUtvonal,Ktg_azon),fejlec,sorok);
			return Path.Combine(MentesiUtvonal,Ktg_azon);
		}


		/// <summary>
		/// Writes the header and then every row as one continuous stream of characters in code page
		/// 852. It creates the target directory first when missing and reports any exception
		/// through MsgBox.Hiba instead of throwing it.
		/// </summary>
		private bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok)
		{
			try
			{
				if(!File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev)))
				{
					Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
				}
				using(FileStream fs=new FileStream(TeljesFileNev,FileMode.Create))
				{
					using(StreamWriter bw=new StreamWriter(fs,Encoding.GetEncoding(852)))
					{
						#region Fejléc kiiratása
						bw.Write(fejlec.Konstans1);
						bw.Write(fejlec.Globalihivatkozas);
						bw.Write(fejlec.Konstans2);
						bw.Write(fejlec.Megbizasok_osszege);
						bw.Write(fejlec.Konstans3);
						bw.Write(fejlec.Megbizasok_szama);
						bw.Write(fejlec.Konstans4);
						bw.Write(fejlec.Megbizo_bankszama);
						bw.Write(fejlec.Konstans5);
						bw.Write(fejlec.Megbizo_Neve);
						bw.Write(fejlec.Megbizo_címe);
						bw.Write(fejlec.Konstans6);
						bw.Write(fejlec.Felhasznalo_azonositoja);
						bw.Write(fejlec.Konstans7);
						bw.Write(fejlec.Allomany_file_neve);
						bw.Write(fejlec.Konstans8);
						bw.Write(fejlec.Megbizas_tipusa);
						bw.Write(fejlec.Konstans9);
						#endregion
						#region Sorok kiiratása
						foreach(var sor in sorok)
						{
							bw.Write(sor.Tetel_kod);
							bw.Write(sor.Tranzakcio_kod);
							bw.Write(sor.Tranzakcio_alkod);
							bw.Write(sor.Megbizo_bankjanak_szama);
							bw.Write(sor.Tranzakcio_Beviteli_datum);
							bw.Write(sor.Tranzakcio_Sorszam);
							bw.Write(sor.Tranzakcio_Kotegszam);
							bw.Write(sor.Kedvezmenyezett_bankjanak_szama);
							bw.Write(sor.Osszeg);
							bw.Write(sor.Penznem_ISO_kod);
							bw.Write(sor.Penznem_Decimalis_szam);
							bw.Write(sor.Erteknap);
							bw.Write(sor.Megbizo_orszagkodja);
							bw.Write(sor.Jogcimkod);
							bw.Write(sor.Jovahagyo_kodja1);
							bw.Write(sor.Tartalekterulet1);
							bw.Write(sor.Hiba_kod);
							bw.Write(sor.Jovahagyo_kodja2);
							bw.Write(sor.Tartalekterulet2);
							bw.Write(sor.Megbizo_hivatkozasi_szama);
							bw.Write(sor.Megbizo_Szamlaszama);
							bw.Write(sor.Megbizo_Nev);
							bw.Write(sor.Megbizo_Cim);
							bw.Write(sor.Penzforgalmi_jelolo_adat);
							bw.Write(sor.Kedvezmenyezett_Szamlaszama);
							bw.Write(sor.Kedvezmenyezett_Nev);
							bw.Write(sor.Kedvezmenyezett_Cim);
							bw.Write(sor.Értéknap);
							bw.Write(sor.Kozlemeny1);
							bw.Write(sor.Kozlemeny2);
							bw.Write(sor.Kozlemeny3);
							bw.Write(sor.Megbizo_kiegeszito_szamlaszama);
							bw.Write(sor.Cimzett_kiegeszíto_szamlaszama);
							bw.Write(sor.Tartalekterulet3);
							bw.Write(sor.Kedvezmenyezett_orszagkodja);
						}
						#endregion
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
