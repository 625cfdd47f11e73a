namespace Ber
{
    partial class EgyebJuttatasokSzerkForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.kodTextBox = new CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nevTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.modLista = new ListaUserControl();
            this.kifizetendoCheckBox = new System.Windows.Forms.CheckBox();
            this.haviBerenKivuliCheckBox = new System.Windows.Forms.CheckBox();
            this.szochoCheckBox = new System.Windows.Forms.CheckBox();
            this.nyjCheckBox = new System.Windows.Forms.CheckBox();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kód:";
            // 
            // kodTextBox
            // 
            this.kodTextBox.Location = new System.Drawing.Point(190, 14);
            this.kodTextBox.MaxLength = 4;
            this.kodTextBox.LehetUres = true;
            this.kodTextBox.Name = "kodTextBox";
            this.kodTextBox.Size = new System.Drawing.Size(70, 23);
            this.kodTextBox.TabIndex = 1;
            this.kodTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kodTextBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Megnevezés:";
            // 
            // nevTextBox
            // 
            this.nevTextBox.Location = new System.Drawing.Point(190, 46);
            this.nevTextBox.MaxLength = 50;
            this.nevTextBox.Name = "nevTextBox";
            this.nevTextBox.Size = new System.Drawing.Size(400, 23);
            this.nevTextBox.TabIndex = 3;
            this.nevTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nevTextBox_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Számítási mód:";
            // 
            // modLista
            // 
            this.modLista.Location = new System.Drawing.Point(190, 78);
            this.modLista.SorokSzama = 6;
            this.modLista.Name = "modLista";
            this.modLista.Size = new System.Drawing.Size(300, 25);
            this.modLista.TabIndex = 5;
            // 
            // kifizetendoCheckBox
            // 
            this.kifizetendoCheckBox.Location = new System.Drawing.Point(190, 110);
            this.kifizetendoCheckBox.Name = "kifizetendoCheckBox";
            this.kifizetendoCheckBox.Size = new System.Drawing.Size(400, 22);
            this.kifizetendoCheckBox.TabIndex = 6;
            this.kifizetendoCheckBox.Text = "A kifizetendő összegben szerepel";
            // 
            // haviBerenKivuliCheckBox
            // 
            this.haviBerenKivuliCheckBox.Location = new System.Drawing.Point(190, 142);
            this.haviBerenKivuliCheckBox.Name = "haviBerenKivuliCheckBox";
            this.haviBerenKivuliCheckBox.Size = new System.Drawing.Size(400, 22);
            this.haviBerenKivuliCheckBox.TabIndex = 7;
            this.haviBerenKivuliCheckBox.Text = "Havi béren kívüli juttatás";
            // 
            // szochoCheckBox
            // 
            this.szochoCheckBox.Location = new System.Drawing.Point(190, 174);
            this.szochoCheckBox.Name = "szochoCheckBox";
            this.szochoCheckBox.Size = new System.Drawing.Size(400, 22);
            this.szochoCheckBox.TabIndex = 8;
            this.szochoCheckBox.Text = "Szociális hozzájárulási adó köteles";
            // 
            // nyjCheckBox
            // 
            this.nyjCheckBox.Location = new System.Drawing.Point(190, 206);
            this.nyjCheckBox.Name = "nyjCheckBox";
            this.nyjCheckBox.Size = new System.Drawing.Size(400, 22);
            this.nyjCheckBox.TabIndex = 9;
            this.nyjCheckBox.Text = "Nyugdíjjárulék köteles";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(340, 246);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 10;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(470, 246);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 11;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // EgyebJuttatasokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(620, 290);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.nyjCheckBox);
            this.Controls.Add(this.szochoCheckBox);
            this.Controls.Add(this.haviBerenKivuliCheckBox);
            this.Controls.Add(this.kifizetendoCheckBox);
            this.Controls.Add(this.modLista);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nevTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kodTextBox);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EgyebJuttatasokSzerkForm";
            this.Text = "Egyéb juttatás";
            this.Load += new System.EventHandler(this.EgyebJuttatasokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private CalcBox kodTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox nevTextBox;
        private System.Windows.Forms.Label label3;
        private ListaUserControl modLista;
        private System.Windows.Forms.CheckBox kifizetendoCheckBox;
        private System.Windows.Forms.CheckBox haviBerenKivuliCheckBox;
        private System.Windows.Forms.CheckBox szochoCheckBox;
        private System.Windows.Forms.CheckBox nyjCheckBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
