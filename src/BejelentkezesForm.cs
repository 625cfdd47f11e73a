/*
 * Login dialog that fills in the user name from the application settings. On OK it copies both
 * text boxes into read-only properties, saves the name for next time and closes. The properties
 * stay null if the form closes without OK.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Objects;

namespace Ber
{
	public class BejelentkezesForm : OsForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox nevTextBox;
		private System.Windows.Forms.TextBox jelszoTextBox;
		private System.Windows.Forms.Label labelFH3;
		private System.Windows.Forms.Button OKButton;

		public string FelhasznaloNev { get; private set; }
		public string Jelszo { get; private set; }

		public BejelentkezesForm()
		{
			InitializeComponent();
			this.BillentyukezelesOsFormon = true;

			// OK is the base form's Enter button, and its TabStop is off, so it is reached by this
			// key rather than by tabbing.
			this.EnterGomb = this.OKButton;

			nevTextBox.Text = Properties.Settings.Default.UtolsoFelhasznaloNev;
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			this.FelhasznaloNev = nevTextBox.Text;
			this.Jelszo = jelszoTextBox.Text;

			// Only the name is persisted, and before Close, so the next dialog opens with it
			// already filled in.
			Properties.Settings.Default.UtolsoFelhasznaloNev = nevTextBox.Text;
			Properties.Settings.Default.Save();

			this.Close();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.nevTextBox = new System.Windows.Forms.TextBox();
			this.jelszoTextBox = new System.Windows.Forms.TextBox();
			this.labelFH3 = new System.Windows.Forms.Label();
			this.OKButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(26, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Felhasználónév:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(87, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Jelszó:";
			// 
			// nevTextBox
			// 
			this.nevTextBox.Location = new System.Drawing.Point(146, 48);
			this.nevTextBox.Name = "nevTextBox";
			this.nevTextBox.Size = new System.Drawing.Size(159, 23);
			this.nevTextBox.TabIndex = 0;
			// 
			// jelszoTextBox
			// 
			this.jelszoTextBox.Location = new System.Drawing.Point(146, 77);
			this.jelszoTextBox.Name = "jelszoTextBox";
			this.jelszoTextBox.PasswordChar = '*';
			this.jelszoTextBox.Size = new System.Drawing.Size(159, 23);
			this.jelszoTextBox.TabIndex = 1;
			// 
			// labelFH3
			// 
			this.labelFH3.BackColor = System.Drawing.Color.Transparent;
			this.labelFH3.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFH3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelFH3.Location = new System.Drawing.Point(0, 0);
			this.labelFH3.Name = "labelFH3";
			this.labelFH3.Size = new System.Drawing.Size(385, 35);
			this.labelFH3.TabIndex = 3;
			this.labelFH3.Text = "Bejelenkezés";
			this.labelFH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// OKButton
			// 
			this.OKButton.BackColor = System.Drawing.Color.Transparent;
			this.OKButton.Location = new System.Drawing.Point(146, 127);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(116, 25);
			this.OKButton.TabIndex = 2;
			this.OKButton.TabStop = false;
			this.OKButton.Text = "Belép (Enter)";
			this.OKButton.UseVisualStyleBackColor = false;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// BejelentkezesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderColor = System.Drawing.Color.Black;
			this.BorderWidth = 4;
			this.ClientSize = new System.Drawing.Size(385, 166);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.labelFH3);
			this.Controls.Add(this.jelszoTextBox);
			this.Controls.Add(this.nevTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
			this.ModernStye = false;
			this.Name = "BejelentkezesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "BejelentkezesForm";
			((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
