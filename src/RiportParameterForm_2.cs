/*
 * Builds the report parameter dialog: a bold title, two two-character month boxes that start at 1,
 * a one-character choice box that starts at "N", and OK and cancel buttons that also set the
 * dialog result. The handlers wired here are defined in the other part of this class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public partial class RiportParameterForm : OsForm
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
            // The container is only disposed on an explicit dispose, not during finalization.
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
            this.OKbutton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.tolLabel = new System.Windows.Forms.Label();
            this.igLabel = new System.Windows.Forms.Label();
            this.tolCalcBox = new CalcBox();
            this.igCalcBox = new CalcBox();
            this.HaviEvesChBoxLabel = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.KoltseghelyChBox = new ChooseBox();
            this.KoltseghelyLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OKbutton.Location = new System.Drawing.Point(269, 103);
            this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(126, 27);
            this.OKbutton.TabIndex = 100;
            this.OKbutton.Text = "OK (Ctrl-Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(408, 35);
            this.labelFH90.TabIndex = 9;
            this.labelFH90.Text = "Riport paraméterek";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tolLabel
            // 
            this.tolLabel.AutoSize = true;
            this.tolLabel.BackColor = System.Drawing.Color.Transparent;
            this.tolLabel.Location = new System.Drawing.Point(198, 43);
            this.tolLabel.Margin = new System.Windows.Forms.Padding(0);
            this.tolLabel.Name = "tolLabel";
            this.tolLabel.Size = new System.Drawing.Size(32, 16);
            this.tolLabel.TabIndex = 26;
            this.tolLabel.Text = "-tól";
            // 
            // igLabel
            // 
            this.igLabel.AutoSize = true;
            this.igLabel.BackColor = System.Drawing.Color.Transparent;
            this.igLabel.Location = new System.Drawing.Point(266, 43);
            this.igLabel.Name = "igLabel";
            this.igLabel.Size = new System.Drawing.Size(26, 16);
            this.igLabel.TabIndex = 25;
            this.igLabel.Text = "-ig";
            // 
            // tolCalcBox
            // 
            this.tolCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.tolCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.tolCalcBox.EgysegLathato = false;
            this.tolCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tolCalcBox.KeziModEngedelyezett = false;
            this.tolCalcBox.LehetNegativ = false;
            this.tolCalcBox.LehetNulla = false;
            this.tolCalcBox.LehetUres = false;
            this.tolCalcBox.Location = new System.Drawing.Point(165, 40);
            this.tolCalcBox.MaxErtek = null;
            this.tolCalcBox.MaxLength = 2;
            this.tolCalcBox.MaxTizedesJegy = 0;
            this.tolCalcBox.MindigEgeszetKijeloli = true;
            this.tolCalcBox.MinErtek = null;
            this.tolCalcBox.Name = "tolCalcBox";
            this.tolCalcBox.Size = new System.Drawing.Size(28, 23);
            this.tolCalcBox.Szamologep = false;
            this.tolCalcBox.TabIndex = 0;
            this.tolCalcBox.Text = "1";
            this.tolCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tolCalcBox.Value = "1";
            this.tolCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tolCalcBox.ValueDecimal_Kezi = null;
            this.tolCalcBox.VanFormazas = false;
            this.tolCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.tolCalcBox_Validating);
            // 
            // igCalcBox
            // 
            this.igCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.igCalcBox.Egyseg = CalcBox.Mertekegyseg.Raldenor;
            this.igCalcBox.EgysegLathato = false;
            this.igCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.igCalcBox.KeziModEngedelyezett = false;
            this.igCalcBox.LehetNegativ = false;
            this.igCalcBox.LehetNulla = false;
            this.igCalcBox.LehetUres = false;
            this.igCalcBox.Location = new System.Drawing.Point(234, 40);
            this.igCalcBox.MaxErtek = null;
            this.igCalcBox.MaxLength = 2;
            this.igCalcBox.MaxTizedesJegy = 0;
            this.igCalcBox.MindigEgeszetKijeloli = true;
            this.igCalcBox.MinErtek = null;
            this.igCalcBox.Name = "igCalcBox";
            this.igCalcBox.Size = new System.Drawing.Size(28, 23);
            this.igCalcBox.Szamologep = false;
            this.igCalcBox.TabIndex = 1;
            this.igCalcBox.Text = "1";
            this.igCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.igCalcBox.Value = "1";
            this.igCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.igCalcBox.ValueDecimal_Kezi = null;
            this.igCalcBox.VanFormazas = false;
            this.igCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.igCalcBox_Validating);
            // 
            // HaviEvesChBoxLabel
            // 
            this.HaviEvesChBoxLabel.AutoSize = true;
            this.HaviEvesChBoxLabel.BackColor = System.Drawing.Color.Transparent;
            this.HaviEvesChBoxLabel.Location = new System.Drawing.Point(106, 43);
            this.HaviEvesChBoxLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HaviEvesChBoxLabel.Name = "HaviEvesChBoxLabel";
            this.HaviEvesChBoxLabel.Size = new System.Drawing.Size(55, 16);
            this.HaviEvesChBoxLabel.TabIndex = 24;
            this.HaviEvesChBoxLabel.Text = "Hónap:";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MegseButton.Location = new System.Drawing.Point(13, 103);
            this.MegseButton.Margin = new System.Windows.Forms.Padding(4);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(126, 27);
            this.MegseButton.TabIndex = 101;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.Location = new System.Drawing.Point(243, 66);
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 2;
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "";
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.AutoSize = true;
            this.KoltseghelyLabel.BackColor = System.Drawing.Color.Transparent;
            this.KoltseghelyLabel.Location = new System.Drawing.Point(106, 69);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.Size = new System.Drawing.Size(134, 16);
            this.KoltseghelyLabel.TabIndex = 28;
            this.KoltseghelyLabel.Text = "Költséghelyenként:";
            // 
            // RiportParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(408, 143);
            this.Controls.Add(this.KoltseghelyChBox);
            this.Controls.Add(this.KoltseghelyLabel);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.tolLabel);
            this.Controls.Add(this.igLabel);
            this.Controls.Add(this.tolCalcBox);
            this.Controls.Add(this.igCalcBox);
            this.Controls.Add(this.HaviEvesChBoxLabel);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.OKbutton);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RiportParameterForm";
            this.Text = "Szerkesztés";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The new modifier hides an inherited member with the same name, so base-class code that
        /// uses that name does not see this button.
        /// </summary>
        private new System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label tolLabel;
        private System.Windows.Forms.Label igLabel;
        private CalcBox tolCalcBox;
        private CalcBox igCalcBox;
        private System.Windows.Forms.Label HaviEvesChBoxLabel;
        private System.Windows.Forms.Button MegseButton;
        private ChooseBox KoltseghelyChBox;
        private System.Windows.Forms.Label KoltseghelyLabel;
    }
}
