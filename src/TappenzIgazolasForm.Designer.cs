namespace Ber
{
    partial class TappenzIgazolasForm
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
            this.components = new System.ComponentModel.Container();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.jogviszonyTabPage = new System.Windows.Forms.TabPage();
            this.igazolasTabPage = new System.Windows.Forms.TabPage();
            this.potlapTabPage = new System.Windows.Forms.TabPage();
            this.GridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.oepIgazolasControl = new Ber.CustomControls.OEPIgazolasControl();
            this.oepPotlap = new Ber.CustomControls.OEPPotlap();
            this.megseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1000, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Jövedelemigazolás táppénzhez";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.jogviszonyTabPage);
            this.tabControl.Controls.Add(this.igazolasTabPage);
            this.tabControl.Controls.Add(this.potlapTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 40);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(1000, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // jogviszonyTabPage
            // 
            this.jogviszonyTabPage.UseVisualStyleBackColor = true;
            this.jogviszonyTabPage.Controls.Add(this.GridView);
            this.jogviszonyTabPage.Name = "jogviszonyTabPage";
            this.jogviszonyTabPage.TabIndex = 2;
            this.jogviszonyTabPage.Text = "Jogviszonyok";
            // 
            // igazolasTabPage
            // 
            this.igazolasTabPage.UseVisualStyleBackColor = true;
            this.igazolasTabPage.Controls.Add(this.oepIgazolasControl);
            this.igazolasTabPage.Name = "igazolasTabPage";
            this.igazolasTabPage.TabIndex = 3;
            this.igazolasTabPage.Text = "Igazolás";
            // 
            // potlapTabPage
            // 
            this.potlapTabPage.UseVisualStyleBackColor = true;
            this.potlapTabPage.Controls.Add(this.oepPotlap);
            this.potlapTabPage.Name = "potlapTabPage";
            this.potlapTabPage.TabIndex = 4;
            this.potlapTabPage.Text = "Pótlap";
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.MultiSelect = false;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(5, 5);
            this.GridView.Name = "GridView";
            this.GridView.Size = new System.Drawing.Size(980, 540);
            this.GridView.TabIndex = 5;
            // 
            // oepIgazolasControl
            // 
            this.oepIgazolasControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oepIgazolasControl.Name = "oepIgazolasControl";
            this.oepIgazolasControl.TabIndex = 6;
            // 
            // oepPotlap
            // 
            this.oepPotlap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oepPotlap.Name = "oepPotlap";
            this.oepPotlap.TabIndex = 7;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(10, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 8;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Location = new System.Drawing.Point(840, 627);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(150, 27);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "Nyomtat (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // TappenzIgazolasForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "TappenzIgazolasForm";
            this.Text = "TappenzIgazolasForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.TappenzIgazolasForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage jogviszonyTabPage;
        private System.Windows.Forms.TabPage igazolasTabPage;
        private System.Windows.Forms.TabPage potlapTabPage;
        private Ber.CustomControls.JogviszonyGrid GridView;
        private Ber.CustomControls.OEPIgazolasControl oepIgazolasControl;
        private Ber.CustomControls.OEPPotlap oepPotlap;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
    }
}
