namespace Ber
{
    partial class CegTorzsKartonForm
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
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.KilepButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // RTFViewer
            // 
            this.RTFViewer.Location = new System.Drawing.Point(12, 12);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.Size = new System.Drawing.Size(876, 580);
            this.RTFViewer.TabIndex = 0;
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatButton.Location = new System.Drawing.Point(600, 600);
            this.NyomtatButton.TabStop = false;
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(140, 27);
            this.NyomtatButton.TabIndex = 1;
            this.NyomtatButton.Text = "Nyomtatás (Ctrl-P)";
            this.NyomtatButton.UseVisualStyleBackColor = false;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // KilepButton
            // 
            this.KilepButton.BackColor = System.Drawing.Color.Transparent;
            this.KilepButton.Location = new System.Drawing.Point(750, 600);
            this.KilepButton.TabStop = false;
            this.KilepButton.Name = "KilepButton";
            this.KilepButton.Size = new System.Drawing.Size(138, 27);
            this.KilepButton.TabIndex = 2;
            this.KilepButton.Text = "Kilép (Esc)";
            this.KilepButton.UseVisualStyleBackColor = false;
            this.KilepButton.Click += new System.EventHandler(this.KilepButton_Click);
            // 
            // CegTorzsKartonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.KilepButton);
            this.Controls.Add(this.NyomtatButton);
            this.Controls.Add(this.RTFViewer);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CegTorzsKartonForm";
            this.Text = "Cég törzskarton";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.CegTorzsKartonForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ber.CustomControls.RTFViewer RTFViewer;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.Button KilepButton;
    }
}
