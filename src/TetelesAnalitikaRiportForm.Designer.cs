using System.Windows.Forms;

namespace Ber
{
  public partial class TetelesAnalitikaRiportForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Kötelező tervezõi támogatás - ne módosítsa
    ///  ezt a metódust a kód szerkesztõvel!
    /// </summary>
    private void InitializeComponent()
    {
            OKbutton = new System.Windows.Forms.Button();
            labelFH90 = new System.Windows.Forms.Label();
            MegseButton = new System.Windows.Forms.Button();
            IgCalcBox = new CalcBox();
            TolCalcBox = new CalcBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            OsszesitettChBox = new ChooseBox();
            label4 = new System.Windows.Forms.Label();
            CsakAlklmazottakChBox = new ChooseBox();
            label5 = new System.Windows.Forms.Label();
            FejlecNelkulChBox = new ChooseBox();
            label6 = new System.Windows.Forms.Label();
            SzemelyenkentOsszesitveChBox = new ChooseBox();
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).BeginInit();
            SuspendLayout();
            // 
            // OKbutton
            // 
            OKbutton.BackColor = System.Drawing.Color.Transparent;
            OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
            OKbutton.Location = new System.Drawing.Point(208, 213);
            OKbutton.Margin = new System.Windows.Forms.Padding(4);
            OKbutton.Name = "OKbutton";
            OKbutton.Size = new System.Drawing.Size(114, 27);
            OKbutton.TabIndex = 99;
            OKbutton.Text = "OK (Ent)";
            OKbutton.UseVisualStyleBackColor = false;
            OKbutton.Click += OKbutton_Click;
            // 
            // labelFH90
            // 
            labelFH90.BackColor = System.Drawing.Color.Transparent;
            labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelFH90.Location = new System.Drawing.Point(0, 0);
            labelFH90.Name = "labelFH90";
            labelFH90.Size = new System.Drawing.Size(340, 35);
            labelFH90.TabIndex = 9;
            labelFH90.Text = "Tételes Lista";
            labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MegseButton
            // 
            MegseButton.BackColor = System.Drawing.Color.Transparent;
            MegseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            MegseButton.Location = new System.Drawing.Point(13, 213);
            MegseButton.Margin = new System.Windows.Forms.Padding(4);
            MegseButton.Name = "MegseButton";
            MegseButton.Size = new System.Drawing.Size(114, 27);
            MegseButton.TabIndex = 100;
            MegseButton.Text = "Mégse (Esc)";
            MegseButton.UseVisualStyleBackColor = false;
            MegseButton.Click += MegseButton_Click;
            // 
            // IgCalcBox
            // 
            IgCalcBox.BackColor = System.Drawing.SystemColors.Window;
            IgCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            IgCalcBox.EgysegLathato = false;
            IgCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            IgCalcBox.KeziModEngedelyezett = false;
            IgCalcBox.LehetNegativ = false;
            IgCalcBox.LehetNulla = false;
            IgCalcBox.LehetUres = false;
            IgCalcBox.Location = new System.Drawing.Point(205, 47);
            IgCalcBox.MaxErtek = null;
            IgCalcBox.MaxTizedesJegy = 0;
            IgCalcBox.MindigEgeszetKijeloli = true;
            IgCalcBox.MinErtek = null;
            IgCalcBox.Name = "IgCalcBox";
            IgCalcBox.Size = new System.Drawing.Size(25, 23);
            IgCalcBox.Szamologep = false;
            IgCalcBox.TabIndex = 1;
            IgCalcBox.Text = "12";
            IgCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            IgCalcBox.Value = "12";
            IgCalcBox.ValueDecimal = new decimal(new int[] { 12, 0, 0, 0 });
            IgCalcBox.ValueDecimal_Kezi = null;
            IgCalcBox.VanFormazas = false;
            IgCalcBox.Validated += TolIgCalcBox_Validated;
            // 
            // TolCalcBox
            // 
            TolCalcBox.BackColor = System.Drawing.SystemColors.Window;
            TolCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            TolCalcBox.EgysegLathato = false;
            TolCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            TolCalcBox.KeziModEngedelyezett = false;
            TolCalcBox.LehetNegativ = false;
            TolCalcBox.LehetNulla = false;
            TolCalcBox.LehetUres = false;
            TolCalcBox.Location = new System.Drawing.Point(136, 47);
            TolCalcBox.MaxErtek = null;
            TolCalcBox.MaxTizedesJegy = 0;
            TolCalcBox.MindigEgeszetKijeloli = true;
            TolCalcBox.MinErtek = null;
            TolCalcBox.Name = "TolCalcBox";
            TolCalcBox.Size = new System.Drawing.Size(25, 23);
            TolCalcBox.Szamologep = false;
            TolCalcBox.TabIndex = 0;
            TolCalcBox.Text = "1";
            TolCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TolCalcBox.Value = "1";
            TolCalcBox.ValueDecimal = new decimal(new int[] { 1, 0, 0, 0 });
            TolCalcBox.ValueDecimal_Kezi = null;
            TolCalcBox.VanFormazas = false;
            TolCalcBox.Validated += TolIgCalcBox_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(245, 50);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(25, 16);
            label2.TabIndex = 29;
            label2.Tag = "";
            label2.Text = "-ig";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(167, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(31, 16);
            label1.TabIndex = 27;
            label1.Tag = "";
            label1.Text = "-tól";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(73, 51);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(54, 16);
            label3.TabIndex = 30;
            label3.Tag = "";
            label3.Text = "Hónap:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.BackColor = System.Drawing.Color.Transparent;
            label31.Location = new System.Drawing.Point(78, 83);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(120, 16);
            label31.TabIndex = 32;
            label31.Text = "Összesített lista:";
            // 
            // OsszesitettChBox
            // 
            OsszesitettChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            OsszesitettChBox.Erteke = ChooseBox.Ertekek.IN;
            OsszesitettChBox.Location = new System.Drawing.Point(205, 80);
            OsszesitettChBox.MaxLength = 1;
            OsszesitettChBox.Name = "OsszesitettChBox";
            OsszesitettChBox.Size = new System.Drawing.Size(19, 23);
            OsszesitettChBox.TabIndex = 2;
            OsszesitettChBox.Text = "N";
            OsszesitettChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OsszesitettChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            OsszesitettChBox.ToolTipString = "I - Telep-/költséghelyenként összesítve";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(59, 112);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(139, 16);
            label4.TabIndex = 34;
            label4.Text = "Csak alkalmazottak:";
            // 
            // CsakAlklmazottakChBox
            // 
            CsakAlklmazottakChBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            CsakAlklmazottakChBox.Erteke = ChooseBox.Ertekek.IN;
            CsakAlklmazottakChBox.Location = new System.Drawing.Point(205, 109);
            CsakAlklmazottakChBox.MaxLength = 1;
            CsakAlklmazottakChBox.Name = "CsakAlklmazottakChBox";
            CsakAlklmazottakChBox.Size = new System.Drawing.Size(19, 23);
            CsakAlklmazottakChBox.TabIndex = 3;
            CsakAlklmazottakChBox.Text = "I";
            CsakAlklmazottakChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CsakAlklmazottakChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            CsakAlklmazottakChBox.ToolTipString = "I - Csak alkalmazotti jogviszonyok\\nN - Minden jogviszony";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(104, 141);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(94, 16);
            label5.TabIndex = 102;
            label5.Text = "Fejléc nélkül:";
            // 
            // FejlecNelkulChBox
            // 
            FejlecNelkulChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            FejlecNelkulChBox.Erteke = ChooseBox.Ertekek.IN;
            FejlecNelkulChBox.Location = new System.Drawing.Point(205, 138);
            FejlecNelkulChBox.MaxLength = 1;
            FejlecNelkulChBox.Name = "FejlecNelkulChBox";
            FejlecNelkulChBox.Size = new System.Drawing.Size(19, 23);
            FejlecNelkulChBox.TabIndex = 4;
            FejlecNelkulChBox.Text = "N";
            FejlecNelkulChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            FejlecNelkulChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            FejlecNelkulChBox.ToolTipString = "I - Kihagyja a riport fejlécet,\\nExcelbe történő nyomtatáskor az eredmény könnyebben kezelhető";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(12, 170);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(186, 16);
            label6.TabIndex = 104;
            label6.Text = "Személyenként összesítve:";
            // 
            // SzemelyenkentOsszesitveChBox
            // 
            SzemelyenkentOsszesitveChBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            SzemelyenkentOsszesitveChBox.Erteke = ChooseBox.Ertekek.IN;
            SzemelyenkentOsszesitveChBox.Location = new System.Drawing.Point(205, 167);
            SzemelyenkentOsszesitveChBox.MaxLength = 1;
            SzemelyenkentOsszesitveChBox.Name = "SzemelyenkentOsszesitveChBox";
            SzemelyenkentOsszesitveChBox.Size = new System.Drawing.Size(19, 23);
            SzemelyenkentOsszesitveChBox.TabIndex = 5;
            SzemelyenkentOsszesitveChBox.Text = "I";
            SzemelyenkentOsszesitveChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            SzemelyenkentOsszesitveChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            SzemelyenkentOsszesitveChBox.ToolTipString = "N - minden számfejtés külön sorként jelenik meg";
            // 
            // TetelesAnalitikaRiportForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BorderColor = System.Drawing.Color.Black;
            BorderWidth = 4;
            ClientSize = new System.Drawing.Size(340, 253);
            Controls.Add(label6);
            Controls.Add(SzemelyenkentOsszesitveChBox);
            Controls.Add(label5);
            Controls.Add(FejlecNelkulChBox);
            Controls.Add(label4);
            Controls.Add(CsakAlklmazottakChBox);
            Controls.Add(label31);
            Controls.Add(OsszesitettChBox);
            Controls.Add(IgCalcBox);
            Controls.Add(TolCalcBox);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label3);
            Controls.Add(MegseButton);
            Controls.Add(labelFH90);
            Controls.Add(OKbutton);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "TetelesAnalitikaRiportForm";
            Text = "Szerkesztés";
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).EndInit();
            ResumeLayout(false);
            PerformLayout();
    }

    #endregion
    private Button OKbutton;
    private Label labelFH90;
    private Button MegseButton;
    private CalcBox IgCalcBox;
    private CalcBox TolCalcBox;
    private Label label2;
    private Label label1;
    private Label label3;
    private Label label31;
    private ChooseBox OsszesitettChBox;
    private Label label4;
    private ChooseBox CsakAlklmazottakChBox;
    private Label label5;
    private ChooseBox FejlecNelkulChBox;
    private Label label6;
    private ChooseBox SzemelyenkentOsszesitveChBox;
  }
}
