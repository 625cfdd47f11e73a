namespace Ber
{
    partial class IgazolasokForm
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
            this.adatlapTabPage = new System.Windows.Forms.TabPage();
            this.allaskeresesiTabPage = new System.Windows.Forms.TabPage();
            this.szuloiTabPage = new System.Windows.Forms.TabPage();
            this.egyebTabPage = new System.Windows.Forms.TabPage();
            this.GridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.AdatlapRTFViewer = new Ber.CustomControls.RTFViewer();
            this.allaskeresesiJaradekControl = new Ber.CustomControls.AllaskeresesiJaradekControl();
            this.szuloiSzabIgazolasControl = new Ber.CustomControls.SzuloiSzabIgazolasControl();
            this.EgyebReportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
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
            this.labelFH90.Text = "Kilépők igazolásai";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.jogviszonyTabPage);
            this.tabControl.Controls.Add(this.adatlapTabPage);
            this.tabControl.Controls.Add(this.allaskeresesiTabPage);
            this.tabControl.Controls.Add(this.szuloiTabPage);
            this.tabControl.Controls.Add(this.egyebTabPage);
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
            // adatlapTabPage
            // 
            this.adatlapTabPage.UseVisualStyleBackColor = true;
            this.adatlapTabPage.Controls.Add(this.AdatlapRTFViewer);
            this.adatlapTabPage.Name = "adatlapTabPage";
            this.adatlapTabPage.TabIndex = 3;
            this.adatlapTabPage.Text = "Kilépő adatlap";
            // 
            // allaskeresesiTabPage
            // 
            this.allaskeresesiTabPage.UseVisualStyleBackColor = true;
            this.allaskeresesiTabPage.Controls.Add(this.allaskeresesiJaradekControl);
            this.allaskeresesiTabPage.Name = "allaskeresesiTabPage";
            this.allaskeresesiTabPage.TabIndex = 4;
            this.allaskeresesiTabPage.Text = "Álláskeresési járadék";
            // 
            // szuloiTabPage
            // 
            this.szuloiTabPage.UseVisualStyleBackColor = true;
            this.szuloiTabPage.Controls.Add(this.szuloiSzabIgazolasControl);
            this.szuloiTabPage.Name = "szuloiTabPage";
            this.szuloiTabPage.TabIndex = 5;
            this.szuloiTabPage.Text = "Szülői szabadság";
            // 
            // egyebTabPage
            // 
            this.egyebTabPage.UseVisualStyleBackColor = true;
            this.egyebTabPage.Controls.Add(this.EgyebReportViewer);
            this.egyebTabPage.Name = "egyebTabPage";
            this.egyebTabPage.TabIndex = 6;
            this.egyebTabPage.Text = "Egyéb kifizetések igazolása";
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
            this.GridView.TabIndex = 7;
            // 
            // AdatlapRTFViewer
            // 
            this.AdatlapRTFViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdatlapRTFViewer.Name = "AdatlapRTFViewer";
            this.AdatlapRTFViewer.TabIndex = 8;
            // 
            // allaskeresesiJaradekControl
            // 
            this.allaskeresesiJaradekControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allaskeresesiJaradekControl.Name = "allaskeresesiJaradekControl";
            this.allaskeresesiJaradekControl.TabIndex = 9;
            // 
            // szuloiSzabIgazolasControl
            // 
            this.szuloiSzabIgazolasControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.szuloiSzabIgazolasControl.Name = "szuloiSzabIgazolasControl";
            this.szuloiSzabIgazolasControl.TabIndex = 10;
            // 
            // EgyebReportViewer
            // 
            this.EgyebReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EgyebReportViewer.Name = "EgyebReportViewer";
            this.EgyebReportViewer.TabIndex = 11;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Location = new System.Drawing.Point(10, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.TabIndex = 12;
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
            this.okButton.TabIndex = 13;
            this.okButton.Text = "Nyomtat (Ctrl-Ent)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // IgazolasokForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 663);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "IgazolasokForm";
            this.Text = "IgazolasokForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.IgazolasokForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage jogviszonyTabPage;
        private System.Windows.Forms.TabPage adatlapTabPage;
        private System.Windows.Forms.TabPage allaskeresesiTabPage;
        private System.Windows.Forms.TabPage szuloiTabPage;
        private System.Windows.Forms.TabPage egyebTabPage;
        private Ber.CustomControls.JogviszonyGrid GridView;
        private Ber.CustomControls.RTFViewer AdatlapRTFViewer;
        private Ber.CustomControls.AllaskeresesiJaradekControl allaskeresesiJaradekControl;
        private Ber.CustomControls.SzuloiSzabIgazolasControl szuloiSzabIgazolasControl;
        private Ber.CustomControls.ReportViewerEx EgyebReportViewer;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button okButton;
    }
}
