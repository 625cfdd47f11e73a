namespace Ber
{
    partial class TobbcegesNemSzamfejtettJogviszonyokForm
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
            this.components = new System.ComponentModel.Container();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.GridView = new Ber.CustomControls.CegGrid(this.components);
            this.HonapLabel = new System.Windows.Forms.Label();
            this.HonapUpDown = new System.Windows.Forms.NumericUpDown();
            this.EgyebLabel = new System.Windows.Forms.Label();
            this.EgyebChBox = new Ber.ChooseBox();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HonapUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(800, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Nem számfejtett jogviszonyok";
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(10, 45);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(780, 440);
            this.GridView.TabIndex = 1;
            // 
            // HonapLabel
            // 
            this.HonapLabel.AutoSize = true;
            this.HonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.HonapLabel.Location = new System.Drawing.Point(20, 500);
            this.HonapLabel.Name = "HonapLabel";
            this.HonapLabel.TabIndex = 2;
            this.HonapLabel.Text = "Hónap:";
            // 
            // HonapUpDown
            // 
            this.HonapUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.HonapUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.HonapUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.HonapUpDown.Location = new System.Drawing.Point(110, 497);
            this.HonapUpDown.Name = "HonapUpDown";
            this.HonapUpDown.Size = new System.Drawing.Size(50, 23);
            this.HonapUpDown.TabIndex = 3;
            // 
            // EgyebLabel
            // 
            this.EgyebLabel.AutoSize = true;
            this.EgyebLabel.BackColor = System.Drawing.Color.Transparent;
            this.EgyebLabel.Location = new System.Drawing.Point(200, 500);
            this.EgyebLabel.Name = "EgyebLabel";
            this.EgyebLabel.TabIndex = 4;
            this.EgyebLabel.Text = "Egyéb jogviszonyok nélkül:";
            // 
            // EgyebChBox
            // 
            this.EgyebChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.EgyebChBox.MaxLength = 1;
            this.EgyebChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EgyebChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.EgyebChBox.ToolTipString = "I - Igen\nN - Nem";
            this.EgyebChBox.Location = new System.Drawing.Point(400, 497);
            this.EgyebChBox.Name = "EgyebChBox";
            this.EgyebChBox.Size = new System.Drawing.Size(19, 23);
            this.EgyebChBox.TabIndex = 5;
            this.EgyebChBox.Text = "I";
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(10, 560);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 6;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(640, 560);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(150, 27);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "Megtekint (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // TobbcegesNemSzamfejtettJogviszonyokForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.EgyebChBox);
            this.Controls.Add(this.EgyebLabel);
            this.Controls.Add(this.HonapUpDown);
            this.Controls.Add(this.HonapLabel);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "TobbcegesNemSzamfejtettJogviszonyokForm";
            this.Text = "TobbcegesNemSzamfejtettJogviszonyokForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.TobbcegesNemSzamfejtettJogviszonyokForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HonapUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private Ber.CustomControls.CegGrid GridView;
        private System.Windows.Forms.Label HonapLabel;
        private System.Windows.Forms.NumericUpDown HonapUpDown;
        private System.Windows.Forms.Label EgyebLabel;
        private Ber.ChooseBox EgyebChBox;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
    }
}
