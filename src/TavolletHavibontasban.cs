/*
 * Builds a yearly absence table each time the form is shown. Absence rows whose payroll run
 * belongs to the current company, has AKTUALIS set and HOKOZI cleared, and has a FOGJEL among the
 * employee kinds are grouped per JOGAZON and TAVOKAZ. Day counts are summed into twelve monthly
 * slots, and the groups are sorted by name and reason before filling the grid. The Mégse button
 * raises BezarEvent, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Days of absence (SZTAVOL) of the current company's employees in the current year, one row
    /// per person and absence reason, one column per month, taken from the current payroll runs.
    /// </summary>
    public partial class TavolletHavibontasban : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public TavolletHavibontasban()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
        }

        private void TavolletHavibontasban_MegjelentEvent()
        {
            using (new HourGlass())
            {
                string vazon = Globalis.AktualisVAzon;
                List<string> jellegek = Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott);
                // The first Where is part of the database query; after ToList the FOGJEL check
                // runs in memory. Name and reason come from each group's first row. A non-null
                // KeziNapokSzama overrides NapokSzama, and rows with IDOSZAK outside 1..12 fall
                // out. For example, two rows with IDOSZAK 3, one with NapokSzama 2 and one with
                // KeziNapokSzama 1.5, give Napok[2] = 3.5.
                var sorok = Adatbazis.DB.PellaLorBer.SZTAVOL
                    .Where(t => t.SZAMFEJT.GyorsVAzon == vazon && t.SZAMFEJT.AKTUALIS == true && t.SZAMFEJT.HOKOZI == false)
                    .ToList()
                    .Where(t => jellegek.Contains(t.SZAMFEJT.FOGJEL))
                    .GroupBy(t => new { t.SZAMFEJT.JOGAZON, t.TAVOKAZ })
                    .Select(g => new
                    {
                        Nev = Segedeszkoz.TeljesNev(g.First().SZAMFEJT),
                        Tavollet = g.First().TAVOK.NEV,
                        Napok = Enumerable.Range(1, 12).Select(h => g.Where(t => t.SZAMFEJT.IDOSZAK == h).Sum(t => t.KeziNapokSzama ?? t.NapokSzama)).ToArray()
                    })
                    .OrderBy(s => s.Nev).ThenBy(s => s.Tavollet);

                // Cleared first so only this query's rows remain.
                GridView.Rows.Clear();
                foreach (var sor in sorok)
                {
                    List<object> cellak = new List<object> { sor.Nev, sor.Tavollet };
                    // A month with zero days stays an empty cell.
                    cellak.AddRange(sor.Napok.Select(n => (object)(n == 0 ? "" : n.toStringHu(0, 1))));
                    // The yearly total is always written, even when it is zero. Each row holds 15
                    // cells: name, reason, twelve months and the total.
                    cellak.Add(sor.Napok.Sum().toStringHu(0, 1));
                    GridView.Rows.Add(cellak.ToArray());
                }
            }
            ActiveControl = GridView;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
