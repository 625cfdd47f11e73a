// Stand-in for Microsoft.Reporting.WinForms.LocalReport and its data types (ReportDataSource, ReportParameter,
// ReportDataSourceCollection, Warning, SubreportProcessing) of Microsoft Report Viewer. It does not lay out the
// RDLC body: it reads the definition's title, DataSets/Fields, Subreport elements and parameters, and renders the
// report as its title, its parameters and one table per data set (the definition's fields; the rows' public
// properties when the definition names none). Render formats: see Megjelenites.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
	/// <summary>
	/// LocalReport.Tartalom builds the report content from the definition's data sets and from each
	/// Subreport, whose data the SubreportProcessing handler supplies, and caches it until a
	/// definition load, SetParameters, Refresh or ReleaseSandboxAppDomain clears it; every Render
	/// overload passes that content to Megjelenites.
	/// </summary>
	public class ReportDataSource
	{
		public ReportDataSource() { }
		public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
		public string Name { get; set; }
		/// <summary>IEnumerable of row objects, DataTable or DataView.</summary>
		public object Value { get; set; }
	}

	public class ReportDataSourceCollection : Collection<ReportDataSource>
	{
		public ReportDataSource this[string name] => this.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
	}

	public class ReportParameter
	{
		public ReportParameter(string name, string value) { Name = name; Values.Add(value); }
		public string Name { get; set; }
		public List<string> Values { get; } = new List<string>();
	}

	public enum Severity { Warning, Error }

	public sealed class Warning
	{
		internal Warning(string code, string message) { Code = code; Message = message; }
		public string Code { get; }
		public string Message { get; }
		public Severity Severity => Severity.Warning;
	}

	public delegate Stream CreateStreamCallback(string name, string extension, System.Text.Encoding encoding, string mimeType, bool willSeek);

	public class SubreportProcessingEventArgs : EventArgs
	{
		internal SubreportProcessingEventArgs(string reportPath, IList<string> dataSourceNames) { ReportPath = reportPath; DataSourceNames = dataSourceNames; }
		public string ReportPath { get; }
		public IList<string> DataSourceNames { get; }
		public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
	}

	public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

	public class LocalReport
	{
		private XDocument definicio;
		private readonly Dictionary<string, XDocument> alriportok = new Dictionary<string, XDocument>(StringComparer.OrdinalIgnoreCase);
		private readonly List<ReportParameter> parameterek = new List<ReportParameter>();
		private Tartalom tartalom;

		public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
		/// <summary>
		/// EnableHyperlinks and EnableExternalImages are only stored and change no output in this
		/// stub, unlike Report Viewer, where they decide whether hyperlinks and external images are
		/// rendered.
		/// </summary>
		public bool EnableHyperlinks { get; set; }
		public bool EnableExternalImages { get; set; }
		public string DisplayName { get; set; }
		public bool IsReadyForRendering => definicio != null;
		public event SubreportProcessingEventHandler SubreportProcessing;

		public void LoadReportDefinition(Stream report) => LoadReportDefinition(new StreamReader(report));
		public void LoadReportDefinition(TextReader report) { definicio = XDocument.Load(report); tartalom = null; }
		public void LoadSubreportDefinition(string reportName, Stream report) => LoadSubreportDefinition(reportName, new StreamReader(report));
		public void LoadSubreportDefinition(string reportName, TextReader report) { alriportok[reportName] = XDocument.Load(report); tartalom = null; }

		/// <summary>
		/// Parameter names are not checked against the definition here, while Report Viewer throws
		/// when a parameter that the report does not define is set.
		/// </summary>
		public void SetParameters(IEnumerable<ReportParameter> parameters)
		{
			foreach (ReportParameter p in parameters)
			{
				parameterek.RemoveAll(r => r.Name == p.Name);
				parameterek.Add(p);
			}
			tartalom = null;
		}

		/// <summary>Makes the next render read the data sources and the subreports again.</summary>
		public void Refresh() { tartalom = null; }

		/// <summary>No sandbox domain is used here; drops the processed content.</summary>
		public void ReleaseSandboxAppDomain() { tartalom = null; }

		public byte[] Render(string format) => Render(format, null);

		public byte[] Render(string format, string deviceInfo)
		{
			return Megjelenites.Render(Tartalom(), format, deviceInfo);
		}

		public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
		{
			byte[] b = Render(format, deviceInfo);
			Megjelenites.Tipus(format, deviceInfo, out mimeType, out fileNameExtension);
			encoding = null;
			streams = new string[0];
			// This overload always gives an empty warnings array in this stub, while Report Viewer
			// reports processing and rendering warnings here.
			warnings = new Warning[0];
			return b;
		}

		/// <summary>IMAGE: one stream per page (PNG); other formats: one stream.</summary>
		public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
		{
			Megjelenites.Tipus(format, deviceInfo, out string mime, out string ext);
			warnings = new Warning[0];
			if (string.Equals(format, "IMAGE", StringComparison.OrdinalIgnoreCase))
			{
				int oldalak = Megjelenites.OldalSzam(Tartalom());
				for (int i = 1; i <= oldalak; i++)
				{
					byte[] kep = Megjelenites.Kep(Tartalom(), i);
					createStream("oldal" + i, ext, null, mime, true).Write(kep, 0, kep.Length);
				}
			}
			else
			{
				byte[] b = Render(format, deviceInfo);
				createStream(DisplayName ?? "riport", ext, null, mime, false).Write(b, 0, b.Length);
			}
		}

		internal Tartalom Tartalom()
		{
			if (definicio == null)
				throw new InvalidOperationException("The report definition for report '" + DisplayName + "' has not been specified");
			if (tartalom != null)
				return tartalom;

			Tartalom t = new Tartalom();
			t.Tablak.AddRange(Tablak(definicio, DataSources));
			t.Cim = Cim(definicio, t) ?? DisplayName ?? "Riport";
			foreach (ReportParameter p in parameterek)
				t.Parameterek.Add(new KeyValuePair<string, string>(Promptja(p.Name), string.Join(", ", p.Values)));

			foreach (XElement sr in definicio.Descendants().Where(e => e.Name.LocalName == "Subreport"))
			{
				string nev = Elem(sr, "ReportName") ?? (string)sr.Attribute("Name");
				// A subreport without a loaded definition throws here and stops the whole render,
				// while Report Viewer renders the rest of the report with an error message in the
				// subreport's place.
				if (!alriportok.TryGetValue(nev, out XDocument al))
					throw new InvalidOperationException("Subreport could not be shown: " + nev);
				var e = new SubreportProcessingEventArgs(nev, DataSetek(al).Select(d => (string)d.Attribute("Name")).ToList());
				SubreportProcessing?.Invoke(this, e);
				Tartalom at = new Tartalom();
				at.Tablak.AddRange(Tablak(al, e.DataSources));
				string alcim = Cim(al, at) ?? nev;
				foreach (Tabla tabla in at.Tablak)
					tabla.Nev = alcim + " – " + tabla.Nev;
				t.Tablak.AddRange(at.Tablak);
			}
			return tartalom = t;
		}

		private string Promptja(string nev)
		{
			XElement p = definicio.Descendants().FirstOrDefault(e => e.Name.LocalName == "ReportParameter" && (string)e.Attribute("Name") == nev);
			return (p != null ? Elem(p, "Prompt") : null) ?? nev;
		}

		private static IEnumerable<XElement> DataSetek(XDocument d) => d.Descendants().Where(e => e.Name.LocalName == "DataSet");

		private static string Elem(XElement e, string nev) => e.Elements().FirstOrDefault(x => x.Name.LocalName == nev)?.Value;

		private static IEnumerable<Tabla> Tablak(XDocument d, ReportDataSourceCollection forrasok)
		{
			foreach (XElement ds in DataSetek(d))
			{
				string nev = (string)ds.Attribute("Name");
				List<string> mezok = ds.Descendants().Where(e => e.Name.LocalName == "DataField").Select(e => e.Value).ToList();
				ReportDataSource forras = forrasok[nev];
				Tabla tabla = new Tabla { Nev = nev, Oszlopok = mezok };
				foreach (object sor in Sorok(forras?.Value))
				{
					PropertyDescriptorCollection pd = TypeDescriptor.GetProperties(sor);
					if (tabla.Oszlopok.Count == 0)
						tabla.Oszlopok = pd.Cast<PropertyDescriptor>().Where(p => Egyszeru(p.PropertyType)).Select(p => p.Name).ToList();
					tabla.Sorok.Add(tabla.Oszlopok.Select(m => Szoveg(pd.Find(m, true)?.GetValue(sor))).ToArray());
				}
				yield return tabla;
			}
		}

		/// <summary>Value types and strings; navigation properties and entity keys of entity rows are left out.</summary>
		private static bool Egyszeru(Type t) => t == typeof(string) || (Nullable.GetUnderlyingType(t) ?? t).IsPrimitive || (Nullable.GetUnderlyingType(t) ?? t).IsEnum
			|| new[] { typeof(decimal), typeof(DateTime), typeof(Guid), typeof(TimeSpan) }.Contains(Nullable.GetUnderlyingType(t) ?? t);

		private static IEnumerable Sorok(object ertek)
		{
			if (ertek is System.Data.DataTable dt)
				return dt.DefaultView;
			return ertek as IEnumerable ?? new object[0];
		}

		internal static string Szoveg(object o)
		{
			if (o is DateTime d)
				return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString(CultureInfo.CurrentCulture);
			return Convert.ToString(o, CultureInfo.CurrentCulture) ?? "";
		}

		/// <summary>
		/// The title is the first text box of the page header (or of the body when there is no header): a literal, or
		/// =Parameters!X.Value, =Fields!X.Value or =First(Fields!X.Value, "DataSet"). Otherwise the Description.
		/// </summary>
		private string Cim(XDocument d, Tartalom t)
		{
			XElement resz = d.Descendants().FirstOrDefault(e => e.Name.LocalName == "PageHeader")
				?? d.Descendants().FirstOrDefault(e => e.Name.LocalName == "Body");
			XElement ertek = resz?.Descendants().FirstOrDefault(e => e.Name.LocalName == "Value");
			string cim = ertek?.Value;
			if (string.IsNullOrEmpty(cim))
				return d.Root.Elements().FirstOrDefault(e => e.Name.LocalName == "Description")?.Value;
			if (!cim.StartsWith("="))
				return cim;
			Match m = Regex.Match(cim, @"^=\s*(?:First\()?\s*(Parameters|Fields)!(\w+)\.Value\s*(?:,\s*""(\w+)""\s*\))?\s*$");
			if (!m.Success)
				return null;
			if (m.Groups[1].Value == "Parameters")
				return parameterek.FirstOrDefault(p => p.Name == m.Groups[2].Value)?.Values.FirstOrDefault();
			Tabla tabla = m.Groups[3].Success ? t.Tablak.FirstOrDefault(x => x.Nev == m.Groups[3].Value) : t.Tablak.FirstOrDefault();
			int i = tabla?.Oszlopok.IndexOf(m.Groups[2].Value) ?? -1;
			return i >= 0 && tabla.Sorok.Count > 0 ? tabla.Sorok[0][i] : null;
		}
	}

	internal class Tartalom
	{
		public string Cim;
		public List<KeyValuePair<string, string>> Parameterek = new List<KeyValuePair<string, string>>();
		public List<Tabla> Tablak = new List<Tabla>();
		public object Lapok;
	}

	internal class Tabla
	{
		public string Nev;
		public List<string> Oszlopok;
		public List<string[]> Sorok = new List<string[]>();
	}
}
