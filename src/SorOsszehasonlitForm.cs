using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy visszatöltendő (mentésből vagy más programból átvett) törzsbejegyzés összevetése a meglévőkkel
    /// (SorOsszehasonlito): a felhasználó új bejegyzésként veheti fel, egy meglévőre cserélheti, vagy - ha a
    /// hívó engedi - kihagyhatja. Az eredmény az akcio, eredetiAzon és ujAzon mezőkben marad a bezárás után.
    /// </summary>
    public partial class SorOsszehasonlitForm : OsForm
    {
        /// <summary>
        /// A felhasználó választása: a bejegyzés visszatöltése/felvétele új kóddal, vagy csere egy meglévőre.
        /// </summary>
        public enum Akcio { Felvisszatoltes, Hozzaad, Cserel }

        private readonly EntityObject bazis;
        private readonly Allando.TorzsTipus tipus;

        /// <summary>
        /// A választott művelet; null, ha a felhasználó kihagyta vagy bezárta az ablakot.
        /// </summary>
        public Akcio? akcio { get; private set; }

        /// <summary>
        /// A visszatöltendő bejegyzés kódja.
        /// </summary>
        public int eredetiAzon { get; private set; }

        /// <summary>
        /// A kiválasztott meglévő bejegyzés kódja (csere esetén), egyébként null.
        /// </summary>
        public int? ujAzon { get; private set; }

        /// <summary>
        /// kihagyhato: új felvétel helyett Hozzaad (nem Felvisszatoltes) akciót ad, és a bejegyzés kihagyható.
        /// </summary>
        private readonly bool kihagyhato;

        public SorOsszehasonlitForm(EntityObject bazis, IEnumerable<EntityObject> lehetosegek, Allando.TorzsTipus tipus, bool kihagyhato)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = CserelButton;
            EscGomb = KihagyButton;
            this.bazis = bazis;
            this.tipus = tipus;
            this.kihagyhato = kihagyhato;
            eredetiAzon = SorOsszehasonlito.TorzsKod(bazis, tipus);

            SorOsszehasonlito.TorzsInformacio(tipus, out string fejLec, out string kodMezo, out string nevMezo);
            fejlecLabel.Text = fejLec + ": a visszatöltendő bejegyzés nem egyezik egyik meglévővel sem";
            bazisLabel.Text = "Visszatöltendő: " + eredetiAzon + " " + Ertek(bazis, nevMezo);

            foreach (var eredmeny in new SorOsszehasonlito(bazis, lehetosegek).Hasonlit(true, tipus))
            {
                int i = lehetosegGrid.Rows.Add(SorOsszehasonlito.TorzsKod(eredmeny.sor, tipus), Ertek(eredmeny.sor, nevMezo),
                                               eredmeny.kulonbsegekSzama == int.MaxValue ? "" : eredmeny.kulonbsegekSzama.ToString());
                lehetosegGrid.Rows[i].Tag = eredmeny.sor;
            }
            CserelButton.Enabled = lehetosegGrid.Rows.Count > 0;
            // Without the skip option Esc means "keep the file's entry as new".
            KihagyButton.Visible = kihagyhato;
            if (!kihagyhato)
            {
                EscGomb = UjButton;
            }
        }

        private static string Ertek(EntityObject sor, string mezo)
        {
            return sor.GetType().GetProperty(mezo)?.GetValue(sor, null)?.ToString() ?? "";
        }

        private void SorOsszehasonlitForm_Load(object sender, EventArgs e)
        {
            KulonbsegekMutatasa();
            ActiveControl = lehetosegGrid;
        }

        private void lehetosegGrid_SelectionChanged(object sender, EventArgs e)
        {
            KulonbsegekMutatasa();
        }

        private void KulonbsegekMutatasa()
        {
            // Disposing the grids clears the selection, which raises SelectionChanged once more.
            if (Disposing || IsDisposed || kulonbsegGrid.IsDisposed || kulonbsegGrid.ColumnCount == 0)
            {
                return;
            }
            kulonbsegGrid.Rows.Clear();
            if (!(lehetosegGrid.CurrentRow?.Tag is EntityObject lehetoseg))
            {
                return;
            }
            foreach (var k in SorOsszehasonlito.SorKulonbsegMegjelenit(bazis, lehetoseg))
            {
                int i = kulonbsegGrid.Rows.Add(k.OszlopNev, k.BazisOszlopErtek, k.LehetosegOszlopErtek);
                if (!k.Egyezik)
                {
                    kulonbsegGrid.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }

        private void UjButton_Click(object sender, EventArgs e)
        {
            akcio = kihagyhato ? Akcio.Hozzaad : Akcio.Felvisszatoltes;
            ujAzon = null;
            Close();
        }

        private void CserelButton_Click(object sender, EventArgs e)
        {
            if (!(lehetosegGrid.CurrentRow?.Tag is EntityObject lehetoseg))
            {
                return;
            }
            akcio = Akcio.Cserel;
            ujAzon = SorOsszehasonlito.TorzsKod(lehetoseg, tipus);
            Close();
        }

        private void KihagyButton_Click(object sender, EventArgs e)
        {
            akcio = null;
            ujAzon = null;
            Close();
        }
    }
}
