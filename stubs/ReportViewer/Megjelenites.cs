// Stand-in for the rendering extensions of Microsoft Report Viewer (LocalReport.Render). It renders the plain
// content (title, parameters, one table per data set) of the stand-in LocalReport:
//   PDF          - a real PDF through PDFsharp 6.2.4 (A4 portrait; tables of more than 8 columns as "field: value" pairs),
//   IMAGE        - the same pages as PNG bitmaps (one page per call: DeviceInfo StartPage, default 1; all pages
//                  through the CreateStreamCallback overload), whatever OutputFormat asks for,
//   EXCELOPENXML - a real .xlsx (one sheet), Excel - an Excel 2003 XML spreadsheet (opens in Excel as .xls),
//   WORDOPENXML  - a real .docx (one paragraph per line), Word - an RTF document (opens in Word as .doc).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
	internal static class Megjelenites
	{
		private const double Szel = 595, Mag = 842, Margo = 36, Hasznos = Szel - 2 * Margo;

		private class Elem { public double X, Y, Meret, Szel; public string Szoveg; public bool Felkover; }

		static Megjelenites()
		{
			if (GlobalFontSettings.FontResolver == null)
				GlobalFontSettings.FontResolver = new BetuFeloldo();
		}

		public static void Tipus(string format, string deviceInfo, out string mime, out string ext)
		{
			switch (format.ToUpperInvariant())
			{
				case "PDF": mime = "application/pdf"; ext = "pdf"; break;
				// deviceInfo is not read here, so IMAGE always reports image/png and the png
				// extension. Report Viewer takes the MIME type and extension from the OutputFormat
				// device setting, which gives TIFF when it is left out.
				case "IMAGE": mime = "image/png"; ext = "png"; break;
				case "EXCELOPENXML": mime = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"; ext = "xlsx"; break;
				case "EXCEL": mime = "application/vnd.ms-excel"; ext = "xls"; break;
				case "WORDOPENXML": mime = "application/vnd.openxmlformats-officedocument.wordprocessingml.document"; ext = "docx"; break;
				case "WORD": mime = "application/msword"; ext = "doc"; break;
				default: throw new NotSupportedException("Specified argument was out of the range of valid values: " + format);
			}
		}

		public static byte[] Render(Tartalom t, string format, string deviceInfo)
		{
			switch (format.ToUpperInvariant())
			{
				case "PDF": return Pdf(t);
				case "IMAGE":
					string kezdo = deviceInfo == null ? null : XElement.Parse(deviceInfo).Element("StartPage")?.Value;
					// A StartPage of 0 renders only page 1 in this stub. In Report Viewer,
					// StartPage 0 asks for all pages of the report.
					return Kep(t, string.IsNullOrEmpty(kezdo) || kezdo == "0" ? 1 : int.Parse(kezdo));
				case "EXCELOPENXML": return Xlsx(t);
				case "EXCEL": return Excel2003(t);
				case "WORDOPENXML": return Docx(t);
				case "WORD": return Rtf(t);
				default: Tipus(format, deviceInfo, out _, out _); return null;
			}
		}

		/// <summary>The report as lines of cells: title, parameters, then per table its name, header and rows.</summary>
		public static List<string[]> Sorok(Tartalom t)
		{
			var sorok = new List<string[]> { new[] { t.Cim } };
			sorok.AddRange(t.Parameterek.Select(p => new[] { p.Key + ":", p.Value }));
			foreach (Tabla tabla in t.Tablak)
			{
				sorok.Add(new string[0]);
				sorok.Add(new[] { tabla.Nev });
				sorok.Add(tabla.Oszlopok.ToArray());
				sorok.AddRange(tabla.Sorok);
			}
			return sorok;
		}

		public static int OldalSzam(Tartalom t) => Tordeles(t).Count;

		private static List<List<Elem>> Tordeles(Tartalom t)
		{
			if (t.Lapok is List<List<Elem>> kesz)
				return kesz;
			var lapok = new List<List<Elem>>();
			List<Elem> lap = null;
			double y = 0;
			XGraphics meres = XGraphics.CreateMeasureContext(new XSize(Szel, Mag), XGraphicsUnit.Point, XPageDirection.Downwards);

			void Sor(double magassag)
			{
				if (lap == null || y + magassag > Mag - Margo - 12)
				{
					lapok.Add(lap = new List<Elem>());
					y = Margo;
				}
			}
			void Ir(double x, string s, double meret, bool felkover, double szelesseg)
			{
				XFont betu = Betu(meret, felkover);
				if (meres.MeasureString(s, betu).Width > szelesseg)
				{
					while (s.Length > 0 && meres.MeasureString(s + "…", betu).Width > szelesseg)
						s = s.Substring(0, s.Length - 1);
					s += "…";
				}
				lap.Add(new Elem { X = x, Y = y, Szoveg = s, Meret = meret, Felkover = felkover, Szel = szelesseg });
			}

			Sor(22); Ir(Margo, t.Cim, 14, true, Hasznos); y += 22;
			foreach (var p in t.Parameterek)
			{
				Sor(11); Ir(Margo, p.Key + ": " + p.Value, 8, false, Hasznos); y += 11;
			}
			foreach (Tabla tabla in t.Tablak)
			{
				y += 8;
				Sor(28); Ir(Margo, tabla.Nev, 10, true, Hasznos); y += 14;
				int n = tabla.Oszlopok.Count;
				if (n > 0 && n <= 8)
				{
					double ow = Hasznos / n;
					Sor(11);
					for (int i = 0; i < n; i++) Ir(Margo + i * ow, tabla.Oszlopok[i], 8, true, ow - 4);
					y += 11;
					foreach (string[] s in tabla.Sorok)
					{
						Sor(10);
						for (int i = 0; i < n; i++) Ir(Margo + i * ow, s[i], 8, false, ow - 4);
						y += 10;
					}
				}
				else
				{
					foreach (string[] s in tabla.Sorok)
					{
						for (int i = 0; i < n; i += 2)
						{
							Sor(10);
							for (int j = i; j < Math.Min(i + 2, n); j++)
								Ir(Margo + (j - i) * Hasznos / 2, tabla.Oszlopok[j] + ": " + s[j], 7.5, false, Hasznos / 2 - 4);
							y += 10;
						}
						y += 5;
					}
				}
				if (tabla.Sorok.Count == 0)
				{
					Sor(10); Ir(Margo, "–", 8, false, Hasznos); y += 10;
				}
			}
			for (int i = 0; i < lapok.Count; i++)
				lapok[i].Add(new Elem { X = Szel - Margo - 40, Y = Mag - Margo, Szoveg = (i + 1) + " / " + lapok.Count, Meret = 7, Szel = 40 });
			t.Lapok = lapok;
			return lapok;
		}

		private static XFont Betu(double meret, bool felkover) => new XFont("Arial", meret, felkover ? XFontStyleEx.Bold : XFontStyleEx.Regular);

		private static byte[] Pdf(Tartalom t)
		{
			using (var doc = new PdfDocument())
			{
				doc.Info.Title = t.Cim;
				foreach (List<Elem> lap in Tordeles(t))
				{
					PdfPage oldal = doc.AddPage();
					oldal.Width = XUnit.FromPoint(Szel);
					oldal.Height = XUnit.FromPoint(Mag);
					using (XGraphics g = XGraphics.FromPdfPage(oldal))
						foreach (Elem e in lap)
							g.DrawString(e.Szoveg, Betu(e.Meret, e.Felkover), XBrushes.Black, e.X, e.Y, XStringFormats.TopLeft);
				}
				var ms = new MemoryStream();
				doc.Save(ms, false);
				return ms.ToArray();
			}
		}

		/// <summary>One page as a 96 dpi PNG (pages count from 1).</summary>
		public static byte[] Kep(Tartalom t, int oldal)
		{
			List<Elem> lap = Tordeles(t)[oldal - 1];
			using (var bmp = new Bitmap((int)(Szel * 96 / 72), (int)(Mag * 96 / 72)))
			{
				bmp.SetResolution(96, 96);
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					g.ScaleTransform(96f / 72, 96f / 72);
					g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
					var sf = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter };
					foreach (Elem e in lap)
						using (var f = new Font(FontFamily.GenericSansSerif, (float)e.Meret, e.Felkover ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
							g.DrawString(e.Szoveg, f, Brushes.Black, new RectangleF((float)e.X, (float)e.Y, (float)e.Szel, (float)e.Meret * 1.5f), sf);
				}
				var ms = new MemoryStream();
				bmp.Save(ms, ImageFormat.Png);
				return ms.ToArray();
			}
		}

		private static byte[] Zip(params (string nev, XElement tartalom)[] reszek)
		{
			var ms = new MemoryStream();
			using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
				foreach (var (nev, tartalom) in reszek)
					using (var w = new StreamWriter(zip.CreateEntry(nev).Open(), new UTF8Encoding(false)))
						new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), tartalom).Save(w);
			return ms.ToArray();
		}

		private static readonly XNamespace Ct = "http://schemas.openxmlformats.org/package/2006/content-types",
			Rel = "http://schemas.openxmlformats.org/package/2006/relationships",
			OfficeRel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

		private static XElement Kapcsolat(string tipus, string cel) =>
			new XElement(Rel + "Relationships", new XElement(Rel + "Relationship", new XAttribute("Id", "rId1"), new XAttribute("Type", OfficeRel.NamespaceName + "/" + tipus), new XAttribute("Target", cel)));

		private static XElement Tipusok(params (string resz, string tipus)[] reszek) =>
			new XElement(Ct + "Types",
				new XElement(Ct + "Default", new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
				new XElement(Ct + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
				reszek.Select(r => new XElement(Ct + "Override", new XAttribute("PartName", r.resz), new XAttribute("ContentType", r.tipus))));

		private static byte[] Xlsx(Tartalom t)
		{
			XNamespace s = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
			var lap = new XElement(s + "worksheet", new XElement(s + "sheetData", Sorok(t).Select(sor => new XElement(s + "row",
				sor.Select(c => new XElement(s + "c", new XAttribute("t", "inlineStr"), new XElement(s + "is", new XElement(s + "t", c))))))));
			return Zip(("[Content_Types].xml", Tipusok(("/xl/workbook.xml", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml"),
					("/xl/worksheets/sheet1.xml", "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"))),
				("_rels/.rels", Kapcsolat("officeDocument", "xl/workbook.xml")),
				("xl/workbook.xml", new XElement(s + "workbook", new XAttribute(XNamespace.Xmlns + "r", OfficeRel), new XElement(s + "sheets",
					new XElement(s + "sheet", new XAttribute("name", "Riport"), new XAttribute("sheetId", 1), new XAttribute(OfficeRel + "id", "rId1"))))),
				("xl/_rels/workbook.xml.rels", Kapcsolat("worksheet", "worksheets/sheet1.xml")),
				("xl/worksheets/sheet1.xml", lap));
		}

		private static byte[] Docx(Tartalom t)
		{
			XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
			var doc = new XElement(w + "document", new XAttribute(XNamespace.Xmlns + "w", w), new XElement(w + "body", Sorok(t).Select(sor => new XElement(w + "p",
				new XElement(w + "r", new XElement(w + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), string.Join("\t", sor)))))));
			return Zip(("[Content_Types].xml", Tipusok(("/word/document.xml", "application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml"))),
				("_rels/.rels", Kapcsolat("officeDocument", "word/document.xml")),
				("word/document.xml", doc));
		}

		private static byte[] Excel2003(Tartalom t)
		{
			XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
			var doc = new XDocument(new XDeclaration("1.0", "UTF-8", null), new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
				new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss), new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Riport"),
					new XElement(ss + "Table", Sorok(t).Select(sor => new XElement(ss + "Row",
						sor.Select(c => new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), c)))))))));
			var ms = new MemoryStream();
			using (var w = new StreamWriter(ms, new UTF8Encoding(false)))
				doc.Save(w);
			return ms.ToArray();
		}

		private static byte[] Rtf(Tartalom t)
		{
			var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fswiss Arial;}}\f0\fs18 ");
			foreach (string[] sor in Sorok(t))
			{
				foreach (char c in string.Join("\t", sor))
					sb.Append(c == '\t' ? @"\tab " : c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? @"\u" + (short)c + "?" : c.ToString());
				sb.Append("\\par\r\n");
			}
			return Encoding.ASCII.GetBytes(sb.Append("}").ToString());
		}

		/// <summary>PDFsharp 6 finds no system fonts by itself: every family maps to Arial (Windows) or DejaVu Sans.</summary>
		private class BetuFeloldo : IFontResolver
		{
			private static readonly string[] Hely =
			{
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial{0}.ttf"),
				"/usr/share/fonts/truetype/dejavu/DejaVuSans{1}.ttf",
				"/usr/share/fonts/TTF/DejaVuSans{1}.ttf",
			};

			public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) => new FontResolverInfo(isBold ? "bold" : "regular");

			public byte[] GetFont(string faceName)
			{
				bool felkover = faceName == "bold";
				foreach (string h in Hely)
				{
					string f = string.Format(h, felkover ? "bd" : "", felkover ? "-Bold" : "");
					if (File.Exists(f))
						return File.ReadAllBytes(f);
				}
				throw new FileNotFoundException("No Arial or DejaVu Sans font file found for the report PDF.");
			}
		}
	}
}
