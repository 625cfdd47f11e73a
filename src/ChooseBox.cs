using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Különféle értékeket felvehető TextBox komponens
    /// </summary>
    public class ChooseBox : TextBox
    {

        #region Enums

        /// <summary>
        /// Milyen értékeket vehet fel a vezérlő
        /// </summary>
        public enum Ertekek
        {
            /// <summary>
            /// Csak I vagy N érték megengedett
            /// </summary>
            IN = 0,
            /// <summary>
            /// Csak X vagy semmi érték megengedett
            /// </summary>
            X = 1,
            /// <summary>
            /// I, N vagy semmi érték megengedett
            /// </summary>
            IN_ = 2
        }

        /// <summary>
        /// Segítő üzenet helyzete
        /// </summary>
        public enum TooltipElhelyzese
        {
            /// <summary>
            /// Fent jelenik meg
            /// </summary>
            Fent = 0,
            /// <summary>
            /// Lent jelenik meg
            /// </summary>
            Lent = 1,
            /// <summary>
            /// Bal oldalt jelenik meg
            /// </summary>
            Bal = 2,
            /// <summary>
            /// Jobb oldalt jelenik meg
            /// </summary>
            Jobb = 3
        }

        #endregion

        #region Globális Változók

        /// <summary>
        /// Segítő szöveget megjelenítő vezérlő
        /// </summary>
        public static ToolTip toolTip = null;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A segítő szöveg pozíciója a vezérlő amihez tartozik
        /// </summary>
        private TooltipElhelyzese toolTipPosition = TooltipElhelyzese.Jobb;

        /// <summary>
        /// Milyen szöveget jelenítsünk magunk a vezérlőben
        /// </summary>
        private string toolTipString = "I - Igen\nN - Nem";

        /// <summary>
        /// A vezérlő helyzete a tooltip-hez képest
        /// </summary>
        public TooltipElhelyzese ToolTipPosition
        {
            get
            {
                return toolTipPosition;
            }
            set
            {
                toolTipPosition = value;
            }
        }

        /// <summary>
        /// Az elem IGEN értékét vizsgálja
        /// </summary>
        [Browsable(false)]
        public bool IGEN
        {
            get
            {
                // Only the exact single letter counts; lowercase or blank reads as false.
                return Text == "I";
            }
        }

        /// <summary>
        /// Az elem X értékét vizsgálja
        /// </summary>
        [Browsable(false)]
        public bool X
        {
            get
            {
                return Text == "X";
            }
        }

        /// <summary>
        /// Beállítja az Igen vagy Nem értéket
        /// </summary>
        [Browsable(false)]
        public bool IN
        {
            set
            {
                Text = value ? "I": "N";
            }
        }

        /// <summary>
        /// Milyen értéket képes felvenni a textbox
        /// </summary>
        public Ertekek Erteke
        {
            get
            {
                return ertek;
            }
            set
            {
                ertek = value;
                // Switching mode also resets the value and the hint, so setting Erteke after Text
                // overwrites any value already assigned.
                if (value == Ertekek.IN)
                {
                    ToolTipString = "I - Igen\nN - Nem";
                    Text = "N";
                }
                else if (value == Ertekek.IN_)
                {
                    ToolTipString = "I - Igen\nN - Nem vagy üres";
                    Text = "N";
                }
                else
                {
                    ToolTipString = "X - Ha igen";
                    // X mode starts blank, because an empty box means "not ticked" there.
                    Text = "";
                }
            }
        }

        /// <summary>
        /// A megjelenített segítő szöveg
        /// </summary>
        public string ToolTipString
        {
            get
            {
                return toolTipString;
            }
            set
            {
                // A null hint is stored as an empty string so the Replace call on Enter never
                // meets null.
                toolTipString = value == null ? "" : value;
            }
        }

        #region ItemColor

        private ChooseBox.Ertekek ertek;

        /// <summary>
        /// A vezérlő kiválasztott értéknek megjelenített színe
        /// </summary>
        private readonly System.Drawing.Color KivalasztottSzin = System.Drawing.Color.FromArgb(255, 192, 128);

        /// <summary>
        /// A vezérlő nem kiválasztott értéknek megjelenített színe
        /// </summary>
        private readonly System.Drawing.Color NemKivalasztottSzin = System.Drawing.Color.FromArgb(234, 255, 205);

        #endregion

        #endregion

        #region Globális Metódusok

        /// <summary>
        /// Elrejti a megadott ablak szövegkurzorát.
        /// </summary>
        /// <param name="hWnd">Az ablak leírója</param>
        /// <returns>Sikeres volt-e a művelet</returns>
        [DllImport("user32")]
        private static extern bool HideCaret(IntPtr hWnd);

        #endregion

        #region Osztály Metódusok

        //Ne látszódjon a kurzor börszenn, se az szövegkijelölés
        private void HideCaret(object sender, EventArgs e)
        {
            // Clearing the selection before and after hiding the caret keeps the one-character
            // value from showing highlighted when focus arrives by mouse or Tab; the caret is
            // hidden only for this focus, so each GotFocus repeats it.
            SelectionStart = Text.Length;
            DeselectAll();
            HideCaret(this.Handle);
            SelectionStart = Text.Length;
            DeselectAll();
        }

        #endregion

        /// <summary>
        /// Alap konstruktor
        /// </summary>
        public ChooseBox() : base()
        {
            InitializeComponent();
            // The tooltip field is static, so every new instance replaces the shared ToolTip; all
            // boxes show and clear hints through the one most recently created.
            toolTip = new ToolTip();
            GotFocus += HideCaret;
        }

        private void ChooseBox_Enter(object sender, EventArgs e)
        {
            BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            System.Drawing.Point loc;
            if (toolTipPosition == TooltipElhelyzese.Jobb)
                loc = new System.Drawing.Point(this.Width, 0);
            else if (toolTipPosition == TooltipElhelyzese.Bal)
                loc = new System.Drawing.Point(-this.Width, 0);
            else if (toolTipPosition == TooltipElhelyzese.Fent)
                loc = new System.Drawing.Point(0, -this.Height - this.Height / 2);
            else
                loc = new System.Drawing.Point(0, this.Height);

            // A hint typed in the designer holds a literal backslash-n rather than a line break,
            // so it is turned into a real newline before showing; the stored string is rewritten
            // in place.
            toolTipString = toolTipString.Replace("\\n", Environment.NewLine);

            toolTip.ShowAlways = false;
            // The hint is shown at a fixed offset relative to this control rather than following
            // the mouse, and only while the box has focus; Leave removes it.
            toolTip.Show(toolTipString, this, loc);
        }

        /// <summary>
        /// Felülirja alapból az OnKeyDown met
        /// </summary>
        /// <param name="e">Kijelző mag</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            //Ha valamelyik billentyűt leütjük
            if (!e.Alt && !e.Control && !e.Shift && e.KeyCode != Keys.Enter && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Escape && !ReadOnly)
            {
                //Ha csak I v N lehet
                if (Erteke == Ertekek.IN)
                {
                    //Ha I
                    if (e.KeyCode == Keys.I)
                    {
                        // Suppressing the key press stops the typed character from also being
                        // inserted after Text has been set directly.
                        e.SuppressKeyPress = true;
                        Text = "I";
                        // Validating is raised by hand so the mode rules and any handlers on the
                        // form run at once, not only when focus leaves.
                        OnValidating(new System.ComponentModel.CancelEventArgs());
                        // Each accepted key moves focus on, giving one-keystroke entry per field.
                        next();
                    }
                    //Ha N
                    else if (e.KeyCode == Keys.N)
                    {
                        e.SuppressKeyPress = true;
                        Text = "N";
                        OnValidating(new System.ComponentModel.CancelEventArgs());
                        next();
                    }
                }
                //Ha IN + üres lehet
                else if (Erteke == Ertekek.IN_)
                {
                    //Ha I
                    if (e.KeyCode == Keys.I)
                    {
                        e.SuppressKeyPress = true;
                        Text = "I";
                        OnValidating(new System.ComponentModel.CancelEventArgs());
                        next();
                    }
                    //Ha N
                    else if (e.KeyCode == Keys.N)
                    {
                        e.SuppressKeyPress = true;
                        Text = "N";
                        OnValidating(new System.ComponentModel.CancelEventArgs());
                        next();
                    }
                    else
                    {
                        // In the blank-allowed mode any other key, including Delete or Space,
                        // empties the box and moves on.
                        e.SuppressKeyPress = true;
                        Text = "";
                        OnValidating(new System.ComponentModel.CancelEventArgs());
                        next();
                    }
                }
                //Ha X lehet
                else if (Erteke == Ertekek.X)
                {
                    // In X mode every key is consumed: Space toggles, Delete and Backspace clear,
                    // and any other key sets the tick.
                    e.SuppressKeyPress = true;
                    if (e.KeyCode == Keys.Space)
                        Text = Text == "X" ? "" : "X";
                    else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                        Text = "";
                    else
                        Text = "X";
                    OnValidating(new System.ComponentModel.CancelEventArgs());
                    next();
                }
            } 
            else
                base.OnKeyDown(e);

            // Deselecting after every key keeps the single character from being left selected,
            // where the next key would overwrite it through the base TextBox.
            DeselectAll();
        }

        private void next()
        {
            // A box not yet placed on a form has nowhere to move focus, so the call does nothing.
            if (FindForm() == null) { return; }
            if (FindForm() is OsForm)
                ((OsForm)FindForm()).SelectNextControl(this, true, true, true, false);
            else
                FindForm().SelectNextControl(this, true, true, true, false);
        }

        private void ChooseBox_Leave(object sender, EventArgs e)
        {
            DeselectAll();
            // Ticked or yes values get the highlight colour; N and blank get the neutral one.
            if (Text == "I" || Text == "X")
                BackColor = KivalasztottSzin;
            else
                BackColor = NemKivalasztottSzin;
            // Removing all tips clears the shared static ToolTip, which also drops hints of other
            // boxes.
            toolTip.RemoveAll();
            DeselectAll();
        }

        private void CooseBox_DoubleClick(object sender, EventArgs e)
        {
            if (Erteke == Ertekek.IN)
                Text = Text == "I" ? "N" : "I";
            else if (Erteke == Ertekek.IN_)
                Text = Text == "I" ? "N" : "I";
            else if (Erteke == Ertekek.X)
                Text = Text == "X" ? "" : "X";
            OnValidating(new System.ComponentModel.CancelEventArgs());
        }

        private void ChooseBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation forces the text back into the allowed set for the mode, e.g. an empty or
            // pasted value in IN mode becomes N.
            if (Erteke == Ertekek.IN)
            {
                if (Text != "I")
                    Text = "N";
            }
            else if (Erteke == Ertekek.IN_)
            {
                if (Text != "I" && Text != "N")
                    Text = "";
            }
            else
            {
                if (Text != "X")
                    Text = "";
            }
        }

        private void ChooseBox_TextChanged(object sender, EventArgs e)
        {
            // Colour follows the value on every change, including changes made by code, not just
            // on Leave.
            if (Text == "I" || Text == "X")
                BackColor = KivalasztottSzin;
            else
                BackColor = NemKivalasztottSzin;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            MaxLength = 1;
            Name = "ChoiceBox";
            Size = new System.Drawing.Size(19, 20);
            Text = "N";
            TextAlign = HorizontalAlignment.Center;

            //Ha megváltozik a szövege akkor chooseBox_TextChanged-et indítja
            TextChanged += ChooseBox_TextChanged;
            //double clickre cooseBox_DoubleClick-ot indítja
            DoubleClick += CooseBox_DoubleClick;
            //Ha a vezérlőre Enter eseményt indítunk akkor ChooseBox_Enter indítódik
            Enter += ChooseBox_Enter;
            //Ha elhagyjuk a vezérlőt akkr ChooseBox_Leave indítódik
            Leave += ChooseBox_Leave;
            //Ha elhagyjuk a vezérlőt akkr ChooseBox_Validating indítódik
            Validating += ChooseBox_Validating;

            ResumeLayout(false);

        }
    }
}
