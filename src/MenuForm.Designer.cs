namespace Ber
{
  partial class MenuForm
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
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.Label = new System.Windows.Forms.Label();
      this.menuTreeView = new System.Windows.Forms.TreeView();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pictureBox1.Image = global::Ber.Properties.Resources.menu_fejlec_kep;
      this.pictureBox1.Location = new System.Drawing.Point(3, 3);
      this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(32, 32);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox1.TabIndex = 2;
      this.pictureBox1.TabStop = false;
      // 
      // Label
      // 
      this.Label.AutoSize = true;
      this.Label.BackColor = System.Drawing.Color.Transparent;
      this.Label.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Label.ForeColor = System.Drawing.Color.White;
      this.Label.Location = new System.Drawing.Point(40, 8);
      this.Label.Name = "Label";
      this.Label.Size = new System.Drawing.Size(56, 18);
      this.Label.TabIndex = 1;
      this.Label.Text = "Menü";
      // 
      // menuTreeView
      // 
      this.menuTreeView.BackColor = System.Drawing.Color.Gainsboro;
      this.menuTreeView.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.menuTreeView.ForeColor = System.Drawing.Color.Black;
      this.menuTreeView.Indent = 19;
      this.menuTreeView.ItemHeight = 28;
      this.menuTreeView.Location = new System.Drawing.Point(0, 38);
      this.menuTreeView.Name = "menuTreeView";
      this.menuTreeView.ShowLines = false;
      this.menuTreeView.Size = new System.Drawing.Size(333, 628);
      this.menuTreeView.TabIndex = 0;
      this.menuTreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.menuTreeView_BeforeExpand);
      this.menuTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.menuTreeView_NodeMouseClick);
      this.menuTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuTreeView_KeyDown);
      this.menuTreeView.Leave += new System.EventHandler(this.menuTreeView_Leave);
      // 
      // MenuForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Silver;
      this.ClientSize = new System.Drawing.Size(333, 663);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.Label);
      this.Controls.Add(this.menuTreeView);
      this.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold);
      this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Balrol;
      this.Name = "MenuForm";
      this.Text = "Menü";
      this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.MenuForm_MegjelentEvent);
      this.Load += new System.EventHandler(this.MenuForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    public System.Windows.Forms.TreeView menuTreeView;
    private System.Windows.Forms.Label Label;
    private System.Windows.Forms.PictureBox pictureBox1;
  }
}
