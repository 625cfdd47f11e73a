namespace Ber
{
  partial class CegAtsorszamozForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.OKbutton = new System.Windows.Forms.Button();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.RegiAzonLbel = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.UjVAzonCalcBox = new Ber.CalcBox();
      this.MegseButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      this.SuspendLayout();
      // 
      // OKbutton
      // 
      this.OKbutton.BackColor = System.Drawing.Color.Transparent;
      this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.OKbutton.Location = new System.Drawing.Point(200, 99);
      this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
      this.OKbutton.Name = "OKbutton";
      this.OKbutton.Size = new System.Drawing.Size(114, 27);
      this.OKbutton.TabIndex = 1;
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
      this.labelFH90.Size = new System.Drawing.Size(352, 35);
      this.labelFH90.TabIndex = 9;
      this.labelFH90.Text = "Adatok";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(13, 35);
      this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(133, 16);
      this.label6.TabIndex = 10;
      this.label6.Text = "Régi cégazonosító:";
      // 
      // RegiAzonLbel
      // 
      this.RegiAzonLbel.AutoSize = true;
      this.RegiAzonLbel.BackColor = System.Drawing.Color.Transparent;
      this.RegiAzonLbel.Location = new System.Drawing.Point(154, 35);
      this.RegiAzonLbel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.RegiAzonLbel.Name = "RegiAzonLbel";
      this.RegiAzonLbel.Size = new System.Drawing.Size(22, 16);
      this.RegiAzonLbel.TabIndex = 11;
      this.RegiAzonLbel.Text = "--";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(27, 68);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(119, 16);
      this.label1.TabIndex = 0;
      this.label1.Text = "Új cégazonosító:";
      // 
      // UjVAzonCalcBox
      // 
      this.UjVAzonCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.UjVAzonCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
      this.UjVAzonCalcBox.EgysegLathato = false;
      this.UjVAzonCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.UjVAzonCalcBox.KeziModEngedelyezett = false;
      this.UjVAzonCalcBox.LehetNegativ = false;
      this.UjVAzonCalcBox.LehetNulla = false;
      this.UjVAzonCalcBox.LehetUres = false;
      this.UjVAzonCalcBox.Location = new System.Drawing.Point(157, 60);
      this.UjVAzonCalcBox.MaxLength = 3;
      this.UjVAzonCalcBox.MaxTizedesJegy = 0;
      this.UjVAzonCalcBox.Name = "UjVAzonCalcBox";
      this.UjVAzonCalcBox.Size = new System.Drawing.Size(64, 23);
      this.UjVAzonCalcBox.Szamologep = false;
      this.UjVAzonCalcBox.TabIndex = 0;
      this.UjVAzonCalcBox.Text = "001";
      this.UjVAzonCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.UjVAzonCalcBox.Value = "1";
      this.UjVAzonCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.UjVAzonCalcBox.ValueDecimal_Kezi = null;
      this.UjVAzonCalcBox.VanFormazas = false;
      // 
      // MegseButton
      // 
      this.MegseButton.BackColor = System.Drawing.Color.Transparent;
      this.MegseButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.MegseButton.Location = new System.Drawing.Point(13, 99);
      this.MegseButton.Margin = new System.Windows.Forms.Padding(4);
      this.MegseButton.Name = "MegseButton";
      this.MegseButton.Size = new System.Drawing.Size(122, 27);
      this.MegseButton.TabIndex = 2;
      this.MegseButton.Text = "Mégsem (Esc)";
      this.MegseButton.UseVisualStyleBackColor = false;
      this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
      // 
      // CegAtsorszamozForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderColor = System.Drawing.Color.Black;
      this.BorderWidth = 4;
      this.ClientSize = new System.Drawing.Size(352, 139);
      this.Controls.Add(this.MegseButton);
      this.Controls.Add(this.UjVAzonCalcBox);
      this.Controls.Add(this.RegiAzonLbel);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.labelFH90);
      this.Controls.Add(this.OKbutton);
      this.Controls.Add(this.label1);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "CegAtsorszamozForm";
      this.Text = "Szerkesztés";
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button OKbutton;
    private System.Windows.Forms.Label labelFH90;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label RegiAzonLbel;
    private System.Windows.Forms.Label label1;
    private CalcBox UjVAzonCalcBox;
    private System.Windows.Forms.Button MegseButton;
  }
}
