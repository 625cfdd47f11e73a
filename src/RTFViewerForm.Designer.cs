namespace Ber
{
    partial class RTFViewerForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button NyomtatasButton;
        public Ber.CustomControls.RTFViewer RTFViewer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MegseButton = new System.Windows.Forms.Button();
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(12, 633);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(129, 27);
            this.MegseButton.TabIndex = 4;
            this.MegseButton.Text = "Bezár (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.KulsoFiletHasznal = false;
            this.RTFViewer.Location = new System.Drawing.Point(3, 2);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = true;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(993, 624);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 5;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(840, 633);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(148, 27);
            this.NyomtatasButton.TabIndex = 6;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-Ent)";
            this.NyomtatasButton.UseVisualStyleBackColor = false;
            this.NyomtatasButton.Click += new System.EventHandler(this.NyomtatasButton_Click);
            // 
            // RTFViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.NyomtatasButton);
            this.Controls.Add(this.RTFViewer);
            this.Controls.Add(this.MegseButton);
            this.Name = "RTFViewerForm";
            this.Text = "RTFViewer";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
