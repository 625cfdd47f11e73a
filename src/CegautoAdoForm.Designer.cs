namespace Ber
{
    partial class CegautoAdoForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            OKButton = new System.Windows.Forms.Button();
            labelFH1 = new System.Windows.Forms.Label();
            TorolButton = new System.Windows.Forms.Button();
            cegautoAdo = new CustomControls.CegautoAdoControl();
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).BeginInit();
            SuspendLayout();
            // 
            // OKButton
            // 
            OKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            OKButton.BackColor = System.Drawing.Color.Transparent;
            OKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            OKButton.Location = new System.Drawing.Point(843, 626);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(129, 27);
            OKButton.TabIndex = 2;
            OKButton.Text = "Bezár(Ctrl-Ent)";
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += OKButton_Click;
            // 
            // labelFH1
            // 
            labelFH1.BackColor = System.Drawing.Color.Transparent;
            labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelFH1.Location = new System.Drawing.Point(0, 0);
            labelFH1.Name = "labelFH1";
            labelFH1.Size = new System.Drawing.Size(995, 35);
            labelFH1.TabIndex = 0;
            labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TorolButton
            // 
            TorolButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            TorolButton.BackColor = System.Drawing.Color.Transparent;
            TorolButton.Location = new System.Drawing.Point(698, 626);
            TorolButton.Name = "TorolButton";
            TorolButton.Size = new System.Drawing.Size(129, 27);
            TorolButton.TabIndex = 3;
            TorolButton.Text = "Töröl (T)";
            TorolButton.UseVisualStyleBackColor = false;
            TorolButton.Click += Nyomtatbutton_Click;
            // 
            // cegautoAdo
            // 
            cegautoAdo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cegautoAdo.Font = new System.Drawing.Font("Verdana", 9.75F);
            cegautoAdo.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            cegautoAdo.Location = new System.Drawing.Point(4, 6);
            cegautoAdo.Margin = new System.Windows.Forms.Padding(0);
            cegautoAdo.Name = "cegautoAdo";
            cegautoAdo.Size = new System.Drawing.Size(994, 612);
            cegautoAdo.TabIndex = 4;
            // 
            // CegautoAdoForm
            // 
            AcceptButton = OKButton;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(995, 663);
            Controls.Add(cegautoAdo);
            Controls.Add(TorolButton);
            Controls.Add(labelFH1);
            Controls.Add(OKButton);
            Megjelenites = MegjelenitesiMod.Lentrol;
            Name = "CegautoAdoForm";
            Text = "Report";
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Button TorolButton;
        private CustomControls.CegautoAdoControl cegautoAdo;
    }
}
