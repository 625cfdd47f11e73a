using System.ComponentModel;

namespace Ber.CustomControls
{
    partial class EltarottPanel
    {
        /// <summary> 
        /// A required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SegitoLlabel = new System.Windows.Forms.Label();
            this.UjEltartottButton = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.NyilModdatum = new System.Windows.Forms.MaskedTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.alPanel = new System.Windows.Forms.Panel();
            this.CsaladiKedvErvenyesitesModjaLista = new Ber.ListaUserControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NyilBekovdatum = new System.Windows.Forms.MaskedTextBox();
            this.Magzat2UpDown = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.Magzat1UpDown = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Varando2IgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Varando2TolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Varando1IgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Varando1TolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.GridView = new Ber.GridViewControl();
            this.MEGNEVEZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.alPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Magzat2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Magzat1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // SegitoLlabel
            // 
            this.SegitoLlabel.BackColor = System.Drawing.Color.Transparent;
            this.SegitoLlabel.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SegitoLlabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.SegitoLlabel.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.SegitoLlabel.Location = new System.Drawing.Point(3, 3);
            this.SegitoLlabel.Name = "SegitoLlabel";
            this.SegitoLlabel.Size = new System.Drawing.Size(958, 24);
            this.SegitoLlabel.TabIndex = 61;
            // 
            // UjEltartottButton
            // 
            this.UjEltartottButton.BackColor = System.Drawing.Color.Transparent;
            this.UjEltartottButton.Location = new System.Drawing.Point(3, 30);
            this.UjEltartottButton.Name = "UjEltartottButton";
            this.UjEltartottButton.Size = new System.Drawing.Size(233, 27);
            this.UjEltartottButton.TabIndex = 0;
            this.UjEltartottButton.Text = "Eltartott hozzáadása (Ctrl-F)";
            this.UjEltartottButton.UseVisualStyleBackColor = false;
            this.UjEltartottButton.Click += new System.EventHandler(this.UjEltartottButton_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(22, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(242, 16);
            this.label21.TabIndex = 65;
            this.label21.Tag = "";
            this.label21.Text = "Nyilatkozat módosításának dátuma:";
            // 
            // NyilModdatum
            // 
            this.NyilModdatum.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.NyilModdatum.Location = new System.Drawing.Point(266, 62);
            this.NyilModdatum.Mask = "0000\\.00\\.00";
            this.NyilModdatum.Name = "NyilModdatum";
            this.NyilModdatum.Size = new System.Drawing.Size(90, 23);
            this.NyilModdatum.TabIndex = 2;
            this.NyilModdatum.Tag = "";
            this.NyilModdatum.Enter += new System.EventHandler(this.NyilModdatum_Enter);
            this.NyilModdatum.Leave += new System.EventHandler(this.NyilModdatum_Leave);
            this.NyilModdatum.Validating += new System.ComponentModel.CancelEventHandler(this.NyilModdatum_Validating);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.alPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GridView, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(981, 451);
            this.tableLayoutPanel1.TabIndex = 66;
            // 
            // alPanel
            // 
            this.alPanel.Controls.Add(this.CsaladiKedvErvenyesitesModjaLista);
            this.alPanel.Controls.Add(this.label2);
            this.alPanel.Controls.Add(this.label1);
            this.alPanel.Controls.Add(this.NyilBekovdatum);
            this.alPanel.Controls.Add(this.Magzat2UpDown);
            this.alPanel.Controls.Add(this.label35);
            this.alPanel.Controls.Add(this.Magzat1UpDown);
            this.alPanel.Controls.Add(this.label34);
            this.alPanel.Controls.Add(this.label9);
            this.alPanel.Controls.Add(this.Varando2IgTextBox);
            this.alPanel.Controls.Add(this.label10);
            this.alPanel.Controls.Add(this.Varando2TolTextBox);
            this.alPanel.Controls.Add(this.label11);
            this.alPanel.Controls.Add(this.label8);
            this.alPanel.Controls.Add(this.Varando1IgTextBox);
            this.alPanel.Controls.Add(this.label6);
            this.alPanel.Controls.Add(this.Varando1TolTextBox);
            this.alPanel.Controls.Add(this.label7);
            this.alPanel.Controls.Add(this.label4);
            this.alPanel.Controls.Add(this.UjEltartottButton);
            this.alPanel.Controls.Add(this.SegitoLlabel);
            this.alPanel.Controls.Add(this.label21);
            this.alPanel.Controls.Add(this.NyilModdatum);
            this.alPanel.Location = new System.Drawing.Point(3, 189);
            this.alPanel.Name = "alPanel";
            this.alPanel.Size = new System.Drawing.Size(975, 259);
            this.alPanel.TabIndex = 67;
            // 
            // CsaladiKedvErvenyesitesModjaLista
            // 
            this.CsaladiKedvErvenyesitesModjaLista.AlapErtek = null;
            this.CsaladiKedvErvenyesitesModjaLista.AutomatikusNyitasIrany = true;
            this.CsaladiKedvErvenyesitesModjaLista.AzonositoLatszik = true;
            this.CsaladiKedvErvenyesitesModjaLista.ElobbErtek = false;
            this.CsaladiKedvErvenyesitesModjaLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CsaladiKedvErvenyesitesModjaLista.KivalasztottAzon = "";
            this.CsaladiKedvErvenyesitesModjaLista.KivalasztottElem = "";
            this.CsaladiKedvErvenyesitesModjaLista.LehetUres = false;
            this.CsaladiKedvErvenyesitesModjaLista.Location = new System.Drawing.Point(152, 123);
            this.CsaladiKedvErvenyesitesModjaLista.Margin = new System.Windows.Forms.Padding(4);
            this.CsaladiKedvErvenyesitesModjaLista.Name = "CsaladiKedvErvenyesitesModjaLista";
            this.CsaladiKedvErvenyesitesModjaLista.Size = new System.Drawing.Size(295, 25);
            this.CsaladiKedvErvenyesitesModjaLista.SorokSzama = 3;
            this.CsaladiKedvErvenyesitesModjaLista.TabIndex = 20;
            this.CsaladiKedvErvenyesitesModjaLista.Tag = "";
            this.CsaladiKedvErvenyesitesModjaLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            this.CsaladiKedvErvenyesitesModjaLista.Validated += new System.EventHandler(this.CsaladiKedvErvenyesitesModjaLista_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 16);
            this.label2.TabIndex = 129;
            this.label2.Tag = "";
            this.label2.Text = "Érvényesítés módja:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(261, 16);
            this.label1.TabIndex = 128;
            this.label1.Tag = "";
            this.label1.Text = "Változás bekövetkezésének időpontja:";
            // 
            // NyilBekovdatum
            // 
            this.NyilBekovdatum.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.NyilBekovdatum.Location = new System.Drawing.Point(266, 89);
            this.NyilBekovdatum.Mask = "0000\\.00\\.00";
            this.NyilBekovdatum.Name = "NyilBekovdatum";
            this.NyilBekovdatum.Size = new System.Drawing.Size(90, 23);
            this.NyilBekovdatum.TabIndex = 3;
            this.NyilBekovdatum.Tag = "";
            this.NyilBekovdatum.Validating += new System.ComponentModel.CancelEventHandler(this.NyilBekovdatum_Validating);
            // 
            // Magzat2UpDown
            // 
            this.Magzat2UpDown.Location = new System.Drawing.Point(879, 89);
            this.Magzat2UpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Magzat2UpDown.Name = "Magzat2UpDown";
            this.Magzat2UpDown.Size = new System.Drawing.Size(43, 23);
            this.Magzat2UpDown.TabIndex = 9;
            this.Magzat2UpDown.ValueChanged += new System.EventHandler(this.MagzatTextBox_TextChanged);
            this.Magzat2UpDown.Validating += new System.ComponentModel.CancelEventHandler(this.Magzat2UpDown_Validating);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(813, 92);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(61, 16);
            this.label35.TabIndex = 126;
            this.label35.Text = "magzat:";
            // 
            // Magzat1UpDown
            // 
            this.Magzat1UpDown.Location = new System.Drawing.Point(879, 62);
            this.Magzat1UpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Magzat1UpDown.Name = "Magzat1UpDown";
            this.Magzat1UpDown.Size = new System.Drawing.Size(43, 23);
            this.Magzat1UpDown.TabIndex = 6;
            this.Magzat1UpDown.ValueChanged += new System.EventHandler(this.MagzatTextBox_TextChanged);
            this.Magzat1UpDown.Validating += new System.ComponentModel.CancelEventHandler(this.Magzat1UpDown_Validating);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(813, 65);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(61, 16);
            this.label34.TabIndex = 125;
            this.label34.Text = "magzat:";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(775, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 16);
            this.label9.TabIndex = 122;
            this.label9.Tag = "";
            this.label9.Text = "-ig";
            // 
            // Varando2IgTextBox
            // 
            this.Varando2IgTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Varando2IgTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Varando2IgTextBox.Location = new System.Drawing.Point(679, 89);
            this.Varando2IgTextBox.Mask = "0000\\.00\\.00";
            this.Varando2IgTextBox.Name = "Varando2IgTextBox";
            this.Varando2IgTextBox.Size = new System.Drawing.Size(90, 23);
            this.Varando2IgTextBox.TabIndex = 8;
            this.Varando2IgTextBox.Tag = "";
            this.Varando2IgTextBox.TextChanged += new System.EventHandler(this.MagzatTextBox_TextChanged);
            this.Varando2IgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando2IgTextBox_Validating);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(480, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 16);
            this.label10.TabIndex = 123;
            this.label10.Tag = "";
            this.label10.Text = "Időszak:";
            // 
            // Varando2TolTextBox
            // 
            this.Varando2TolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Varando2TolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Varando2TolTextBox.Location = new System.Drawing.Point(545, 89);
            this.Varando2TolTextBox.Mask = "0000\\.00\\.00";
            this.Varando2TolTextBox.Name = "Varando2TolTextBox";
            this.Varando2TolTextBox.Size = new System.Drawing.Size(90, 23);
            this.Varando2TolTextBox.TabIndex = 7;
            this.Varando2TolTextBox.Tag = "";
            this.Varando2TolTextBox.TextChanged += new System.EventHandler(this.MagzatTextBox_TextChanged);
            this.Varando2TolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando2TolTextBox_Validating);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(641, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 16);
            this.label11.TabIndex = 124;
            this.label11.Tag = "";
            this.label11.Text = "-tól";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(775, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 16);
            this.label8.TabIndex = 119;
            this.label8.Tag = "";
            this.label8.Text = "-ig";
            // 
            // Varando1IgTextBox
            // 
            this.Varando1IgTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Varando1IgTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Varando1IgTextBox.Location = new System.Drawing.Point(679, 62);
            this.Varando1IgTextBox.Mask = "0000\\.00\\.00";
            this.Varando1IgTextBox.Name = "Varando1IgTextBox";
            this.Varando1IgTextBox.Size = new System.Drawing.Size(90, 23);
            this.Varando1IgTextBox.TabIndex = 5;
            this.Varando1IgTextBox.Tag = "";
            this.Varando1IgTextBox.TextChanged += new System.EventHandler(this.MagzatTextBox_TextChanged);
            this.Varando1IgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando1IgTextBox_Validating);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(480, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 16);
            this.label6.TabIndex = 120;
            this.label6.Tag = "";
            this.label6.Text = "Időszak:";
            // 
            // Varando1TolTextBox
            // 
            this.Varando1TolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Varando1TolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Varando1TolTextBox.Location = new System.Drawing.Point(545, 62);
            this.Varando1TolTextBox.Mask = "0000\\.00\\.00";
            this.Varando1TolTextBox.Name = "Varando1TolTextBox";
            this.Varando1TolTextBox.Size = new System.Drawing.Size(90, 23);
            this.Varando1TolTextBox.TabIndex = 4;
            this.Varando1TolTextBox.Tag = "";
            this.Varando1TolTextBox.TextChanged += new System.EventHandler(this.MagzatTextBox_TextChanged);
            this.Varando1TolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando1TolTextBox_Validating);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(641, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 16);
            this.label7.TabIndex = 121;
            this.label7.Tag = "";
            this.label7.Text = "-tól";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(376, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 16);
            this.label4.TabIndex = 118;
            this.label4.Text = "Várandósság:";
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
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MEGNEVEZES,
            this.H01,
            this.H02,
            this.H03,
            this.H04,
            this.H05,
            this.H06,
            this.H07,
            this.H08,
            this.H09,
            this.H10,
            this.H11,
            this.H12});
            this.GridView.ComboBoxLenyilik = true;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(4, 3);
            this.GridView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.Size = new System.Drawing.Size(960, 180);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEnter);
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.Leave += new System.EventHandler(this.GridView_Leave);
            this.GridView.Validating += new System.ComponentModel.CancelEventHandler(this.GridView_Validating);
            // 
            // MEGNEVEZES
            // 
            this.MEGNEVEZES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MEGNEVEZES.DefaultCellStyle = dataGridViewCellStyle2;
            this.MEGNEVEZES.FillWeight = 500F;
            this.MEGNEVEZES.HeaderText = "Eltartott neve/hónap";
            this.MEGNEVEZES.MaxInputLength = 30;
            this.MEGNEVEZES.MinimumWidth = 250;
            this.MEGNEVEZES.Name = "MEGNEVEZES";
            this.MEGNEVEZES.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MEGNEVEZES.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MEGNEVEZES.Width = 250;
            // 
            // H01
            // 
            this.H01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H01.DefaultCellStyle = dataGridViewCellStyle3;
            this.H01.HeaderText = "01";
            this.H01.MaxInputLength = 6;
            this.H01.Name = "H01";
            this.H01.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.H01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // H02
            // 
            this.H02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H02.DefaultCellStyle = dataGridViewCellStyle4;
            this.H02.HeaderText = "02";
            this.H02.MaxInputLength = 6;
            this.H02.Name = "H02";
            this.H02.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.H02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // H03
            // 
            this.H03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H03.DefaultCellStyle = dataGridViewCellStyle5;
            this.H03.HeaderText = "03";
            this.H03.MaxInputLength = 6;
            this.H03.Name = "H03";
            // 
            // H04
            // 
            this.H04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H04.DefaultCellStyle = dataGridViewCellStyle6;
            this.H04.HeaderText = "04";
            this.H04.MaxInputLength = 6;
            this.H04.Name = "H04";
            // 
            // H05
            // 
            this.H05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H05.DefaultCellStyle = dataGridViewCellStyle7;
            this.H05.HeaderText = "05";
            this.H05.MaxInputLength = 6;
            this.H05.Name = "H05";
            // 
            // H06
            // 
            this.H06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H06.DefaultCellStyle = dataGridViewCellStyle8;
            this.H06.HeaderText = "06";
            this.H06.MaxInputLength = 6;
            this.H06.Name = "H06";
            // 
            // H07
            // 
            this.H07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H07.DefaultCellStyle = dataGridViewCellStyle9;
            this.H07.HeaderText = "07";
            this.H07.MaxInputLength = 6;
            this.H07.Name = "H07";
            // 
            // H08
            // 
            this.H08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H08.DefaultCellStyle = dataGridViewCellStyle10;
            this.H08.HeaderText = "08";
            this.H08.MaxInputLength = 6;
            this.H08.Name = "H08";
            // 
            // H09
            // 
            this.H09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H09.DefaultCellStyle = dataGridViewCellStyle11;
            this.H09.HeaderText = "09";
            this.H09.MaxInputLength = 6;
            this.H09.Name = "H09";
            // 
            // H10
            // 
            this.H10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H10.DefaultCellStyle = dataGridViewCellStyle12;
            this.H10.HeaderText = "10";
            this.H10.MaxInputLength = 6;
            this.H10.Name = "H10";
            // 
            // H11
            // 
            this.H11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H11.DefaultCellStyle = dataGridViewCellStyle13;
            this.H11.HeaderText = "11";
            this.H11.MaxInputLength = 6;
            this.H11.Name = "H11";
            // 
            // H12
            // 
            this.H12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.H12.DefaultCellStyle = dataGridViewCellStyle14;
            this.H12.HeaderText = "12";
            this.H12.MaxInputLength = 6;
            this.H12.Name = "H12";
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            // 
            // EltarottPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "EltarottPanel";
            this.Size = new System.Drawing.Size(987, 457);
            this.VisibleChanged += new System.EventHandler(this.EltarottPanel_VisibleChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.alPanel.ResumeLayout(false);
            this.alPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Magzat2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Magzat1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GridViewControl GridView;
        private System.Windows.Forms.Label SegitoLlabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEGNEVEZES;
        private System.Windows.Forms.DataGridViewTextBoxColumn H01;
        private System.Windows.Forms.DataGridViewTextBoxColumn H02;
        private System.Windows.Forms.DataGridViewTextBoxColumn H03;
        private System.Windows.Forms.DataGridViewTextBoxColumn H04;
        private System.Windows.Forms.DataGridViewTextBoxColumn H05;
        private System.Windows.Forms.DataGridViewTextBoxColumn H06;
        private System.Windows.Forms.DataGridViewTextBoxColumn H07;
        private System.Windows.Forms.DataGridViewTextBoxColumn H08;
        private System.Windows.Forms.DataGridViewTextBoxColumn H09;
        private System.Windows.Forms.DataGridViewTextBoxColumn H10;
        private System.Windows.Forms.DataGridViewTextBoxColumn H11;
        private System.Windows.Forms.DataGridViewTextBoxColumn H12;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.MaskedTextBox NyilModdatum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel alPanel;
        private System.Windows.Forms.NumericUpDown Magzat2UpDown;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown Magzat1UpDown;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox Varando2IgTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox Varando2TolTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox Varando1IgTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox Varando1TolTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Button UjEltartottButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox NyilBekovdatum;
        public System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label2;
        private ListaUserControl CsaladiKedvErvenyesitesModjaLista;
    }
}
