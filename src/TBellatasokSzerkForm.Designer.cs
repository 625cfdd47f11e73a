namespace Ber
{
    partial class TBellatasokSzerkForm : Ber.OsForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.megnevezesTextBox = new System.Windows.Forms.TextBox();
            this.bevallasTextBox = new System.Windows.Forms.MaskedTextBox();
            this.haviJelSorTextBox = new System.Windows.Forms.MaskedTextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.kodTextBox = new Ber.CalcBox();
            this.sZJAListaControl = new Ber.ListaUserControl();
            this.nyKotelesTextBox = new Ber.ChooseBox();
            this.tavKodListaControl = new Ber.ListaUserControl();
            this.tapJellListaControl = new Ber.ListaUserControl();
            this.megnevezesNemetTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.megnevezesAngolTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.BevallasKodLista = new Ber.ListaUserControl();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(71, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kód:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(14, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Megnevezés:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "SZJA köteles:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(11, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(193, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Nyugdíjjárulék köteles (I/N):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(14, 231);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Régi bevallás kód:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(14, 267);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Kapcsolódó távollét kód:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(14, 294);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(348, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "Egészségbiztosítási statisztikai jelentés programhoz";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(28, 350);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(216, 16);
            this.label9.TabIndex = 17;
            this.label9.Text = "- a havi jelentés melyik sorába:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(27, 317);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(125, 16);
            this.label10.TabIndex = 15;
            this.label10.Text = "- táppénz jellege:";
            // 
            // megnevezesTextBox
            // 
            this.megnevezesTextBox.Location = new System.Drawing.Point(115, 42);
            this.megnevezesTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.megnevezesTextBox.MaxLength = 30;
            this.megnevezesTextBox.Name = "megnevezesTextBox";
            this.megnevezesTextBox.Size = new System.Drawing.Size(272, 23);
            this.megnevezesTextBox.TabIndex = 1;
            // 
            // bevallasTextBox
            // 
            this.bevallasTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.bevallasTextBox.Location = new System.Drawing.Point(150, 227);
            this.bevallasTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bevallasTextBox.Mask = "000000";
            this.bevallasTextBox.Name = "bevallasTextBox";
            this.bevallasTextBox.PromptChar = ' ';
            this.bevallasTextBox.Size = new System.Drawing.Size(67, 23);
            this.bevallasTextBox.TabIndex = 7;
            this.bevallasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // haviJelSorTextBox
            // 
            this.haviJelSorTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.haviJelSorTextBox.Location = new System.Drawing.Point(251, 347);
            this.haviJelSorTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.haviJelSorTextBox.Mask = "00";
            this.haviJelSorTextBox.Name = "haviJelSorTextBox";
            this.haviJelSorTextBox.PromptChar = ' ';
            this.haviJelSorTextBox.Size = new System.Drawing.Size(27, 23);
            this.haviJelSorTextBox.TabIndex = 10;
            this.haviJelSorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.haviJelSorTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(433, 8);
            this.OKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(112, 27);
            this.OKButton.TabIndex = 11;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(433, 43);
            this.MegseButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(112, 27);
            this.MegseButton.TabIndex = 12;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // kodTextBox
            // 
            this.kodTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.kodTextBox.Egyseg = Ber.CalcBox.Mertekegyseg.Raldenor;
            this.kodTextBox.EgysegLathato = false;
            this.kodTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kodTextBox.KeziModEngedelyezett = false;
            this.kodTextBox.LehetNegativ = false;
            this.kodTextBox.LehetNulla = true;
            this.kodTextBox.LehetUres = true;
            this.kodTextBox.Location = new System.Drawing.Point(115, 12);
            this.kodTextBox.MaxErtek = null;
            this.kodTextBox.MaxLength = 3;
            this.kodTextBox.MaxTizedesJegy = 0;
            this.kodTextBox.MindigEgeszetKijeloli = false;
            this.kodTextBox.MinErtek = null;
            this.kodTextBox.Name = "kodTextBox";
            this.kodTextBox.Size = new System.Drawing.Size(43, 23);
            this.kodTextBox.Szamologep = false;
            this.kodTextBox.TabIndex = 0;
            this.kodTextBox.Text = "0";
            this.kodTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kodTextBox.Value = "0";
            this.kodTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kodTextBox.ValueDecimal_Kezi = null;
            this.kodTextBox.VanFormazas = false;
            this.kodTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kodTextBox_Validating);
            // 
            // sZJAListaControl
            // 
            this.sZJAListaControl.AlapErtek = null;
            this.sZJAListaControl.AutomatikusNyitasIrany = true;
            this.sZJAListaControl.AzonositoLatszik = true;
            this.sZJAListaControl.BackColor = System.Drawing.Color.Transparent;
            this.sZJAListaControl.ElobbErtek = false;
            this.sZJAListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sZJAListaControl.KivalasztottAzon = "";
            this.sZJAListaControl.KivalasztottElem = "";
            this.sZJAListaControl.LehetUres = false;
            this.sZJAListaControl.Location = new System.Drawing.Point(115, 136);
            this.sZJAListaControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sZJAListaControl.Name = "sZJAListaControl";
            this.sZJAListaControl.Size = new System.Drawing.Size(115, 25);
            this.sZJAListaControl.SorokSzama = 6;
            this.sZJAListaControl.TabIndex = 4;
            this.sZJAListaControl.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            // 
            // nyKotelesTextBox
            // 
            this.nyKotelesTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.nyKotelesTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.nyKotelesTextBox.Location = new System.Drawing.Point(211, 169);
            this.nyKotelesTextBox.MaxLength = 1;
            this.nyKotelesTextBox.Name = "nyKotelesTextBox";
            this.nyKotelesTextBox.Size = new System.Drawing.Size(19, 23);
            this.nyKotelesTextBox.TabIndex = 5;
            this.nyKotelesTextBox.Text = "N";
            this.nyKotelesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nyKotelesTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.nyKotelesTextBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // tavKodListaControl
            // 
            this.tavKodListaControl.AlapErtek = null;
            this.tavKodListaControl.AutomatikusNyitasIrany = true;
            this.tavKodListaControl.AzonositoLatszik = true;
            this.tavKodListaControl.BackColor = System.Drawing.Color.Transparent;
            this.tavKodListaControl.ElobbErtek = false;
            this.tavKodListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tavKodListaControl.KivalasztottAzon = "";
            this.tavKodListaControl.KivalasztottElem = "";
            this.tavKodListaControl.LehetUres = true;
            this.tavKodListaControl.Location = new System.Drawing.Point(192, 264);
            this.tavKodListaControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tavKodListaControl.Name = "tavKodListaControl";
            this.tavKodListaControl.Size = new System.Drawing.Size(235, 25);
            this.tavKodListaControl.SorokSzama = 6;
            this.tavKodListaControl.TabIndex = 8;
            this.tavKodListaControl.TextBoxHatterszin = System.Drawing.SystemColors.Window;
            // 
            // tapJellListaControl
            // 
            this.tapJellListaControl.AlapErtek = null;
            this.tapJellListaControl.AutomatikusNyitasIrany = true;
            this.tapJellListaControl.AzonositoLatszik = true;
            this.tapJellListaControl.BackColor = System.Drawing.Color.Transparent;
            this.tapJellListaControl.ElobbErtek = false;
            this.tapJellListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tapJellListaControl.KivalasztottAzon = "";
            this.tapJellListaControl.KivalasztottElem = "";
            this.tapJellListaControl.LehetUres = true;
            this.tapJellListaControl.Location = new System.Drawing.Point(192, 314);
            this.tapJellListaControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tapJellListaControl.Name = "tapJellListaControl";
            this.tapJellListaControl.Size = new System.Drawing.Size(235, 25);
            this.tapJellListaControl.SorokSzama = 6;
            this.tapJellListaControl.TabIndex = 9;
            this.tapJellListaControl.TextBoxHatterszin = System.Drawing.SystemColors.Window;
            // 
            // megnevezesNemetTextBox
            // 
            this.megnevezesNemetTextBox.Location = new System.Drawing.Point(115, 98);
            this.megnevezesNemetTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.megnevezesNemetTextBox.MaxLength = 30;
            this.megnevezesNemetTextBox.Name = "megnevezesNemetTextBox";
            this.megnevezesNemetTextBox.Size = new System.Drawing.Size(272, 23);
            this.megnevezesNemetTextBox.TabIndex = 3;
            this.megnevezesNemetTextBox.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(45, 101);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 16);
            this.label5.TabIndex = 92;
            this.label5.Text = "-német:";
            // 
            // megnevezesAngolTextBox
            // 
            this.megnevezesAngolTextBox.Location = new System.Drawing.Point(115, 70);
            this.megnevezesAngolTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.megnevezesAngolTextBox.MaxLength = 30;
            this.megnevezesAngolTextBox.Name = "megnevezesAngolTextBox";
            this.megnevezesAngolTextBox.Size = new System.Drawing.Size(272, 23);
            this.megnevezesAngolTextBox.TabIndex = 2;
            this.megnevezesAngolTextBox.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(51, 73);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 16);
            this.label11.TabIndex = 90;
            this.label11.Text = "-angol:";
            // 
            // BevallasKodLista
            // 
            this.BevallasKodLista.AlapErtek = null;
            this.BevallasKodLista.AutomatikusNyitasIrany = true;
            this.BevallasKodLista.AzonositoLatszik = false;
            this.BevallasKodLista.BackColor = System.Drawing.Color.Transparent;
            this.BevallasKodLista.ElobbErtek = false;
            this.BevallasKodLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BevallasKodLista.KivalasztottAzon = "";
            this.BevallasKodLista.KivalasztottElem = "";
            this.BevallasKodLista.LehetUres = true;
            this.BevallasKodLista.Location = new System.Drawing.Point(150, 199);
            this.BevallasKodLista.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BevallasKodLista.Name = "BevallasKodLista";
            this.BevallasKodLista.Size = new System.Drawing.Size(277, 25);
            this.BevallasKodLista.SorokSzama = 6;
            this.BevallasKodLista.TabIndex = 6;
            this.BevallasKodLista.TextBoxHatterszin = System.Drawing.SystemColors.Window;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(41, 202);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 16);
            this.label12.TabIndex = 94;
            this.label12.Text = "Bevallás sora:";
            // 
            // TBellatasokSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.CancelButton = this.MegseButton;
            this.ClientSize = new System.Drawing.Size(553, 384);
            this.Controls.Add(this.BevallasKodLista);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.megnevezesNemetTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.megnevezesAngolTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tapJellListaControl);
            this.Controls.Add(this.tavKodListaControl);
            this.Controls.Add(this.nyKotelesTextBox);
            this.Controls.Add(this.sZJAListaControl);
            this.Controls.Add(this.kodTextBox);
            this.Controls.Add(this.haviJelSorTextBox);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.bevallasTextBox);
            this.Controls.Add(this.megnevezesTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "TBellatasokSzerkForm";
            this.Text = "Szerkesztés";
            this.Load += new System.EventHandler(this.TBellatasokSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox megnevezesTextBox;
        private System.Windows.Forms.MaskedTextBox bevallasTextBox;
        private System.Windows.Forms.MaskedTextBox haviJelSorTextBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private Ber.CalcBox kodTextBox;
        private Ber.ChooseBox nyKotelesTextBox;
        private Ber.ListaUserControl sZJAListaControl;
        private Ber.ListaUserControl tapJellListaControl;
        private Ber.ListaUserControl tavKodListaControl;
        private System.Windows.Forms.TextBox megnevezesNemetTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox megnevezesAngolTextBox;
        private System.Windows.Forms.Label label11;
        private Ber.ListaUserControl BevallasKodLista;
        private System.Windows.Forms.Label label12;
    }
}
