/*
 * Edits one KTGHELY record, either a new one or an existing one selected by
 * AktualisKtgHelyAzonosito, which the caller sets before the form loads. On Load the entity set is
 * reloaded, and the record is either created and added to the context or looked up and copied into
 * the controls. OK validates the controls, copies their values back into the shared ktghely entity
 * and saves through Adatbazis.DB. Cancel detaches an unsaved new record and refreshes the set from
 * the store. Both paths raise BezarEvent before closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.Konstans;

namespace Ber
{
  public class KoltseghelyekSzerkForm : OsForm
  {
    /// <summary>
    /// Set by AdatokBetoltese and read by the save, cancel and validation handlers, so it is null
    /// until Load has run.
    /// </summary>
    private KTGHELY ktghely;

    /// <summary>
    /// -1 means create a new record, and any other value is looked up by KTGHELYAZON; it must be
    /// set before the form is shown, since Load reads it.
    /// </summary>
    public int AktualisKtgHelyAzonosito { get; set; }

    public delegate void BezarEventHandler();
    public event BezarEventHandler BezarEvent;

    public KoltseghelyekSzerkForm()
    {
      InitializeComponent();
      BillentyukezelesOsFormon = true;
      EscGomb = Megsebutton;
      CtrlEnterGomb = OKbutton;
      KSHTelepulesLista.ListaMegadas(((IEnumerable<TelepulesAzonosito>)CSVReader.TelepulesAzonosito).AsQueryable(), "KSH1405", "Helyseg");
      KSHTelepulesLista.ElobbErtek = true;
      AktualisKtgHelyAzonosito = -1;
    }

    private bool AdatokMentese() 
    {
      try
      {
        // These assignments only change the tracked entity; the database is written by SaveDB, and
        // a failure shows the message plus any inner message and returns false so the dialog stays
        // open.
        ktghely.Kod = kodTextBox.Text;
        ktghely.KTGNEV = megnevezesTextBox.Text;
        ktghely.Telephely = telephelyTextBox.Text;
        ktghely.MODDATE = DateTime.Now;
        ktghely.MODNEV = Globalis.Felhasznalo.Nev;
        ktghely.KSHTelepulesAzon = KSHTelepulesLista.KivalasztottAzon;
        Adatbazis.DB.SaveDB();
      }
      catch (Exception ex)
      {
        MsgBox.Show(string.Format("Hiba a mentés közben: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
        return false;
      }

      return true;
    }

    private bool AdatokBetoltese() 
    {
      // Reloading first lets the lookup and the duplicate-code check see current store data.
      Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.KTGHELY);

      if (AktualisKtgHelyAzonosito == -1)
      {
        // A new record joins the context at once so a later SaveDB inserts it, which is why Cancel
        // has to detach it.
        ktghely = new KTGHELY();
        ktghely.VAzon = Globalis.AktualisVAzon;
        Adatbazis.DB.PellaLorBer.AddToKTGHELY(ktghely);
        return true;
      }

      ktghely = Adatbazis.DB.PellaLorBer.KTGHELY.FirstOrDefault(s => s.KTGHELYAZON == AktualisKtgHelyAzonosito);

      if (ktghely == null)
      {
        MsgBox.Show("Az adatbázisban a kért objektum nem található!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
        return false;
      }

      kodTextBox.Text = ktghely.Kod;
      megnevezesTextBox.Text = ktghely.KTGNEV;
      telephelyTextBox.Text = ktghely.Telephely;
      KSHTelepulesLista.KivalasztottAzon = ktghely.KSHTelepulesAzon;
      // Validating the loaded values shows any errors as soon as the form opens.
      ValidateChildren();
      return true;
    }

    private void OKbutton_Click(object sender, EventArgs e)
    {
      ValidateChildren();
      Control hibasvezerlo;
      // When VaneHiba returns false, the control it reports is handled and nothing is saved.
      if (!VaneHiba(this, errorProviderAll, out hibasvezerlo))
      {
        HibasKontrolKezeles(hibasvezerlo);
        return;
      }

      if (!AdatokMentese())
      {
        return;
      }

      if (BezarEvent != null)
      {
        BezarEvent();
      }

      Close();
    }

    private void MegseButton_Click(object sender, EventArgs e)
    {
      if (MsgBox.Show("Kilép mentés nélkül?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
        return;

      // A never-saved added entity is removed so no later save inserts it; the refresh then
      // discards edits made to tracked records.
      if (ktghely != null && ktghely.EntityState == EntityState.Added)
      {
        Adatbazis.DB.PellaLorBer.KTGHELY.Detach(ktghely);
      }

      Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.PellaLorBer.KTGHELY);

      if (BezarEvent != null)
      {
        BezarEvent();
      }

      Close();
    }

    private void kodTextBox_Validating(object sender, CancelEventArgs e)
    {
      string UjKtgHelyKod = kodTextBox.Text;

      errorProviderAll.SetError(kodTextBox, "");
      if (UjKtgHelyKod == "")
      {
        errorProviderAll.SetError(kodTextBox, "Azonosító megadása kötelező");
        return;
      }

      // For a new record any match is a duplicate. For an existing record with code A, typing B
      // that already exists gives db 1 and A != B, so an error is set, while keeping A gives no
      // error.
      var sTemp = Adatbazis.DB.PellaLorBer.KTGHELY.Where(s => s.Kod == UjKtgHelyKod && s.VAzon == Globalis.AktualisVAzon);
      int db = sTemp.Count();
      if ((ktghely != null && ktghely.EntityState == EntityState.Added && db != 0) ||
          (ktghely != null && ktghely.EntityState != EntityState.Added && db == 1 && ktghely.Kod != UjKtgHelyKod))
      {
        errorProviderAll.SetError(kodTextBox, Segedeszkoz.Nevelo(UjKtgHelyKod, true) + UjKtgHelyKod + " azonosító már létezik!");
      }
    }

    private void KoltseghelyekSzerkForm_Load(object sender, EventArgs e)
    {
      AdatokBetoltese();
    }

    #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox megnevezesTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Megsebutton;
        /// <summary>
        /// Mask "aaaaaaaa" accepts up to eight alphanumeric characters, and
        /// ExcludePromptAndLiterals makes Text return only typed characters, so an empty box reads
        /// as "".
        /// </summary>
        private System.Windows.Forms.MaskedTextBox kodTextBox;
        private System.Windows.Forms.TextBox telephelyTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ListaUserControl KSHTelepulesLista;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.megnevezesTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Megsebutton = new System.Windows.Forms.Button();
            this.kodTextBox = new System.Windows.Forms.MaskedTextBox();
            this.telephelyTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.KSHTelepulesLista = new ListaUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // megnevezesTextBox
            // 
            this.megnevezesTextBox.Location = new System.Drawing.Point(185, 42);
            this.megnevezesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.megnevezesTextBox.MaxLength = 50;
            this.megnevezesTextBox.Name = "megnevezesTextBox";
            this.megnevezesTextBox.Size = new System.Drawing.Size(413, 23);
            this.megnevezesTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(86, 45);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Megnevezés:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(143, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kód:";
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OKbutton.Location = new System.Drawing.Point(567, 76);
            this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(114, 27);
            this.OKbutton.TabIndex = 15;
            this.OKbutton.Text = "OK (Ctrl-Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Megsebutton
            // 
            this.Megsebutton.BackColor = System.Drawing.Color.Transparent;
            this.Megsebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Megsebutton.Location = new System.Drawing.Point(567, 111);
            this.Megsebutton.Margin = new System.Windows.Forms.Padding(4);
            this.Megsebutton.Name = "Megsebutton";
            this.Megsebutton.Size = new System.Drawing.Size(114, 27);
            this.Megsebutton.TabIndex = 16;
            this.Megsebutton.Text = "Mégse (Esc)";
            this.Megsebutton.UseVisualStyleBackColor = false;
            this.Megsebutton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // kodTextBox
            // 
            this.kodTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.kodTextBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.kodTextBox.Location = new System.Drawing.Point(185, 11);
            this.kodTextBox.Mask = "aaaaaaaa";
            this.kodTextBox.Name = "kodTextBox";
            this.kodTextBox.PromptChar = ' ';
            this.kodTextBox.Size = new System.Drawing.Size(87, 23);
            this.kodTextBox.TabIndex = 1;
            this.kodTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.kodTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kodTextBox_Validating);
            // 
            // telephelyTextBox
            // 
            this.telephelyTextBox.Location = new System.Drawing.Point(185, 73);
            this.telephelyTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.telephelyTextBox.MaxLength = 128;
            this.telephelyTextBox.Name = "telephelyTextBox";
            this.telephelyTextBox.Size = new System.Drawing.Size(363, 23);
            this.telephelyTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(39, 76);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Munkavégzés helye:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(14, 107);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "KSH településazonosító:";
            // 
            // KSHTelepulesLista
            // 
            this.KSHTelepulesLista.AlapErtek = null;
            this.KSHTelepulesLista.AutomatikusNyitasIrany = true;
            this.KSHTelepulesLista.AzonositoLatszik = true;
            this.KSHTelepulesLista.ElobbErtek = false;
            this.KSHTelepulesLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KSHTelepulesLista.KivalasztottAzon = "";
            this.KSHTelepulesLista.KivalasztottElem = "";
            this.KSHTelepulesLista.LehetUres = true;
            this.KSHTelepulesLista.Location = new System.Drawing.Point(185, 103);
            this.KSHTelepulesLista.Margin = new System.Windows.Forms.Padding(4);
            this.KSHTelepulesLista.Name = "KSHTelepulesLista";
            this.KSHTelepulesLista.ReadOnly = false;
            this.KSHTelepulesLista.Size = new System.Drawing.Size(220, 25);
            this.KSHTelepulesLista.SorokSzama = 5;
            this.KSHTelepulesLista.TabIndex = 4;
            this.KSHTelepulesLista.TextBoxHatterszin = System.Drawing.SystemColors.Window;
            // 
            // KoltseghelyekSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.CancelButton = this.Megsebutton;
            this.ClientSize = new System.Drawing.Size(694, 150);
            this.Controls.Add(this.KSHTelepulesLista);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.telephelyTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.kodTextBox);
            this.Controls.Add(this.Megsebutton);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.megnevezesTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "KoltseghelyekSzerkForm";
            this.Text = "Szerkesztés";
            this.Load += new System.EventHandler(this.KoltseghelyekSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    #endregion
  }
}
