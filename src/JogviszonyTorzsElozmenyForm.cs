/*
 * Shows a confirmation dialog with a caller-supplied caption and message and a masked date field,
 * and returns the entered date through Meddig. The caller sets Cimke and Szoveg before display,
 * and the Load handler copies them into the labels. OK validates all children, stops at the
 * control reported as faulty, and otherwise stores the date and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ber;

namespace Ber
{
    public class JogviszonyTorzsElozmenyForm : OsForm
    {
        private IContainer components;
        private Label label4;
        private Button OKButton;
        private Button MegseButton;
        public MaskedTextBox datumTextBox;
        private Label labelFH90;
        private Label SzovegLabel;

        public DateTime Meddig{get;set;}
        /// <summary>
        /// Can only be written from outside. It is read only in the Load handler, so a value set
        /// after the form has loaded is never shown.
        /// </summary>
        public string Cimke { private get; set; }
        public string Szoveg { private get; set; }

        public JogviszonyTorzsElozmenyForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Runs every Validating handler first, so the date check has already reported into
            // errorProviderAll before VaneHiba inspects it.
            ValidateChildren();
            Control HibasControl;
            if (!VaneHiba(this,errorProviderAll,out HibasControl))
            {
                HibasKontrolKezeles(HibasControl);
                return;
            }           
            // When converting the masked text yields null, Meddig gets Segedeszkoz.TavoliJovo
            // instead of staying unset.
            Meddig = DatumDBFormara(datumTextBox.Text) ?? Segedeszkoz.TavoliJovo;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // MegseButton has DialogResult.Cancel in the designer, so the caller sees Cancel here.
            Close();
        }

        private void datumTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(datumTextBox,errorProviderAll,false,false);
        }

        private void JogviszonyTorzsElozmenyForm_Load(object sender, EventArgs e)
        {
            labelFH90.Text = Cimke;
            SzovegLabel.Text = Szoveg;
        }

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
            datumTextBox = new MaskedTextBox();
            label4 = new Label();
            OKButton = new Button();
            MegseButton = new Button();
            labelFH90 = new Label();
            SzovegLabel = new Label();
            ((ISupportInitialize)errorProviderAll).BeginInit();
            SuspendLayout();
            // datumTextBox
            datumTextBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            datumTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
            datumTextBox.Location = new Point(253, 120);
            datumTextBox.Margin = new Padding(4);
            datumTextBox.Mask = "0000\\.00\\.00";
            datumTextBox.Name = "datumTextBox";
            datumTextBox.Size = new Size(90, 23);
            datumTextBox.TabIndex = 3;
            datumTextBox.Validating += datumTextBox_Validating;
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label4.Location = new Point(17, 124);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(228, 16);
            label4.TabIndex = 2;
            label4.Text = "Előző adat érvényességi dátuma:";
            // OKButton
            OKButton.BackColor = Color.Transparent;
            OKButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            OKButton.Location = new Point(511, 119);
            OKButton.Margin = new Padding(4);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(125, 27);
            OKButton.TabIndex = 4;
            OKButton.Text = "Igen (Ctrl-Ent)";
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += OKButton_Click;
            // MegseButton
            MegseButton.BackColor = Color.Transparent;
            MegseButton.DialogResult = DialogResult.Cancel;
            MegseButton.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            MegseButton.Location = new Point(384, 119);
            MegseButton.Margin = new Padding(4);
            MegseButton.Name = "MegseButton";
            MegseButton.Size = new Size(125, 27);
            MegseButton.TabIndex = 5;
            MegseButton.TabStop = false;
            MegseButton.Text = "Nem (Esc)";
            MegseButton.UseVisualStyleBackColor = false;
            MegseButton.Click += MegseButton_Click;
            // labelFH90
            labelFH90.BackColor = Color.Transparent;
            labelFH90.Dock = DockStyle.Top;
            labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            labelFH90.Location = new Point(0, 0);
            labelFH90.Name = "labelFH90";
            labelFH90.Size = new Size(645, 35);
            labelFH90.TabIndex = 0;
            labelFH90.Text = "Adatok";
            labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // SzovegLabel
            SzovegLabel.BackColor = Color.Transparent;
            SzovegLabel.Location = new Point(13, 30);
            SzovegLabel.Name = "SzovegLabel";
            SzovegLabel.Size = new Size(619, 80);
            SzovegLabel.TabIndex = 1;
            SzovegLabel.Text = "szoveg";
            // JogviszonyTorzsElozmenyForm
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BorderColor = Color.Black;
            BorderWidth = 4;
            ClientSize = new Size(645, 158);
            Controls.Add(SzovegLabel);
            Controls.Add(labelFH90);
            Controls.Add(MegseButton);
            Controls.Add(OKButton);
            Controls.Add(datumTextBox);
            Controls.Add(label4);
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "JogviszonyTorzsElozmenyForm";
            Text = "Előzmények";
            Load += JogviszonyTorzsElozmenyForm_Load;
            ((ISupportInitialize)errorProviderAll).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
