// Stand-in for TX Text Control .NET for Windows Forms (TXTextControl.TextControl, ButtonBar, StatusBar and the types
// Ber's CustomControls/RTFViewer.cs uses), built on RichTextBox. Loading and saving RTF keep the formatting.
// Differences from the real control: StreamType.AdobePDF writes a PDF of the plain text (PDFsharp, A4, wrapped
// lines); StreamType.WordprocessingML writes the RTF (Word opens it under a .doc/.docx name); Print/PrintPreview print
// the plain text; a RichTextBox has no headers and footers, so Sections.GetItem().HeadersAndFooters is empty;
// ViewMode is only kept.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace TXTextControl
{
	public enum EditMode { Edit, ReadAndSelect, ReadOnly }
	public enum ViewMode { NormalView, PageView, FacingPagesView }
	public enum BorderStyle { None, Fixed3D, SingleLine }
	public enum StreamType { RichTextFormat, AdobePDF, WordprocessingML, PlainText }
	public enum StringStreamType { RichTextFormat, PlainText }
	public enum BinaryStreamType { AdobePDF }
	[Flags] public enum FindOptions { None = 0, MatchCase = 1, MatchWholeWord = 2, NoMessageBox = 4, Reverse = 8 }

	public class InputPosition
	{
		public InputPosition(int textPosition) { TextPosition = textPosition; }
		public int TextPosition { get; }
	}

	public class TextContextMenuEventArgs : EventArgs
	{
		public bool Cancel { get; set; }
	}

	public delegate void TextContextMenuEventHandler(object sender, TextContextMenuEventArgs e);

	/// <summary>
	/// The selection of a RichTextBox, kept here as start and length over its Text (Mono's RichTextBox loses track of a
	/// selection grown one character at a time); setting Text replaces that range.
	/// </summary>
	public class Selection
	{
		private readonly RichTextBox rtb;
		private int start, length;
		internal Selection(RichTextBox rtb) { this.rtb = rtb; }
		public int Start { get => start; set { start = value; length = 0; rtb.Select(start, 0); } }
		public int Length { get => length; set { length = Math.Max(0, Math.Min(value, rtb.TextLength - start)); } }
		public string Text
		{
			get => rtb.Text.Substring(start, length);
			set { rtb.Select(start, length); rtb.SelectedText = value; length = value.Length; }
		}
		internal void Beallit(int start, int length) { this.start = start; this.length = length; rtb.Select(start, length); }
	}

	public class HeaderFooter
	{
		private readonly RichTextBox rtb = new RichTextBox();
		public HeaderFooter() { Selection = new Selection(rtb); }
		public Selection Selection { get; }
		public string Text => rtb.Text;
		public ICollection<char> TextChars => rtb.Text.ToCharArray();
		public int Find(string text, int start, FindOptions options) => TextControl.Keres(rtb, Selection, text, start, options);
	}

	public class Section
	{
		public List<HeaderFooter> HeadersAndFooters { get; } = new List<HeaderFooter>();
	}

	public class SectionCollection
	{
		private readonly Section section = new Section();
		public Section GetItem() => section;
	}

	public class StatusBar : StatusStrip
	{
		private readonly ToolStripStatusLabel felirat = new ToolStripStatusLabel();
		public StatusBar() { Items.Add(felirat); }
		public string SectionText { get => felirat.Text; set => felirat.Text = value; }
	}

	/// <summary>Bold, italic and underline for the selection of the text control it is attached to.</summary>
	public class ButtonBar : ToolStrip
	{
		internal TextControl TextControl;
		public ButtonBar()
		{
			foreach (FontStyle s in new[] { FontStyle.Bold, FontStyle.Italic, FontStyle.Underline })
				Items.Add(new ToolStripButton(s.ToString().Substring(0, 1), null, (o, e) =>
				{
					Font f = TextControl?.SelectionFont;
					if (f != null)
						TextControl.SelectionFont = new Font(f, f.Style ^ s);
				}));
		}
	}

	public class TextControl : RichTextBox
	{
		private EditMode editMode;
		private ButtonBar buttonBar;

		public TextControl()
		{
			Selection = new Selection(this);
			ContextMenuStrip = new ContextMenuStrip();
			ContextMenuStrip.Opening += (s, e) =>
			{
				var a = new TextContextMenuEventArgs();
				TextContextMenuOpening?.Invoke(this, a);
				e.Cancel = a.Cancel || ContextMenuStrip.Items.Count == 0;
			};
		}

		public event TextContextMenuEventHandler TextContextMenuOpening;

		public Selection Selection { get; }
		public SectionCollection Sections { get; } = new SectionCollection();
		public ViewMode ViewMode { get; set; }
		public StatusBar StatusBar { get; set; }
		public ButtonBar ButtonBar { get => buttonBar; set { buttonBar = value; if (value != null) value.TextControl = this; } }

		public EditMode EditMode
		{
			get => editMode;
			// Both ReadAndSelect and ReadOnly only set the RichTextBox's ReadOnly, so text stays
			// selectable in either mode here, while TX Text Control's ReadOnly mode also prevents
			// selecting.
			set { editMode = value; ReadOnly = value != EditMode.Edit; }
		}

		/// <summary>Zoom in percent.</summary>
		public new int ZoomFactor { get => (int)Math.Round(base.ZoomFactor * 100); set => base.ZoomFactor = value / 100f; }

		public new BorderStyle BorderStyle
		{
			get => base.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? BorderStyle.SingleLine : (BorderStyle)(int)base.BorderStyle;
			set => base.BorderStyle = value == BorderStyle.SingleLine ? System.Windows.Forms.BorderStyle.FixedSingle : (System.Windows.Forms.BorderStyle)(int)value;
		}

		public new ScrollBars ScrollBars
		{
			get => (ScrollBars)(int)base.ScrollBars;
			set => base.ScrollBars = (RichTextBoxScrollBars)(int)value;
		}

		/// <summary>Top-left document point shown; setting it scrolls to the text at that point.</summary>
		public Point ScrollLocation
		{
			get { Point p = GetPositionFromCharIndex(0); return new Point(-p.X, -p.Y); }
			set
			{
				Point most = ScrollLocation;
				int i = GetCharIndexFromPosition(new Point(0, Math.Max(0, value.Y - most.Y)));
				int kezd = SelectionStart;
				Select(Math.Max(0, i), 0);
				ScrollToCaret();
				Select(kezd, 0);
			}
		}

		public InputPosition InputPosition
		{
			get => new InputPosition(SelectionStart);
			set { Select(value.TextPosition, 0); ScrollToCaret(); }
		}

		public void Load(string text, StringStreamType type)
		{
			if (type == StringStreamType.RichTextFormat)
				Rtf = text;
			else
				Text = text;
		}

		public void Load(string path, StreamType type) => Load(File.ReadAllText(path), type == StreamType.RichTextFormat ? StringStreamType.RichTextFormat : StringStreamType.PlainText);

		public int Find(string text, int start, FindOptions options) => Keres(this, Selection, text, start, options);

		internal static int Keres(RichTextBox rtb, Selection selection, string text, int start, FindOptions options)
		{
			if (start >= rtb.TextLength)
				return -1;
			RichTextBoxFinds f = RichTextBoxFinds.None;
			if ((options & FindOptions.MatchCase) != 0) f |= RichTextBoxFinds.MatchCase;
			if ((options & FindOptions.MatchWholeWord) != 0) f |= RichTextBoxFinds.WholeWord;
			if ((options & FindOptions.Reverse) != 0) f |= RichTextBoxFinds.Reverse;
			int i = rtb.Find(text, start, f);
			if (i >= 0)
				selection.Beallit(i, text.Length);
			else if ((options & FindOptions.NoMessageBox) == 0)
				MessageBox.Show("\"" + text + "\" not found.");
			return i;
		}

		public void Save(string path, StreamType type)
		{
			if (type == StreamType.AdobePDF)
				File.WriteAllBytes(path, Pdf());
			else if (type == StreamType.PlainText)
				File.WriteAllText(path, Text);
			else
				File.WriteAllText(path, Rtf, System.Text.Encoding.ASCII);
		}

		public void Save(out byte[] data, BinaryStreamType type) => data = Pdf();

		/// <summary>Asks for a file name, then saves.</summary>
		public void Save(StreamType type)
		{
			using (var dlg = new SaveFileDialog { Filter = type == StreamType.AdobePDF ? "PDF|*.pdf" : type == StreamType.WordprocessingML ? "Word|*.doc;*.docx" : "RTF|*.rtf" })
				if (dlg.ShowDialog(this) == DialogResult.OK)
					Save(dlg.FileName, type);
		}

		public void Print(PrintDocument printDocument)
		{
			Lapoz(printDocument);
			printDocument.Print();
		}

		public void Print(string docName)
		{
			using (var pd = new PrintDocument { DocumentName = docName })
			using (var dlg = new PrintDialog { Document = pd, UseEXDialog = true })
				if (dlg.ShowDialog(this) == DialogResult.OK)
					Print(pd);
		}

		public void PrintPreview(string docName)
		{
			using (var pd = new PrintDocument { DocumentName = docName })
			using (var dlg = new PrintPreviewDialog { Document = pd })
			{
				Lapoz(pd);
				dlg.ShowDialog(this);
			}
		}

		/// <summary>Prints the plain text, wrapped to the margins, page by page.</summary>
		private void Lapoz(PrintDocument pd)
		{
			List<string> sorok = null;
			int kov = 0;
			pd.BeginPrint += (s, e) => { sorok = null; kov = 0; };
			pd.PrintPage += (s, e) =>
			{
				using (var f = new Font(FontFamily.GenericSansSerif, 10f))
				{
					Rectangle r = e.MarginBounds;
					if (sorok == null)
						sorok = Tordel(Text, x => e.Graphics.MeasureString(x, f).Width, r.Width);
					float y = r.Top, h = f.GetHeight(e.Graphics);
					for (; kov < sorok.Count && y + h <= r.Bottom; kov++, y += h)
						e.Graphics.DrawString(sorok[kov], f, Brushes.Black, r.Left, y);
					e.HasMorePages = kov < sorok.Count;
				}
			};
		}

		/// <summary>Splits the text into lines no wider than szelesseg, breaking at spaces where it can.</summary>
		private static List<string> Tordel(string szoveg, Func<string, double> meres, double szelesseg)
		{
			var sorok = new List<string>();
			foreach (string bekezdes in szoveg.Replace("\r\n", "\n").Split('\n'))
			{
				string sor = "";
				foreach (string szo in bekezdes.Replace('\t', ' ').Split(' '))
				{
					string uj = sor.Length == 0 ? szo : sor + " " + szo;
					if (sor.Length > 0 && meres(uj) > szelesseg)
					{
						sorok.Add(sor);
						uj = szo;
					}
					sor = uj;
				}
				sorok.Add(sor);
			}
			return sorok;
		}

		private byte[] Pdf()
		{
			if (GlobalFontSettings.FontResolver == null)
				GlobalFontSettings.FontResolver = new BetuFeloldo();
			const double margo = 56;
			var font = new XFont("Arial", 10);
			using (var doc = new PdfDocument())
			{
				XGraphics g = null;
				PdfPage lap = null;
				double y = 0;
				XGraphics meres = XGraphics.CreateMeasureContext(new XSize(595, 842), XGraphicsUnit.Point, XPageDirection.Downwards);
				foreach (string sor in Tordel(Text, s => meres.MeasureString(s, font).Width, 595 - 2 * margo))
				{
					if (lap == null || y + 13 > lap.Height.Point - margo)
					{
						g?.Dispose();
						lap = doc.AddPage();
						lap.Width = XUnit.FromPoint(595);
						lap.Height = XUnit.FromPoint(842);
						g = XGraphics.FromPdfPage(lap);
						y = margo;
					}
					g.DrawString(sor, font, XBrushes.Black, margo, y, XStringFormats.TopLeft);
					y += 13;
				}
				g?.Dispose();
				var ms = new MemoryStream();
				doc.Save(ms, false);
				return ms.ToArray();
			}
		}

		/// <summary>PDFsharp 6 finds no system fonts by itself: every family maps to Arial (Windows) or DejaVu Sans.</summary>
		private class BetuFeloldo : IFontResolver
		{
			public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) => new FontResolverInfo(isBold ? "bold" : "regular");

			public byte[] GetFont(string faceName)
			{
				bool felkover = faceName == "bold";
				foreach (string f in new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), felkover ? "arialbd.ttf" : "arial.ttf"),
					"/usr/share/fonts/truetype/dejavu/DejaVuSans" + (felkover ? "-Bold" : "") + ".ttf" })
					if (File.Exists(f))
						return File.ReadAllBytes(f);
				throw new FileNotFoundException("No Arial or DejaVu Sans font file found for the PDF.");
			}
		}
	}
}
