namespace Ber.CustomControls
{
    partial class SZJAAdatSzolgaltatasGrid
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SZJAAdatSzolgaltatasGrid
            // 
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.SZJAAdatSzolgaltatasGrid_CellValueChanged);
            this.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SZJAAdatSzolgaltatasGrid_ColumnHeaderMouseDoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJAAdatSzolgaltatasGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
