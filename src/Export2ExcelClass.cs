/*
 * Writes a list of objects to an XML Spreadsheet 2003 file that Excel opens, after asking the user
 * where to save it. Export2Excel handles the dialog and error reporting. Tablazat builds the whole
 * workbook text in memory, with one row per object and one cell per public property. Cella turns
 * each value into a typed cell. The worksheet is named after the chosen file name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Objektum lista (tipikusan névtelen típusú sorok) mentése Excel által megnyitható táblázatba
    /// (XML Spreadsheet 2003). Minden sor egy objektum, az oszlopok a tulajdonságai sorrendben.
    /// </summary>
    public static class Export2ExcelClass
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Bekéri a mentés helyét (fileNev az alapértelmezett név), majd kiírja az adatokat.
        /// fejlec: az első sor a tulajdonságok neve (különben a hívó maga adja a fejléc sorokat).
        /// Hamisat ad, ha a felhasználó mégsem ment, vagy a mentés nem sikerült.
        /// </summary>
        public static bool Export2Excel(IEnumerable<object> adatok, string fileNev, bool fejlec = false)
        {
            string ut;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel táblázat (*.xls)|*.xls|Minden fájl (*.*)|*.*";
                dlg.FileName = fileNev + ".xls";
                dlg.OverwritePrompt = true;
                // Cancelling returns false before anything is written; the dialog itself asks
                // before overwriting an existing file.
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                ut = dlg.FileName;
            }
            try
            {
                // Any failure while building or writing the text is logged, shown to the user and
                // reported as false.
                File.WriteAllText(ut, Tablazat(adatok.ToList(), fejlec, Path.GetFileNameWithoutExtension(ut)), Encoding.UTF8);
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Excel export", ex);
                MsgBox.Hiba("Hiba az állomány mentése közben!", ex);
                return false;
            }
        }

        private static string Tablazat(List<object> adatok, bool fejlec, string lapNev)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sb.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            // Style "d" gives date cells a year.month.day display; Cella refers to it by this ID.
            sb.AppendLine("<Styles><Style ss:ID=\"d\"><NumberFormat ss:Format=\"yyyy\\.mm\\.dd\"/></Style></Styles>");
            // Excel forbids these characters in sheet names and allows at most 31 characters, so
            // they are removed and the name is cut. For example, the file name "Bér:Jan/Feb" gives
            // the sheet "BérJanFeb". If nothing remains, the default name is used.
            string nev = new string(lapNev.Where(c => "\\/?*[]:".IndexOf(c) < 0).Take(31).ToArray());
            sb.AppendLine("<Worksheet ss:Name=\"" + SecurityElement.Escape(nev == "" ? "Munka1" : nev) + "\"><Table>");
            // Header names come from the first object only, so they line up with the data when all
            // rows share one type; with no data no header is written.
            if (fejlec && adatok.Count > 0)
            {
                sb.Append("<Row>");
                foreach (PropertyInfo p in adatok[0].GetType().GetProperties())
                {
                    Cella(sb, p.Name);
                }
                sb.AppendLine("</Row>");
            }
            foreach (object sor in adatok)
            {
                sb.Append("<Row>");
                // Each row reads its own type's properties, in the order reflection returns them.
                foreach (PropertyInfo p in sor.GetType().GetProperties())
                {
                    Cella(sb, p.GetValue(sor, null));
                }
                sb.AppendLine("</Row>");
            }
            sb.AppendLine("</Table></Worksheet></Workbook>");
            return sb.ToString();
        }

        private static void Cella(StringBuilder sb, object ertek)
        {
            if (ertek == null)
            {
                // An empty cell keeps the column positions of the later cells in the row.
                sb.Append("<Cell/>");
            }
            else if (ertek is DateTime)
            {
                // SpreadsheetML expects this culture-independent date form; the display format
                // comes from style "d".
                sb.Append("<Cell ss:StyleID=\"d\"><Data ss:Type=\"DateTime\">" + ((DateTime)ertek).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "</Data></Cell>");
            }
            else if (ertek is decimal || ertek is int || ertek is long || ertek is short || ertek is double || ertek is float || ertek is byte)
            {
                // Invariant culture keeps the dot as decimal separator: 1234.5m becomes "1234.5",
                // not "1234,5" as Hungarian formatting would give.
                sb.Append("<Cell><Data ss:Type=\"Number\">" + Convert.ToString(ertek, CultureInfo.InvariantCulture) + "</Data></Cell>");
            }
            else
            {
                // Booleans become Igen/Nem text rather than numbers.
                string s = ertek is bool ? ((bool)ertek ? "Igen" : "Nem") : ertek.ToString();
                // A vezető aposztróf az Excel "szövegként tárolt" jele; itt a cella típusa már szöveg.
                if (s.StartsWith("'")) s = s.Substring(1);
                // Escaping replaces <, >, & and quotes, so cell text cannot break the XML.
                sb.Append("<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(s) + "</Data></Cell>");
            }
        }
    }
}
