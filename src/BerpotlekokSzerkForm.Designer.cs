namespace Ber
{
    partial class BerpotlekokSzerkForm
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
            this.jellegLista = new ListaUserControl();
            this.label4 = new System.Windows.Forms.Label();
            this.modLista = new ListaUserControl();
            this.label5 = new System.Windows.Forms.Label();
            this.szorzoCalcBox = new CalcBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tavdijLista = new ListaUserControl();
            this.tuloraCheckBox = new System.Windows.Forms.CheckBox();
            this.tulora100CheckBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nevAngolTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nevNemetTextBox = new System.Windows.Forms.TextBox();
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
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Jelleg:";
            // 
            // jellegLista
            // 
            this.jellegLista.Location = new System.Drawing.Point(190, 78);
            this.jellegLista.Name = "jellegLista";
            this.jellegLista.Size = new System.Drawing.Size(250, 25);
            this.jellegLista.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(16, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Számítás módja:";
            // 
            // modLista
            // 
            this.modLista.Location = new System.Drawing.Point(190, 110);
            this.modLista.SorokSzama = 7;
            this.modLista.Name = "modLista";
            this.modLista.Size = new System.Drawing.Size(400, 25);
            this.modLista.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Szorzó (%):";
            // 
            // szorzoCalcBox
            // 
            this.szorzoCalcBox.Location = new System.Drawing.Point(190, 142);
            this.szorzoCalcBox.MaxLength = 4;
            this.szorzoCalcBox.Name = "szorzoCalcBox";
            this.szorzoCalcBox.Size = new System.Drawing.Size(70, 23);
            this.szorzoCalcBox.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(16, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Távolléti díjba:";
            // 
            // tavdijLista
            // 
            this.tavdijLista.Location = new System.Drawing.Point(190, 174);
            this.tavdijLista.SorokSzama = 6;
            this.tavdijLista.Name = "tavdijLista";
            this.tavdijLista.Size = new System.Drawing.Size(400, 25);
            this.tavdijLista.TabIndex = 11;
            // 
            // tuloraCheckBox
            // 
            this.tuloraCheckBox.Location = new System.Drawing.Point(190, 206);
            this.tuloraCheckBox.Name = "tuloraCheckBox";
            this.tuloraCheckBox.Size = new System.Drawing.Size(400, 22);
            this.tuloraCheckBox.TabIndex = 12;
            this.tuloraCheckBox.Text = "Túlóra díjának alapjába beszámít";
            this.tulora100CheckBox.Location = new System.Drawing.Point(190, 238);
            this.tulora100CheckBox.Name = "tulora100CheckBox";
            this.tulora100CheckBox.Size = new System.Drawing.Size(400, 22);
            this.tulora100CheckBox.TabIndex = 15;
            this.tulora100CheckBox.Text = "Túlóra órabére 100 %-ig az általános munkarend szerint";
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 273);
            this.label7.Name = "label7";
            this.label7.Text = "Angol megnevezés:";
            this.nevAngolTextBox.Location = new System.Drawing.Point(190, 270);
            this.nevAngolTextBox.MaxLength = 50;
            this.nevAngolTextBox.Name = "nevAngolTextBox";
            this.nevAngolTextBox.Size = new System.Drawing.Size(400, 23);
            this.nevAngolTextBox.TabIndex = 16;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(16, 305);
            this.label8.Name = "label8";
            this.label8.Text = "Német megnevezés:";
            this.nevNemetTextBox.Location = new System.Drawing.Point(190, 302);
            this.nevNemetTextBox.MaxLength = 50;
            this.nevNemetTextBox.Name = "nevNemetTextBox";
            this.nevNemetTextBox.Size = new System.Drawing.Size(400, 23);
            this.nevNemetTextBox.TabIndex = 17;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(340, 342);
            this.MegseButton.TabStop = false;
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(120, 27);
            this.MegseButton.TabIndex = 13;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(470, 342);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 14;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // BerpotlekokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(620, 386);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.nevNemetTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nevAngolTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tulora100CheckBox);
            this.Controls.Add(this.tuloraCheckBox);
            this.Controls.Add(this.tavdijLista);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.szorzoCalcBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.modLista);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.jellegLista);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nevTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kodTextBox);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BerpotlekokSzerkForm";
            this.Text = "Bérpótlék";
            this.Load += new System.EventHandler(this.BerpotlekokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private CalcBox kodTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox nevTextBox;
        private System.Windows.Forms.Label label3;
        private ListaUserControl jellegLista;
        private System.Windows.Forms.Label label4;
        private ListaUserControl modLista;
        private System.Windows.Forms.Label label5;
        private CalcBox szorzoCalcBox;
        private System.Windows.Forms.Label label6;
        private ListaUserControl tavdijLista;
        private System.Windows.Forms.CheckBox tuloraCheckBox;
        private System.Windows.Forms.CheckBox tulora100CheckBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox nevAngolTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox nevNemetTextBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
