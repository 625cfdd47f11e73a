/*
 * Shows one deduction's stored maximum and interest next to the values recalculated from the
 * previous year, and lets the user either overwrite them or keep them. The caller builds the form,
 * fills it with AdatokBetolt, and after it closes reads Atir for the choice and Mindig to see
 * whether that choice should apply to every remaining deduction. The form never writes to the
 * deduction itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Concurrent;
using System.Drawing.Printing;
using Ber.ElozoEviDB;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using System.Security.Permissions;
using System.Net.Http;
using ClassExtensions;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm 
    {
        public delegate void BezarEventHandler();
    }

    public class LevonasAtvetelForm : OsForm 
	{
        private IContainer components;
        private Button OKbutton; private Label labelFH90; private Label NevLabel; private Button megseButton; private CheckBox OsszesetChBox; private Label label1;
        private Label KodLabel; private Label MostaniLabel; private Label ElozoLabel;
        private Label HatartozatLabel; private Label KamatMostaniLabel; private Label KamatElozoLabel;

        /// <summary>
        /// Defaults to false and is set true only by the OK button, so closing the window any other
        /// way counts as keeping the stored values.
        /// </summary>
        public bool Atir { get; private set; }
        /// <summary>
        /// Reads the checkbox each time it is called rather than storing a copy.
        /// </summary>
        public bool Mindig { get { return OsszesetChBox.Checked; } }

        public LevonasAtvetelForm()
		{
			InitializeComponent();

			BillentyukezelesOsFormon = true;
			EnterGomb = OKbutton;
            EscGomb = megseButton;
		}
		/// <summary>
		/// Only fills the labels, so call it before showing the form. The name comes through
		/// levonas.JOGVISZONY.SZEMELY, which must be reachable from the passed entity.
		/// </summary>
		public void AdatokBetolt(decimal ujErtek, decimal ujKamat, JOGLEVON levonas)
		{								  
			NevLabel.Text = "Magánszemély neve: " + Segedeszkoz.TeljesNev(levonas.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani);			
			KodLabel.Text = "Levonás kódja: " + levonas.LEVAZON.ToString();			
			HatartozatLabel.Text = "Határozat száma: " + levonas.LEVHAT;			
			MostaniLabel.Text = "Tárgyévi érték (amit korábban vett át vagy akár kézzel is módosíthatott): " + levonas.LEVMAX.toStringHu(0, 0, false);			
			ElozoLabel.Text = "Előző évből átveendő érték: "  + ujErtek.toStringHu(0, 0, false);			
			KamatMostaniLabel.Text = "Tárgyévi kamat (amit korábban vett át vagy akár kézzel is módosíthatott): " + levonas.OsszesFizetnedoKamat.toStringHu(0, 0, false);			
			KamatElozoLabel.Text = "Előző évből átveendő kamat: " + ujKamat.toStringHu(0, 0, false);
        }
		
		private void OKbutton_Click(object sender, EventArgs e)
		{
            // Set before Close so the caller sees the choice once the form has closed.
            Atir = true;
            Close();
        }
		private void megseButton_Click(object sender, System.EventArgs e)
		{
            Atir = false;
            Close();
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			OKbutton = new System.Windows.Forms.Button();
			labelFH90 = new System.Windows.Forms.Label();
			NevLabel = new System.Windows.Forms.Label();
			megseButton = new System.Windows.Forms.Button();
			OsszesetChBox = new System.Windows.Forms.CheckBox();
			label1 = new System.Windows.Forms.Label();
			KodLabel = new System.Windows.Forms.Label();
			MostaniLabel = new System.Windows.Forms.Label();
			ElozoLabel = new System.Windows.Forms.Label();
			HatartozatLabel = new System.Windows.Forms.Label();
			KamatMostaniLabel = new System.Windows.Forms.Label();
			KamatElozoLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)errorProviderAll).BeginInit();
			SuspendLayout();
			// 
			// OKbutton
			// 
			OKbutton.BackColor = System.Drawing.Color.Transparent;
			OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
			OKbutton.Location = new System.Drawing.Point(493, 214);
			OKbutton.Margin = new System.Windows.Forms.Padding(4);
			OKbutton.Name = "OKbutton";
			OKbutton.Size = new System.Drawing.Size(129, 25);
			OKbutton.TabIndex = 2;
			OKbutton.Text = "Átír (Ent)";
			OKbutton.UseVisualStyleBackColor = false;
			OKbutton.Click += new System.EventHandler(OKbutton_Click);
			// 
			// labelFH90
			// 
			labelFH90.BackColor = System.Drawing.Color.Transparent;
			labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
			labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			labelFH90.Location = new System.Drawing.Point(0, 0);
			labelFH90.Name = "labelFH90";
			labelFH90.Size = new System.Drawing.Size(643, 35);
			labelFH90.TabIndex = 0;
			labelFH90.Text = "Levonások újraszámítása";
			labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NevLabel
			// 
			NevLabel.AutoSize = true;
			NevLabel.BackColor = System.Drawing.Color.Transparent;
			NevLabel.Location = new System.Drawing.Point(41, 73);
			NevLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			NevLabel.Name = "NevLabel";
			NevLabel.Size = new System.Drawing.Size(15, 16);
			NevLabel.TabIndex = 10;
			NevLabel.Text = "L";
			// 
			// megseButton
			// 
			megseButton.BackColor = System.Drawing.Color.Transparent;
			megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			megseButton.Location = new System.Drawing.Point(16, 214);
			megseButton.Name = "megseButton";
			megseButton.Size = new System.Drawing.Size(129, 25);
			megseButton.TabIndex = 3;
			megseButton.Text = "Megtart (Esc)";
			megseButton.UseVisualStyleBackColor = false;
			megseButton.Click += new System.EventHandler(megseButton_Click);
			// 
			// OsszesetChBox
			// 
			OsszesetChBox.AutoSize = true;
			OsszesetChBox.BackColor = System.Drawing.Color.Transparent;
			OsszesetChBox.Location = new System.Drawing.Point(19, 245);
			OsszesetChBox.Name = "OsszesetChBox";
			OsszesetChBox.Size = new System.Drawing.Size(211, 20);
			OsszesetChBox.TabIndex = 4;
			OsszesetChBox.Text = "Az összeset ugyanígy kezeli";
			OsszesetChBox.UseVisualStyleBackColor = false;
			// 
			// label1
			// 
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Location = new System.Drawing.Point(16, 35);
			label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(609, 36);
			label1.TabIndex = 1;
			label1.Text = "A jogviszonyhoz rögzített levonás maximum összege vagy kamata más az adatbázisban és más az előző évi adatokból kiszámolva!";
			// 
			// KodLabel
			// 
			KodLabel.AutoSize = true;
			KodLabel.BackColor = System.Drawing.Color.Transparent;
			KodLabel.Location = new System.Drawing.Point(41, 93);
			KodLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			KodLabel.Name = "KodLabel";
			KodLabel.Size = new System.Drawing.Size(15, 16);
			KodLabel.TabIndex = 14;
			KodLabel.Text = "L";
			// 
			// MostaniLabel
			// 
			MostaniLabel.AutoSize = true;
			MostaniLabel.BackColor = System.Drawing.Color.Transparent;
			MostaniLabel.Location = new System.Drawing.Point(41, 133);
			MostaniLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			MostaniLabel.Name = "MostaniLabel";
			MostaniLabel.Size = new System.Drawing.Size(15, 16);
			MostaniLabel.TabIndex = 16;
			MostaniLabel.Text = "L";
			// 
			// ElozoLabel
			// 
			ElozoLabel.AutoSize = true;
			ElozoLabel.BackColor = System.Drawing.Color.Transparent;
			ElozoLabel.Location = new System.Drawing.Point(41, 153);
			ElozoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			ElozoLabel.Name = "ElozoLabel";
			ElozoLabel.Size = new System.Drawing.Size(15, 16);
			ElozoLabel.TabIndex = 17;
			ElozoLabel.Text = "L";
			// 
			// HatartozatLabel
			// 
			HatartozatLabel.AutoSize = true;
			HatartozatLabel.BackColor = System.Drawing.Color.Transparent;
			HatartozatLabel.Location = new System.Drawing.Point(41, 113);
			HatartozatLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			HatartozatLabel.Name = "HatartozatLabel";
			HatartozatLabel.Size = new System.Drawing.Size(15, 16);
			HatartozatLabel.TabIndex = 18;
			HatartozatLabel.Text = "L";
			// 
			// KamatMostaniLabel
			// 
			KamatMostaniLabel.AutoSize = true;
			KamatMostaniLabel.BackColor = System.Drawing.Color.Transparent;
			KamatMostaniLabel.Location = new System.Drawing.Point(41, 173);
			KamatMostaniLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			KamatMostaniLabel.Name = "KamatMostaniLabel";
			KamatMostaniLabel.Size = new System.Drawing.Size(15, 16);
			KamatMostaniLabel.TabIndex = 19;
			KamatMostaniLabel.Text = "L";
			// 
			// KamatElozoLabel
			// 
			KamatElozoLabel.AutoSize = true;
			KamatElozoLabel.BackColor = System.Drawing.Color.Transparent;
			KamatElozoLabel.Location = new System.Drawing.Point(41, 193);
			KamatElozoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			KamatElozoLabel.Name = "KamatElozoLabel";
			KamatElozoLabel.Size = new System.Drawing.Size(15, 16);
			KamatElozoLabel.TabIndex = 20;
			KamatElozoLabel.Text = "L";
			// 
			// LevonasAtvetelForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BorderColor = System.Drawing.Color.Black;
			BorderWidth = 4;
			ClientSize = new System.Drawing.Size(643, 284);
			Controls.Add(KamatElozoLabel);
			Controls.Add(KamatMostaniLabel);
			Controls.Add(HatartozatLabel);
			Controls.Add(ElozoLabel);
			Controls.Add(MostaniLabel);
			Controls.Add(KodLabel);
			Controls.Add(label1);
			Controls.Add(OsszesetChBox);
			Controls.Add(megseButton);
			Controls.Add(NevLabel);
			Controls.Add(labelFH90);
			Controls.Add(OKbutton);
			Margin = new System.Windows.Forms.Padding(4);
			Name = "LevonasAtvetelForm";
			Text = "Szerkesztés";
			((System.ComponentModel.ISupportInitialize)errorProviderAll).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
    }
}
