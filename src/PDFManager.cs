/*
 * Merges or re-saves PDF files with PdfSharp by importing every page into a new document. The
 * result can be protected with one password, used as both the user and the owner password. Both
 * Osszefuz overloads save to a file path, one taking the sources as streams and the other as
 * paths, while Titkosit returns its result in memory. Failures are shown through MsgBox.Hiba and
 * not rethrown, so callers get no exception.
 */
using Ionic.Zip;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Reflection;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf.Security;

namespace Ber {
    class PDFManager {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Pages are appended in list order, source by source; the source streams are read but not
        /// closed here, so the caller still owns them.
        /// </summary>
        public static void Osszefuz(List<Stream> forrasok, string cel, String jelszo = "") {
            try {
                using (PdfDocument letoltendo = new PdfDocument()) {
                    foreach (Stream file in forrasok) {
                        PdfDocument doc = PdfReader.Open(file, PdfDocumentOpenMode.Import);
                        // Overwritten for each source, so the output gets the version of the last
                        // source read.
                        letoltendo.Version = doc.Version;
                        foreach (PdfPage page in doc.Pages) {
                            letoltendo.AddPage(page);
                        }
                    }
                    // A null or empty password saves the merged file unencrypted.
                    if (jelszo != null && jelszo != "") {
                        PdfSecuritySettings biztonsag = letoltendo.SecuritySettings;
                        biztonsag.UserPassword = jelszo;
                        biztonsag.OwnerPassword = jelszo;
                        // Applies 128-bit encryption; the flags below allow printing, including
                        // full-quality printing, and forbid annotating, assembling, extracting
                        // content, filling forms and modifying.
                        letoltendo.SecurityHandler.SetEncryptionToV2With128Bits();
                        biztonsag.PermitAnnotations = false;
                        biztonsag.PermitAssembleDocument = false;
                        biztonsag.PermitExtractContent = false;
                        biztonsag.PermitFormsFill = false;
                        biztonsag.PermitFullQualityPrint = true;
                        biztonsag.PermitModifyDocument = false;
                        biztonsag.PermitPrint = true;
                    }
                    letoltendo.Save(cel);
                }
            } catch (Exception ex) {
                // The error is shown to the user and swallowed, so a caller that needs to know the
                // outcome has to check cel itself.
                MsgBox.Hiba("Hiba a PDF állomány generálása közben!", ex);
            }
        }

        /// <summary>
        /// Same steps as the stream overload, but each source is opened by path; a source that
        /// cannot be opened ends the whole merge with the error message.
        /// </summary>
        public static void Osszefuz(List<String> forrasPathok, string cel, String jelszo = "") {
            try {
                using (PdfDocument letoltendo = new PdfDocument()) {
                    foreach (string file in forrasPathok) {
                        PdfDocument doc = PdfReader.Open(file, PdfDocumentOpenMode.Import);
                        letoltendo.Version = doc.Version;
                        foreach (PdfPage page in doc.Pages) {
                            letoltendo.AddPage(page);
                        }
                    }
                    if (jelszo != null && jelszo != "") {
                        PdfSecuritySettings biztonsag = letoltendo.SecuritySettings;
                        biztonsag.UserPassword = jelszo;
                        biztonsag.OwnerPassword = jelszo;
                        letoltendo.SecurityHandler.SetEncryptionToV2With128Bits();
                        biztonsag.PermitAnnotations = false;
                        biztonsag.PermitAssembleDocument = false;
                        biztonsag.PermitExtractContent = false;
                        biztonsag.PermitFormsFill = false;
                        biztonsag.PermitFullQualityPrint = true;
                        biztonsag.PermitModifyDocument = false;
                        biztonsag.PermitPrint = true;
                    }
                    letoltendo.Save(cel);
                }
            } catch (Exception ex) {
                MsgBox.Hiba("Hiba a PDF állomány generálása közben!", ex);
            }
        }

        /// <summary>
        /// Copies one PDF into a new MemoryStream and encrypts it when a password is given; with an
        /// empty password it only rewrites the pages.
        /// </summary>
        public static MemoryStream Titkosit(Stream forras, String jelszo = "") {
            MemoryStream kimenet = new MemoryStream();
            try {
                PdfDocument letoltendo = new PdfDocument();
                PdfDocument doc = PdfReader.Open(forras, PdfDocumentOpenMode.Import);
                letoltendo.Version = doc.Version;
                foreach (PdfPage page in doc.Pages) {
                    letoltendo.AddPage(page);
                }
                if (jelszo != null && jelszo != "") {
                    PdfSecuritySettings biztonsag = letoltendo.SecuritySettings;
                    biztonsag.UserPassword = jelszo;
                    biztonsag.OwnerPassword = jelszo;
                    letoltendo.SecurityHandler.SetEncryptionToV2With128Bits();
                    biztonsag.PermitAnnotations = false;
                    biztonsag.PermitAssembleDocument = false;
                    biztonsag.PermitExtractContent = false;
                    biztonsag.PermitFormsFill = false;
                    biztonsag.PermitFullQualityPrint = true;
                    biztonsag.PermitModifyDocument = false;
                    biztonsag.PermitPrint = true;
                }
                // The false argument leaves the memory stream open so it can be returned.
                letoltendo.Save(kimenet, false);
            } catch (Exception ex) {
                MsgBox.Hiba("Hiba a PDF állomány generálása közben!", ex);
            }
            // After an error the stream is still returned, possibly empty, because the exception
            // was only shown.
            return kimenet;
        }
    }
}
