namespace Ber.CustomControls
{
    partial class RTFViewer
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonBar = new TXTextControl.ButtonBar();
            this.statusBar = new TXTextControl.StatusBar();
            this.textControl = new TXTextControl.TextControl();
            this.nyomtatButton = new System.Windows.Forms.Button();
            this.nyomtatasiKepButton = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.exportToolStripMenuItem });
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(800, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.wordToolStripMenuItem, this.pdfToolStripMenuItem });
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // wordToolStripMenuItem
            // 
            this.wordToolStripMenuItem.Name = "wordToolStripMenuItem";
            this.wordToolStripMenuItem.Text = "Word";
            this.wordToolStripMenuItem.Click += new System.EventHandler(this.wordToolStripMenuItem_Click);
            // 
            // pdfToolStripMenuItem
            // 
            this.pdfToolStripMenuItem.Name = "pdfToolStripMenuItem";
            this.pdfToolStripMenuItem.Text = "PDF";
            this.pdfToolStripMenuItem.Click += new System.EventHandler(this.pdfToolStripMenuItem_Click);
            // 
            // buttonBar
            // 
            this.buttonBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBar.Name = "buttonBar";
            this.buttonBar.TabIndex = 1;
            this.buttonBar.Visible = false;
            // 
            // statusBar
            // 
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.Name = "statusBar";
            this.statusBar.TabIndex = 5;
            // 
            // textControl
            // 
            this.textControl.ButtonBar = this.buttonBar;
            this.textControl.StatusBar = this.statusBar;
            this.textControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textControl.Name = "textControl";
            this.textControl.TabIndex = 2;
            this.textControl.ViewMode = TXTextControl.ViewMode.PageView;
            this.textControl.TextContextMenuOpening += new TXTextControl.TextContextMenuEventHandler(this.textControl_TextContextMenuOpening);
            // 
            // nyomtatButton
            // 
            this.nyomtatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nyomtatButton.Location = new System.Drawing.Point(690, 0);
            this.nyomtatButton.Name = "nyomtatButton";
            this.nyomtatButton.Size = new System.Drawing.Size(105, 23);
            this.nyomtatButton.TabIndex = 3;
            this.nyomtatButton.Text = "Nyomtatás";
            this.nyomtatButton.UseVisualStyleBackColor = true;
            this.nyomtatButton.Click += new System.EventHandler(this.nyomtatButton_Click);
            // 
            // nyomtatasiKepButton
            // 
            this.nyomtatasiKepButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nyomtatasiKepButton.Location = new System.Drawing.Point(560, 0);
            this.nyomtatasiKepButton.Name = "nyomtatasiKepButton";
            this.nyomtatasiKepButton.Size = new System.Drawing.Size(125, 23);
            this.nyomtatasiKepButton.TabIndex = 4;
            this.nyomtatasiKepButton.Text = "Nyomtatási kép";
            this.nyomtatasiKepButton.UseVisualStyleBackColor = true;
            this.nyomtatasiKepButton.Click += new System.EventHandler(this.nyomtatasiKepButton_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(368, 268);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(64, 64);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox.TabStop = false;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // RTFViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.nyomtatButton);
            this.Controls.Add(this.nyomtatasiKepButton);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.textControl);
            this.Controls.Add(this.buttonBar);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menuStrip);
            this.Name = "RTFViewer";
            this.Size = new System.Drawing.Size(800, 600);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
