using System;

namespace Ber
{
    partial class TarifaAdatszolgaltatasForm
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

        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.TelepulesAzonTextBox = new System.Windows.Forms.TextBox();
            this.StatLetszamListaControl = new Ber.ListaUserControl();
            this.ReszmunkListaControl = new Ber.ListaUserControl();
            this.FizetettEtkezesChBox = new Ber.ChooseBox();
            this.AllamiAranyListaControl = new Ber.ListaUserControl();
            this.label6 = new System.Windows.Forms.Label();
            this.KulfoldiAranyListaControl = new Ber.ListaUserControl();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(881, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Tarifa Adatszolgáltatás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(733, 311);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(136, 27);
            this.bevallButton.TabIndex = 9;
            this.bevallButton.Text = "OK (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 311);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(111, 27);
            this.megseButton.TabIndex = 10;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(196, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(222, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Munkahely településazonosítója:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(211, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(207, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Statisztikai állományi létszám:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(198, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Részmunkaidős dolgozók száma:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(115, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(303, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Étkezési idő része-e a fizetett munkaidőnek:";
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(733, 255);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(136, 27);
            this.tallozButton.TabIndex = 8;
            this.tallozButton.Text = "Tallózás (Ctrl-T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(245, 257);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(482, 23);
            this.eleresiUtTextBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(23, 260);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(216, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Az állomány mentésének helye:";
            // 
            // TelepulesAzonTextBox
            // 
            this.TelepulesAzonTextBox.Location = new System.Drawing.Point(424, 53);
            this.TelepulesAzonTextBox.MaxLength = 5;
            this.TelepulesAzonTextBox.Name = "TelepulesAzonTextBox";
            this.TelepulesAzonTextBox.Size = new System.Drawing.Size(67, 23);
            this.TelepulesAzonTextBox.TabIndex = 1;
            // 
            // StatLetszamListaControl
            // 
            this.StatLetszamListaControl.AzonositoLatszik = false;
            this.StatLetszamListaControl.ElobbErtek = false;
            this.StatLetszamListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.StatLetszamListaControl.KivalasztottAzon = "";
            this.StatLetszamListaControl.KivalasztottElem = "";
            this.StatLetszamListaControl.LehetUres = true;
            this.StatLetszamListaControl.Location = new System.Drawing.Point(424, 83);
            this.StatLetszamListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.StatLetszamListaControl.Name = "StatLetszamListaControl";
            this.StatLetszamListaControl.Size = new System.Drawing.Size(287, 25);
            this.StatLetszamListaControl.SorokSzama = 6;
            this.StatLetszamListaControl.TabIndex = 2;
            // 
            // ReszmunkListaControl
            // 
            this.ReszmunkListaControl.AzonositoLatszik = false;
            this.ReszmunkListaControl.ElobbErtek = false;
            this.ReszmunkListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ReszmunkListaControl.KivalasztottAzon = "";
            this.ReszmunkListaControl.KivalasztottElem = "";
            this.ReszmunkListaControl.LehetUres = true;
            this.ReszmunkListaControl.Location = new System.Drawing.Point(424, 116);
            this.ReszmunkListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.ReszmunkListaControl.Name = "ReszmunkListaControl";
            this.ReszmunkListaControl.Size = new System.Drawing.Size(159, 25);
            this.ReszmunkListaControl.SorokSzama = 6;
            this.ReszmunkListaControl.TabIndex = 3;
            // 
            // FizetettEtkezesChBox
            // 
            this.FizetettEtkezesChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.FizetettEtkezesChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.FizetettEtkezesChBox.Location = new System.Drawing.Point(424, 144);
            this.FizetettEtkezesChBox.MaxLength = 1;
            this.FizetettEtkezesChBox.Name = "FizetettEtkezesChBox";
            this.FizetettEtkezesChBox.Size = new System.Drawing.Size(19, 23);
            this.FizetettEtkezesChBox.TabIndex = 4;
            this.FizetettEtkezesChBox.Text = "N";
            this.FizetettEtkezesChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FizetettEtkezesChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.FizetettEtkezesChBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // AllamiAranyListaControl
            // 
            this.AllamiAranyListaControl.AzonositoLatszik = false;
            this.AllamiAranyListaControl.ElobbErtek = false;
            this.AllamiAranyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.AllamiAranyListaControl.KivalasztottAzon = "";
            this.AllamiAranyListaControl.KivalasztottElem = "";
            this.AllamiAranyListaControl.LehetUres = true;
            this.AllamiAranyListaControl.Location = new System.Drawing.Point(424, 175);
            this.AllamiAranyListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.AllamiAranyListaControl.Name = "AllamiAranyListaControl";
            this.AllamiAranyListaControl.Size = new System.Drawing.Size(159, 25);
            this.AllamiAranyListaControl.SorokSzama = 6;
            this.AllamiAranyListaControl.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(107, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(311, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Állami-önkormányzati érdekeltség részaránya:";
            // 
            // KulfoldiAranyListaControl
            // 
            this.KulfoldiAranyListaControl.AzonositoLatszik = false;
            this.KulfoldiAranyListaControl.ElobbErtek = false;
            this.KulfoldiAranyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KulfoldiAranyListaControl.KivalasztottAzon = "";
            this.KulfoldiAranyListaControl.KivalasztottElem = "";
            this.KulfoldiAranyListaControl.LehetUres = true;
            this.KulfoldiAranyListaControl.Location = new System.Drawing.Point(424, 209);
            this.KulfoldiAranyListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.KulfoldiAranyListaControl.Name = "KulfoldiAranyListaControl";
            this.KulfoldiAranyListaControl.Size = new System.Drawing.Size(159, 25);
            this.KulfoldiAranyListaControl.SorokSzama = 6;
            this.KulfoldiAranyListaControl.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(24, 215);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(394, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Külföldi érdekeltség részaránya a gazdasági szervezetben:";
            // 
            // TarifaAdatszolgaltatasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 350);
            this.Controls.Add(this.KulfoldiAranyListaControl);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.AllamiAranyListaControl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.FizetettEtkezesChBox);
            this.Controls.Add(this.ReszmunkListaControl);
            this.Controls.Add(this.StatLetszamListaControl);
            this.Controls.Add(this.TelepulesAzonTextBox);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "TarifaAdatszolgaltatasForm";
            this.Text = "TarifaAdatszolgaltatasForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.TextBox eleresiUtTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TextBox TelepulesAzonTextBox;
        private Ber.ListaUserControl StatLetszamListaControl;
        private Ber.ListaUserControl ReszmunkListaControl;
        private ChooseBox FizetettEtkezesChBox;
        private Ber.ListaUserControl AllamiAranyListaControl;
        private System.Windows.Forms.Label label6;
        private Ber.ListaUserControl KulfoldiAranyListaControl;
        private System.Windows.Forms.Label label7;
    }
}
