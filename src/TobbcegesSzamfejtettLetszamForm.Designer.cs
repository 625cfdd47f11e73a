namespace Ber
{
    partial class TobbcegesSzamfejtettLetszamForm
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
            this.TolLabel = new System.Windows.Forms.Label();
            this.TolUpDown = new System.Windows.Forms.NumericUpDown();
            this.IgLabel = new System.Windows.Forms.Label();
            this.IgUpDown = new System.Windows.Forms.NumericUpDown();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TolUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IgUpDown)).BeginInit();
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
            this.labelFH90.Text = "Számfejtett létszám több cégre";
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
            // TolLabel
            // 
            this.TolLabel.AutoSize = true;
            this.TolLabel.BackColor = System.Drawing.Color.Transparent;
            this.TolLabel.Location = new System.Drawing.Point(20, 500);
            this.TolLabel.Name = "TolLabel";
            this.TolLabel.TabIndex = 2;
            this.TolLabel.Text = "Hónaptól:";
            // 
            // TolUpDown
            // 
            this.TolUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.TolUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.TolUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.TolUpDown.Location = new System.Drawing.Point(110, 497);
            this.TolUpDown.Name = "TolUpDown";
            this.TolUpDown.Size = new System.Drawing.Size(50, 23);
            this.TolUpDown.TabIndex = 3;
            // 
            // IgLabel
            // 
            this.IgLabel.AutoSize = true;
            this.IgLabel.BackColor = System.Drawing.Color.Transparent;
            this.IgLabel.Location = new System.Drawing.Point(200, 500);
            this.IgLabel.Name = "IgLabel";
            this.IgLabel.TabIndex = 4;
            this.IgLabel.Text = "Hónapig:";
            // 
            // IgUpDown
            // 
            this.IgUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.IgUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.IgUpDown.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.IgUpDown.Location = new System.Drawing.Point(280, 497);
            this.IgUpDown.Name = "IgUpDown";
            this.IgUpDown.Size = new System.Drawing.Size(50, 23);
            this.IgUpDown.TabIndex = 5;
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
            // TobbcegesSzamfejtettLetszamForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.IgUpDown);
            this.Controls.Add(this.IgLabel);
            this.Controls.Add(this.TolUpDown);
            this.Controls.Add(this.TolLabel);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "TobbcegesSzamfejtettLetszamForm";
            this.Text = "TobbcegesSzamfejtettLetszamForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.TobbcegesSzamfejtettLetszamForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TolUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IgUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private Ber.CustomControls.CegGrid GridView;
        private System.Windows.Forms.Label TolLabel;
        private System.Windows.Forms.NumericUpDown TolUpDown;
        private System.Windows.Forms.Label IgLabel;
        private System.Windows.Forms.NumericUpDown IgUpDown;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
    }
}
