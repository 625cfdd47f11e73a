/*
 * Each search empties the grid and refills it with one tagged row per matching person, showing a
 * notice when nothing matched. The constructor gives the two buttons to OsForm's Esc and Enter
 * properties and focuses the text box. Exiting raises BezarEvent before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Finds a person in every company the user may open, by part of the name, the tax id or the
    /// TAJ number, and lists the company and the person's relationships there.
    /// </summary>
    public partial class TobbcegesSzemelyKeresesForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public TobbcegesSzemelyKeresesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            EnterGomb = keresButton;
            ActiveControl = KeresesTextBox;
        }

        private void keresButton_Click(object sender, EventArgs e)
        {
            // The search text is upper-cased once. The name is upper-cased too, so it matches in
            // any case, while ADOAZON and TAJ are compared as stored.
            string keresett = KeresesTextBox.Text.Trim().ToUpper();
            GridView.Rows.Clear();
            // Clearing comes first, so a blank search empties the grid and skips the not-found
            // notice.
            if (keresett.Length == 0) return;

            using (new HourGlass())
            {
                List<string> vallalatok = Globalis.Felhasznalo.EngedelyezettVallalatok().Select(v => v.VAzon).ToList();
                // Only the company filter comes before ToList. The text test runs in memory on all
                // persons of those companies, against "VEZNEV UTONEV" with nulls taken as empty,
                // so text that spans the space also matches.
                var szemelyek = Adatbazis.DB.PellaLorBer.SZEMELY.Where(s => vallalatok.Contains(s.VAzon)).ToList()
                    .Where(s => ((s.VEZNEV ?? "") + " " + (s.UTONEV ?? "")).ToUpper().Contains(keresett)
                             || (s.ADOAZON ?? "").Contains(keresett) || (s.TAJ ?? "").Contains(keresett))
                    .OrderBy(s => s.VEZNEV).ThenBy(s => s.UTONEV).ThenBy(s => s.VAzon);
                foreach (SZEMELY szemely in szemelyek)
                {
                    string jogviszonyok = string.Join(", ", szemely.JOGVISZONY.OrderBy(j => j.BELEPES)
                        .Select(j => j.BELEPES.toStringSpecHu() + " - " + j.KILEPES.toStringSpecHu()));
                    GridView.Rows.AddTagged(szemely, Segedeszkoz.VAzonMegjelenitFormara(szemely.VAzon) + " " + szemely.VALLAL.VNEV,
                        Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani), szemely.ADOAZON, szemely.TAJ, szemely.SZULIDO.toStringSpecHu(), jogviszonyok);
                }
            }
            if (GridView.Rows.Count == 0) MsgBox.Informacio("Nincs a keresésnek megfelelő személy.", "Információ");
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
