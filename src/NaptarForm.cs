using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// Edits a month calendar, one letter per day (M munkanap, P pihenőnap, S szabadnap, U ünnepnap).
    /// Without arguments it edits the current company's NAPTAR rows; with a payroll run it edits that
    /// run's own calendar (SZAMFEJT.NAPTAR), where "0" means a day outside the pay period.
    /// </summary>
    public partial class NaptarForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>Indexed by DayOfWeek, so Sunday comes first.</summary>
        public enum HetNapjai { Vasárnap, Hétfő, Kedd, Szerda, Csütörtök, Péntek, Szombat }

        public delegate void NaptarFormBezarEventHandler();
        public event NaptarFormBezarEventHandler NaptarFormBezarEvent;
        public event NaptarFormBezarEventHandler NaptarFormBezar2Event;

        private readonly SzamfejtesAlkalmazott szamfejtes;
        private readonly bool csakMegtekintes;
        private bool valtozott;
        private bool betoltes;

        public NaptarForm()
        {
            InitializeComponent();
            Beallitas();
            HonapUpDown.Value = Math.Max(1, Globalis.AktualisHonapInt);
            GridBetoltese();
        }

        public NaptarForm(SzamfejtesAlkalmazott Szamfejtes, bool CsakMegtekintes)
        {
            InitializeComponent();
            szamfejtes = Szamfejtes;
            csakMegtekintes = CsakMegtekintes;
            Beallitas();
            labelFH90.Text = "Egyéni naptár";
            JelmagyarazatLabel.Text += ", 0 - céges naptár szerint";
            HonapUpDown.Value = szamfejtes.szDB.IDOSZAK;
            HonapUpDown.Enabled = false;
            // Here the calendar is kept on leaving, so the save button is not needed.
            okButton.Visible = false;
            CtrlEnterGomb = megseButton;
            GridView.ReadOnly = csakMegtekintes;
            GridBetoltese();
        }

        private void Beallitas()
        {
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            GridView.errorProvider = errorProviderAll;
        }

        /// <summary>
        /// The month's 31 day letters in day order. A day the month does not have (null field) is
        /// "\0", so twelve months put end to end and cleared of "\0" index the days of the year. A
        /// missing calendar gives "".
        /// </summary>
        public static string NaptarStringbe(NAPTAR naptar)
        {
            if (naptar == null)
            {
                return "";
            }

            StringBuilder sb = new StringBuilder(31);
            for (int nap = 1; nap <= 31; nap++)
            {
                string ertek = NapErtek(naptar, nap);
                sb.Append(string.IsNullOrEmpty(ertek) ? '\0' : ertek[0]);
            }
            return sb.ToString();
        }

        private static string NapErtek(NAPTAR naptar, int nap)
        {
            return (string)typeof(NAPTAR).GetProperty("N" + nap).GetValue(naptar, null);
        }

        /// <summary>The month shown in the grid; saving writes this month even after the box has moved on.</summary>
        private int Honap;

        private string HonapString()
        {
            if (szamfejtes != null)
            {
                return szamfejtes.szDB.NAPTAR ?? "";
            }
            return NaptarStringbe(Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == Honap));
        }

        private void GridBetoltese()
        {
            betoltes = true;
            Honap = (int)HonapUpDown.Value;
            GridView.Rows.Clear();
            string napok = HonapString();
            for (int nap = 1; nap <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, Honap); nap++)
            {
                DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt, Honap, nap);
                string tipus = napok.Length >= nap && napok[nap - 1] != '\0' ? napok[nap - 1].ToString() : AlapTipus(datum);
                int sor = GridView.Rows.Add(nap.ToString("D2") + "  " + (HetNapjai)datum.DayOfWeek, tipus);
                if (datum.DayOfWeek == DayOfWeek.Saturday || datum.DayOfWeek == DayOfWeek.Sunday)
                {
                    GridView.Rows[sor].DefaultCellStyle.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            valtozott = false;
            betoltes = false;
        }

        /// <summary>The default for a day not yet in the calendar: weekdays work, Saturday free, Sunday rest.</summary>
        private static string AlapTipus(DateTime datum)
        {
            if (datum.DayOfWeek == DayOfWeek.Sunday) return "P";
            if (datum.DayOfWeek == DayOfWeek.Saturday) return "S";
            return "M";
        }

        /// <summary>Reads the grid back; returns null and marks the cell when a letter is not allowed.</summary>
        private string GridbolString()
        {
            string engedett = szamfejtes != null ? "0MPSU" : "MPSU";
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                string ertek = (sor.Cells[TIPUS.Index].FormattedValue ?? "").ToString().Trim().ToUpper();
                if (ertek.Length != 1 || !engedett.Contains(ertek))
                {
                    GridView.CurrentCell = sor.Cells[TIPUS.Index];
                    MsgBox.Hiba("Érvénytelen naptípus: " + (sor.Index + 1) + ". nap!", "Hiba!");
                    return null;
                }
                sb.Append(ertek);
            }
            return sb.ToString();
        }

        private bool Mentes()
        {
            string napok = GridbolString();
            if (napok == null)
            {
                return false;
            }

            try
            {
                if (szamfejtes != null)
                {
                    StringBuilder sb = new StringBuilder((szamfejtes.szDB.NAPTAR ?? "").PadRight(31, '0'));
                    for (int i = 0; i < napok.Length; i++) sb[i] = napok[i];
                    szamfejtes.szDB.NAPTAR = sb.ToString();
                }
                else
                {
                    NAPTAR naptar = Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == Honap);
                    if (naptar == null)
                    {
                        naptar = new NAPTAR { EV = (short)Globalis.SzamfejtesiEvInt, HONAP = (short)Honap, VAzon = Adatbazis.DB.vallalat.VAzon };
                        Adatbazis.DB.vallalat.NAPTAR.Add(naptar);
                    }
                    for (int nap = 1; nap <= 31; nap++)
                    {
                        typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, nap <= napok.Length ? napok[nap - 1].ToString() : null, null);
                    }
                    naptar.MODDATE = DateTime.Now;
                    naptar.MODNEV = Globalis.Felhasznalo.Nev;
                    Adatbazis.DB.SaveDB();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a naptár mentése közben!", "Hiba!");
                return false;
            }
            valtozott = false;
            return true;
        }

        private void HonapUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (betoltes || szamfejtes != null) return;
            // Unsaved edits of the month left are offered for saving before the next one loads.
            if (valtozott && MsgBox.Kerdes("Menti a naptár módosításait?", "Kérdés", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes)
            {
                GridView.EndEdit();
                Mentes();
            }
            GridBetoltese();
        }

        private void GridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!betoltes) valtozott = true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            GridView.EndEdit();
            if (Mentes())
            {
                MsgBox.Informacio("A naptár mentése megtörtént.", "Információ");
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            GridView.EndEdit();
            if (szamfejtes != null)
            {
                if (!csakMegtekintes && valtozott && !Mentes()) return;
                Close();
                NaptarFormBezar2Event?.Invoke();
                return;
            }

            if (valtozott && MsgBox.Kerdes("Menti a naptár módosításait?", "Kérdés", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes && !Mentes())
            {
                return;
            }
            NaptarFormBezarEvent?.Invoke();
            Close();
        }
    }
}
