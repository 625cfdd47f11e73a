namespace Ber
{
    partial class ElozmenySzerkForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GroupBox = new GroupBoxControl();
            this.Honap36ChBox = new System.Windows.Forms.CheckBox();
            this.GridView = new GridViewControl();
            this.Megsebutton = new System.Windows.Forms.Button();
            this.BezarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.BorderColor = System.Drawing.Color.Gray;
            this.GroupBox.Controls.Add(this.Honap36ChBox);
            this.GroupBox.Controls.Add(this.GridView);
            this.GroupBox.Controls.Add(this.Megsebutton);
            this.GroupBox.Controls.Add(this.BezarButton);
            this.GroupBox.GradientEndColor = System.Drawing.Color.White;
            this.GroupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.GroupBox.HeaderBoxFill = false;
            this.GroupBox.HeaderColor = System.Drawing.Color.Black;
            this.GroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.GroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.GroupBox.HeaderText = "Előzmény adatok";
            this.GroupBox.Image = null;
            this.GroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.GroupBox.IsInfoBox = false;
            this.GroupBox.Location = new System.Drawing.Point(0, 0);
            this.GroupBox.MinimumSize = new System.Drawing.Size(136, 2);
            this.GroupBox.ModernStyle = true;
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(865, 365);
            this.GroupBox.TabIndex = 9;
            // 
            // Honap36ChBox
            // 
            this.Honap36ChBox.AutoSize = true;
            this.Honap36ChBox.BackColor = System.Drawing.Color.Transparent;
            this.Honap36ChBox.Location = new System.Drawing.Point(209, 336);
            this.Honap36ChBox.Name = "Honap36ChBox";
            this.Honap36ChBox.Size = new System.Drawing.Size(435, 20);
            this.Honap36ChBox.TabIndex = 5;
            this.Honap36ChBox.TabStop = false;
            this.Honap36ChBox.Text = "A  tavalyi évet megelőző 24 hónap is szerkeszthető (Ctrl - T)";
            this.Honap36ChBox.UseVisualStyleBackColor = false;
            this.Honap36ChBox.CheckedChanged += new System.EventHandler(this.Honap36ChBox_CheckedChanged);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(12, 22);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.Size = new System.Drawing.Size(826, 303);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
            // 
            // Megsebutton
            // 
            this.Megsebutton.BackColor = System.Drawing.Color.Transparent;
            this.Megsebutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Megsebutton.Location = new System.Drawing.Point(12, 331);
            this.Megsebutton.Name = "Megsebutton";
            this.Megsebutton.Size = new System.Drawing.Size(125, 25);
            this.Megsebutton.TabIndex = 4;
            this.Megsebutton.Text = "Bezár (Esc)";
            this.Megsebutton.UseVisualStyleBackColor = false;
            this.Megsebutton.Click += new System.EventHandler(this.Megsebutton_Click);
            // 
            // BezarButton
            // 
            this.BezarButton.BackColor = System.Drawing.Color.Transparent;
            this.BezarButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BezarButton.Location = new System.Drawing.Point(698, 331);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(140, 25);
            this.BezarButton.TabIndex = 3;
            this.BezarButton.Text = "Elment (Ctrl-Ent)";
            this.BezarButton.UseVisualStyleBackColor = false;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // ElozmenySzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 367);
            this.Controls.Add(this.GroupBox);
            this.Name = "ElozmenySzerkForm";
            this.Text = "SzamfejtesAlkalmazott_Egyeb";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.TavolletiAdatokSzerkForm_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ElozmenySzerkForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxControl GroupBox;
        public GridViewControl GridView;
        private System.Windows.Forms.Button BezarButton;
        private System.Windows.Forms.Button Megsebutton;
        private System.Windows.Forms.CheckBox Honap36ChBox;
    }
}
