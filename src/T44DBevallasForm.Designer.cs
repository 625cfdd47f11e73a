namespace Ber
{
    partial class T44DBevallasForm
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
            this.labelFH90 = new System.Windows.Forms.Label();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.anykControl = new Ber.CustomControls.ANYKControl();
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
            this.labelFH90.Size = new System.Drawing.Size(658, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "1044D - Iskolaszövetkezeti tag bejelentése";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Enabled = false;
            this.bevallButton.Location = new System.Drawing.Point(501, 347);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(147, 27);
            this.bevallButton.TabIndex = 2;
            this.bevallButton.TabStop = false;
            this.bevallButton.Text = "Bevallás (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(3, 347);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(135, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // anykControl
            // 
            this.anykControl.FileNev = null;
            this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.anykControl.Location = new System.Drawing.Point(3, 39);
            this.anykControl.Margin = new System.Windows.Forms.Padding(4);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 1;
            // 
            // T44DBevallasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 382);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "T44DBevallasForm";
            this.Text = "T44DBevallasForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.T44DBevallasForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
        private Ber.CustomControls.ANYKControl anykControl;
    }
}
