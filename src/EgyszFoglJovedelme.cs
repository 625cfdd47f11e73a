/*
 * Shows a small dialog where the user picks a period and an item type from two lists, then opens a
 * PDF report built from those two choices. The constructor fills both lists and binds Ctrl+Enter
 * and Esc to the OK and Cancel buttons. OK turns each selection into a boolean, closes this
 * dialog, shows the report form from below and waits on it. Both buttons end by raising BezarEvent
 * for any subscriber.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Ber
  {
  public class EgyszFoglJovedelme : OsForm
    {
    private System.ComponentModel.IContainer components;
		private Button OKbutton;
    private Label labelFH90;
    private Label label2;
    private Label HaviEvesChBoxLabel;
    private ListaUserControl idoszakLista;
    private ListaUserControl tetelLista;
    private Button MegseButton;

    //=================================================================================
    public EgyszFoglJovedelme()
      {
      InitializeComponent();
      BillentyukezelesOsFormon = true;
      // Ctrl+Enter and Esc go to OK and Cancel through the base form's key handling, which matches
      // the button captions "OK (Ctrl-Ent)" and "Mégse (Esc)".
      CtrlEnterGomb = OKbutton;
      EscGomb = MegseButton;

      //---------------------------------------
      idoszakLista.ListaMegadas(new Allando.BevallasGyakorisaga2());
      tetelLista.ListaMegadas(new Allando.EgyszFoglJovedelemTetel());
      }

    //=================================================================================
    #region Protected override void Dispose( bool disposing )
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
      {
      if (disposing && (components != null))
        {
        components.Dispose();
        }
      base.Dispose( disposing );
      }
    #endregion

    //=================================================================================
    private void OKbutton_Click(object sender, EventArgs e)
      {
      // The first flag is true only when the period id equals Havi_H, and the second only when the
      // item id equals Osszes_O; any other selection gives false.
      ReportForm RepForm = new ReportForm(new EgyszFoglJovedelmeRiport(idoszakLista.KivalasztottAzon == Allando.BevallasGyakorisaga2.Havi_H,
                                                                                                       tetelLista.KivalasztottAzon == Allando.EgyszFoglJovedelemTetel.Osszes_O)
        {
        FileNev = Segedeszkoz.CegDatumosString("egyszerusitett foglalkoztatas jovedelme") + ".pdf"
        });
      // The dialog is closed before the report form pops up, and the rest of this handler still
      // runs afterwards.
      Close();
      PopupFormBeallitas(RepForm, MegjelenitesiMod.Lentrol);
      RepForm.VarAmigKeszenlesz();
      // The event is raised only when someone has subscribed, so a bare dialog closes without
      // error.
      if (BezarEvent != null)
        BezarEvent();
      }

    //=================================================================================
    private void MegseButton_Click(object sender, EventArgs e)
      {
      Close();
      if (BezarEvent != null)
        BezarEvent();
      }

    //=================================================================================
    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
      {
      this.OKbutton = new System.Windows.Forms.Button();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.HaviEvesChBoxLabel = new System.Windows.Forms.Label();
      this.idoszakLista = new Ber.ListaUserControl();
      this.tetelLista = new Ber.ListaUserControl();
      this.MegseButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      this.SuspendLayout();
      // 
      // OKbutton
      // 
      this.OKbutton.BackColor = System.Drawing.Color.Transparent;
      this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.OKbutton.Location = new System.Drawing.Point(308, 112);
      this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
      this.OKbutton.Name = "OKbutton";
      this.OKbutton.Size = new System.Drawing.Size(114, 27);
      this.OKbutton.TabIndex = 2;
      this.OKbutton.Text = "OK (Ctrl-Ent)";
      this.OKbutton.UseVisualStyleBackColor = false;
      this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
      // 
      // labelFH90
      // 
      this.labelFH90.BackColor = System.Drawing.Color.Transparent;
      this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFH90.Location = new System.Drawing.Point(0, 0);
      this.labelFH90.Name = "labelFH90";
      this.labelFH90.Size = new System.Drawing.Size(435, 35);
      this.labelFH90.TabIndex = 9;
      this.labelFH90.Text = "Egyszerűsített foglalkoztatás jövedelme";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(57, 44);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(64, 16);
      this.label2.TabIndex = 19;
      this.label2.Text = "Időszak:";
      // 
      // HaviEvesChBoxLabel
      // 
      this.HaviEvesChBoxLabel.AutoSize = true;
      this.HaviEvesChBoxLabel.BackColor = System.Drawing.Color.Transparent;
      this.HaviEvesChBoxLabel.Location = new System.Drawing.Point(73, 78);
      this.HaviEvesChBoxLabel.Name = "HaviEvesChBoxLabel";
      this.HaviEvesChBoxLabel.Size = new System.Drawing.Size(48, 16);
      this.HaviEvesChBoxLabel.TabIndex = 18;
      this.HaviEvesChBoxLabel.Text = "Tétel:";
      // 
      // idoszakLista
      // 
      this.idoszakLista.AlapErtek = null;
      this.idoszakLista.AzonositoLatszik = true;
      this.idoszakLista.BackColor = System.Drawing.Color.Transparent;
      this.idoszakLista.ElobbErtek = false;
      this.idoszakLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.idoszakLista.KivalasztottAzon = "";
      this.idoszakLista.KivalasztottElem = "";
      this.idoszakLista.LehetUres = false;
      this.idoszakLista.Location = new System.Drawing.Point(132, 40);
      this.idoszakLista.Margin = new System.Windows.Forms.Padding(4);
      this.idoszakLista.Name = "idoszakLista";
      this.idoszakLista.Size = new System.Drawing.Size(120, 25);
      this.idoszakLista.SorokSzama = 6;
      this.idoszakLista.TabIndex = 0;
      this.idoszakLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
      // 
      // tetelLista
      // 
      this.tetelLista.AlapErtek = null;
      this.tetelLista.AzonositoLatszik = true;
      this.tetelLista.BackColor = System.Drawing.Color.Transparent;
      this.tetelLista.ElobbErtek = false;
      this.tetelLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tetelLista.KivalasztottAzon = "";
      this.tetelLista.KivalasztottElem = "";
      this.tetelLista.LehetUres = false;
      this.tetelLista.Location = new System.Drawing.Point(132, 74);
      this.tetelLista.Margin = new System.Windows.Forms.Padding(4);
      this.tetelLista.Name = "tetelLista";
      this.tetelLista.Size = new System.Drawing.Size(263, 25);
      this.tetelLista.SorokSzama = 6;
      this.tetelLista.TabIndex = 1;
      this.tetelLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
      // 
      // MegseButton
      // 
      this.MegseButton.BackColor = System.Drawing.Color.Transparent;
      this.MegseButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.MegseButton.Location = new System.Drawing.Point(13, 112);
      this.MegseButton.Margin = new System.Windows.Forms.Padding(4);
      this.MegseButton.Name = "MegseButton";
      this.MegseButton.Size = new System.Drawing.Size(114, 27);
      this.MegseButton.TabIndex = 20;
      this.MegseButton.Text = "Mégse (Esc)";
      this.MegseButton.UseVisualStyleBackColor = false;
      this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
      // 
      // EgyszFoglJovedelme
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderColor = System.Drawing.Color.Black;
      this.BorderWidth = 4;
      this.ClientSize = new System.Drawing.Size(435, 152);
      this.Controls.Add(this.MegseButton);
      this.Controls.Add(this.tetelLista);
      this.Controls.Add(this.idoszakLista);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.HaviEvesChBoxLabel);
      this.Controls.Add(this.labelFH90);
      this.Controls.Add(this.OKbutton);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "EgyszFoglJovedelme";
      this.Text = "Szerkesztés";
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
      }
    #endregion

    public delegate void BezarEventHandler();
    public event BezarEventHandler BezarEvent;
    }
  }
