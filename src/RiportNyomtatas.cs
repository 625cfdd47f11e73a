/*
 * Wraps a LocalReport. The constructor loads the main report's data sources and definition, and
 * optionally a subreport named "alriport", then applies parameters, refreshes the report and
 * builds a ReportPrintDocument. Print renders to PDF, Excel or Word, or sends the print document
 * to a printer. Subreport data is supplied through the SubreportProcessing event, which reads
 * AlRiport each time it fires. Dispose releases the report's sandbox AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;

using Microsoft.Reporting.WinForms;

using ClassExtensions;

namespace Ber
{
    public class RiportNyomtatas : IDisposable
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private RiportAlap AlRiport;

        private LocalReport localReport;

        public ReportPrintDocument reportPrintDocument;

        public void Dispose()
        {
            localReport.ReleaseSandboxAppDomain();
        }


        public RiportNyomtatas(RiportAlap foRiport, RiportAlap alRiport = null, bool forcePortrait = false)
        {
            localReport = new();
            AlRiport = alRiport;

            localReport.EnableHyperlinks = true;
            localReport.EnableExternalImages = true;

            foreach (var vARiport in foRiport.AdatForras())
            {
                localReport.DataSources.Add(vARiport);
            }


            // Definitions are embedded resources named by prefix plus definition name, for example
            // "Ber.Riportok.Definiciok.Template_idoszak.rdlc".
            StreamReader TemplateFile = new(Assembly.GetExecutingAssembly().
                  GetManifestResourceStream("Ber.Riportok.Definiciok." + foRiport.RiportDefinicioNev()));

            // Only when the file-loading permission and test mode are both on is the definition
            // read from a file path equal to the bare definition name instead.
            if (Globalis.Tulajdonos.VanEngedely(Globalis.Tulajdonos.SPECENG_RiportBetoltesFilebol) && Program.TestMod)
            {
                localReport.LoadReportDefinition(new StreamReader(foRiport.RiportDefinicioNev()));
            }
            else
            {
                localReport.LoadReportDefinition(TemplateFile);
            }

            if (AlRiport != null)
            {


                // The handler is attached before Refresh, so the subreport's data sources are in
                // place when the report is processed.
                localReport.SubreportProcessing += SubreportProcessingEventHandler;
                StreamReader TemplateFile2 = new(Assembly.GetExecutingAssembly().
                      GetManifestResourceStream("Ber.Riportok.Definiciok." + AlRiport.RiportDefinicioNev()));

                if (Globalis.Tulajdonos.VanEngedely(Globalis.Tulajdonos.SPECENG_RiportBetoltesFilebol) && Program.TestMod)
                {
                    // "alriport" must match the subreport name used inside the main definition.
                    localReport.LoadSubreportDefinition("alriport", new StreamReader(AlRiport.RiportDefinicioNev()));
                }
                else
                {
                    localReport.LoadSubreportDefinition("alriport", TemplateFile2);
                }

                // The subreport's parameters are appended to the main report's list because
                // SetParameters is called only once, on the main LocalReport. This changes
                // foRiport's own list, so building twice with the same objects adds them again.
                foreach (var param in AlRiport.Parameterek())
                {
                    foRiport.ParameterHozzaad(param);
                }
            }
            try
            {
                // A parameter error is only logged, and construction continues.
                localReport.SetParameters(foRiport.Parameterek());
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            localReport.Refresh();

            reportPrintDocument = new(localReport, forcePortrait);
        }

        private void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
        {
            if (AlRiport != null)
            {
                foreach (var vARiport in AlRiport.AdatForras())
                {
                    e.DataSources.Add(vARiport);
                }
            }
        }


        /// <summary>
        /// Returns a stream only for PDF with PDFStreamKimenet or without a file name. Every other
        /// path, and any error, returns null, and errors are shown to the user as a message.
        /// </summary>
        public Stream Print(short peladny, NyomtatasBeallitasForm.KimenetTipus tipus = NyomtatasBeallitasForm.KimenetTipus.Nyomtatas, string FileNev = "", bool PDFStreamKimenet = false, PrinterSettings printerSettings = null, int XOffset = 0, int YOffset = 0, string jelszo = "", bool? PDFMeretKicsi = null)
        {
            MemoryStream PDFStream = null;
            if (PDFMeretKicsi == null)
            {
                // When the caller gives no choice, the small-PDF mode comes from the stored
                // PDFMeret parameter.
                PDFMeretKicsi = (KozosParameter.Lekerdez("PDFMeret", false) == Allando.PDFMeret.Kicsi1);
            }
            try
            {
                // An empty FileNev skips directory creation; otherwise missing folders of the
                // target path are created first.
                if (FileNev != "" && !Directory.Exists(FileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(FileNev.GetDirectoryNameEx());
                }
                if (tipus == NyomtatasBeallitasForm.KimenetTipus.PDF)
                {
                    string DeviceInfo = null;
                    // Small mode asks the PDF renderer for non-human-readable output without
                    // embedded fonts; a null DeviceInfo leaves the renderer defaults.
                    if ((bool)PDFMeretKicsi)
                    {
                        DeviceInfo = "<DeviceInfo>" +
                           "<OutputFormat>PDF</OutputFormat>" +
                           "<HumanReadablePDF>False</HumanReadablePDF>" +
                           "<EmbedFonts>None</EmbedFonts>" +
                           "</DeviceInfo>";
                    }
                    byte[] bytes = localReport.Render("PDF", DeviceInfo);
                    // A PDF without a file name (the e-mail callers) comes back as a stream.
                    if (PDFStreamKimenet || FileNev == "")
                    {
                        PDFStream = new();
                        PDFStream.Write(bytes, 0, bytes.Length);
                        // The stream returned by PDFManager.Titkosit replaces the one just
                        // written, and that returned stream is what Print hands back.
                        PDFStream = PDFManager.Titkosit(PDFStream, jelszo);
                    }
                    else
                    {
                        using MemoryStream stream = new();
                        stream.Write(bytes, 0, bytes.Length);
                        // File output is passed to PDFManager.Osszefuz as a one-element list
                        // together with FileNev and the password; the local stream is disposed
                        // when the branch ends.
                        PDFManager.Osszefuz(new List<Stream>() { stream }, FileNev, jelszo);
                    }
                }
                else if (tipus == NyomtatasBeallitasForm.KimenetTipus.EXCEL)
                {
                    // Excel and Word bytes go straight to FileNev with FileMode.Create,
                    // overwriting any existing file.
                    byte[] bytes = localReport.Render("Excel");
                    using FileStream stream = new(FileNev, FileMode.Create);
                    stream.Write(bytes, 0, bytes.Length);
                }
                else if (tipus == NyomtatasBeallitasForm.KimenetTipus.WORD)
                {
                    byte[] bytes = localReport.Render("Word");
                    using FileStream stream = new(FileNev, FileMode.Create);
                    stream.Write(bytes, 0, bytes.Length);
                }
                else
                {
                    // Given printer settings replace the document's settings whole, so peladny is
                    // ignored then; otherwise only the copy count is changed.
                    if (printerSettings != null)
                    {
                        reportPrintDocument.PrinterSettings = printerSettings;
                    }
                    else
                    {
                        reportPrintDocument.PrinterSettings.Copies = peladny;
                    }
                    // The X and Y offsets are handed to the print document before Print is called.
                    reportPrintDocument.BeforePrint(reportPrintDocument, XOffset, YOffset);
                    reportPrintDocument.Print();
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a nyomtatandó állomány összeállítása közben!", ex);
            }
            return PDFStream;
        }
    }
}
