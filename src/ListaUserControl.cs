/*
 * A code-list picker made of a text box, a right-docked arrow button and a ListBox that is added
 * to the owning form only when it opens, so it can reach past the control's own bounds. Typing
 * moves the highlight in the list, and leaving the box, pressing Enter or clicking a row turns the
 * text or highlight into a choice. Every change of choice, whether from code or from the user,
 * goes through Kivalaszt, which rewrites the text and raises SelectedItemChangedEvent.
 * ListaMegadas must supply the elements before any code or text can be selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Kódlistából választó vezérlő: beviteli mező (a kód vagy a szöveg eleje begépelhető) és egy
    /// lenyíló lista az Azon/Szöveg párokkal.
    /// </summary>
    public class ListaUserControl : UserControl
    {
        /// <summary>
        /// Raised from Kivalaszt, and only when the new choice is a different ListBoxDataSource
        /// instance from the old one.
        /// </summary>
        public delegate void SelectedItemChangedEventHandler();
        /// <summary>
        /// A kiválasztott elem megváltozásakor fut le.
        /// </summary>
        public event SelectedItemChangedEventHandler SelectedItemChangedEvent;

        private readonly TextBox textBox;
        private readonly Button nyitoGomb;
        /// <summary>
        /// Not part of this control's Controls; ListaNyitas moves it onto the form, and Dispose
        /// removes it from there.
        /// </summary>
        private readonly ListBox listBox;
        /// <summary>
        /// Kept in the same order as listBox.Items, so a listBox.SelectedIndex can index elemek
        /// directly.
        /// </summary>
        private List<ListBoxDataSource> elemek = new List<ListBoxDataSource>();
        /// <summary>
        /// Null means nothing is chosen. It is compared by reference, not by code.
        /// </summary>
        private ListBoxDataSource kivalasztott;
        /// <summary>
        /// Set while Kivalaszt writes the text, so TextBox_TextChanged does not treat that write as
        /// typing.
        /// </summary>
        private bool beallitasFolyamatban;

        public ListaUserControl()
        {
            textBox = new TextBox { Dock = DockStyle.Fill };
            nyitoGomb = new Button { Dock = DockStyle.Right, Width = 20, Text = "▼", TabStop = false, FlatStyle = FlatStyle.Flat, Margin = Padding.Empty };
            nyitoGomb.FlatAppearance.BorderSize = 0;
            listBox = new ListBox { Visible = false, IntegralHeight = false, TabStop = false, CausesValidation = false };
            // The Fill text box is added before the right-docked button, so the button keeps its
            // 20 pixels and the text box takes the rest.
            Controls.Add(textBox);
            Controls.Add(nyitoGomb);
            Size = new Size(200, textBox.PreferredHeight);

            textBox.TextChanged += TextBox_TextChanged;
            // When the focus moves onto the open list, the choice is left to the list's click
            // handler instead of being accepted here.
            textBox.Leave += (s, e) => { if (!ListaFelett()) Elfogad(); };
            textBox.DoubleClick += (s, e) => ListaNyitas();
            nyitoGomb.Click += (s, e) => { if (listBox.Visible) ListaZaras(); else { textBox.Focus(); ListaNyitas(); } };
            // The click picks the row, then the focus goes back to the text box.
            listBox.MouseClick += (s, e) => { ListaElemValasztas(); textBox.Focus(); };
            listBox.Leave += (s, e) => ListaZaras();
            SorokSzama = 7;
            LehetUres = true;
        }

        #region Tulajdonságok
        /// <summary>Üresen hagyható-e.</summary>
        public bool LehetUres { get; set; }

        /// <summary>A kód is látszik a szöveg mellett.</summary>
        public bool AzonositoLatszik { get; set; }

        /// <summary>Ha a kód is látszik: a szöveg áll elöl, a kód utána zárójelben.</summary>
        public bool ElobbErtek { get; set; }

        /// <summary>A lenyíló lista látható sorainak száma.</summary>
        public int SorokSzama { get; set; }

        /// <summary>Ha lent nincs hely, a lista felfelé nyílik.</summary>
        public bool AutomatikusNyitasIrany { get; set; }

        /// <summary>Lista megadásakor (ha nincs kiválasztott elem) ez a kód vagy szöveg lesz kiválasztva.</summary>
        public string AlapErtek { get; set; }

        public Color TextBoxHatterszin
        {
            get { return textBox.BackColor; }
            set { textBox.BackColor = value; }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set
            {
                textBox.ReadOnly = value;
                nyitoGomb.Enabled = !value;
                if (value) ListaZaras();
            }
        }

        /// <summary>A kiválasztott elem kódja ("" ha nincs). Listában nem szereplő kód beállítása törli a választást.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KivalasztottAzon
        {
            get { return kivalasztott == null ? "" : kivalasztott.Azon; }
            // A code that is not in the list, or an empty code, clears the choice without any
            // error.
            set { Kivalaszt(Keres(value, true)); }
        }

        /// <summary>A kiválasztott elem szövege ("" ha nincs).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KivalasztottElem
        {
            get { return kivalasztott == null ? "" : kivalasztott.Szoveg; }
            set { Kivalaszt(Keres(value, false)); }
        }

        /// <summary>Mint a KivalasztottAzon, de listában nem szereplő (nem üres) kódra kivételt dob.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KivalasztottAzonEx
        {
            get { return KivalasztottAzon; }
            set
            {
                ListBoxDataSource elem = Keres(value, true);
                if (elem == null && !string.IsNullOrEmpty(value))
                    throw new ArgumentException("A(z) '" + value + "' kód nem szerepel a listában!");
                Kivalaszt(elem);
            }
        }

        /// <summary>Mint a KivalasztottElem, de listában nem szereplő (nem üres) szövegre kivételt dob.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KivalasztottElemEx
        {
            get { return KivalasztottElem; }
            set
            {
                ListBoxDataSource elem = Keres(value, false);
                if (elem == null && !string.IsNullOrEmpty(value))
                    throw new ArgumentException("A(z) '" + value + "' érték nem szerepel a listában!");
                Kivalaszt(elem);
            }
        }
        #endregion

        #region Lista megadása
        public void ListaMegadas(ListBoxDataSourceSet lista)
        {
            ListaMegadas(lista.ToList());
        }

        public void ListaMegadas(List<string> lista)
        {
            ListaMegadas(lista.Select(s => new ListBoxDataSource(s, s)).ToList());
        }

        public void ListaMegadas(List<ListBoxDataSource> lista)
        {
            // The current code is kept, so a new list that still contains it keeps that choice;
            // otherwise AlapErtek is tried, first as a code and then as a text.
            string elozo = KivalasztottAzon;
            elemek = lista.Where(e => e != null).ToList();
            listBox.Items.Clear();
            listBox.Items.AddRange(elemek.Select(Megjelenitett).ToArray());
            ListBoxDataSource elem = Keres(elozo, true);
            if (elem == null && !string.IsNullOrEmpty(AlapErtek))
            {
                elem = Keres(AlapErtek, true) ?? Keres(AlapErtek, false);
            }
            // Clearing first makes a re-found element count as a change: with the old choice A1
            // and a new list that also holds A1, the event still fires.
            kivalasztott = null;
            Kivalaszt(elem);
        }

        /// <summary>
        /// Lista tetszőleges elemekből: az azonMezo és szovegMezo nevű tulajdonság (vagy mező) adja a kódot és a szöveget.
        /// </summary>
        public void ListaMegadas(IEnumerable forras, string azonMezo, string szovegMezo)
        {
            List<ListBoxDataSource> lista = new List<ListBoxDataSource>();
            foreach (object o in forras)
            {
                lista.Add(new ListBoxDataSource(Ertek(o, azonMezo), Ertek(o, szovegMezo)));
            }
            ListaMegadas(lista);
        }

        /// <summary>
        /// Looks up a public property first and then a public field. A missing member or a null
        /// value gives "", and any other value is trimmed.
        /// </summary>
        private static string Ertek(object o, string nev)
        {
            Type t = o.GetType();
            PropertyInfo p = t.GetProperty(nev);
            object v = p != null ? p.GetValue(o, null) : t.GetField(nev)?.GetValue(o);
            return v == null ? "" : v.ToString().Trim();
        }

        /// <summary>
        /// Kiüríti a listát és a választást.
        /// </summary>
        public void ListaTorlese()
        {
            ListaMegadas(new List<ListBoxDataSource>());
        }
        #endregion

        #region Belső működés
        /// <summary>
        /// With Azon "12" and Szoveg "Bérlet" this shows "Bérlet (12)" when ElobbErtek is set and
        /// "12 - Bérlet" otherwise; when the code equals the text, it is shown once.
        /// </summary>
        private string Megjelenitett(ListBoxDataSource e)
        {
            if (!AzonositoLatszik || e.Azon == e.Szoveg) return e.Szoveg;
            return ElobbErtek ? e.Szoveg + " (" + e.Azon + ")" : e.Azon + " - " + e.Szoveg;
        }

        /// <summary>
        /// An exact match wins. Failing that, the first trimmed, case-insensitive match is taken,
        /// and null or empty input finds nothing.
        /// </summary>
        private ListBoxDataSource Keres(string ertek, bool azon)
        {
            if (string.IsNullOrEmpty(ertek)) return null;
            string v = ertek.Trim();
            return elemek.FirstOrDefault(e => (azon ? e.Azon : e.Szoveg) == ertek)
                ?? elemek.FirstOrDefault(e => string.Equals((azon ? e.Azon : e.Szoveg)?.Trim(), v, StringComparison.OrdinalIgnoreCase));
        }

        private void Kivalaszt(ListBoxDataSource elem)
        {
            // Calling it with the current choice only rewrites the text; Escape uses this to undo
            // what was typed.
            bool valtozott = elem != kivalasztott;
            kivalasztott = elem;
            beallitasFolyamatban = true;
            textBox.Text = elem == null ? "" : Megjelenitett(elem);
            beallitasFolyamatban = false;
            if (valtozott)
            {
                // A new choice clears the mark of an invalid stored value (ErvenytelenDBErtekAll: "válasszon a
                // listából!"); the form's own checks mark the control again when they validate it.
                (FindForm() as OsForm)?.errorProviderAll.SetError(this, "");
                SelectedItemChangedEvent?.Invoke();
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (beallitasFolyamatban || textBox.ReadOnly) return;
            string t = textBox.Text.Trim();
            // An empty text removes the highlight without opening the list.
            if (t == "") { listBox.SelectedIndex = -1; return; }
            // The search goes from narrow to broad: a code prefix, then a prefix of the shown
            // text, then the text anywhere in the name. For example, "bér" matches "Bérlet" at the
            // second step when no code starts with it; no match leaves the index at -1.
            int index = elemek.FindIndex(x => (x.Azon ?? "").StartsWith(t, StringComparison.OrdinalIgnoreCase));
            if (index < 0) index = elemek.FindIndex(x => Megjelenitett(x).StartsWith(t, StringComparison.OrdinalIgnoreCase));
            if (index < 0) index = elemek.FindIndex(x => (x.Szoveg ?? "").IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
            // Opening sets the highlight to the current choice, so the typed match has to be set
            // after it.
            ListaNyitas();
            listBox.SelectedIndex = index;
        }

        /// <summary>
        /// A beírt szöveg alapján elfogadja a listában kijelölt elemet; üres szöveg üres választás
        /// (ha lehet), értelmezhetetlen szöveg esetén marad az előző választás.
        /// </summary>
        private void Elfogad()
        {
            ListaZaras();
            if (textBox.ReadOnly) return;
            string t = textBox.Text.Trim();
            // When the text still shows the current choice, there is nothing to accept.
            if (kivalasztott != null && t == Megjelenitett(kivalasztott)) return;
            ListBoxDataSource uj = kivalasztott;
            if (t == "")
            {
                // If an empty choice is not allowed, the old choice stays, and Kivalaszt writes
                // its text back.
                if (LehetUres) uj = null;
            }
            else
            {
                // The order is an exact or case-insensitive code, then the text, then the
                // highlighted row, then the old choice. The bounds check guards against a stale
                // index.
                uj = Keres(t, true) ?? Keres(t, false) ?? (listBox.SelectedIndex >= 0 && listBox.SelectedIndex < elemek.Count ? elemek[listBox.SelectedIndex] : kivalasztott);
            }
            Kivalaszt(uj);
        }

        private void ListaElemValasztas()
        {
            if (listBox.SelectedIndex >= 0 && listBox.SelectedIndex < elemek.Count)
            {
                Kivalaszt(elemek[listBox.SelectedIndex]);
            }
            ListaZaras();
        }

        private void ListaNyitas()
        {
            Form form = FindForm();
            // It will not open when it is already open, read-only, disabled, not on a form, or
            // when the list is empty.
            if (listBox.Visible || ReadOnly || !Enabled || form == null || elemek.Count == 0) return;
            if (listBox.Parent != form)
            {
                form.Controls.Add(listBox);
            }
            listBox.Font = Font;
            // For example, with SorokSzama 7, three elements and ItemHeight 16, three rows are
            // shown and the height is 52; the width is never below 150.
            int sorok = Math.Max(1, Math.Min(SorokSzama, elemek.Count));
            listBox.Size = new Size(Math.Max(Width, 150), sorok * listBox.ItemHeight + 4);
            // Converts the control's position from its parent's coordinates to the form's through
            // screen coordinates, because the list lives on the form.
            Point hely = form.PointToClient(Parent.PointToScreen(Location));
            int lent = hely.Y + Height;
            // The list opens upward only when this is switched on, the space below is too short,
            // and the list fits above.
            if (AutomatikusNyitasIrany && lent + listBox.Height > form.ClientSize.Height && hely.Y - listBox.Height >= 0)
            {
                listBox.Location = new Point(hely.X, hely.Y - listBox.Height);
            }
            else
            {
                listBox.Location = new Point(hely.X, lent);
            }
            listBox.SelectedIndex = kivalasztott == null ? -1 : elemek.IndexOf(kivalasztott);
            listBox.Visible = true;
            listBox.BringToFront();
        }

        /// <summary>
        /// A lista kapta a fókuszt (rákattintottak): ekkor a beviteli mező elhagyása még nem elfogadás.
        /// </summary>
        private bool ListaFelett()
        {
            // The cursor test covers a click on the list at the moment the text box loses focus,
            // before the list itself is focused.
            return listBox.Visible && (listBox.Focused || listBox.ClientRectangle.Contains(listBox.PointToClient(Cursor.Position)));
        }

        private void ListaZaras()
        {
            listBox.Visible = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!textBox.ReadOnly)
            {
                switch (keyData)
                {
                    case Keys.Down:
                    case Keys.Up:
                        // The first Up or Down only opens the list; later presses move the
                        // highlight.
                        if (!listBox.Visible)
                        {
                            ListaNyitas();
                            return true;
                        }
                        if (listBox.Items.Count > 0)
                        {
                            int i = listBox.SelectedIndex + (keyData == Keys.Down ? 1 : -1);
                            // The highlight is clamped to the list, e.g. Up with nothing
                            // highlighted gives index 0.
                            listBox.SelectedIndex = Math.Max(0, Math.Min(listBox.Items.Count - 1, i));
                        }
                        return true;
                    case Keys.F4:
                    case Keys.Alt | Keys.Down:
                        if (listBox.Visible) ListaZaras(); else ListaNyitas();
                        return true;
                    case Keys.Enter:
                        if (listBox.Visible)
                        {
                            // With an empty text and no highlight, Enter accepts the empty choice
                            // when that is allowed.
                            if (textBox.Text.Trim() == "" && LehetUres && listBox.SelectedIndex < 0) Kivalaszt(null);
                            ListaElemValasztas();
                            textBox.SelectAll();
                            return true;
                        }
                        // With the list closed, Enter falls through to the base handling.
                        break;
                    case Keys.Escape:
                        if (listBox.Visible)
                        {
                            ListaZaras();
                            Kivalaszt(kivalasztott);
                            return true;
                        }
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Focus passed to the control goes on to the text box, with its text selected so
            // typing replaces it.
            textBox.Focus();
            textBox.SelectAll();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled) ListaZaras();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Height = textBox.PreferredHeight;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The height is locked to one text line. The null check covers resizes that arrive
            // before the constructor has created textBox.
            if (textBox != null && Height != textBox.PreferredHeight) Height = textBox.PreferredHeight;
        }

        protected override void Dispose(bool disposing)
        {
            // The list is never a child of this control. Its current parent, if any, has to
            // release it before it is disposed.
            if (disposing && listBox.Parent != this)
            {
                listBox.Parent?.Controls.Remove(listBox);
                listBox.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
