using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Prints a LocalReport: the report is rendered to one image per page ("IMAGE" format) when
    /// printing starts, and each page image is drawn on one printed page.
    /// </summary>
    public class ReportPrintDocument : PrintDocument
    {
        private readonly LocalReport localReport;
        private readonly List<MemoryStream> oldalak = new List<MemoryStream>();
        private int aktualisOldal;
        private int xEltolas;
        private int yEltolas;

        /// <summary>
        /// forcePortrait keeps the printer in portrait orientation whatever its default is.
        /// </summary>
        public ReportPrintDocument(LocalReport report, bool forcePortrait = false)
        {
            localReport = report;
            if (forcePortrait)
            {
                DefaultPageSettings.Landscape = false;
            }
        }

        /// <summary>
        /// Sets the shift of the printed pages, in hundredths of an inch, applied on the next Print.
        /// </summary>
        public void BeforePrint(ReportPrintDocument doc, int xOffset, int yOffset)
        {
            doc.xEltolas = xOffset;
            doc.yEltolas = yOffset;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            OldalakFelszabaditasa();
            localReport.Render("IMAGE", "<DeviceInfo><OutputFormat>PNG</OutputFormat></DeviceInfo>", OldalFolyam, out Warning[] figyelmeztetesek);
            aktualisOldal = 0;
        }

        private Stream OldalFolyam(string name, string extension, System.Text.Encoding encoding, string mimeType, bool willSeek)
        {
            MemoryStream ms = new MemoryStream();
            oldalak.Add(ms);
            return ms;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (aktualisOldal < oldalak.Count)
            {
                oldalak[aktualisOldal].Position = 0;
                using (Image kep = Image.FromStream(oldalak[aktualisOldal]))
                {
                    // The page image covers the whole sheet; the printer's hard margins are taken
                    // off so the image lands where the paper edge is.
                    Rectangle hely = new Rectangle(
                        e.PageBounds.Left - (int)e.PageSettings.HardMarginX + xEltolas,
                        e.PageBounds.Top - (int)e.PageSettings.HardMarginY + yEltolas,
                        e.PageBounds.Width, e.PageBounds.Height);
                    e.Graphics.DrawImage(kep, hely);
                }
            }
            aktualisOldal++;
            e.HasMorePages = aktualisOldal < oldalak.Count;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            OldalakFelszabaditasa();
        }

        private void OldalakFelszabaditasa()
        {
            foreach (MemoryStream ms in oldalak)
            {
                ms.Dispose();
            }
            oldalak.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                OldalakFelszabaditasa();
            }
            base.Dispose(disposing);
        }
    }
}
