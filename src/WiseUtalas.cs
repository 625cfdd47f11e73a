/*
 * Exports the transfers as a CSV file. Elkeszit maps each AtutalandoElem to a row of text fields
 * with fixed currency and recipient-type values, and Ment writes a header line followed by one
 * quoted line per row. Amounts and account numbers are normalised while the rows are built, so
 * Ment only joins strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ClassExtensions;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
	class WiseUtalas
	{
		private struct UtalsSor
		{
			public string name;
			public string recipientEmail;
			public string paymentReference;
			public string receiverType;
			public string amountCurrency;
			public string amount;
			public string sourceCurrency;
			public string targetCurrency;
			public string accountNumber;
		}

		private List<AtutalandoElem> Atutalandok;

		public WiseUtalas(List<AtutalandoElem> atutalandok)
		{
			Atutalandok=atutalandok;
		}

		public string Elkeszit(string MentesiUtvonal)
		{
			List<UtalsSor> lista=new List<UtalsSor>();
			foreach(AtutalandoElem kit in Atutalandok)
			{
				UtalsSor s=new UtalsSor();
				s.name=kit.Kedvezmenyezett;
				// The recipient email column is always left empty.
				s.recipientEmail="";
				s.paymentReference=kit.Kozlemeny;
				s.receiverType="PERSON";
				s.amountCurrency="source";
				// The int cast drops any fraction and .00 is appended, so 1500.75 is exported as
				// 1500.00.
				s.amount=((int)kit.Osszeg)+".00";
				s.sourceCurrency="HUF";
				s.targetCurrency="HUF";
				// Dashes and spaces are removed from the beneficiary account.
				s.accountNumber=kit.KedvSzamlaszamFormazott.Replace("-","").Replace(" ","");
				lista.Add(s);
			};
			// The name uses the displayed VAzon and the run date, so a repeated export for the
			// same values replaces the earlier file.
			string fajlnev="Wise_utalas_"+Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon)+"_"+Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd")+".csv";
			this.Ment(Path.Combine(MentesiUtvonal,fajlnev),lista);
			return Path.Combine(MentesiUtvonal,fajlnev);
		}

		/// <summary>
		/// Writes UTF-8 without a byte order mark and ends lines with LF only. Every value is
		/// wrapped in double quotes, and the header names the columns in the same order as the row
		/// writes. It creates the directory when missing and reports errors through MsgBox.Hiba.
		/// </summary>
		private bool Ment(string TeljesFileNev, List<UtalsSor> sorok)
		{
			try
			{
				if(!File.Exists(PathEx.GetDirectoryNameEx(TeljesFileNev)))
				{
					Directory.CreateDirectory(PathEx.GetDirectoryNameEx(TeljesFileNev));
				}
				using(FileStream fs=new FileStream(TeljesFileNev,FileMode.Create))
				{
					using(StreamWriter bw=new StreamWriter(fs,new UTF8Encoding(false)))
					{
						bw.Write("name,recipientEmail,paymentReference,receiverType,amountCurrency,amount,sourceCurrency,targetCurrency,accountNumber");
						bw.Write('\n');						
						foreach(var sor in sorok)
						{
							bw.Write("\""+sor.name+"\",");
							bw.Write("\""+sor.recipientEmail+"\",");
							bw.Write("\""+sor.paymentReference+"\",");
							bw.Write("\""+sor.receiverType+"\",");
							bw.Write("\""+sor.amountCurrency+"\",");
							bw.Write("\""+sor.amount+"\",");
							bw.Write("\""+sor.sourceCurrency+"\",");
							bw.Write("\""+sor.targetCurrency+"\",");
							bw.Write("\""+sor.accountNumber+"\"");
							bw.Write('\n');
						}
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
