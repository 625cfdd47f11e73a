using System;

namespace Ber
{
    partial class KIVABevallasForm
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
            this.labelFH90 = new System.Windows.Forms.Label();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.IdoszakListaControl = new Ber.ListaUserControl();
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
            this.labelFH90.Text = "KIVA bevallás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(499, 380);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(147, 27);
            this.bevallButton.TabIndex = 1;
            this.bevallButton.Text = "Bevallás (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(1, 380);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(135, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 16);
            this.label4.TabIndex = 32;
            this.label4.Tag = "";
            this.label4.Text = "Időszak:";
            // 
            // IdoszakListaControl
            // 
            this.IdoszakListaControl.AlapErtek = null;
            this.IdoszakListaControl.AutomatikusNyitasIrany = true;
            this.IdoszakListaControl.AzonositoLatszik = true;
            this.IdoszakListaControl.BackColor = System.Drawing.Color.Transparent;
            this.IdoszakListaControl.ElobbErtek = false;
            this.IdoszakListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IdoszakListaControl.KivalasztottAzon = "";
            this.IdoszakListaControl.KivalasztottElem = "";
            this.IdoszakListaControl.LehetUres = false;
            this.IdoszakListaControl.Location = new System.Drawing.Point(94, 35);
            this.IdoszakListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.IdoszakListaControl.Name = "IdoszakListaControl";
            this.IdoszakListaControl.ReadOnly = false;
            this.IdoszakListaControl.Size = new System.Drawing.Size(248, 25);
            this.IdoszakListaControl.SorokSzama = 5;
            this.IdoszakListaControl.TabIndex = 0;
            this.IdoszakListaControl.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            this.IdoszakListaControl.Validated += new System.EventHandler(this.IdoszakListaControl_Validated);

            // 
            // anykControl
            // 
            this.anykControl.FileNev = null;
            this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.anykControl.Location = new System.Drawing.Point(3, 72);
            this.anykControl.Margin = new System.Windows.Forms.Padding(4);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 3;
            // 
            // KIVABevallasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 415);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.IdoszakListaControl);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "KIVABevallasForm";
            this.Text = "KIVABevallasForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KIVABevallasForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
        private Ber.CustomControls.ANYKControl anykControl;
        private System.Windows.Forms.Label label4;
        private ListaUserControl IdoszakListaControl;
    }
}
