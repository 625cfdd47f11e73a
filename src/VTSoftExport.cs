using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ber
{
    /// <summary>
    /// Export of the month's social security benefits paid by the company as payment office, for
    /// the VTSoft (UNIT4 Abacus) ledger: a semicolon-separated file, Windows-1250, one line per
    /// benefit of the current payroll runs of the month, after a header line.
    /// </summary>
    public class VTSoftExport
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(VTSoftExport));

        public void VTExportFileLEtrehoz(string fileNev)
        {
            try
            {
                var sorok = new List<string> { "Adóazonosító;TAJ;Név;Költséghely;Ellátás kód;Ellátás;Bevallás sora;Év-hó;Összeg" };
                var ellatasok = Adatbazis.DB.PellaLorBer.SZTBEL
                    .Where(t => t.SZAMFEJT.AKTUALIS && t.SZAMFEJT.IDOSZAK == Globalis.AktualisHonapInt &&
                                t.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon)
                    .ToList()
                    .OrderBy(t => t.SZAMFEJT.JOGVISZONY.SZEMELY.VEZNEV).ThenBy(t => t.SZAMFEJT.JOGVISZONY.SZEMELY.UTONEV);
                foreach (SZTBEL t in ellatasok)
                {
                    SZEMELY sz = t.SZAMFEJT.JOGVISZONY.SZEMELY;
                    sorok.Add(string.Join(";", new[]
                    {
                        sz.ADOAZON, sz.TAJ, sz.TeljesNev(), t.KTGHELY1 != null ? t.KTGHELY1.Kod : "",
                        t.ELLAZON.ToString(), t.TBELLATAS != null ? t.TBELLATAS.ELLNEV : "", t.BevallasKod, t.EVHO,
                        t.ELLATAS.Kerekit().ToString("0")
                    }.Select(s => (s ?? "").Replace(";", ","))));
                }
                File.WriteAllLines(fileNev, sorok, Encoding.GetEncoding(1250));
                MsgBox.Informacio("Az állomány elkészült: " + fileNev, "Információ");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba az állomány előállítása közben!", ex);
            }
        }
    }
}
