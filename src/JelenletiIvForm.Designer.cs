namespace Ber
{
    partial class JelenletiIvForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.honapCalcBox = new CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kifnapTextBox = new System.Windows.Forms.MaskedTextBox();
            this.szamfejtesbolCheckBox = new System.Windows.Forms.CheckBox();
            this.uresCheckBox = new System.Windows.Forms.CheckBox();
            this.egyLapraCheckBox = new System.Windows.Forms.CheckBox();
            this.KilepButton = new System.Windows.Forms.Button();
            this.RiportButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.Location = new System.Drawing.Point(16, 12);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(728, 370);
            this.GridView.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 397);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Hónap:";
            // 
            // honapCalcBox
            // 
            this.honapCalcBox.Location = new System.Drawing.Point(200, 394);
            this.honapCalcBox.MaxLength = 2;
            this.honapCalcBox.Name = "honapCalcBox";
            this.honapCalcBox.Size = new System.Drawing.Size(50, 23);
            this.honapCalcBox.TabIndex = 2;
            this.honapCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.honapCalcBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 429);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Kifizetés napja (szűkítés):";
            // 
            // kifnapTextBox
            // 
            this.kifnapTextBox.Mask = "0000\\.00\\.00";
            this.kifnapTextBox.Location = new System.Drawing.Point(200, 426);
            this.kifnapTextBox.Name = "kifnapTextBox";
            this.kifnapTextBox.Size = new System.Drawing.Size(100, 23);
            this.kifnapTextBox.TabIndex = 4;
            this.kifnapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kifnapTextBox_Validating);
            // 
            // szamfejtesbolCheckBox
            // 
            this.szamfejtesbolCheckBox.Location = new System.Drawing.Point(400, 394);
            this.szamfejtesbolCheckBox.Checked = true;
            this.szamfejtesbolCheckBox.Name = "szamfejtesbolCheckBox";
            this.szamfejtesbolCheckBox.Size = new System.Drawing.Size(300, 22);
            this.szamfejtesbolCheckBox.TabIndex = 5;
            this.szamfejtesbolCheckBox.Text = "Számfejtett adatokból";
            // 
            // uresCheckBox
            // 
            this.uresCheckBox.Location = new System.Drawing.Point(400, 420);
            this.uresCheckBox.Name = "uresCheckBox";
            this.uresCheckBox.Size = new System.Drawing.Size(300, 22);
            this.uresCheckBox.TabIndex = 6;
            this.uresCheckBox.Text = "Üres (kitöltetlen) ív";
            // 
            // egyLapraCheckBox
            // 
            this.egyLapraCheckBox.Location = new System.Drawing.Point(400, 446);
            this.egyLapraCheckBox.Checked = true;
            this.egyLapraCheckBox.Name = "egyLapraCheckBox";
            this.egyLapraCheckBox.Size = new System.Drawing.Size(300, 22);
            this.egyLapraCheckBox.TabIndex = 7;
            this.egyLapraCheckBox.Text = "Egy ember egy lapra";
            // 
            // KilepButton
            // 
            this.KilepButton.BackColor = System.Drawing.Color.Transparent;
            this.KilepButton.Location = new System.Drawing.Point(464, 516);
            this.KilepButton.TabStop = false;
            this.KilepButton.Name = "KilepButton";
            this.KilepButton.Size = new System.Drawing.Size(130, 27);
            this.KilepButton.TabIndex = 8;
            this.KilepButton.Text = "Kilép (Esc)";
            this.KilepButton.UseVisualStyleBackColor = false;
            this.KilepButton.Click += new System.EventHandler(this.KilepButton_Click);
            // 
            // RiportButton
            // 
            this.RiportButton.BackColor = System.Drawing.Color.Transparent;
            this.RiportButton.Location = new System.Drawing.Point(604, 516);
            this.RiportButton.TabStop = false;
            this.RiportButton.Name = "RiportButton";
            this.RiportButton.Size = new System.Drawing.Size(140, 27);
            this.RiportButton.TabIndex = 9;
            this.RiportButton.Text = "Megtekint (Ctrl-Ent)";
            this.RiportButton.UseVisualStyleBackColor = false;
            this.RiportButton.Click += new System.EventHandler(this.RiportButton_Click);
            // 
            // JelenletiIvForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.RiportButton);
            this.Controls.Add(this.KilepButton);
            this.Controls.Add(this.egyLapraCheckBox);
            this.Controls.Add(this.uresCheckBox);
            this.Controls.Add(this.szamfejtesbolCheckBox);
            this.Controls.Add(this.kifnapTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.honapCalcBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GridView);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "JelenletiIvForm";
            this.Text = "Jelenléti ív";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.JelenletiIvForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ber.CustomControls.JogviszonyGrid GridView;
        private System.Windows.Forms.Label label1;
        private CalcBox honapCalcBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox kifnapTextBox;
        private System.Windows.Forms.CheckBox szamfejtesbolCheckBox;
        private System.Windows.Forms.CheckBox uresCheckBox;
        private System.Windows.Forms.CheckBox egyLapraCheckBox;
        private System.Windows.Forms.Button KilepButton;
        private System.Windows.Forms.Button RiportButton;
    }
}
