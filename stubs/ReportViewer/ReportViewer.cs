// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (Microsoft Report Viewer control for Windows Forms) and its
// event and message types. It does not lay out the RDLC: it shows the LocalReport's title, parameters and the rows
// of each data set as text, and its tool bar refreshes, prints (the stand-in's PNG pages) and exports to a file.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public interface IReportViewerMessages
	{
		string BackButtonToolTip { get; }
		string BackMenuItemText { get; }
		string ChangeCredentialsText { get; }
		string CurrentPageTextBoxToolTip { get; }
		string DocumentMapButtonToolTip { get; }
		string DocumentMapMenuItemText { get; }
		string ExportButtonToolTip { get; }
		string ExportMenuItemText { get; }
		string FalseValueText { get; }
		string FindButtonText { get; }
		string FindButtonToolTip { get; }
		string FindNextButtonText { get; }
		string FindNextButtonToolTip { get; }
		string FirstPageButtonToolTip { get; }
		string LastPageButtonToolTip { get; }
		string NextPageButtonToolTip { get; }
		string NoMoreMatches { get; }
		string NullCheckBoxText { get; }
		string NullCheckBoxToolTip { get; }
		string NullValueText { get; }
		string PageOf { get; }
		string PageSetupButtonToolTip { get; }
		string PageSetupMenuItemText { get; }
		string ParameterAreaButtonToolTip { get; }
		string PasswordPrompt { get; }
		string PreviousPageButtonToolTip { get; }
		string PrintButtonToolTip { get; }
		string PrintLayoutButtonToolTip { get; }
		string PrintLayoutMenuItemText { get; }
		string PrintMenuItemText { get; }
		string ProgressText { get; }
		string RefreshButtonToolTip { get; }
		string RefreshMenuItemText { get; }
		string SearchTextBoxToolTip { get; }
		string SelectAValue { get; }
		string SelectAll { get; }
		string StopButtonToolTip { get; }
		string StopMenuItemText { get; }
		string TextNotFound { get; }
		string TotalPagesToolTip { get; }
		string TrueValueText { get; }
		string UserNamePrompt { get; }
		string ViewReportButtonText { get; }
		string ViewReportButtonToolTip { get; }
		string ZoomControlToolTip { get; }
		string ZoomMenuItemText { get; }
		string ZoomToPageWidth { get; }
		string ZoomToWholePage { get; }
	}

	public class RenderingCompleteEventArgs : EventArgs
	{
		public RenderingCompleteEventArgs(Warning[] warnings, Exception exception) { Warnings = warnings; Exception = exception; }
		public Warning[] Warnings { get; }
		public Exception Exception { get; }
	}

	public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

	public class ReportErrorEventArgs : EventArgs
	{
		public ReportErrorEventArgs(Exception e) { Exception = e; }
		public Exception Exception { get; }
		public bool Handled { get; set; }
	}

	public delegate void ReportErrorEventHandler(object sender, ReportErrorEventArgs e);

	/// <summary>Server reports cannot be shown here; only the token the designer sets is kept.</summary>
	public class ServerReport
	{
		public string BearerToken { get; set; }
	}

	public class ReportViewer : UserControl
	{
		private readonly ToolStrip reportToolBar = new ToolStrip();
		private readonly ToolStripButton frissites = new ToolStripButton("Frissítés");
		private readonly ToolStripButton nyomtatas = new ToolStripButton("Nyomtatás");
		private readonly ToolStripButton export = new ToolStripButton("Exportálás");
		private readonly TextBox nezet = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, BackColor = Color.White, Font = new Font(FontFamily.GenericMonospace, 9f) };
		private IReportViewerMessages messages;

		public ReportViewer()
		{
			reportToolBar.Items.AddRange(new ToolStripItem[] { frissites, nyomtatas, export });
			frissites.Click += (s, e) => { LocalReport.Refresh(); RefreshReport(); };
			nyomtatas.Click += (s, e) => Nyomtat();
			export.Click += (s, e) => Exportal();
			Controls.Add(nezet);
			Controls.Add(reportToolBar);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LocalReport LocalReport { get; private set; } = new LocalReport();
		[Browsable(false)]
		public ServerReport ServerReport { get; } = new ServerReport();

		/// <summary>
		/// These four settings are only stored. This stub has no credential prompt, document map
		/// button, progress indicator or stop button for them to show or hide. In Report Viewer
		/// they change what the control displays.
		/// </summary>
		public bool ShowCredentialPrompts { get; set; } = true;
		public bool ShowDocumentMapButton { get; set; } = true;
		public bool ShowProgress { get; set; } = true;
		public bool ShowStopButton { get; set; } = true;
		public bool ShowToolBar { get => reportToolBar.Visible; set => reportToolBar.Visible = value; }
		public bool ShowRefreshButton { get => frissites.Visible; set => frissites.Visible = value; }
		public bool ShowPrintButton { get => nyomtatas.Visible; set => nyomtatas.Visible = value; }
		public bool ShowExportButton { get => export.Visible; set => export.Visible = value; }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IReportViewerMessages Messages
		{
			get => messages;
			set
			{
				messages = value;
				if (value == null)
					return;
				// Only these three tool tips take their text from Messages. Report Viewer also
				// uses the supplied messages for the rest of its tool bar, prompts and parameter
				// area.
				frissites.ToolTipText = value.RefreshButtonToolTip;
				nyomtatas.ToolTipText = value.PrintButtonToolTip;
				export.ToolTipText = value.ExportButtonToolTip;
			}
		}

		public event RenderingCompleteEventHandler RenderingComplete;
		public event ReportErrorEventHandler ReportError;

		/// <summary>Clears the shown report; the LocalReport keeps its definition and data.</summary>
		public void Clear() => nezet.Clear();

		/// <summary>Starts over with an empty LocalReport.</summary>
		public void Reset()
		{
			LocalReport = new LocalReport();
			nezet.Clear();
		}

		public void RefreshReport()
		{
			Exception hiba = null;
			try
			{
				// The report is built and shown synchronously inside this call, so
				// RenderingComplete fires before RefreshReport returns, and its Warnings array is
				// always empty. Report Viewer processes a local report in the background and
				// raises the event later.
				nezet.Text = LocalReport.IsReadyForRendering ? Szoveg(LocalReport.Tartalom()) : "";
			}
			catch (Exception ex)
			{
				hiba = ex;
				var a = new ReportErrorEventArgs(ex);
				ReportError?.Invoke(this, a);
				nezet.Text = a.Handled ? "" : ex.Message;
			}
			RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs(new Warning[0], hiba));
		}

		/// <summary>The report as text: tables of at most 8 columns as padded columns, wider ones as "field: value" lines.</summary>
		private static string Szoveg(Tartalom t)
		{
			var sb = new StringBuilder(t.Cim).AppendLine().AppendLine();
			foreach (var p in t.Parameterek)
				sb.AppendLine(p.Key + ": " + p.Value);
			foreach (Tabla tabla in t.Tablak)
			{
				sb.AppendLine().AppendLine("== " + tabla.Nev + " ==");
				int n = tabla.Oszlopok.Count;
				if (n <= 8)
				{
					int[] sz = Enumerable.Range(0, n).Select(i => Math.Min(30, tabla.Sorok.Select(s => s[i].Length).Concat(new[] { tabla.Oszlopok[i].Length }).Max())).ToArray();
					foreach (string[] s in new[] { tabla.Oszlopok.ToArray() }.Concat(tabla.Sorok))
						sb.AppendLine(string.Join(" | ", s.Select((c, i) => (c.Length > sz[i] ? c.Substring(0, sz[i]) : c).PadRight(sz[i]))).TrimEnd());
				}
				else
					foreach (string[] s in tabla.Sorok)
						sb.AppendLine(string.Join(Environment.NewLine, s.Select((c, i) => "  " + tabla.Oszlopok[i] + ": " + c))).AppendLine();
			}
			return sb.ToString().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
		}

		private void Nyomtat()
		{
			int oldal = 0;
			using (var pd = new PrintDocument { DocumentName = LocalReport.Tartalom().Cim })
			using (var dlg = new PrintDialog { Document = pd, UseEXDialog = true })
			{
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				int oldalak = Megjelenites.OldalSzam(LocalReport.Tartalom());
				pd.PrintPage += (s, e) =>
				{
					using (var kep = Image.FromStream(new MemoryStream(Megjelenites.Kep(LocalReport.Tartalom(), ++oldal))))
						e.Graphics.DrawImage(kep, e.PageBounds);
					e.HasMorePages = oldal < oldalak;
				};
				pd.Print();
			}
		}

		private void Exportal()
		{
			using (var dlg = new SaveFileDialog { Filter = "PDF|*.pdf|Excel|*.xlsx|Word|*.docx", FileName = LocalReport.Tartalom().Cim })
			{
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				File.WriteAllBytes(dlg.FileName, LocalReport.Render(new[] { "PDF", "EXCELOPENXML", "WORDOPENXML" }[dlg.FilterIndex - 1]));
			}
		}
	}
}
