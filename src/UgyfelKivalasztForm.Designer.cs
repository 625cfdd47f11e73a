namespace Ber
{
    partial class UgyfelKivalasztForm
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
            this.labelFH1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.szamfejtesevTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.szamfejteshonapTextBox = new System.Windows.Forms.TextBox();
            this.napidatumDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.belepesButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.ugyfelazonTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ugyfelnevTextBox = new System.Windows.Forms.TextBox();
            this.tulajdonosLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(475, 29);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Ügyfél, hónap kiválasztása";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ügyfél azonosító:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(12, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Számfejtési év:";
            // 
            // szamfejtesevTextBox
            // 
            this.szamfejtesevTextBox.BackColor = System.Drawing.Color.White;
            this.szamfejtesevTextBox.Enabled = false;
            this.szamfejtesevTextBox.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szamfejtesevTextBox.Location = new System.Drawing.Point(141, 110);
            this.szamfejtesevTextBox.Name = "szamfejtesevTextBox";
            this.szamfejtesevTextBox.Size = new System.Drawing.Size(50, 27);
            this.szamfejtesevTextBox.TabIndex = 3;
            this.szamfejtesevTextBox.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(212, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "hónap:";
            // 
            // szamfejteshonapTextBox
            // 
            this.szamfejteshonapTextBox.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szamfejteshonapTextBox.Location = new System.Drawing.Point(272, 110);
            this.szamfejteshonapTextBox.MaxLength = 2;
            this.szamfejteshonapTextBox.Name = "szamfejteshonapTextBox";
            this.szamfejteshonapTextBox.Size = new System.Drawing.Size(40, 27);
            this.szamfejteshonapTextBox.TabIndex = 3;
            this.szamfejteshonapTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.szamfejteshonapTextBox_MouseClick);
            this.szamfejteshonapTextBox.TextChanged += new System.EventHandler(this.szamfejteshonapTextBox_TextChanged);
            this.szamfejteshonapTextBox.Enter += new System.EventHandler(this.szamfejteshonapTextBox_Enter);
            this.szamfejteshonapTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxs_KeyDown);
            this.szamfejteshonapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szamfejteshonapTextBox_Validating);
            // 
            // napidatumDateTimePicker
            // 
            this.napidatumDateTimePicker.CustomFormat = "   yyyy.MM.dd";
            this.napidatumDateTimePicker.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.napidatumDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.napidatumDateTimePicker.Location = new System.Drawing.Point(141, 143);
            this.napidatumDateTimePicker.Name = "napidatumDateTimePicker";
            this.napidatumDateTimePicker.Size = new System.Drawing.Size(171, 27);
            this.napidatumDateTimePicker.TabIndex = 5;
            this.napidatumDateTimePicker.TabStop = false;
            this.napidatumDateTimePicker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxs_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(12, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Napi dátum:";
            // 
            // belepesButton
            // 
            this.belepesButton.BackColor = System.Drawing.Color.Transparent;
            this.belepesButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.belepesButton.Location = new System.Drawing.Point(272, 188);
            this.belepesButton.Name = "belepesButton";
            this.belepesButton.Size = new System.Drawing.Size(127, 27);
            this.belepesButton.TabIndex = 4;
            this.belepesButton.Text = "Belépés (Ent)";
            this.belepesButton.UseVisualStyleBackColor = false;
            this.belepesButton.Click += new System.EventHandler(this.belepesButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.megseButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.megseButton.Location = new System.Drawing.Point(73, 188);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(127, 27);
            this.megseButton.TabIndex = 5;
            this.megseButton.Text = "Mégse (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            this.megseButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxs_KeyDown);
            // 
            // ugyfelazonTextBox
            // 
            this.ugyfelazonTextBox.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ugyfelazonTextBox.Location = new System.Drawing.Point(141, 44);
            this.ugyfelazonTextBox.MaxLength = 3;
            this.ugyfelazonTextBox.Name = "ugyfelazonTextBox";
            this.ugyfelazonTextBox.Size = new System.Drawing.Size(50, 27);
            this.ugyfelazonTextBox.TabIndex = 1;
            this.toolTip.SetToolTip(this.ugyfelazonTextBox, "F1- Ügyféltörzs lista");
            this.ugyfelazonTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugyfelazonTextBox_MouseClick);
            this.ugyfelazonTextBox.TextChanged += new System.EventHandler(this.ugyfelazonTextBox_TextChanged);
            this.ugyfelazonTextBox.Enter += new System.EventHandler(this.ugyfelazonTextBox_Enter);
            this.ugyfelazonTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxs_KeyDown);
            this.ugyfelazonTextBox.Leave += new System.EventHandler(this.ugyfelazonTextBox_Leave);
            this.ugyfelazonTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ugyfelazonTextBox_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(12, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "Ügyfél neve:";
            // 
            // ugyfelnevTextBox
            // 
            this.ugyfelnevTextBox.BackColor = System.Drawing.Color.White;
            this.ugyfelnevTextBox.Enabled = false;
            this.ugyfelnevTextBox.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ugyfelnevTextBox.Location = new System.Drawing.Point(141, 77);
            this.ugyfelnevTextBox.Name = "ugyfelnevTextBox";
            this.ugyfelnevTextBox.ReadOnly = true;
            this.ugyfelnevTextBox.Size = new System.Drawing.Size(289, 27);
            this.ugyfelnevTextBox.TabIndex = 2;
            this.ugyfelnevTextBox.TabStop = false;
            // 
            // tulajdonosLabel
            // 
            this.tulajdonosLabel.BackColor = System.Drawing.Color.Transparent;
            this.tulajdonosLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tulajdonosLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tulajdonosLabel.Location = new System.Drawing.Point(0, 218);
            this.tulajdonosLabel.Name = "tulajdonosLabel";
            this.tulajdonosLabel.Size = new System.Drawing.Size(475, 16);
            this.tulajdonosLabel.TabIndex = 13;
            this.tulajdonosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UgyfelKivalasztForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(475, 234);
            this.Controls.Add(this.tulajdonosLabel);
            this.Controls.Add(this.ugyfelnevTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ugyfelazonTextBox);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.belepesButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.napidatumDateTimePicker);
            this.Controls.Add(this.szamfejteshonapTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.szamfejtesevTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelFH1);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "UgyfelKivalasztForm";
            this.Text = "UgyfelKivalasztForm";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox szamfejtesevTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker napidatumDateTimePicker;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Button belepesButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ugyfelnevTextBox;
        private System.Windows.Forms.Label tulajdonosLabel;
        private System.Windows.Forms.TextBox ugyfelazonTextBox;
        private System.Windows.Forms.TextBox szamfejteshonapTextBox;
    }
}
