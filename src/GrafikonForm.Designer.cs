namespace Ber
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class GrafikonForm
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // GrafikonForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.background;
            this.ClientSize = new Size(665, 663);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.ModernStye = false;
            this.Name = "GrafikonForm";
            this.Text = "GrafikonForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
