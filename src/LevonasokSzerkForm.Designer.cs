namespace Ber
{
    partial class LevonasokSzerkForm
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
            this.brunetLista = new ListaUserControl();
            this.adoCsokkCheckBox = new System.Windows.Forms.CheckBox();
            this.kifkorlatCheckBox = new System.Windows.Forms.CheckBox();
            this.vht63CheckBox = new System.Windows.Forms.CheckBox();
            this.birvegzCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.adlapSorTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nevAngolTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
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
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Levonás alapja:";
            // 
            // brunetLista
            // 
            this.brunetLista.Location = new System.Drawing.Point(190, 78);
            this.brunetLista.Name = "brunetLista";
            this.brunetLista.Size = new System.Drawing.Size(250, 25);
            this.brunetLista.TabIndex = 5;
            // 
            // adoCsokkCheckBox
            // 
            this.adoCsokkCheckBox.Location = new System.Drawing.Point(190, 110);
            this.adoCsokkCheckBox.Name = "adoCsokkCheckBox";
            this.adoCsokkCheckBox.Size = new System.Drawing.Size(400, 22);
            this.adoCsokkCheckBox.TabIndex = 6;
            this.adoCsokkCheckBox.Text = "Adóalapot csökkenti";
            // 
            // kifkorlatCheckBox
            // 
            this.kifkorlatCheckBox.Location = new System.Drawing.Point(190, 142);
            this.kifkorlatCheckBox.Name = "kifkorlatCheckBox";
            this.kifkorlatCheckBox.Size = new System.Drawing.Size(400, 22);
            this.kifkorlatCheckBox.TabIndex = 7;
            this.kifkorlatCheckBox.Text = "Öregségi nyugdíj legkisebb összege marad (Vht. 62.§)";
            // 
            // vht63CheckBox
            // 
            this.vht63CheckBox.Location = new System.Drawing.Point(190, 174);
            this.vht63CheckBox.Name = "vht63CheckBox";
            this.vht63CheckBox.Size = new System.Drawing.Size(400, 22);
            this.vht63CheckBox.TabIndex = 8;
            this.vht63CheckBox.Text = "Vht. 63.§ szerinti levonás";
            // 
            // birvegzCheckBox
            // 
            this.birvegzCheckBox.Location = new System.Drawing.Point(190, 206);
            this.birvegzCheckBox.Name = "birvegzCheckBox";
            this.birvegzCheckBox.Size = new System.Drawing.Size(400, 22);
            this.birvegzCheckBox.TabIndex = 9;
            this.birvegzCheckBox.Text = "Bírósági végzés";
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(16, 241);
            this.label4.Name = "label4";
            this.label4.Text = "Kilépő adatlap sor:";
            this.adlapSorTextBox.Location = new System.Drawing.Point(190, 238);
            this.adlapSorTextBox.MaxLength = 4;
            this.adlapSorTextBox.Name = "adlapSorTextBox";
            this.adlapSorTextBox.Size = new System.Drawing.Size(70, 23);
            this.adlapSorTextBox.TabIndex = 12;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 273);
            this.label5.Name = "label5";
            this.label5.Text = "Angol megnevezés:";
            this.nevAngolTextBox.Location = new System.Drawing.Point(190, 270);
            this.nevAngolTextBox.MaxLength = 50;
            this.nevAngolTextBox.Name = "nevAngolTextBox";
            this.nevAngolTextBox.Size = new System.Drawing.Size(400, 23);
            this.nevAngolTextBox.TabIndex = 13;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(16, 305);
            this.label6.Name = "label6";
            this.label6.Text = "Német megnevezés:";
            this.nevNemetTextBox.Location = new System.Drawing.Point(190, 302);
            this.nevNemetTextBox.MaxLength = 50;
            this.nevNemetTextBox.Name = "nevNemetTextBox";
            this.nevNemetTextBox.Size = new System.Drawing.Size(400, 23);
            this.nevNemetTextBox.TabIndex = 14;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(340, 342);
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
            this.OKButton.Location = new System.Drawing.Point(470, 342);
            this.OKButton.TabStop = false;
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(130, 27);
            this.OKButton.TabIndex = 11;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // LevonasokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(620, 386);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.nevNemetTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nevAngolTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.adlapSorTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.birvegzCheckBox);
            this.Controls.Add(this.vht63CheckBox);
            this.Controls.Add(this.kifkorlatCheckBox);
            this.Controls.Add(this.adoCsokkCheckBox);
            this.Controls.Add(this.brunetLista);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nevTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kodTextBox);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LevonasokSzerkForm";
            this.Text = "Levonás";
            this.Load += new System.EventHandler(this.LevonasokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private CalcBox kodTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox nevTextBox;
        private System.Windows.Forms.Label label3;
        private ListaUserControl brunetLista;
        private System.Windows.Forms.CheckBox adoCsokkCheckBox;
        private System.Windows.Forms.CheckBox kifkorlatCheckBox;
        private System.Windows.Forms.CheckBox vht63CheckBox;
        private System.Windows.Forms.CheckBox birvegzCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox adlapSorTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox nevAngolTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox nevNemetTextBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button OKButton;
    }
}
