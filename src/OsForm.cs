using Ber.CustomControls;
using Ber.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A program összes ablakának közös őse: billentyűkezelés (gombok gyorsbillentyűi), megjelenítés és
    /// eltüntetés animációval, felugró ablakok kezelése, téma szerinti színezés és a közös validálók.
    /// </summary>
    public class OsForm : Form
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Típusok, események
        /// <summary>
        /// Melyik oldalról csússzon be (és arra csússzon ki) az ablak.
        /// </summary>
        public enum MegjelenitesiMod
        {
            Balrol,
            Fentrol,
            Jobbrol,
            Lentrol
        }

        public delegate void MegjelentEventHandler();
        /// <summary>
        /// Egyszer, az ablak első megjelenése után fut le.
        /// </summary>
        public event MegjelentEventHandler MegjelentEvent;

        public delegate void BezarEventHandler();
        /// <summary>
        /// Az ablak bezárásakor fut le (a saját BezarEvent-et deklaráló leszármazottak ezt elfedik).
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public delegate void GradientColorChangedEventHandler();
        /// <summary>
        /// A háttér színátmenet színeinek változásakor fut le (GroupBoxControl erre rajzolja újra magát).
        /// </summary>
        public event GradientColorChangedEventHandler GradientColorChangedEvent;
        #endregion

        #region Mezők, tulajdonságok
        private readonly IContainer osComponents = new Container();

        /// <summary>
        /// Az ablak közös hibajelzője; a Designer fájlok BeginInit/EndInit-et hívnak rajta, ezért a
        /// konstruktor hozza létre, mielőtt a leszármazott InitializeComponent-je lefut.
        /// </summary>
        public ErrorProviderEx errorProviderAll;

        /// <summary>
        /// Az ablak közös súgó buboréka.
        /// </summary>
        public ToolTip toolTip;

        /// <summary>
        /// Animáció közben igaz; ilyenkor a főablak nem zárható be.
        /// </summary>
        public static bool AnimacioFolyamatban { get; set; }

        /// <summary>
        /// Ha igaz, az OsForm kezeli a gombokhoz rendelt billentyűket.
        /// </summary>
        public bool BillentyukezelesOsFormon { get; set; }

        /// <summary>Esc</summary>
        public Button EscGomb { get; set; }
        /// <summary>Enter</summary>
        public Button EnterGomb { get; set; }
        /// <summary>Ctrl+Enter</summary>
        public Button CtrlEnterGomb { get; set; }
        /// <summary>T vagy Delete (szövegmezőn kívül)</summary>
        public Button TorlesGomb { get; set; }
        /// <summary>Ctrl+T vagy Ctrl+Delete</summary>
        public Button CtrlTorlesGomb { get; set; }
        /// <summary>M (szövegmezőn kívül)</summary>
        public Button ModositGomb { get; set; }
        /// <summary>F (szövegmezőn kívül) vagy Ctrl+F</summary>
        public Button FelvitelGomb { get; set; }
        /// <summary>L (szövegmezőn kívül)</summary>
        public Button RiportGomb { get; set; }
        /// <summary>N (szövegmezőn kívül)</summary>
        public Button NyomtatGomb { get; set; }
        /// <summary>Ctrl+N</summary>
        public Button CtrlNyomtatGomb { get; set; }

        /// <summary>
        /// Az ablak fő lapozója; GyorsTabValtas esetén Ctrl+PgUp/PgDn és Alt+szám lapoz rajta.
        /// </summary>
        public TabControl FoTabControl { get; set; }
        public bool GyorsTabValtas { get; set; }

        /// <summary>
        /// Melyik irányból jelenjen meg / merre tűnjön el az ablak.
        /// </summary>
        public MegjelenitesiMod Megjelenites { get; set; }

        /// <summary>
        /// Igaz, amíg a VaneHiba az összes vezérlőt egyszerre validálja; a leszármazottak ilyenkor
        /// kihagyják a mezőnkénti újraszámolást.
        /// </summary>
        public bool CsoportosValidalas { get; protected set; }

        /// <summary>
        /// A szerkesztő ablakoknak átadott aktuális elem.
        /// </summary>
        public object AktualisElem { get; set; }

        private Color borderColor = Color.Black;
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        private int borderWidth = 1;
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        private bool modernStye = true;
        /// <summary>
        /// Keret nélküli, saját kerettel rajzolt ablak (igaz) vagy hagyományos keretes ablak (hamis).
        /// </summary>
        public bool ModernStye
        {
            get { return modernStye; }
            set
            {
                modernStye = value;
                FormBorderStyle = value ? FormBorderStyle.None : FormBorderStyle.FixedSingle;
                Invalidate();
            }
        }

        private Color gradientStartColor;
        public Color GradientStartColor
        {
            get { return gradientStartColor; }
            set { gradientStartColor = value; SzinValtozott(); }
        }

        private Color gradientEndColor;
        public Color GradientEndColor
        {
            get { return gradientEndColor; }
            set { gradientEndColor = value; SzinValtozott(); }
        }

        private bool megjelent = false;
        private bool eltuntetve = false;
        private bool bezarva = false;
        private bool bezaraskor = false;
        private static readonly bool monoAlatt = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// A közös betűtípus (Verdana 9.75). Mono alatt a helyettesítő betű sora magasabb a tervezettnél, és Mono a
        /// soránál alacsonyabb gombba, címkébe semmit sem ír, ezért ott egy fokkal kisebb (9), hogy a felirat elférjen.
        /// </summary>
        private static readonly Font kozosBetu = new Font("Verdana", monoAlatt ? 9F : 9.75F);

        /// <summary>
        /// Mono alatt a közös betűtípus itteni mérete: a helyettesítő betű nem 8x16-os, mint a tervezéskor.
        /// </summary>
        private static readonly SizeF? monoBetuMeret = monoAlatt ? new ContainerControl { Font = kozosBetu, AutoScaleMode = AutoScaleMode.Font }.CurrentAutoScaleDimensions : (SizeF?)null;

        /// <summary>
        /// Mono alatt igaz a Designer fájlokban megadott közös betűtípusra (Verdana 9.75): helyére a közös betű áll.
        /// </summary>
        private static bool KozosBetuHelyett(Font betu)
        {
            return monoBetuMeret.HasValue && betu.Name == kozosBetu.Name && betu.Size == 9.75F && betu.Style == FontStyle.Regular;
        }

        public new Font Font
        {
            get { return base.Font; }
            set { base.Font = KozosBetuHelyett(value) ? kozosBetu : value; }
        }

        /// <summary>
        /// A Designer fájlok a közös betűtípus tervezéskori méretét (8x16) adják meg; Mono alatt ugyanennek a betűnek
        /// az itteni mérete áll a helyére, így a közös betűs ablak a Designer szerinti méretű marad.
        /// </summary>
        public new SizeF AutoScaleDimensions
        {
            get { return base.AutoScaleDimensions; }
            set { base.AutoScaleDimensions = monoBetuMeret.HasValue && value == new SizeF(8F, 16F) ? monoBetuMeret.Value : value; }
        }
        #endregion

        #region Konstruktor
        public OsForm()
        {
            errorProviderAll = new ErrorProviderEx(osComponents);
            errorProviderAll.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProviderAll.ContainerControl = this;
            toolTip = new ToolTip(osComponents);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            // A Designer fájlok elrendezése (AutoScaleDimensions 8x16) erre a közös betűtípusra készült.
            Font = kozosBetu;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            try
            {
                gradientStartColor = Settings.Default.SecondFormColor;
                gradientEndColor = Settings.Default.FormColor;
                BackColor = Settings.Default.FormColor;
            }
            catch (Exception ex)
            {
                log.Error("Téma színek olvasása", ex);
                gradientStartColor = gradientEndColor = SystemColors.Control;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                osComponents.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Megjelenítés, eltüntetés
        private void SzinValtozott()
        {
            Invalidate(true);
            GradientColorChangedEvent?.Invoke();
        }

        /// <summary>
        /// Megjeleníti az ablakot; animacio esetén a Megjelenites felőli oldalról csúszik be. A főablakban
        /// a munkaterületen belül marad, amennyire elfér (a főablak közepére tett teljes méretű ablak alja
        /// különben a munkaterület alá lógna).
        /// </summary>
        public void Show(bool animacio)
        {
            if (MdiParent != null)
            {
                Size terulet = MdiTerulet(MdiParent).Size;
                Location = new Point(Math.Max(0, Math.Min(Left, terulet.Width - Width)), Math.Max(0, Math.Min(Top, terulet.Height - Height)));
            }
            if (!animacio || !AnimacioEngedelyezett())
            {
                Show();
                return;
            }
            Point cel = Location;
            Location = KulsoPozicio(cel);
            Show();
            Csusztat(Location, cel);
        }

        /// <summary>
        /// Modális megjelenítés (pl. bejelentkezés): a hívás az ablak bezárásáig tart, és ugyanaz a
        /// példány újra megjeleníthető.
        /// </summary>
        public void ShowModal()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ShowDialog();
        }

        /// <summary>
        /// Addig vár (az üzenetek feldolgozása mellett), amíg az ablak látható, vagyis amíg be nem zárják
        /// vagy el nem tüntetik.
        /// </summary>
        public void VarAmigKeszenlesz()
        {
            // Mono Application.DoEvents-e a billentyűket előfeldolgozás (ProcessCmdKey) nélkül adja a vezérlőnek,
            // így várakozás közben az ablak gyorsbillentyűi (Esc, Ctrl+Enter...) nem működnének.
            BillentyuElofeldolgozo elofeldolgozo = monoAlatt ? new BillentyuElofeldolgozo() : null;
            if (elofeldolgozo != null) Application.AddMessageFilter(elofeldolgozo);
            // Ha a hívó egy egérlenyomásra (pl. lapfülre) nyitotta az ablakot, Mono alatt a várakozás alatt is annak vezérlője fogja
            // az egeret: az első kattintás hozzá menne, és a hívót hozná az ablak elé. Az ablak magához veszi, majd elengedi.
            if (Visible)
            {
                Capture = true;
                Capture = false;
            }
            try
            {
                while (!IsDisposed && Visible)
                {
                    Application.DoEvents();
                    Thread.Sleep(15);
                }
            }
            finally
            {
                if (elofeldolgozo != null) Application.RemoveMessageFilter(elofeldolgozo);
            }
        }

        private class BillentyuElofeldolgozo : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                Control c = m.Msg == 0x100 || m.Msg == 0x104 ? Control.FromHandle(m.HWnd) : null;
                return c != null && c.PreProcessMessage(ref m);
            }
        }

        /// <summary>
        /// Az ablakot a Megjelenites felé kicsúsztatja, majd bezárja.
        /// </summary>
        public void Eltuntet()
        {
            if (eltuntetve || IsDisposed)
            {
                return;
            }
            eltuntetve = true;
            if (Visible && AnimacioEngedelyezett())
            {
                Csusztat(Location, KulsoPozicio(Location));
            }
            Hide();
            Close();
            if (!bezarva)
            {
                // A bezárást a leszármazott (pl. FormClosing-ban hibás mező miatt) megakadályozta.
                eltuntetve = false;
            }
        }

        /// <summary>
        /// Az ablakot a megadott irányba kicsúsztatja, majd bezárja.
        /// </summary>
        public void Close(MegjelenitesiMod mod)
        {
            Megjelenites = mod;
            Eltuntet();
        }

        /// <summary>
        /// A tároló (és beágyazott tárolói) vezérlőinek Validating/Validated eseményeit futtatja, mint a
        /// Form.ValidateChildren az egész ablakra. Igaz, ha egyik ellenőrzés sem jelzett hibát.
        /// </summary>
        public bool ValidateChildren(Control tarolo)
        {
            bool jo = true;
            MethodInfo validating = typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo validated = typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (Control c in tarolo.Controls)
            {
                if (c.CausesValidation && c.Enabled)
                {
                    CancelEventArgs e = new CancelEventArgs();
                    validating.Invoke(c, new object[] { e });
                    if (e.Cancel)
                        jo = false;
                    else
                        validated.Invoke(c, new object[] { EventArgs.Empty });
                }
                if (c.HasChildren && !ValidateChildren(c))
                    jo = false;
            }
            return jo;
        }

        /// <summary>
        /// Beállítja és megjeleníti a felugró ablakot a főablakban: a megjelenés iránya mod, animacio
        /// esetén becsúszik, foAblakKozepere esetén a főablak közepére, különben az aktív ablak közepére kerül.
        /// </summary>
        public static void PopupFormBeallitas(OsForm form, MegjelenitesiMod mod = MegjelenitesiMod.Fentrol, bool animacio = true, bool foAblakKozepere = false)
        {
            form.Megjelenites = mod;
            Form fo = Program.foForm;
            Rectangle terulet;
            if (fo != null && fo.IsMdiContainer && !fo.IsDisposed)
            {
                form.MdiParent = fo;
                Form aktiv = fo.ActiveMdiChild;
                terulet = foAblakKozepere || aktiv == null || aktiv == form ? new Rectangle(Point.Empty, MdiTerulet(fo).Size) : aktiv.Bounds;
            }
            else
            {
                terulet = Screen.PrimaryScreen.WorkingArea;
            }
            form.Location = new Point(Math.Max(0, terulet.X + (terulet.Width - form.Width) / 2), Math.Max(0, terulet.Y + (terulet.Height - form.Height) / 2));
            form.Show(animacio);
            form.BringToFront();
            form.Activate();
        }

        private static Rectangle MdiTerulet(Form fo)
        {
            foreach (Control c in fo.Controls)
            {
                if (c is MdiClient)
                {
                    return c.ClientRectangle;
                }
            }
            return fo.ClientRectangle;
        }

        private bool AnimacioEngedelyezett()
        {
            try
            {
                return Settings.Default.EnableAnimations && MdiParent != null;
            }
            catch
            {
                return false;
            }
        }

        private Point KulsoPozicio(Point p)
        {
            Size szulo = MdiParent != null ? MdiTerulet(MdiParent).Size : Screen.PrimaryScreen.WorkingArea.Size;
            switch (Megjelenites)
            {
                case MegjelenitesiMod.Balrol: return new Point(-Width, p.Y);
                case MegjelenitesiMod.Jobbrol: return new Point(szulo.Width, p.Y);
                case MegjelenitesiMod.Lentrol: return new Point(p.X, szulo.Height);
                default: return new Point(p.X, -Height);
            }
        }

        private void Csusztat(Point honnan, Point hova)
        {
            int lepesek = 10;
            int sebesseg = 10;
            try
            {
                sebesseg = Math.Max(1, Settings.Default.AnimationSpeed);
            }
            catch { }
            bool elozo = AnimacioFolyamatban;
            AnimacioFolyamatban = true;
            try
            {
                for (int i = 1; i <= lepesek; i++)
                {
                    Location = new Point(honnan.X + (hova.X - honnan.X) * i / lepesek, honnan.Y + (hova.Y - honnan.Y) * i / lepesek);
                    Update();
                    Application.DoEvents();
                    Thread.Sleep(Math.Max(1, 100 / sebesseg));
                    if (IsDisposed) return;
                }
            }
            finally
            {
                AnimacioFolyamatban = elozo;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            TemaAlkalmazasa(this);
            foreach (Control c in OsszesKontroll(this).Where(k => KozosBetuHelyett(k.Font)))
            {
                c.Font = kozosBetu;
            }
            base.OnLoad(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // A felugró ablak bezárásakor a hívó még le van tiltva, ezért (Mono alatt) újra engedélyezve sem kapná vissza a billentyűzetet.
            if (Enabled && MdiParent != null && MdiParent.ActiveMdiChild == this)
            {
                Activate();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!megjelent)
            {
                megjelent = true;
                MegjelentEvent?.Invoke();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            eltuntetve = bezarva = true;
            toolTip.RemoveAll();
            BezarEvent?.Invoke();
        }

        /// <summary>
        /// A beállított téma színeit adja a feliratoknak, gomboknak, szövegmezőknek és lapoknak;
        /// csak ott, ahol a Designer nem adott meg saját színt (az alapértelmezett rendszerszín áll).
        /// </summary>
        private static void TemaAlkalmazasa(Control szulo)
        {
            Settings s = Settings.Default;
            foreach (Control c in OsszesKontroll(szulo))
            {
                if (c.DataBindings["ForeColor"] != null) continue;
                if (c is Label && c.ForeColor == SystemColors.ControlText) c.ForeColor = s.LabelColor;
                else if (c is Button && c.ForeColor == SystemColors.ControlText) c.ForeColor = s.ButtonColor;
                else if (c is TextBoxBase && c.ForeColor == SystemColors.WindowText) c.ForeColor = s.TextBoxColor;
                else if (c is TabPage && (c.BackColor == SystemColors.Control || c.BackColor == Color.Transparent)) c.BackColor = s.TabColor;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, GradientStartColor, GradientEndColor, LinearGradientMode.BackwardDiagonal))
            {
                e.Graphics.FillRectangle(b, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ModernStye && BorderWidth > 0)
            {
                using (Pen p = new Pen(BorderColor, BorderWidth))
                {
                    p.Alignment = PenAlignment.Inset;
                    e.Graphics.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }
        #endregion

        #region Billentyűkezelés
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (BillentyukezelesOsFormon && !AnimacioFolyamatban && GombBillentyu(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private bool GombBillentyu(Keys keyData)
        {
            Control aktiv = LegbelsoAktivKontrol(this);
            bool szoveg = EzTextBoxJellegu(aktiv);
            switch (keyData)
            {
                case Keys.Escape: return Megnyom(EscGomb);
                case Keys.Enter:
                    if ((aktiv is TextBox && ((TextBox)aktiv).Multiline && ((TextBox)aktiv).AcceptsReturn) || aktiv is IDataGridViewEditingControl)
                        return false;
                    return Megnyom(EnterGomb);
                case Keys.Control | Keys.Enter: return Megnyom(CtrlEnterGomb);
                case Keys.Control | Keys.T:
                case Keys.Control | Keys.Delete: return Megnyom(CtrlTorlesGomb);
                case Keys.Control | Keys.F: return Megnyom(FelvitelGomb);
                case Keys.Control | Keys.N: return Megnyom(CtrlNyomtatGomb);
                case Keys.T:
                case Keys.Delete: return !szoveg && Megnyom(TorlesGomb);
                case Keys.M: return !szoveg && Megnyom(ModositGomb);
                case Keys.F: return !szoveg && Megnyom(FelvitelGomb);
                case Keys.L: return !szoveg && Megnyom(RiportGomb);
                case Keys.N: return !szoveg && Megnyom(NyomtatGomb);
            }
            if (GyorsTabValtas && FoTabControl != null && FoTabControl.TabCount > 0)
            {
                if (keyData == (Keys.Control | Keys.PageDown))
                {
                    FoTabControl.SelectedIndex = (FoTabControl.SelectedIndex + 1) % FoTabControl.TabCount;
                    return true;
                }
                if (keyData == (Keys.Control | Keys.PageUp))
                {
                    FoTabControl.SelectedIndex = (FoTabControl.SelectedIndex + FoTabControl.TabCount - 1) % FoTabControl.TabCount;
                    return true;
                }
                if ((keyData & Keys.Modifiers) == Keys.Alt)
                {
                    int index = (int)(keyData & Keys.KeyCode) - (int)Keys.D1;
                    if (index >= 0 && index < 9 && index < FoTabControl.TabCount)
                    {
                        FoTabControl.SelectedIndex = index;
                        return true;
                    }
                }
            }
            return false;
        }

        private bool Megnyom(Button gomb)
        {
            if (gomb == null || !gomb.Visible || !gomb.Enabled)
            {
                return false;
            }
            // Mono PerformClick-je a .NET-ével ellentétben nem ellenőrzi előbb az aktív vezérlőt.
            if (monoAlatt && gomb.CausesValidation) AktivEllenorzese();
            gomb.PerformClick();
            return true;
        }

        private static Control LegbelsoAktivKontrol(ContainerControl c)
        {
            Control aktiv = c.ActiveControl;
            while (aktiv is ContainerControl && ((ContainerControl)aktiv).ActiveControl != null)
            {
                aktiv = ((ContainerControl)aktiv).ActiveControl;
            }
            return aktiv;
        }

        /// <summary>
        /// Igaz, ha a vezérlőbe gépelni lehet (szövegmező, szám- és dátummező, lista beviteli mezője),
        /// vagyis ott a betűk nem gyorsbillentyűk.
        /// </summary>
        public bool EzTextBoxJellegu(Control kontrol)
        {
            if (kontrol is ContainerControl)
            {
                kontrol = LegbelsoAktivKontrol((ContainerControl)kontrol);
            }
            if (kontrol is TextBoxBase)
            {
                return !((TextBoxBase)kontrol).ReadOnly;
            }
            return kontrol is ComboBox || kontrol is NumericUpDown || kontrol is DataGridViewTextBoxEditingControl;
        }

        /// <summary>
        /// A beviteli mezőkre felteszi a közös Enter eseménykezelőt (belépéskor kijelöli a tartalmat).
        /// </summary>
        public void AltalanosEventekBeallitasa(Control szulo)
        {
            foreach (Control c in OsszesKontroll(szulo))
            {
                if (c is TextBoxBase)
                {
                    c.Enter -= TextBoxs_Enter;
                    c.Enter += TextBoxs_Enter;
                }
            }
        }

        protected void TextBoxs_Enter(object sender, EventArgs e)
        {
            TextBoxBase tb = sender as TextBoxBase;
            if (tb != null && tb.IsHandleCreated)
            {
                tb.BeginInvoke(new Action(tb.SelectAll));
            }
        }

        /// <summary>
        /// A vezérlő összes (rekurzívan) tartalmazott vezérlője.
        /// </summary>
        public static IEnumerable<Control> OsszesKontroll(Control szulo)
        {
            foreach (Control c in szulo.Controls)
            {
                yield return c;
                foreach (Control g in OsszesKontroll(c))
                {
                    yield return g;
                }
            }
        }
        #endregion

        #region Validálás
        /// <summary>
        /// Lefuttatja a vezérlő Validating és Validated eseményét (kódból beállított érték után).
        /// </summary>
        public bool ValidateControl(Control kontrol)
        {
            Type t = typeof(Control);
            CancelEventArgs ce = new CancelEventArgs();
            t.GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kontrol, new object[] { ce });
            if (!ce.Cancel)
            {
                t.GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kontrol, new object[] { EventArgs.Empty });
            }
            return !ce.Cancel;
        }

        /// <summary>
        /// Mono Form.WmClose-a minden vezérlőt ellenőriz (ValidateChildren), a .NET-é csak az aktívat (Validate),
        /// és annak eredménye akadályozza meg a bezárást. A WM_CLOSE feldolgozása alatt itt is csak az aktív fut.
        /// </summary>
        public override bool ValidateChildren()
        {
            if (!bezaraskor) return base.ValidateChildren();
            bezaraskor = false;
            return AktivEllenorzese();
        }

        /// <summary>
        /// Az aktív vezérlő ellenőrzése, ahogy a .NET teszi gombnyomás és bezárás előtt. Igaz, ha nincs hiba.
        /// </summary>
        private bool AktivEllenorzese()
        {
            Control aktiv = LegbelsoAktivKontrol(this);
            return aktiv == null || !aktiv.CausesValidation || ValidateControl(aktiv);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x10) { base.WndProc(ref m); return; } // WM_CLOSE
            bezaraskor = true;
            try { base.WndProc(ref m); } finally { bezaraskor = false; }
        }

        /// <summary>
        /// Validálja a tároló összes látható, engedélyezett vezérlőjét, majd megnézi, van-e hibajelzés.
        /// Hamisat ad, ha van hibás mező; ekkor a hibás vezérlő a tabulátor sorrend szerinti első hibás.
        /// </summary>
        public bool VaneHiba(Control tarolo, ErrorProvider hibajelzo, out Control hibasKontrol)
        {
            hibasKontrol = null;
            List<Control> kontrolok = OsszesKontroll(tarolo).ToList();
            CsoportosValidalas = true;
            try
            {
                foreach (Control c in kontrolok)
                {
                    if (c.Enabled && Latszik(c) && c.CausesValidation && (c is TextBoxBase || c is ListaUserControl))
                    {
                        ValidateControl(c);
                    }
                }
            }
            finally
            {
                CsoportosValidalas = false;
            }
            if (hibajelzo == null)
            {
                return true;
            }
            foreach (Control c in kontrolok.OrderBy(k => TabSorrend(k), StringComparer.Ordinal))
            {
                // A tab page never carries an error; Mono's GetError would add its error window to the TabControl and throw.
                if (c.Enabled && !(c is TabPage) && Latszik(c) && !string.IsNullOrEmpty(hibajelzo.GetError(c)))
                {
                    hibasKontrol = c;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Látható, vagy csak azért nem, mert egy nem kiválasztott lapon van.
        /// </summary>
        private static bool Latszik(Control c)
        {
            if (c.Visible)
            {
                return true;
            }
            for (Control p = c.Parent; p != null; p = p.Parent)
            {
                TabControl lapozo = p.Parent as TabControl;
                if (p is TabPage && lapozo != null && lapozo.SelectedTab != p)
                {
                    return true;
                }
            }
            return false;
        }

        private static string TabSorrend(Control c)
        {
            string s = "";
            for (Control k = c; k != null && !(k is Form); k = k.Parent)
            {
                s = k.TabIndex.ToString("D5") + "." + s;
            }
            return s;
        }

        /// <summary>
        /// A hibás vezérlőre áll (a lapozón a lapját is kiválasztja) és buborékban mutatja a hibát.
        /// </summary>
        public void HibasKontrolKezeles(Control kontrol)
        {
            if (kontrol == null)
            {
                return;
            }
            for (Control c = kontrol; c != null; c = c.Parent)
            {
                TabPage lap = c as TabPage;
                if (lap != null && lap.Parent is TabControl)
                {
                    ((TabControl)lap.Parent).SelectedTab = lap;
                }
            }
            kontrol.Focus();
            string hiba = errorProviderAll.GetError(kontrol);
            if (!string.IsNullOrEmpty(hiba))
            {
                toolTip.Show(hiba, kontrol, 0, kontrol.Height, 3000);
            }
        }

        /// <summary>
        /// Az adatbázisban tárolt érték nincs a listában: a listát üresre állítja és hibát jelez.
        /// </summary>
        public void ErvenytelenDBErtekAll(ListaUserControl lista)
        {
            lista.KivalasztottAzon = "";
            errorProviderAll.SetError(lista, "Az adatbázisban tárolt érték érvénytelen, válasszon a listából!");
        }

        /// <summary>
        /// Ellenőrzi a dátum mezőt (éééé.hh.nn). Érvénytelen vagy üres dátumnál DateTime.MinValue-t ad.
        /// uresLehet: üres mező nem hiba; uzenet: a hibát üzenetablakban is jelzi.
        /// </summary>
        public static DateTime DatumValidalas(MaskedTextBox mezo, ErrorProvider hibajelzo = null, bool uresLehet = true, bool uzenet = false)
        {
            string hiba = "";
            DateTime datum = DateTime.MinValue;
            DateTime? d = DatumDBFormara(mezo.Text);
            if (d.HasValue)
            {
                datum = d.Value;
            }
            else if (MaszkUres(mezo))
            {
                if (!uresLehet) hiba = "A dátum megadása kötelező!";
            }
            else
            {
                hiba = "Hibás dátum!";
            }
            if (hibajelzo != null)
            {
                hibajelzo.SetError(mezo, hiba);
            }
            if (uzenet && hiba != "")
            {
                MsgBox.Hiba(hiba, "Hiba!");
            }
            return datum;
        }

        private static bool MaszkUres(MaskedTextBox mezo)
        {
            return mezo.Text.Trim(' ', '.', '-', '/', '_', ':') == "" || (mezo.MaskedTextProvider != null && mezo.MaskedTextProvider.AssignedEditPositionCount == 0);
        }

        /// <summary>
        /// Szövegből (éééé.hh.nn, éééémmnn vagy a gép formátuma) dátum; üres vagy hibás szövegre null.
        /// </summary>
        public static DateTime? DatumDBFormara(string szoveg)
        {
            if (szoveg == null)
            {
                return null;
            }
            string s = szoveg.Trim().TrimEnd('.').Replace(" ", "");
            if (s == "" || s.Trim('.', '-', '/', '_') == "")
            {
                return null;
            }
            DateTime d;
            string[] formak = { "yyyy.MM.dd", "yyyy.M.d", "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy.MM.dd HH:mm:ss", "yyyy.MM.dd H:mm:ss" };
            if (DateTime.TryParseExact(s, formak, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(szoveg, new CultureInfo("hu-HU"), DateTimeStyles.None, out d))
            {
                return d;
            }
            return null;
        }

        /// <summary>
        /// Kezdő és záró dátum sorrendjének ellenőrzése. tolValtozott: a kezdő mezőt jelöli hibásnak,
        /// különben a zárót. tooltip megadásakor a hibát buborékban is mutatja.
        /// </summary>
        public static void TolIgDatumEllenorzes(MaskedTextBox tol, MaskedTextBox ig, bool tolValtozott, ErrorProvider hibajelzo, ToolTip tooltip = null)
        {
            DateTime? kezd = DatumDBFormara(tol.Text);
            DateTime? veg = DatumDBFormara(ig.Text);
            MaskedTextBox jelolt = tolValtozott ? tol : ig;
            string hiba = kezd.HasValue && veg.HasValue && kezd.Value > veg.Value ? "A kezdő dátum nem lehet későbbi, mint a záró dátum!" : "";
            if (hiba != "" || hibajelzo.GetError(jelolt) == "A kezdő dátum nem lehet későbbi, mint a záró dátum!")
            {
                hibajelzo.SetError(jelolt, hiba);
            }
            if (hiba != "" && tooltip != null)
            {
                tooltip.Show(hiba, jelolt, 0, jelolt.Height, 2000);
            }
        }

        /// <summary>
        /// Bankszámlaszám (2x8 vagy 3x8 számjegy) ellenőrzése; kotelezo esetén az üres is hiba.
        /// </summary>
        public void SzamlaszamValidalas(MaskedTextBox mezo, ErrorProvider hibajelzo, bool kotelezo = false)
        {
            string szam = new string(mezo.Text.Where(char.IsDigit).ToArray());
            string hiba = "";
            if (szam == "")
            {
                if (kotelezo) hiba = "A számlaszám megadása kötelező!";
            }
            else if (!Segedeszkoz.BankszamlaEllenorzes(szam, false, false))
            {
                hiba = "Hibás számlaszám!";
            }
            hibajelzo.SetError(mezo, hiba);
        }

        /// <summary>
        /// Az irányítószámhoz tartozó helységet beírja a helység mezőbe (a beépített irányítószám listából).
        /// </summary>
        public void HelysegIrszambol(string irsz, TextBox helyseg)
        {
            if (string.IsNullOrWhiteSpace(irsz))
            {
                return;
            }
            string szam = irsz.Trim();
            Konstans.Iranyitoszam talalat = CSVReader.Iranyitoszam.FirstOrDefault(i => i.Szam == szam);
            if (talalat != null)
            {
                helyseg.Text = talalat.Varos;
            }
        }
        #endregion

        #region Kézi / automatikus cellák
        /// <summary>
        /// Kézzel megadott érték jelölése: piros betű.
        /// </summary>
        public void Kezire(int sor, string oszlop, GridViewControl grid)
        {
            grid.Rows[sor].Cells[oszlop].Style.ForeColor = Color.Red;
        }

        /// <summary>
        /// Vissza számított értékre: fekete betű.
        /// </summary>
        public void Automatikusra(int sor, string oszlop, GridViewControl grid)
        {
            grid.Rows[sor].Cells[oszlop].Style.ForeColor = Color.Black;
        }

        public bool Kezi(int sor, string oszlop, GridViewControl grid)
        {
            return grid.Rows[sor].Cells[oszlop].Style.ForeColor == Color.Red;
        }
        #endregion
    }
}
