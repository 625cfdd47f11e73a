using System.ComponentModel;
using System.Data.Common;
using System.Data.Objects;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber.CustomControls {
    public partial class SzamfejtesGrid {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // SzamfejtesGrid
            // 
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.SzamfejtesGrid_CellValueChanged);
            this.ColumnHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(SzamfejtesGrid_ColumnHeaderMouseDoubleClick);
            this.KeyDown += new KeyEventHandler(SzamfejtesGrid_KeyDown);
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private static readonly ILog log =
            LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
