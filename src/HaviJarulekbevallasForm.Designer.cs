namespace Ber
{
    partial class HaviJarulekbevallasForm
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

        #region Windows Form konstruktorhoz tartozó kód

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.onellenorzesCooseBox = new Ber.ChooseBox();
            this.MGOstermeloChBox = new Ber.ChooseBox();
            this.helyesbitesCooseBox = new Ber.ChooseBox();
            this.MGOstermeloLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.javBevKodTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.radioButton08INT = new System.Windows.Forms.RadioButton();
            this.TJelolesLabel = new System.Windows.Forms.Label();
            this.TjelolesChBox = new Ber.ChooseBox();
            this.KivalasztButton = new System.Windows.Forms.Button();
            this.radioButton58 = new System.Windows.Forms.RadioButton();
            this.radioButton08 = new System.Windows.Forms.RadioButton();
            this.idoszakLabel = new System.Windows.Forms.Label();
            this.anykControl = new Ber.CustomControls.ANYKControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(658, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Havi járulékbevallás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(502, 573);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(147, 27);
            this.bevallButton.TabIndex = 2;
            this.bevallButton.TabStop = false;
            this.bevallButton.Text = "Bevallás (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(4, 573);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(135, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // onellenorzesCooseBox
            // 
            this.onellenorzesCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.onellenorzesCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.onellenorzesCooseBox.Location = new System.Drawing.Point(409, 110);
            this.onellenorzesCooseBox.MaxLength = 1;
            this.onellenorzesCooseBox.Name = "onellenorzesCooseBox";
            this.onellenorzesCooseBox.Size = new System.Drawing.Size(19, 23);
            this.onellenorzesCooseBox.TabIndex = 7;
            this.onellenorzesCooseBox.Text = "N";
            this.onellenorzesCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.onellenorzesCooseBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.onellenorzesCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.onellenorzesCooseBox.TextChanged += new System.EventHandler(this.onellenorzesCooseBox_TextChanged);
            this.onellenorzesCooseBox.Validating += new System.ComponentModel.CancelEventHandler(this.helyesbitesCooseBox_Validating);
            // 
            // MGOstermeloChBox
            // 
            this.MGOstermeloChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.MGOstermeloChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MGOstermeloChBox.Location = new System.Drawing.Point(409, 140);
            this.MGOstermeloChBox.MaxLength = 1;
            this.MGOstermeloChBox.Name = "MGOstermeloChBox";
            this.MGOstermeloChBox.Size = new System.Drawing.Size(19, 23);
            this.MGOstermeloChBox.TabIndex = 8;
            this.MGOstermeloChBox.Text = "N";
            this.MGOstermeloChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MGOstermeloChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.MGOstermeloChBox.ToolTipString = "Mg. őstermelők adatainak átvétele";
            // 
            // helyesbitesCooseBox
            // 
            this.helyesbitesCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.helyesbitesCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.helyesbitesCooseBox.Location = new System.Drawing.Point(409, 82);
            this.helyesbitesCooseBox.MaxLength = 1;
            this.helyesbitesCooseBox.Name = "helyesbitesCooseBox";
            this.helyesbitesCooseBox.Size = new System.Drawing.Size(19, 23);
            this.helyesbitesCooseBox.TabIndex = 4;
            this.helyesbitesCooseBox.Text = "N";
            this.helyesbitesCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.helyesbitesCooseBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Lent;
            this.helyesbitesCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.helyesbitesCooseBox.Validating += new System.ComponentModel.CancelEventHandler(this.helyesbitesCooseBox_Validating);
            // 
            // MGOstermeloLabel
            // 
            this.MGOstermeloLabel.AutoSize = true;
            this.MGOstermeloLabel.BackColor = System.Drawing.Color.Transparent;
            this.MGOstermeloLabel.Location = new System.Drawing.Point(13, 143);
            this.MGOstermeloLabel.Name = "MGOstermeloLabel";
            this.MGOstermeloLabel.Size = new System.Drawing.Size(389, 16);
            this.MGOstermeloLabel.TabIndex = 13;
            this.MGOstermeloLabel.Text = "Mg. őstermelők átvétele könyvelő (számlázó) programból:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(306, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 15;
            this.label4.Text = "Önellenőrzés:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(314, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "Helyesbítés:";
            // 
            // javBevKodTextBox
            // 
            this.javBevKodTextBox.Location = new System.Drawing.Point(408, 50);
            this.javBevKodTextBox.MaxLength = 10;
            this.javBevKodTextBox.Name = "javBevKodTextBox";
            this.javBevKodTextBox.Size = new System.Drawing.Size(103, 23);
            this.javBevKodTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(95, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(307, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Javítás esetén a javítandó bevallás bárkódja:";
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.radioButton08INT);
            this.groupBoxControl1.Controls.Add(this.TJelolesLabel);
            this.groupBoxControl1.Controls.Add(this.TjelolesChBox);
            this.groupBoxControl1.Controls.Add(this.KivalasztButton);
            this.groupBoxControl1.Controls.Add(this.radioButton58);
            this.groupBoxControl1.Controls.Add(this.radioButton08);
            this.groupBoxControl1.Controls.Add(this.label2);
            this.groupBoxControl1.Controls.Add(this.javBevKodTextBox);
            this.groupBoxControl1.Controls.Add(this.label3);
            this.groupBoxControl1.Controls.Add(this.label4);
            this.groupBoxControl1.Controls.Add(this.MGOstermeloLabel);
            this.groupBoxControl1.Controls.Add(this.helyesbitesCooseBox);
            this.groupBoxControl1.Controls.Add(this.onellenorzesCooseBox);
            this.groupBoxControl1.Controls.Add(this.MGOstermeloChBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Bevalláshoz tartozó adatok";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 53);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(203, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(645, 205);
            this.groupBoxControl1.TabIndex = 0;
            // 
            // radioButton08INT
            // 
            this.radioButton08INT.AutoSize = true;
            this.radioButton08INT.BackColor = System.Drawing.Color.Transparent;
            this.radioButton08INT.Location = new System.Drawing.Point(280, 30);
            this.radioButton08INT.Name = "radioButton08INT";
            this.radioButton08INT.Size = new System.Drawing.Size(80, 20);
            this.radioButton08INT.TabIndex = 2;
            this.radioButton08INT.TabStop = true;
            this.radioButton08INT.Text = "2508INT";
            this.radioButton08INT.UseVisualStyleBackColor = false;
            // 
            // TJelolesLabel
            // 
            this.TJelolesLabel.AutoSize = true;
            this.TJelolesLabel.BackColor = System.Drawing.Color.Transparent;
            this.TJelolesLabel.Location = new System.Drawing.Point(432, 85);
            this.TJelolesLabel.Name = "TJelolesLabel";
            this.TJelolesLabel.Size = new System.Drawing.Size(68, 16);
            this.TJelolesLabel.TabIndex = 18;
            this.TJelolesLabel.Text = "T jelölés:";
            this.TJelolesLabel.Visible = false;
            // 
            // TjelolesChBox
            // 
            this.TjelolesChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.TjelolesChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.TjelolesChBox.Location = new System.Drawing.Point(507, 82);
            this.TjelolesChBox.MaxLength = 1;
            this.TjelolesChBox.Name = "TjelolesChBox";
            this.TjelolesChBox.Size = new System.Drawing.Size(19, 23);
            this.TjelolesChBox.TabIndex = 5;
            this.TjelolesChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TjelolesChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Lent;
            this.TjelolesChBox.ToolTipString = "X - Ha az M-es lapokat T jelöléssel üresen kell beadni";
            this.TjelolesChBox.Visible = false;
            // 
            // KivalasztButton
            // 
            this.KivalasztButton.BackColor = System.Drawing.Color.Transparent;
            this.KivalasztButton.Location = new System.Drawing.Point(532, 80);
            this.KivalasztButton.Name = "KivalasztButton";
            this.KivalasztButton.Size = new System.Drawing.Size(82, 27);
            this.KivalasztButton.TabIndex = 6;
            this.KivalasztButton.Text = "Kiválaszt";
            this.KivalasztButton.UseVisualStyleBackColor = false;
            this.KivalasztButton.Visible = false;
            this.KivalasztButton.Click += new System.EventHandler(this.KivalasztButton_Click);
            // 
            // radioButton58
            // 
            this.radioButton58.AutoSize = true;
            this.radioButton58.BackColor = System.Drawing.Color.Transparent;
            this.radioButton58.Location = new System.Drawing.Point(187, 30);
            this.radioButton58.Name = "radioButton58";
            this.radioButton58.Size = new System.Drawing.Size(57, 20);
            this.radioButton58.TabIndex = 1;
            this.radioButton58.TabStop = true;
            this.radioButton58.Text = "2558";
            this.radioButton58.UseVisualStyleBackColor = false;
            this.radioButton58.CheckedChanged += new System.EventHandler(this.radioButton58_CheckedChanged);
            this.radioButton58.Validating += new System.ComponentModel.CancelEventHandler(this.helyesbitesCooseBox_Validating);
            // 
            // radioButton08
            // 
            this.radioButton08.AutoSize = true;
            this.radioButton08.BackColor = System.Drawing.Color.Transparent;
            this.radioButton08.Checked = true;
            this.radioButton08.Location = new System.Drawing.Point(83, 30);
            this.radioButton08.Name = "radioButton08";
            this.radioButton08.Size = new System.Drawing.Size(57, 20);
            this.radioButton08.TabIndex = 0;
            this.radioButton08.TabStop = true;
            this.radioButton08.Text = "2508";
            this.radioButton08.UseVisualStyleBackColor = false;
            this.radioButton08.CheckedChanged += new System.EventHandler(this.radioButton08_CheckedChanged);
            // 
            // idoszakLabel
            // 
            this.idoszakLabel.AutoSize = true;
            this.idoszakLabel.BackColor = System.Drawing.Color.Transparent;
            this.idoszakLabel.Location = new System.Drawing.Point(15, 28);
            this.idoszakLabel.Name = "idoszakLabel";
            this.idoszakLabel.Size = new System.Drawing.Size(55, 16);
            this.idoszakLabel.TabIndex = 4;
            this.idoszakLabel.Text = "idoszak";
            // 
            // anykControl
            // 
            this.anykControl.FileNev = null;
            this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.anykControl.Location = new System.Drawing.Point(4, 265);
            this.anykControl.Margin = new System.Windows.Forms.Padding(4);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 1;
            // 
            // HaviJarulekbevallasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 606);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.idoszakLabel);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "HaviJarulekbevallasForm";
            this.Text = "HaviJarulekbevallasForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HaviJarulekbevallasForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
        private ChooseBox onellenorzesCooseBox;
        private ChooseBox helyesbitesCooseBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox javBevKodTextBox;
        private System.Windows.Forms.Label label2;
        private ChooseBox MGOstermeloChBox;
        private System.Windows.Forms.Label MGOstermeloLabel;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.RadioButton radioButton58;
        private System.Windows.Forms.RadioButton radioButton08;
        private System.Windows.Forms.Label idoszakLabel;
        private System.Windows.Forms.Button KivalasztButton;
        private System.Windows.Forms.Label TJelolesLabel;
        private ChooseBox TjelolesChBox;
        private CustomControls.ANYKControl anykControl;
        private System.Windows.Forms.RadioButton radioButton08INT;
    }
}
