namespace Ber
{
    partial class SZJAN53Form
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
            this.GridView = new Ber.CustomControls.SZJAAdatSzolgaltatasGrid(this.components);
            this.anykControl = new Ber.CustomControls.ANYKControl();
            this.megseButton = new System.Windows.Forms.Button();
            this.bevallButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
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
            this.labelFH90.Size = new System.Drawing.Size(1000, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "SZJA-bevallás (53)";
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(10, 45);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(980, 300);
            this.GridView.TabIndex = 1;
            // 
            // anykControl
            // 
            this.anykControl.Location = new System.Drawing.Point(10, 350);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 2;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(680, 625);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(160, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Location = new System.Drawing.Point(680, 395);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(300, 27);
            this.bevallButton.TabIndex = 4;
            this.bevallButton.Text = "Nyomtatvány készítése (Ctrl-Ent)";
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // SZJAN53Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SZJAN53Form";
            this.Text = "SZJAN53Form";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SZJAN53Form_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private Ber.CustomControls.SZJAAdatSzolgaltatasGrid GridView;
        private Ber.CustomControls.ANYKControl anykControl;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button bevallButton;
    }
}
