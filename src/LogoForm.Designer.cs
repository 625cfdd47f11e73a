namespace Ber
{
    partial class LogoForm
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
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.VerzioLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // LogoPictureBox
            // 
            this.LogoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.TabIndex = 0;
            this.LogoPictureBox.Click += new System.EventHandler(this.LogoForm_Click);
            // 
            // VerzioLabel
            // 
            this.VerzioLabel.AutoSize = true;
            this.VerzioLabel.BackColor = System.Drawing.Color.Transparent;
            this.VerzioLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.VerzioLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.VerzioLabel.Height = 24;
            this.VerzioLabel.Name = "VerzioLabel";
            this.VerzioLabel.TabIndex = 1;
            this.VerzioLabel.Text = "";
            // 
            // LogoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.VerzioLabel);
            this.Controls.Add(this.LogoPictureBox);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "LogoForm";
            this.Text = "LogoForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox LogoPictureBox;
        private System.Windows.Forms.Label VerzioLabel;
    }
}
