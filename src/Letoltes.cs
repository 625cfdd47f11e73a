/*
 * Downloads a remote file to a local file with the given credentials, from inside a
 * BackgroundWorker. The expected length, progress and failures reach the worker through
 * ReportProgress. The progress number carries a byte count and the user state is a ProgressTipus
 * value telling which kind of report it is. Cancellation is checked before each chunk read.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Net;
using log4net;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ber
{
    class Letoltes
    {
        /// <summary>
        /// FileHossz carries the total length, LetoltottAdat the bytes written so far, and Hiba a
        /// failure with the value 0.
        /// </summary>
        public enum ProgressTipus { FileHossz, LetoltottAdat, Hiba };

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private string Felhnev;
        private string Jelszo;

        public Letoltes(string felhnev, string jelszo)
        {
            this.Felhnev = felhnev;
            this.Jelszo = jelszo;
        }


        /// <summary>
        /// Letölti a távoli fájlt a megadott helyi fájlba.
        /// </summary>
        /// <param name="backgroundWorker">
        /// Ennek segítségével értesítjük a progress állapotáról.
        /// </param>
        /// <returns>A letöltött adat hossza, megszakítás esetén 0.</returns>
        public int Letolt(string remoteFilename, string localFilename, BackgroundWorker backgroundWorker, bool riportProgress)
        {
            // Counts the bytes written locally and is also the return value, so an error partway
            // through returns the bytes written so far, not 0.
            int fileHossz = 0;
            Stream remoteStream = null;
            Stream localStream = null;
            WebResponse response = null;
            try
            {
                // The extra HEAD request only fetches Content-Length. A missing header, or a
                // length above int.MaxValue, fails TryParse and no FileHossz report is sent.
                if (riportProgress)
                {
                    //////////////////////////////////////////////////////////////////////////////////
                    // A letöltéshez szükséges file paraméterek lekérése
                    //////////////////////////////////////////////////////////////////////////////////

                    WebRequest request = WebRequest.Create(remoteFilename);
                    request.Credentials = new NetworkCredential(Felhnev, Jelszo);
                    request.Method = "HEAD";
                    using (WebResponse fejlecValasz = request.GetResponse())
                    {
                        int teljesHossz;
                        if (int.TryParse(fejlecValasz.Headers.Get("Content-Length"), out teljesHossz))
                        {
                            // ReportProgress requires WorkerReportsProgress on the worker; the
                            // byte count goes in the percent argument.
                            backgroundWorker.ReportProgress(teljesHossz, ProgressTipus.FileHossz);
                        }
                    }

                }

                //////////////////////////////////////////////////////////////////////////////////
                // A letöltés
                //////////////////////////////////////////////////////////////////////////////////
                WebRequest request1 = WebRequest.Create(remoteFilename);
                request1.Credentials = new NetworkCredential(Felhnev, Jelszo);
                response = request1.GetResponse();
                remoteStream = response.GetResponseStream();

                localStream = File.Create(localFilename);
                // Reads up to 1024 bytes at a time. The final read returns 0, writes nothing,
                // reports the same total once more and ends the loop.
                byte[] buffer = new byte[1024];
                int bytesRead;
                do
                {
                    // user cancel
                    if (backgroundWorker.CancellationPending)
                    {
                        // Returns 0 after the finally block closes the streams; the partly written
                        // local file stays on disk.
                        return 0;
                    }
                    // Read a chunk of bytes from the input stream

                    bytesRead = remoteStream.Read(buffer, 0, buffer.Length);

                    // Write the chunk to the output stream
                    localStream.Write(buffer, 0, bytesRead);
                    fileHossz += bytesRead;
                    // report progress
                    if (riportProgress)
                    {
                        backgroundWorker.ReportProgress(fileHossz, ProgressTipus.LetoltottAdat);
                    }
                }
                while (bytesRead > 0);


            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Sent even when riportProgress is false, so the worker must allow progress
                // reports in every case.
                backgroundWorker.ReportProgress(0, ProgressTipus.Hiba);
            }
            finally
            {
                // Each resource is closed only if it was opened, so a failure in an early step
                // closes just what already exists.
                if (response != null)
                {
                    response.Close();
                }
                if (remoteStream != null)
                {
                    remoteStream.Close();
                }
                if (localStream != null)
                {
                    localStream.Close();
                }
            }
            return fileHossz;
        }
    }
}
