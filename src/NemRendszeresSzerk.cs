using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy nem rendszeres jövedelem (NemRend sor) felvitele vagy módosítása a NemRendszeresForm listájából.
    /// </summary>
    public partial class NemRendszeresSzerk : OsForm
    {
        public new delegate void BezarEventHandler();
        public new event BezarEventHandler BezarEvent;

        /// <summary>
        /// -1: új nem rendszeres jövedelem; egyébként a szerkesztendő NEMRAZ (a hívó állítja be a megnyitás előtt).
        /// </summary>
        public int AktualisNemRendszAzon { get; set; }

        private NemRend elem;

        public NemRendszeresSzerk()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            AktualisNemRendszAzon = -1;
        }

        private void NemRendszeresSzerk_Load(object sender, EventArgs e)
        {
            jellegLista.ListaMegadas(new Allando.NemRendszJelleg());
            Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.NemRend);

            if (AktualisNemRendszAzon == -1)
            {
                // The next free code is offered for a new entry.
                kodTextBox.ValueDecimal = Adatbazis.DB.PellaLorBer.NemRend.Select(p => p.NEMRAZ).DefaultIfEmpty(0).Max() + 1;
                jellegLista.KivalasztottAzon = Allando.NemRendszJelleg.Jutalom1;
                szochoCheckBox.Checked = nyjCheckBox.Checked = tbCheckBox.Checked = true;
            }
            else
            {
                elem = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(p => p.NEMRAZ == AktualisNemRendszAzon);
                if (elem == null)
                {
                    MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                    BeginInvoke(new Action(Bezar));
                    return;
                }
                // The code is the key, so it cannot change once the entry exists.
                kodTextBox.Enabled = false;
                kodTextBox.ValueDecimal = elem.NEMRAZ;
                nevTextBox.Text = elem.NEMRNEV;
                jellegLista.KivalasztottAzon = elem.NEMRJELL;
                szochoCheckBox.Checked = elem.SZOCHOKOT ?? false;
                nyjCheckBox.Checked = elem.NYJKOT ?? false;
                tbCheckBox.Checked = elem.TbJarulekKoteles;
            }
            ValidateChildren();
        }

        private void kodTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(kodTextBox, "");
            if (elem != null)
            {
                return;
            }
            int kod = (int)kodTextBox.ValueDecimal;
            if (kodTextBox.Text.Trim() == "" || kod <= 0)
            {
                errorProviderAll.SetError(kodTextBox, "Azonosító megadása kötelező");
            }
            else if (Adatbazis.DB.PellaLorBer.NemRend.Any(p => p.NEMRAZ == kod))
            {
                errorProviderAll.SetError(kodTextBox, kod + " azonosító már létezik!");
            }
        }

        private void nevTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(nevTextBox, nevTextBox.Text.Trim() == "" ? "Megnevezés megadása kötelező" : "");
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            bool uj = elem == null;
            if (uj)
            {
                elem = new NemRend { NEMRAZ = (int)kodTextBox.ValueDecimal };
                Adatbazis.DB.PellaLorBer.NemRend.AddObject(elem);
            }
            elem.NEMRNEV = nevTextBox.Text.Trim();
            elem.NEMRJELL = jellegLista.KivalasztottAzon;
            elem.SZOCHOKOT = szochoCheckBox.Checked;
            elem.NYJKOT = nyjCheckBox.Checked;
            elem.TbJarulekKoteles = tbCheckBox.Checked;
            elem.MODDATE = DateTime.Now;
            elem.MODNEV = Globalis.Felhasznalo.Nev;

            if (!Adatbazis.DB.SaveDB(true))
            {
                // SaveDB detaches only the entries whose command failed: a new entity still added is saved on the next OK,
                // a detached one is built again.
                if (uj && elem.EntityState == System.Data.EntityState.Detached) elem = null;
                return;
            }
            AktualisNemRendszAzon = elem.NEMRAZ;
            Bezar();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Nothing is written to the entity before OK, so cancelling only closes the form.
            Bezar();
        }

        private void Bezar()
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
