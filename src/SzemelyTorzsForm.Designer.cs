namespace Ber
{
    partial class SzemelyTorzsForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProviderSzulDatum = new System.Windows.Forms.ErrorProvider(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.szemelyTabPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.vNevTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kNevTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.titulusLista = new Ber.ListaUserControl();
            this.label4 = new System.Windows.Forms.Label();
            this.szVezNevTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.szKerNevTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.eVnevTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.eKnevTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nevValtDatumMTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.anyjaVezNevTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.anyjaKerNevTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.szulHelyTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.szulDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.nemeListControl = new Ber.ListaUserControl();
            this.label14 = new System.Windows.Forms.Label();
            this.adoTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tajTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.allampolgLista = new Ber.ListaUserControl();
            this.label17 = new System.Windows.Forms.Label();
            this.kulfIlletosegTextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.EUAdoazonTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.telefonTextBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.iskVegzLista = new Ber.ListaUserControl();
            this.label22 = new System.Windows.Forms.Label();
            this.hallgatoeTextBox = new Ber.ChooseBox();
            this.DiakIgSzamaLabel = new System.Windows.Forms.Label();
            this.DiakIgSzamaTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.OMAzonositoTextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.bankNevTextBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.szamalaszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.KulfoldiSzamlaChBox = new Ber.ChooseBox();
            this.cimTabPage = new System.Windows.Forms.TabPage();
            this.lakcimGroupBox = new Ber.GroupBoxControl();
            this.label27 = new System.Windows.Forms.Label();
            this.cimIrszamTextBox = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cimHelysegTextBox = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cimKoztTextBox = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.koztJellListaControl = new Ber.ListaUserControl();
            this.label31 = new System.Windows.Forms.Label();
            this.cimHszTextBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cimEpuletTextBox = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cimLepcsohazTextBox = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cimEmeletTextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cimAjtoTextBox = new System.Windows.Forms.TextBox();
            this.CimMasolasButton = new System.Windows.Forms.Button();
            this.levcimGroupBox = new Ber.GroupBoxControl();
            this.label36 = new System.Windows.Forms.Label();
            this.levCimChBox = new Ber.ChooseBox();
            this.label37 = new System.Windows.Forms.Label();
            this.lCimIrszamTextBox = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lCimHelysegTextBox = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.lCimKoztTextBox = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.lKoztJellListaControl = new Ber.ListaUserControl();
            this.label41 = new System.Windows.Forms.Label();
            this.lCimHszTextBox = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.lCimEpuletTextBox = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.lCimLepcsohazTextBox = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.lCimEmeletTextBox = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.lCimAjtoTextBox = new System.Windows.Forms.TextBox();
            this.nyugdijTabPage = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.nyugdKodLista = new Ber.ListaUserControl();
            this.label47 = new System.Windows.Forms.Label();
            this.nyugTorzsszamTextBox = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.nyKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.nyVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.nySzunTextBox = new Ber.ChooseBox();
            this.NyugSzunKezdLabel = new System.Windows.Forms.Label();
            this.nyugSzunKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.NyugSzunVegLabel = new System.Windows.Forms.Label();
            this.nyugSzunVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.ekhoMaxLista = new Ber.ListaUserControl();
            this.HozottEKHOLabel = new System.Windows.Forms.Label();
            this.HozottEKHOCalcBox = new Ber.CalcBox();
            this.label52 = new System.Windows.Forms.Label();
            this.egtTagallamChBox = new Ber.ChooseBox();
            this.EgyszFoglNapokEvLabel = new System.Windows.Forms.Label();
            this.EgyszFoglNapokHoLabel = new System.Windows.Forms.Label();
            this.hazastarsTabPage = new System.Windows.Forms.TabPage();
            this.label53 = new System.Windows.Forms.Label();
            this.haztTipusLista = new Ber.ListaUserControl();
            this.haztVezNevLabel = new System.Windows.Forms.Label();
            this.haztVezNevTextBox = new System.Windows.Forms.TextBox();
            this.haztKerNevLabel = new System.Windows.Forms.Label();
            this.haztKerNevTextBox = new System.Windows.Forms.TextBox();
            this.haztAdoLabel = new System.Windows.Forms.Label();
            this.haztAdoTextBox = new System.Windows.Forms.TextBox();
            this.haztValtDatumLabel = new System.Windows.Forms.Label();
            this.haztValtDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.haztSzulNevLabel = new System.Windows.Forms.Label();
            this.haztSzulNevTextBox = new System.Windows.Forms.TextBox();
            this.haztSzulhelyLabel = new System.Windows.Forms.Label();
            this.haztSzulhelyTextBox = new System.Windows.Forms.TextBox();
            this.haztAnyjaNevLabel = new System.Windows.Forms.Label();
            this.haztAnyjaNevTextBox = new System.Windows.Forms.TextBox();
            this.haztTAJLabel = new System.Windows.Forms.Label();
            this.haztTAJTextBox = new System.Windows.Forms.MaskedTextBox();
            this.eltartottTabPage = new System.Windows.Forms.TabPage();
            this.eltartottDataGridView = new Ber.GridViewControl();
            this.eltVnev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eltKnev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eltAdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eltSzulido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eltKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EltartottUjButton = new System.Windows.Forms.Button();
            this.EltartottModositButton = new System.Windows.Forms.Button();
            this.EltartottTorolButton = new System.Windows.Forms.Button();
            this.eltartottListaPageNextButton = new System.Windows.Forms.Button();
            this.EltartottgroupBox = new Ber.GroupBoxControl();
            this.label54 = new System.Windows.Forms.Label();
            this.gyerVezNevTextBox = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.gyerKerNevTextBox = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.aCsNevTextBox = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.aUto1TextBox = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.aUto2TextBox = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.eTajTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.eAdoTextBox = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.eSzulIdoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.eSzulHelyTextBox = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.eKodListaControl = new Ber.ListaUserControl();
            this.label64 = new System.Windows.Forms.Label();
            this.jogcimLista = new Ber.ListaUserControl();
            this.label65 = new System.Windows.Forms.Label();
            this.Anyak4ChBox = new Ber.ChooseBox();
            this.label66 = new System.Windows.Forms.Label();
            this.FogyatekkalEloChBox = new Ber.ChooseBox();
            this.label67 = new System.Windows.Forms.Label();
            this.OrokbefogadottChBox = new Ber.ChooseBox();
            this.label68 = new System.Windows.Forms.Label();
            this.eIrszamTextBox = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.eHelysegTextBox = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.eKozterulTextBox = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.eKoztJellListaControl = new Ber.ListaUserControl();
            this.label72 = new System.Windows.Forms.Label();
            this.eHSzTextBox = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.eEpuletTextBox = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.eLepcsoTextBox = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.eEmeletTextBox = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.eAjtoTextBox = new System.Windows.Forms.TextBox();
            this.EltartottElmentButton = new System.Windows.Forms.Button();
            this.EltartottElvetButton = new System.Windows.Forms.Button();
            this.emlekTabPage = new System.Windows.Forms.TabPage();
            this.emlekztDataGridView = new Ber.GridViewControl();
            this.emleksz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emlekd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmlekUjButton = new System.Windows.Forms.Button();
            this.EmlekModositButton = new System.Windows.Forms.Button();
            this.EmlekTorlesButton = new System.Windows.Forms.Button();
            this.emlekListaPageNextButton = new System.Windows.Forms.Button();
            this.EmlekSzovegGroupBox = new Ber.GroupBoxControl();
            this.label77 = new System.Windows.Forms.Label();
            this.emlekSzovTextBox = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.emlekDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.EmlekElmentButton = new System.Windows.Forms.Button();
            this.EmlekElvetButton = new System.Windows.Forms.Button();
            this.jogviszonyTabPage = new System.Windows.Forms.TabPage();
            this.jogViszDataGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.FelvitelJogviszonyButton = new System.Windows.Forms.Button();
            this.JogviszonyModositasButton = new System.Windows.Forms.Button();
            this.JogviszonyTorlesButton = new System.Windows.Forms.Button();
            this.vegzettsegTabPage = new System.Windows.Forms.TabPage();
            this.VegzettsegGridView = new Ber.GridViewControl();
            this.VEGMEGNEVEZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VEGINTEZMENY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VEGOKIRAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VegzettsegUjButton = new System.Windows.Forms.Button();
            this.VegzettsegTorlesButton = new System.Windows.Forms.Button();
            this.CsatolmanyokDataGridView = new Ber.GridViewControl();
            this.FILENEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BROWSEGOMB = new System.Windows.Forms.DataGridViewButtonColumn();
            this.CSATMEGJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CsatUjButton = new System.Windows.Forms.Button();
            this.CsatMegnyitButton = new System.Windows.Forms.Button();
            this.CsatTorlesButton = new System.Windows.Forms.Button();
            this.ElozoButton = new System.Windows.Forms.Button();
            this.KovetkezoButton = new System.Windows.Forms.Button();
            this.mentesButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            this.errorProviderSzulDatum.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderSzulDatum.ContainerControl = this;
            this.openFileDialog.Title = "Csatolandó állomány";
            // 
            // tabControl
            // 
            this.tabControl.Name = "tabControl";
            this.tabControl.Location = new System.Drawing.Point(5, 5);
            this.tabControl.Size = new System.Drawing.Size(980, 560);
            this.tabControl.TabIndex = 0;
            // 
            // szemelyTabPage
            // 
            this.szemelyTabPage.Name = "szemelyTabPage";
            this.szemelyTabPage.Location = new System.Drawing.Point(4, 25);
            this.szemelyTabPage.Size = new System.Drawing.Size(972, 530);
            this.szemelyTabPage.Text = "Személyes adatok";
            this.szemelyTabPage.TabIndex = 1;
            this.szemelyTabPage.AutoScroll = true;
            this.szemelyTabPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Size = new System.Drawing.Size(165, 18);
            this.label1.Text = "Vezetéknév:";
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // vNevTextBox
            // 
            this.vNevTextBox.Name = "vNevTextBox";
            this.vNevTextBox.Location = new System.Drawing.Point(178, 10);
            this.vNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.vNevTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(8, 41);
            this.label2.Size = new System.Drawing.Size(165, 18);
            this.label2.Text = "Keresztnév:";
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // kNevTextBox
            // 
            this.kNevTextBox.Name = "kNevTextBox";
            this.kNevTextBox.Location = new System.Drawing.Point(178, 38);
            this.kNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.kNevTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(8, 69);
            this.label3.Size = new System.Drawing.Size(165, 18);
            this.label3.Text = "Titulus:";
            this.label3.AutoSize = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // titulusLista
            // 
            this.titulusLista.Name = "titulusLista";
            this.titulusLista.Location = new System.Drawing.Point(178, 66);
            this.titulusLista.Size = new System.Drawing.Size(290, 25);
            this.titulusLista.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(8, 97);
            this.label4.Size = new System.Drawing.Size(165, 18);
            this.label4.Text = "Születési vezetéknév:";
            this.label4.AutoSize = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // szVezNevTextBox
            // 
            this.szVezNevTextBox.Name = "szVezNevTextBox";
            this.szVezNevTextBox.Location = new System.Drawing.Point(178, 94);
            this.szVezNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.szVezNevTextBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(8, 125);
            this.label5.Size = new System.Drawing.Size(165, 18);
            this.label5.Text = "Születési keresztnév:";
            this.label5.AutoSize = false;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // szKerNevTextBox
            // 
            this.szKerNevTextBox.Name = "szKerNevTextBox";
            this.szKerNevTextBox.Location = new System.Drawing.Point(178, 122);
            this.szKerNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.szKerNevTextBox.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(8, 153);
            this.label6.Size = new System.Drawing.Size(165, 18);
            this.label6.Text = "Előző vezetéknév:";
            this.label6.AutoSize = false;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // eVnevTextBox
            // 
            this.eVnevTextBox.Name = "eVnevTextBox";
            this.eVnevTextBox.Location = new System.Drawing.Point(178, 150);
            this.eVnevTextBox.Size = new System.Drawing.Size(220, 23);
            this.eVnevTextBox.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(8, 181);
            this.label7.Size = new System.Drawing.Size(165, 18);
            this.label7.Text = "Előző keresztnév:";
            this.label7.AutoSize = false;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // 
            // eKnevTextBox
            // 
            this.eKnevTextBox.Name = "eKnevTextBox";
            this.eKnevTextBox.Location = new System.Drawing.Point(178, 178);
            this.eKnevTextBox.Size = new System.Drawing.Size(220, 23);
            this.eKnevTextBox.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(8, 209);
            this.label8.Size = new System.Drawing.Size(165, 18);
            this.label8.Text = "Névváltozás dátuma:";
            this.label8.AutoSize = false;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            // 
            // nevValtDatumMTextBox
            // 
            this.nevValtDatumMTextBox.Name = "nevValtDatumMTextBox";
            this.nevValtDatumMTextBox.Location = new System.Drawing.Point(178, 206);
            this.nevValtDatumMTextBox.Size = new System.Drawing.Size(100, 23);
            this.nevValtDatumMTextBox.Mask = "0000\\.00\\.00";
            this.nevValtDatumMTextBox.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(8, 237);
            this.label9.Size = new System.Drawing.Size(165, 18);
            this.label9.Text = "Anyja vezetékneve:";
            this.label9.AutoSize = false;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            // 
            // anyjaVezNevTextBox
            // 
            this.anyjaVezNevTextBox.Name = "anyjaVezNevTextBox";
            this.anyjaVezNevTextBox.Location = new System.Drawing.Point(178, 234);
            this.anyjaVezNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.anyjaVezNevTextBox.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(8, 265);
            this.label10.Size = new System.Drawing.Size(165, 18);
            this.label10.Text = "Anyja keresztneve:";
            this.label10.AutoSize = false;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            // 
            // anyjaKerNevTextBox
            // 
            this.anyjaKerNevTextBox.Name = "anyjaKerNevTextBox";
            this.anyjaKerNevTextBox.Location = new System.Drawing.Point(178, 262);
            this.anyjaKerNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.anyjaKerNevTextBox.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(8, 293);
            this.label11.Size = new System.Drawing.Size(165, 18);
            this.label11.Text = "Születési hely:";
            this.label11.AutoSize = false;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            // 
            // szulHelyTextBox
            // 
            this.szulHelyTextBox.Name = "szulHelyTextBox";
            this.szulHelyTextBox.Location = new System.Drawing.Point(178, 290);
            this.szulHelyTextBox.Size = new System.Drawing.Size(220, 23);
            this.szulHelyTextBox.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(8, 321);
            this.label12.Size = new System.Drawing.Size(165, 18);
            this.label12.Text = "Születési dátum:";
            this.label12.AutoSize = false;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            // 
            // szulDatumTextBox
            // 
            this.szulDatumTextBox.Name = "szulDatumTextBox";
            this.szulDatumTextBox.Location = new System.Drawing.Point(178, 318);
            this.szulDatumTextBox.Size = new System.Drawing.Size(100, 23);
            this.szulDatumTextBox.Mask = "0000\\.00\\.00";
            this.szulDatumTextBox.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(8, 349);
            this.label13.Size = new System.Drawing.Size(165, 18);
            this.label13.Text = "Neme:";
            this.label13.AutoSize = false;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            // 
            // nemeListControl
            // 
            this.nemeListControl.Name = "nemeListControl";
            this.nemeListControl.Location = new System.Drawing.Point(178, 346);
            this.nemeListControl.Size = new System.Drawing.Size(290, 25);
            this.nemeListControl.TabIndex = 14;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(8, 377);
            this.label14.Size = new System.Drawing.Size(165, 18);
            this.label14.Text = "Adóazonosító jel:";
            this.label14.AutoSize = false;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            // 
            // adoTextBox
            // 
            this.adoTextBox.Name = "adoTextBox";
            this.adoTextBox.Location = new System.Drawing.Point(178, 374);
            this.adoTextBox.Size = new System.Drawing.Size(220, 23);
            this.adoTextBox.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(478, 13);
            this.label15.Size = new System.Drawing.Size(165, 18);
            this.label15.Text = "TAJ szám:";
            this.label15.AutoSize = false;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            // 
            // tajTextBox
            // 
            this.tajTextBox.Name = "tajTextBox";
            this.tajTextBox.Location = new System.Drawing.Point(648, 10);
            this.tajTextBox.Size = new System.Drawing.Size(220, 23);
            this.tajTextBox.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(478, 41);
            this.label16.Size = new System.Drawing.Size(165, 18);
            this.label16.Text = "Állampolgárság:";
            this.label16.AutoSize = false;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            // 
            // allampolgLista
            // 
            this.allampolgLista.Name = "allampolgLista";
            this.allampolgLista.Location = new System.Drawing.Point(648, 38);
            this.allampolgLista.Size = new System.Drawing.Size(290, 25);
            this.allampolgLista.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(478, 69);
            this.label17.Size = new System.Drawing.Size(165, 18);
            this.label17.Text = "Külföldi illetőség:";
            this.label17.AutoSize = false;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            // 
            // kulfIlletosegTextBox
            // 
            this.kulfIlletosegTextBox.Name = "kulfIlletosegTextBox";
            this.kulfIlletosegTextBox.Location = new System.Drawing.Point(648, 66);
            this.kulfIlletosegTextBox.Size = new System.Drawing.Size(220, 23);
            this.kulfIlletosegTextBox.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(478, 97);
            this.label18.Size = new System.Drawing.Size(165, 18);
            this.label18.Text = "EU adóazonosító:";
            this.label18.AutoSize = false;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            // 
            // EUAdoazonTextBox
            // 
            this.EUAdoazonTextBox.Name = "EUAdoazonTextBox";
            this.EUAdoazonTextBox.Location = new System.Drawing.Point(648, 94);
            this.EUAdoazonTextBox.Size = new System.Drawing.Size(220, 23);
            this.EUAdoazonTextBox.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(478, 125);
            this.label19.Size = new System.Drawing.Size(165, 18);
            this.label19.Text = "Telefon:";
            this.label19.AutoSize = false;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            // 
            // telefonTextBox
            // 
            this.telefonTextBox.Name = "telefonTextBox";
            this.telefonTextBox.Location = new System.Drawing.Point(648, 122);
            this.telefonTextBox.Size = new System.Drawing.Size(220, 23);
            this.telefonTextBox.TabIndex = 20;
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Location = new System.Drawing.Point(478, 153);
            this.label20.Size = new System.Drawing.Size(165, 18);
            this.label20.Text = "E-mail:";
            this.label20.AutoSize = false;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            // 
            // emailTextBox
            // 
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Location = new System.Drawing.Point(648, 150);
            this.emailTextBox.Size = new System.Drawing.Size(220, 23);
            this.emailTextBox.TabIndex = 21;
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(478, 181);
            this.label21.Size = new System.Drawing.Size(165, 18);
            this.label21.Text = "Iskolai végzettség:";
            this.label21.AutoSize = false;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            // 
            // iskVegzLista
            // 
            this.iskVegzLista.Name = "iskVegzLista";
            this.iskVegzLista.Location = new System.Drawing.Point(648, 178);
            this.iskVegzLista.Size = new System.Drawing.Size(290, 25);
            this.iskVegzLista.TabIndex = 22;
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(478, 209);
            this.label22.Size = new System.Drawing.Size(165, 18);
            this.label22.Text = "Diák (I/N):";
            this.label22.AutoSize = false;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            // 
            // hallgatoeTextBox
            // 
            this.hallgatoeTextBox.Name = "hallgatoeTextBox";
            this.hallgatoeTextBox.Location = new System.Drawing.Point(648, 206);
            this.hallgatoeTextBox.Size = new System.Drawing.Size(30, 23);
            this.hallgatoeTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.hallgatoeTextBox.TabIndex = 23;
            // 
            // DiakIgSzamaLabel
            // 
            this.DiakIgSzamaLabel.Name = "DiakIgSzamaLabel";
            this.DiakIgSzamaLabel.Location = new System.Drawing.Point(478, 237);
            this.DiakIgSzamaLabel.Size = new System.Drawing.Size(165, 18);
            this.DiakIgSzamaLabel.Text = "Diákigazolvány száma:";
            this.DiakIgSzamaLabel.AutoSize = false;
            this.DiakIgSzamaLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // DiakIgSzamaTextBox
            // 
            this.DiakIgSzamaTextBox.Name = "DiakIgSzamaTextBox";
            this.DiakIgSzamaTextBox.Location = new System.Drawing.Point(648, 234);
            this.DiakIgSzamaTextBox.Size = new System.Drawing.Size(220, 23);
            this.DiakIgSzamaTextBox.TabIndex = 24;
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Location = new System.Drawing.Point(478, 265);
            this.label23.Size = new System.Drawing.Size(165, 18);
            this.label23.Text = "OM azonosító:";
            this.label23.AutoSize = false;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            // 
            // OMAzonositoTextBox
            // 
            this.OMAzonositoTextBox.Name = "OMAzonositoTextBox";
            this.OMAzonositoTextBox.Location = new System.Drawing.Point(648, 262);
            this.OMAzonositoTextBox.Size = new System.Drawing.Size(220, 23);
            this.OMAzonositoTextBox.TabIndex = 25;
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Location = new System.Drawing.Point(478, 293);
            this.label24.Size = new System.Drawing.Size(165, 18);
            this.label24.Text = "Számlavezető bank:";
            this.label24.AutoSize = false;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            // 
            // bankNevTextBox
            // 
            this.bankNevTextBox.Name = "bankNevTextBox";
            this.bankNevTextBox.Location = new System.Drawing.Point(648, 290);
            this.bankNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.bankNevTextBox.TabIndex = 26;
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(478, 321);
            this.label25.Size = new System.Drawing.Size(165, 18);
            this.label25.Text = "Bankszámlaszám:";
            this.label25.AutoSize = false;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            // 
            // szamalaszamTextBox
            // 
            this.szamalaszamTextBox.Name = "szamalaszamTextBox";
            this.szamalaszamTextBox.Location = new System.Drawing.Point(648, 318);
            this.szamalaszamTextBox.Size = new System.Drawing.Size(260, 23);
            this.szamalaszamTextBox.TabIndex = 27;
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Location = new System.Drawing.Point(478, 349);
            this.label26.Size = new System.Drawing.Size(165, 18);
            this.label26.Text = "Külföldi számla (I/N):";
            this.label26.AutoSize = false;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            // 
            // KulfoldiSzamlaChBox
            // 
            this.KulfoldiSzamlaChBox.Name = "KulfoldiSzamlaChBox";
            this.KulfoldiSzamlaChBox.Location = new System.Drawing.Point(648, 346);
            this.KulfoldiSzamlaChBox.Size = new System.Drawing.Size(30, 23);
            this.KulfoldiSzamlaChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.KulfoldiSzamlaChBox.TabIndex = 28;
            // 
            // cimTabPage
            // 
            this.cimTabPage.Name = "cimTabPage";
            this.cimTabPage.Location = new System.Drawing.Point(4, 25);
            this.cimTabPage.Size = new System.Drawing.Size(972, 530);
            this.cimTabPage.Text = "Címek";
            this.cimTabPage.TabIndex = 29;
            this.cimTabPage.AutoScroll = true;
            this.cimTabPage.UseVisualStyleBackColor = true;
            // 
            // lakcimGroupBox
            // 
            this.lakcimGroupBox.Name = "lakcimGroupBox";
            this.lakcimGroupBox.Location = new System.Drawing.Point(8, 10);
            this.lakcimGroupBox.Size = new System.Drawing.Size(930, 178);
            this.lakcimGroupBox.HeaderText = "Lakcím";
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.Location = new System.Drawing.Point(10, 33);
            this.label27.Size = new System.Drawing.Size(165, 18);
            this.label27.Text = "Irányítószám:";
            this.label27.AutoSize = false;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            // 
            // cimIrszamTextBox
            // 
            this.cimIrszamTextBox.Name = "cimIrszamTextBox";
            this.cimIrszamTextBox.Location = new System.Drawing.Point(180, 30);
            this.cimIrszamTextBox.Size = new System.Drawing.Size(80, 23);
            this.cimIrszamTextBox.TabIndex = 30;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(10, 61);
            this.label28.Size = new System.Drawing.Size(165, 18);
            this.label28.Text = "Helység:";
            this.label28.AutoSize = false;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            // 
            // cimHelysegTextBox
            // 
            this.cimHelysegTextBox.Name = "cimHelysegTextBox";
            this.cimHelysegTextBox.Location = new System.Drawing.Point(180, 58);
            this.cimHelysegTextBox.Size = new System.Drawing.Size(220, 23);
            this.cimHelysegTextBox.TabIndex = 31;
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.Location = new System.Drawing.Point(10, 89);
            this.label29.Size = new System.Drawing.Size(165, 18);
            this.label29.Text = "Közterület neve:";
            this.label29.AutoSize = false;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            // 
            // cimKoztTextBox
            // 
            this.cimKoztTextBox.Name = "cimKoztTextBox";
            this.cimKoztTextBox.Location = new System.Drawing.Point(180, 86);
            this.cimKoztTextBox.Size = new System.Drawing.Size(220, 23);
            this.cimKoztTextBox.TabIndex = 32;
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.Location = new System.Drawing.Point(10, 117);
            this.label30.Size = new System.Drawing.Size(165, 18);
            this.label30.Text = "Közterület jellege:";
            this.label30.AutoSize = false;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            // 
            // koztJellListaControl
            // 
            this.koztJellListaControl.Name = "koztJellListaControl";
            this.koztJellListaControl.Location = new System.Drawing.Point(180, 114);
            this.koztJellListaControl.Size = new System.Drawing.Size(275, 25);
            this.koztJellListaControl.TabIndex = 33;
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(10, 145);
            this.label31.Size = new System.Drawing.Size(165, 18);
            this.label31.Text = "Házszám:";
            this.label31.AutoSize = false;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            // 
            // cimHszTextBox
            // 
            this.cimHszTextBox.Name = "cimHszTextBox";
            this.cimHszTextBox.Location = new System.Drawing.Point(180, 142);
            this.cimHszTextBox.Size = new System.Drawing.Size(80, 23);
            this.cimHszTextBox.TabIndex = 34;
            // 
            // label32
            // 
            this.label32.Name = "label32";
            this.label32.Location = new System.Drawing.Point(465, 33);
            this.label32.Size = new System.Drawing.Size(165, 18);
            this.label32.Text = "Épület:";
            this.label32.AutoSize = false;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            // 
            // cimEpuletTextBox
            // 
            this.cimEpuletTextBox.Name = "cimEpuletTextBox";
            this.cimEpuletTextBox.Location = new System.Drawing.Point(635, 30);
            this.cimEpuletTextBox.Size = new System.Drawing.Size(80, 23);
            this.cimEpuletTextBox.TabIndex = 35;
            // 
            // label33
            // 
            this.label33.Name = "label33";
            this.label33.Location = new System.Drawing.Point(465, 61);
            this.label33.Size = new System.Drawing.Size(165, 18);
            this.label33.Text = "Lépcsőház:";
            this.label33.AutoSize = false;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            // 
            // cimLepcsohazTextBox
            // 
            this.cimLepcsohazTextBox.Name = "cimLepcsohazTextBox";
            this.cimLepcsohazTextBox.Location = new System.Drawing.Point(635, 58);
            this.cimLepcsohazTextBox.Size = new System.Drawing.Size(80, 23);
            this.cimLepcsohazTextBox.TabIndex = 36;
            // 
            // label34
            // 
            this.label34.Name = "label34";
            this.label34.Location = new System.Drawing.Point(465, 89);
            this.label34.Size = new System.Drawing.Size(165, 18);
            this.label34.Text = "Emelet:";
            this.label34.AutoSize = false;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            // 
            // cimEmeletTextBox
            // 
            this.cimEmeletTextBox.Name = "cimEmeletTextBox";
            this.cimEmeletTextBox.Location = new System.Drawing.Point(635, 86);
            this.cimEmeletTextBox.Size = new System.Drawing.Size(80, 23);
            this.cimEmeletTextBox.TabIndex = 37;
            // 
            // label35
            // 
            this.label35.Name = "label35";
            this.label35.Location = new System.Drawing.Point(465, 117);
            this.label35.Size = new System.Drawing.Size(165, 18);
            this.label35.Text = "Ajtó:";
            this.label35.AutoSize = false;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            // 
            // cimAjtoTextBox
            // 
            this.cimAjtoTextBox.Name = "cimAjtoTextBox";
            this.cimAjtoTextBox.Location = new System.Drawing.Point(635, 114);
            this.cimAjtoTextBox.Size = new System.Drawing.Size(80, 23);
            this.cimAjtoTextBox.TabIndex = 38;
            // 
            // CimMasolasButton
            // 
            this.CimMasolasButton.Name = "CimMasolasButton";
            this.CimMasolasButton.Location = new System.Drawing.Point(8, 196);
            this.CimMasolasButton.Size = new System.Drawing.Size(180, 27);
            this.CimMasolasButton.Text = "Név és cím a cégtől";
            this.CimMasolasButton.UseVisualStyleBackColor = true;
            this.CimMasolasButton.TabIndex = 39;
            // 
            // levcimGroupBox
            // 
            this.levcimGroupBox.Name = "levcimGroupBox";
            this.levcimGroupBox.Location = new System.Drawing.Point(8, 231);
            this.levcimGroupBox.Size = new System.Drawing.Size(930, 178);
            this.levcimGroupBox.HeaderText = "Levelezési cím";
            // 
            // label36
            // 
            this.label36.Name = "label36";
            this.label36.Location = new System.Drawing.Point(10, 33);
            this.label36.Size = new System.Drawing.Size(165, 18);
            this.label36.Text = "Van levelezési cím (I/N):";
            this.label36.AutoSize = false;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            // 
            // levCimChBox
            // 
            this.levCimChBox.Name = "levCimChBox";
            this.levCimChBox.Location = new System.Drawing.Point(180, 30);
            this.levCimChBox.Size = new System.Drawing.Size(30, 23);
            this.levCimChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.levCimChBox.TabIndex = 40;
            // 
            // label37
            // 
            this.label37.Name = "label37";
            this.label37.Location = new System.Drawing.Point(10, 61);
            this.label37.Size = new System.Drawing.Size(165, 18);
            this.label37.Text = "Irányítószám:";
            this.label37.AutoSize = false;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            // 
            // lCimIrszamTextBox
            // 
            this.lCimIrszamTextBox.Name = "lCimIrszamTextBox";
            this.lCimIrszamTextBox.Location = new System.Drawing.Point(180, 58);
            this.lCimIrszamTextBox.Size = new System.Drawing.Size(80, 23);
            this.lCimIrszamTextBox.TabIndex = 41;
            // 
            // label38
            // 
            this.label38.Name = "label38";
            this.label38.Location = new System.Drawing.Point(10, 89);
            this.label38.Size = new System.Drawing.Size(165, 18);
            this.label38.Text = "Helység:";
            this.label38.AutoSize = false;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            // 
            // lCimHelysegTextBox
            // 
            this.lCimHelysegTextBox.Name = "lCimHelysegTextBox";
            this.lCimHelysegTextBox.Location = new System.Drawing.Point(180, 86);
            this.lCimHelysegTextBox.Size = new System.Drawing.Size(220, 23);
            this.lCimHelysegTextBox.TabIndex = 42;
            // 
            // label39
            // 
            this.label39.Name = "label39";
            this.label39.Location = new System.Drawing.Point(10, 117);
            this.label39.Size = new System.Drawing.Size(165, 18);
            this.label39.Text = "Közterület neve:";
            this.label39.AutoSize = false;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            // 
            // lCimKoztTextBox
            // 
            this.lCimKoztTextBox.Name = "lCimKoztTextBox";
            this.lCimKoztTextBox.Location = new System.Drawing.Point(180, 114);
            this.lCimKoztTextBox.Size = new System.Drawing.Size(220, 23);
            this.lCimKoztTextBox.TabIndex = 43;
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.Location = new System.Drawing.Point(10, 145);
            this.label40.Size = new System.Drawing.Size(165, 18);
            this.label40.Text = "Közterület jellege:";
            this.label40.AutoSize = false;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            // 
            // lKoztJellListaControl
            // 
            this.lKoztJellListaControl.Name = "lKoztJellListaControl";
            this.lKoztJellListaControl.Location = new System.Drawing.Point(180, 142);
            this.lKoztJellListaControl.Size = new System.Drawing.Size(275, 25);
            this.lKoztJellListaControl.TabIndex = 44;
            // 
            // label41
            // 
            this.label41.Name = "label41";
            this.label41.Location = new System.Drawing.Point(465, 33);
            this.label41.Size = new System.Drawing.Size(165, 18);
            this.label41.Text = "Házszám:";
            this.label41.AutoSize = false;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            // 
            // lCimHszTextBox
            // 
            this.lCimHszTextBox.Name = "lCimHszTextBox";
            this.lCimHszTextBox.Location = new System.Drawing.Point(635, 30);
            this.lCimHszTextBox.Size = new System.Drawing.Size(80, 23);
            this.lCimHszTextBox.TabIndex = 45;
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.Location = new System.Drawing.Point(465, 61);
            this.label42.Size = new System.Drawing.Size(165, 18);
            this.label42.Text = "Épület:";
            this.label42.AutoSize = false;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            // 
            // lCimEpuletTextBox
            // 
            this.lCimEpuletTextBox.Name = "lCimEpuletTextBox";
            this.lCimEpuletTextBox.Location = new System.Drawing.Point(635, 58);
            this.lCimEpuletTextBox.Size = new System.Drawing.Size(80, 23);
            this.lCimEpuletTextBox.TabIndex = 46;
            // 
            // label43
            // 
            this.label43.Name = "label43";
            this.label43.Location = new System.Drawing.Point(465, 89);
            this.label43.Size = new System.Drawing.Size(165, 18);
            this.label43.Text = "Lépcsőház:";
            this.label43.AutoSize = false;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            // 
            // lCimLepcsohazTextBox
            // 
            this.lCimLepcsohazTextBox.Name = "lCimLepcsohazTextBox";
            this.lCimLepcsohazTextBox.Location = new System.Drawing.Point(635, 86);
            this.lCimLepcsohazTextBox.Size = new System.Drawing.Size(80, 23);
            this.lCimLepcsohazTextBox.TabIndex = 47;
            // 
            // label44
            // 
            this.label44.Name = "label44";
            this.label44.Location = new System.Drawing.Point(465, 117);
            this.label44.Size = new System.Drawing.Size(165, 18);
            this.label44.Text = "Emelet:";
            this.label44.AutoSize = false;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            // 
            // lCimEmeletTextBox
            // 
            this.lCimEmeletTextBox.Name = "lCimEmeletTextBox";
            this.lCimEmeletTextBox.Location = new System.Drawing.Point(635, 114);
            this.lCimEmeletTextBox.Size = new System.Drawing.Size(80, 23);
            this.lCimEmeletTextBox.TabIndex = 48;
            // 
            // label45
            // 
            this.label45.Name = "label45";
            this.label45.Location = new System.Drawing.Point(465, 145);
            this.label45.Size = new System.Drawing.Size(165, 18);
            this.label45.Text = "Ajtó:";
            this.label45.AutoSize = false;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            // 
            // lCimAjtoTextBox
            // 
            this.lCimAjtoTextBox.Name = "lCimAjtoTextBox";
            this.lCimAjtoTextBox.Location = new System.Drawing.Point(635, 142);
            this.lCimAjtoTextBox.Size = new System.Drawing.Size(80, 23);
            this.lCimAjtoTextBox.TabIndex = 49;
            // 
            // nyugdijTabPage
            // 
            this.nyugdijTabPage.Name = "nyugdijTabPage";
            this.nyugdijTabPage.Location = new System.Drawing.Point(4, 25);
            this.nyugdijTabPage.Size = new System.Drawing.Size(972, 530);
            this.nyugdijTabPage.Text = "Nyugdíj, EKHO";
            this.nyugdijTabPage.TabIndex = 50;
            this.nyugdijTabPage.AutoScroll = true;
            this.nyugdijTabPage.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.Name = "label46";
            this.label46.Location = new System.Drawing.Point(8, 13);
            this.label46.Size = new System.Drawing.Size(165, 18);
            this.label46.Text = "Nyugdíjas kód:";
            this.label46.AutoSize = false;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            // 
            // nyugdKodLista
            // 
            this.nyugdKodLista.Name = "nyugdKodLista";
            this.nyugdKodLista.Location = new System.Drawing.Point(178, 10);
            this.nyugdKodLista.Size = new System.Drawing.Size(290, 25);
            this.nyugdKodLista.TabIndex = 51;
            // 
            // label47
            // 
            this.label47.Name = "label47";
            this.label47.Location = new System.Drawing.Point(8, 41);
            this.label47.Size = new System.Drawing.Size(165, 18);
            this.label47.Text = "Nyugdíjas törzsszám:";
            this.label47.AutoSize = false;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            // 
            // nyugTorzsszamTextBox
            // 
            this.nyugTorzsszamTextBox.Name = "nyugTorzsszamTextBox";
            this.nyugTorzsszamTextBox.Location = new System.Drawing.Point(178, 38);
            this.nyugTorzsszamTextBox.Size = new System.Drawing.Size(220, 23);
            this.nyugTorzsszamTextBox.TabIndex = 52;
            // 
            // label48
            // 
            this.label48.Name = "label48";
            this.label48.Location = new System.Drawing.Point(8, 69);
            this.label48.Size = new System.Drawing.Size(165, 18);
            this.label48.Text = "Nyugdíjas időszak kezdete:";
            this.label48.AutoSize = false;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            // 
            // nyKezdTextBox
            // 
            this.nyKezdTextBox.Name = "nyKezdTextBox";
            this.nyKezdTextBox.Location = new System.Drawing.Point(178, 66);
            this.nyKezdTextBox.Size = new System.Drawing.Size(100, 23);
            this.nyKezdTextBox.Mask = "0000\\.00\\.00";
            this.nyKezdTextBox.TabIndex = 53;
            // 
            // label49
            // 
            this.label49.Name = "label49";
            this.label49.Location = new System.Drawing.Point(8, 97);
            this.label49.Size = new System.Drawing.Size(165, 18);
            this.label49.Text = "Nyugdíjas időszak vége:";
            this.label49.AutoSize = false;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            // 
            // nyVegTextBox
            // 
            this.nyVegTextBox.Name = "nyVegTextBox";
            this.nyVegTextBox.Location = new System.Drawing.Point(178, 94);
            this.nyVegTextBox.Size = new System.Drawing.Size(100, 23);
            this.nyVegTextBox.Mask = "0000\\.00\\.00";
            this.nyVegTextBox.TabIndex = 54;
            // 
            // label50
            // 
            this.label50.Name = "label50";
            this.label50.Location = new System.Drawing.Point(8, 125);
            this.label50.Size = new System.Drawing.Size(165, 18);
            this.label50.Text = "Szünetel (I/N):";
            this.label50.AutoSize = false;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            // 
            // nySzunTextBox
            // 
            this.nySzunTextBox.Name = "nySzunTextBox";
            this.nySzunTextBox.Location = new System.Drawing.Point(178, 122);
            this.nySzunTextBox.Size = new System.Drawing.Size(30, 23);
            this.nySzunTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.nySzunTextBox.TabIndex = 55;
            // 
            // NyugSzunKezdLabel
            // 
            this.NyugSzunKezdLabel.Name = "NyugSzunKezdLabel";
            this.NyugSzunKezdLabel.Location = new System.Drawing.Point(8, 153);
            this.NyugSzunKezdLabel.Size = new System.Drawing.Size(165, 18);
            this.NyugSzunKezdLabel.Text = "Szünetelés kezdete:";
            this.NyugSzunKezdLabel.AutoSize = false;
            this.NyugSzunKezdLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // nyugSzunKezdTextBox
            // 
            this.nyugSzunKezdTextBox.Name = "nyugSzunKezdTextBox";
            this.nyugSzunKezdTextBox.Location = new System.Drawing.Point(178, 150);
            this.nyugSzunKezdTextBox.Size = new System.Drawing.Size(100, 23);
            this.nyugSzunKezdTextBox.Mask = "0000\\.00\\.00";
            this.nyugSzunKezdTextBox.TabIndex = 56;
            // 
            // NyugSzunVegLabel
            // 
            this.NyugSzunVegLabel.Name = "NyugSzunVegLabel";
            this.NyugSzunVegLabel.Location = new System.Drawing.Point(478, 13);
            this.NyugSzunVegLabel.Size = new System.Drawing.Size(165, 18);
            this.NyugSzunVegLabel.Text = "Szünetelés vége:";
            this.NyugSzunVegLabel.AutoSize = false;
            this.NyugSzunVegLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // nyugSzunVegTextBox
            // 
            this.nyugSzunVegTextBox.Name = "nyugSzunVegTextBox";
            this.nyugSzunVegTextBox.Location = new System.Drawing.Point(648, 10);
            this.nyugSzunVegTextBox.Size = new System.Drawing.Size(100, 23);
            this.nyugSzunVegTextBox.Mask = "0000\\.00\\.00";
            this.nyugSzunVegTextBox.TabIndex = 57;
            // 
            // label51
            // 
            this.label51.Name = "label51";
            this.label51.Location = new System.Drawing.Point(478, 41);
            this.label51.Size = new System.Drawing.Size(165, 18);
            this.label51.Text = "EKHO maximum:";
            this.label51.AutoSize = false;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            // 
            // ekhoMaxLista
            // 
            this.ekhoMaxLista.Name = "ekhoMaxLista";
            this.ekhoMaxLista.Location = new System.Drawing.Point(648, 38);
            this.ekhoMaxLista.Size = new System.Drawing.Size(290, 25);
            this.ekhoMaxLista.TabIndex = 58;
            // 
            // HozottEKHOLabel
            // 
            this.HozottEKHOLabel.Name = "HozottEKHOLabel";
            this.HozottEKHOLabel.Location = new System.Drawing.Point(478, 69);
            this.HozottEKHOLabel.Size = new System.Drawing.Size(165, 18);
            this.HozottEKHOLabel.Text = "Hozott EKHO alap:";
            this.HozottEKHOLabel.AutoSize = false;
            this.HozottEKHOLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // HozottEKHOCalcBox
            // 
            this.HozottEKHOCalcBox.Name = "HozottEKHOCalcBox";
            this.HozottEKHOCalcBox.Location = new System.Drawing.Point(648, 66);
            this.HozottEKHOCalcBox.Size = new System.Drawing.Size(120, 23);
            this.HozottEKHOCalcBox.TabIndex = 59;
            // 
            // label52
            // 
            this.label52.Name = "label52";
            this.label52.Location = new System.Drawing.Point(478, 97);
            this.label52.Size = new System.Drawing.Size(165, 18);
            this.label52.Text = "Más EGT tagállamban biztosított:";
            this.label52.AutoSize = false;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            // 
            // egtTagallamChBox
            // 
            this.egtTagallamChBox.Name = "egtTagallamChBox";
            this.egtTagallamChBox.Location = new System.Drawing.Point(648, 94);
            this.egtTagallamChBox.Size = new System.Drawing.Size(30, 23);
            this.egtTagallamChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.egtTagallamChBox.TabIndex = 60;
            // 
            // EgyszFoglNapokEvLabel
            // 
            this.EgyszFoglNapokEvLabel.Name = "EgyszFoglNapokEvLabel";
            this.EgyszFoglNapokEvLabel.Location = new System.Drawing.Point(478, 125);
            this.EgyszFoglNapokEvLabel.Size = new System.Drawing.Size(120, 18);
            this.EgyszFoglNapokEvLabel.Text = "Egyszerűsített foglalkoztatás napjai az évben:";
            this.EgyszFoglNapokEvLabel.AutoSize = false;
            this.EgyszFoglNapokEvLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // EgyszFoglNapokHoLabel
            // 
            this.EgyszFoglNapokHoLabel.Name = "EgyszFoglNapokHoLabel";
            this.EgyszFoglNapokHoLabel.Location = new System.Drawing.Point(478, 153);
            this.EgyszFoglNapokHoLabel.Size = new System.Drawing.Size(120, 18);
            this.EgyszFoglNapokHoLabel.Text = "Egyszerűsített foglalkoztatás napjai a hónapban:";
            this.EgyszFoglNapokHoLabel.AutoSize = false;
            this.EgyszFoglNapokHoLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // hazastarsTabPage
            // 
            this.hazastarsTabPage.Name = "hazastarsTabPage";
            this.hazastarsTabPage.Location = new System.Drawing.Point(4, 25);
            this.hazastarsTabPage.Size = new System.Drawing.Size(972, 530);
            this.hazastarsTabPage.Text = "Házastárs";
            this.hazastarsTabPage.TabIndex = 61;
            this.hazastarsTabPage.AutoScroll = true;
            this.hazastarsTabPage.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.Name = "label53";
            this.label53.Location = new System.Drawing.Point(8, 13);
            this.label53.Size = new System.Drawing.Size(165, 18);
            this.label53.Text = "Házastárs/élettárs:";
            this.label53.AutoSize = false;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztTipusLista
            // 
            this.haztTipusLista.Name = "haztTipusLista";
            this.haztTipusLista.Location = new System.Drawing.Point(178, 10);
            this.haztTipusLista.Size = new System.Drawing.Size(290, 25);
            this.haztTipusLista.TabIndex = 62;
            // 
            // haztVezNevLabel
            // 
            this.haztVezNevLabel.Name = "haztVezNevLabel";
            this.haztVezNevLabel.Location = new System.Drawing.Point(8, 41);
            this.haztVezNevLabel.Size = new System.Drawing.Size(165, 18);
            this.haztVezNevLabel.Text = "Vezetéknév:";
            this.haztVezNevLabel.AutoSize = false;
            this.haztVezNevLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztVezNevTextBox
            // 
            this.haztVezNevTextBox.Name = "haztVezNevTextBox";
            this.haztVezNevTextBox.Location = new System.Drawing.Point(178, 38);
            this.haztVezNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.haztVezNevTextBox.TabIndex = 63;
            // 
            // haztKerNevLabel
            // 
            this.haztKerNevLabel.Name = "haztKerNevLabel";
            this.haztKerNevLabel.Location = new System.Drawing.Point(8, 69);
            this.haztKerNevLabel.Size = new System.Drawing.Size(165, 18);
            this.haztKerNevLabel.Text = "Keresztnév:";
            this.haztKerNevLabel.AutoSize = false;
            this.haztKerNevLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztKerNevTextBox
            // 
            this.haztKerNevTextBox.Name = "haztKerNevTextBox";
            this.haztKerNevTextBox.Location = new System.Drawing.Point(178, 66);
            this.haztKerNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.haztKerNevTextBox.TabIndex = 64;
            // 
            // haztAdoLabel
            // 
            this.haztAdoLabel.Name = "haztAdoLabel";
            this.haztAdoLabel.Location = new System.Drawing.Point(8, 97);
            this.haztAdoLabel.Size = new System.Drawing.Size(165, 18);
            this.haztAdoLabel.Text = "Adóazonosító jel:";
            this.haztAdoLabel.AutoSize = false;
            this.haztAdoLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztAdoTextBox
            // 
            this.haztAdoTextBox.Name = "haztAdoTextBox";
            this.haztAdoTextBox.Location = new System.Drawing.Point(178, 94);
            this.haztAdoTextBox.Size = new System.Drawing.Size(220, 23);
            this.haztAdoTextBox.TabIndex = 65;
            // 
            // haztValtDatumLabel
            // 
            this.haztValtDatumLabel.Name = "haztValtDatumLabel";
            this.haztValtDatumLabel.Location = new System.Drawing.Point(8, 125);
            this.haztValtDatumLabel.Size = new System.Drawing.Size(165, 18);
            this.haztValtDatumLabel.Text = "Változás dátuma:";
            this.haztValtDatumLabel.AutoSize = false;
            this.haztValtDatumLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztValtDatumTextBox
            // 
            this.haztValtDatumTextBox.Name = "haztValtDatumTextBox";
            this.haztValtDatumTextBox.Location = new System.Drawing.Point(178, 122);
            this.haztValtDatumTextBox.Size = new System.Drawing.Size(100, 23);
            this.haztValtDatumTextBox.Mask = "0000\\.00\\.00";
            this.haztValtDatumTextBox.TabIndex = 66;
            // 
            // haztSzulNevLabel
            // 
            this.haztSzulNevLabel.Name = "haztSzulNevLabel";
            this.haztSzulNevLabel.Location = new System.Drawing.Point(478, 13);
            this.haztSzulNevLabel.Size = new System.Drawing.Size(165, 18);
            this.haztSzulNevLabel.Text = "Születési név:";
            this.haztSzulNevLabel.AutoSize = false;
            this.haztSzulNevLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztSzulNevTextBox
            // 
            this.haztSzulNevTextBox.Name = "haztSzulNevTextBox";
            this.haztSzulNevTextBox.Location = new System.Drawing.Point(648, 10);
            this.haztSzulNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.haztSzulNevTextBox.TabIndex = 67;
            // 
            // haztSzulhelyLabel
            // 
            this.haztSzulhelyLabel.Name = "haztSzulhelyLabel";
            this.haztSzulhelyLabel.Location = new System.Drawing.Point(478, 41);
            this.haztSzulhelyLabel.Size = new System.Drawing.Size(165, 18);
            this.haztSzulhelyLabel.Text = "Születési hely:";
            this.haztSzulhelyLabel.AutoSize = false;
            this.haztSzulhelyLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztSzulhelyTextBox
            // 
            this.haztSzulhelyTextBox.Name = "haztSzulhelyTextBox";
            this.haztSzulhelyTextBox.Location = new System.Drawing.Point(648, 38);
            this.haztSzulhelyTextBox.Size = new System.Drawing.Size(220, 23);
            this.haztSzulhelyTextBox.TabIndex = 68;
            // 
            // haztAnyjaNevLabel
            // 
            this.haztAnyjaNevLabel.Name = "haztAnyjaNevLabel";
            this.haztAnyjaNevLabel.Location = new System.Drawing.Point(478, 69);
            this.haztAnyjaNevLabel.Size = new System.Drawing.Size(165, 18);
            this.haztAnyjaNevLabel.Text = "Anyja neve:";
            this.haztAnyjaNevLabel.AutoSize = false;
            this.haztAnyjaNevLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztAnyjaNevTextBox
            // 
            this.haztAnyjaNevTextBox.Name = "haztAnyjaNevTextBox";
            this.haztAnyjaNevTextBox.Location = new System.Drawing.Point(648, 66);
            this.haztAnyjaNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.haztAnyjaNevTextBox.TabIndex = 69;
            // 
            // haztTAJLabel
            // 
            this.haztTAJLabel.Name = "haztTAJLabel";
            this.haztTAJLabel.Location = new System.Drawing.Point(478, 97);
            this.haztTAJLabel.Size = new System.Drawing.Size(165, 18);
            this.haztTAJLabel.Text = "TAJ szám:";
            this.haztTAJLabel.AutoSize = false;
            this.haztTAJLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // haztTAJTextBox
            // 
            this.haztTAJTextBox.Name = "haztTAJTextBox";
            this.haztTAJTextBox.Location = new System.Drawing.Point(648, 94);
            this.haztTAJTextBox.Size = new System.Drawing.Size(220, 23);
            this.haztTAJTextBox.TabIndex = 70;
            // 
            // eltartottTabPage
            // 
            this.eltartottTabPage.Name = "eltartottTabPage";
            this.eltartottTabPage.Location = new System.Drawing.Point(4, 25);
            this.eltartottTabPage.Size = new System.Drawing.Size(972, 530);
            this.eltartottTabPage.Text = "Eltartottak";
            this.eltartottTabPage.TabIndex = 71;
            this.eltartottTabPage.AutoScroll = true;
            this.eltartottTabPage.UseVisualStyleBackColor = true;
            // 
            // eltartottDataGridView
            // 
            this.eltartottDataGridView.Name = "eltartottDataGridView";
            this.eltartottDataGridView.Location = new System.Drawing.Point(8, 10);
            this.eltartottDataGridView.Size = new System.Drawing.Size(930, 150);
            this.eltartottDataGridView.AllowUserToResizeRows = false;
            this.eltartottDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eltartottDataGridView.TabIndex = 72;
            this.eltartottDataGridView.AutoGenerateColumns = false;
            this.eltartottDataGridView.ReadOnly = true;
            this.eltartottDataGridView.AllowUserToAddRows = false;
            this.eltartottDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eltartottDataGridView.MultiSelect = false;
            // 
            // eltVnev
            // 
            this.eltVnev.Name = "eltVnev";
            this.eltVnev.HeaderText = "Vezetéknév";
            this.eltVnev.DataPropertyName = "VNEV";
            this.eltVnev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // eltKnev
            // 
            this.eltKnev.Name = "eltKnev";
            this.eltKnev.HeaderText = "Keresztnév";
            this.eltKnev.DataPropertyName = "KNEV";
            this.eltKnev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // eltAdo
            // 
            this.eltAdo.Name = "eltAdo";
            this.eltAdo.HeaderText = "Adóazonosító";
            this.eltAdo.DataPropertyName = "ADOAZON";
            this.eltAdo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // eltSzulido
            // 
            this.eltSzulido.Name = "eltSzulido";
            this.eltSzulido.HeaderText = "Születési dátum";
            this.eltSzulido.DataPropertyName = "SZULIDO";
            this.eltSzulido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // eltKod
            // 
            this.eltKod.Name = "eltKod";
            this.eltKod.HeaderText = "Kód";
            this.eltKod.DataPropertyName = "ELTKOD";
            this.eltKod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.eltartottDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.eltVnev, this.eltKnev, this.eltAdo, this.eltSzulido, this.eltKod });
            // 
            // EltartottUjButton
            // 
            this.EltartottUjButton.Name = "EltartottUjButton";
            this.EltartottUjButton.Location = new System.Drawing.Point(8, 168);
            this.EltartottUjButton.Size = new System.Drawing.Size(150, 27);
            this.EltartottUjButton.Text = "Új eltartott";
            this.EltartottUjButton.UseVisualStyleBackColor = true;
            this.EltartottUjButton.TabIndex = 73;
            // 
            // EltartottModositButton
            // 
            this.EltartottModositButton.Name = "EltartottModositButton";
            this.EltartottModositButton.Location = new System.Drawing.Point(166, 168);
            this.EltartottModositButton.Size = new System.Drawing.Size(150, 27);
            this.EltartottModositButton.Text = "Módosítás";
            this.EltartottModositButton.UseVisualStyleBackColor = true;
            this.EltartottModositButton.TabIndex = 74;
            // 
            // EltartottTorolButton
            // 
            this.EltartottTorolButton.Name = "EltartottTorolButton";
            this.EltartottTorolButton.Location = new System.Drawing.Point(324, 168);
            this.EltartottTorolButton.Size = new System.Drawing.Size(150, 27);
            this.EltartottTorolButton.Text = "Törlés";
            this.EltartottTorolButton.UseVisualStyleBackColor = true;
            this.EltartottTorolButton.TabIndex = 75;
            // 
            // eltartottListaPageNextButton
            // 
            this.eltartottListaPageNextButton.Name = "eltartottListaPageNextButton";
            this.eltartottListaPageNextButton.Location = new System.Drawing.Point(482, 168);
            this.eltartottListaPageNextButton.Size = new System.Drawing.Size(150, 27);
            this.eltartottListaPageNextButton.Text = "Következő lap";
            this.eltartottListaPageNextButton.UseVisualStyleBackColor = true;
            this.eltartottListaPageNextButton.TabIndex = 76;
            // 
            // EltartottgroupBox
            // 
            this.EltartottgroupBox.Name = "EltartottgroupBox";
            this.EltartottgroupBox.Location = new System.Drawing.Point(8, 203);
            this.EltartottgroupBox.Size = new System.Drawing.Size(930, 409);
            this.EltartottgroupBox.HeaderText = "Eltartott adatai";
            // 
            // label54
            // 
            this.label54.Name = "label54";
            this.label54.Location = new System.Drawing.Point(10, 33);
            this.label54.Size = new System.Drawing.Size(165, 18);
            this.label54.Text = "Vezetéknév:";
            this.label54.AutoSize = false;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            // 
            // gyerVezNevTextBox
            // 
            this.gyerVezNevTextBox.Name = "gyerVezNevTextBox";
            this.gyerVezNevTextBox.Location = new System.Drawing.Point(180, 30);
            this.gyerVezNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.gyerVezNevTextBox.TabIndex = 77;
            // 
            // label55
            // 
            this.label55.Name = "label55";
            this.label55.Location = new System.Drawing.Point(10, 61);
            this.label55.Size = new System.Drawing.Size(165, 18);
            this.label55.Text = "Keresztnév:";
            this.label55.AutoSize = false;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            // 
            // gyerKerNevTextBox
            // 
            this.gyerKerNevTextBox.Name = "gyerKerNevTextBox";
            this.gyerKerNevTextBox.Location = new System.Drawing.Point(180, 58);
            this.gyerKerNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.gyerKerNevTextBox.TabIndex = 78;
            // 
            // label56
            // 
            this.label56.Name = "label56";
            this.label56.Location = new System.Drawing.Point(10, 89);
            this.label56.Size = new System.Drawing.Size(165, 18);
            this.label56.Text = "Anyja családi neve:";
            this.label56.AutoSize = false;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            // 
            // aCsNevTextBox
            // 
            this.aCsNevTextBox.Name = "aCsNevTextBox";
            this.aCsNevTextBox.Location = new System.Drawing.Point(180, 86);
            this.aCsNevTextBox.Size = new System.Drawing.Size(220, 23);
            this.aCsNevTextBox.TabIndex = 79;
            // 
            // label57
            // 
            this.label57.Name = "label57";
            this.label57.Location = new System.Drawing.Point(10, 117);
            this.label57.Size = new System.Drawing.Size(165, 18);
            this.label57.Text = "Anyja utóneve 1:";
            this.label57.AutoSize = false;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            // 
            // aUto1TextBox
            // 
            this.aUto1TextBox.Name = "aUto1TextBox";
            this.aUto1TextBox.Location = new System.Drawing.Point(180, 114);
            this.aUto1TextBox.Size = new System.Drawing.Size(220, 23);
            this.aUto1TextBox.TabIndex = 80;
            // 
            // label58
            // 
            this.label58.Name = "label58";
            this.label58.Location = new System.Drawing.Point(10, 145);
            this.label58.Size = new System.Drawing.Size(165, 18);
            this.label58.Text = "Anyja utóneve 2:";
            this.label58.AutoSize = false;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            // 
            // aUto2TextBox
            // 
            this.aUto2TextBox.Name = "aUto2TextBox";
            this.aUto2TextBox.Location = new System.Drawing.Point(180, 142);
            this.aUto2TextBox.Size = new System.Drawing.Size(220, 23);
            this.aUto2TextBox.TabIndex = 81;
            // 
            // label59
            // 
            this.label59.Name = "label59";
            this.label59.Location = new System.Drawing.Point(10, 173);
            this.label59.Size = new System.Drawing.Size(165, 18);
            this.label59.Text = "TAJ szám:";
            this.label59.AutoSize = false;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            // 
            // eTajTextBox
            // 
            this.eTajTextBox.Name = "eTajTextBox";
            this.eTajTextBox.Location = new System.Drawing.Point(180, 170);
            this.eTajTextBox.Size = new System.Drawing.Size(220, 23);
            this.eTajTextBox.TabIndex = 82;
            // 
            // label60
            // 
            this.label60.Name = "label60";
            this.label60.Location = new System.Drawing.Point(10, 201);
            this.label60.Size = new System.Drawing.Size(165, 18);
            this.label60.Text = "Adóazonosító jel:";
            this.label60.AutoSize = false;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            // 
            // eAdoTextBox
            // 
            this.eAdoTextBox.Name = "eAdoTextBox";
            this.eAdoTextBox.Location = new System.Drawing.Point(180, 198);
            this.eAdoTextBox.Size = new System.Drawing.Size(220, 23);
            this.eAdoTextBox.TabIndex = 83;
            // 
            // label61
            // 
            this.label61.Name = "label61";
            this.label61.Location = new System.Drawing.Point(10, 229);
            this.label61.Size = new System.Drawing.Size(165, 18);
            this.label61.Text = "Születési dátum:";
            this.label61.AutoSize = false;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            // 
            // eSzulIdoTextBox
            // 
            this.eSzulIdoTextBox.Name = "eSzulIdoTextBox";
            this.eSzulIdoTextBox.Location = new System.Drawing.Point(180, 226);
            this.eSzulIdoTextBox.Size = new System.Drawing.Size(100, 23);
            this.eSzulIdoTextBox.Mask = "0000\\.00\\.00";
            this.eSzulIdoTextBox.TabIndex = 84;
            // 
            // label62
            // 
            this.label62.Name = "label62";
            this.label62.Location = new System.Drawing.Point(10, 257);
            this.label62.Size = new System.Drawing.Size(165, 18);
            this.label62.Text = "Születési hely:";
            this.label62.AutoSize = false;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            // 
            // eSzulHelyTextBox
            // 
            this.eSzulHelyTextBox.Name = "eSzulHelyTextBox";
            this.eSzulHelyTextBox.Location = new System.Drawing.Point(180, 254);
            this.eSzulHelyTextBox.Size = new System.Drawing.Size(220, 23);
            this.eSzulHelyTextBox.TabIndex = 85;
            // 
            // label63
            // 
            this.label63.Name = "label63";
            this.label63.Location = new System.Drawing.Point(10, 285);
            this.label63.Size = new System.Drawing.Size(165, 18);
            this.label63.Text = "Eltartott kódja:";
            this.label63.AutoSize = false;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            // 
            // eKodListaControl
            // 
            this.eKodListaControl.Name = "eKodListaControl";
            this.eKodListaControl.Location = new System.Drawing.Point(180, 282);
            this.eKodListaControl.Size = new System.Drawing.Size(275, 25);
            this.eKodListaControl.TabIndex = 86;
            // 
            // label64
            // 
            this.label64.Name = "label64";
            this.label64.Location = new System.Drawing.Point(10, 313);
            this.label64.Size = new System.Drawing.Size(165, 18);
            this.label64.Text = "Jogosultság jogcíme:";
            this.label64.AutoSize = false;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            // 
            // jogcimLista
            // 
            this.jogcimLista.Name = "jogcimLista";
            this.jogcimLista.Location = new System.Drawing.Point(180, 310);
            this.jogcimLista.Size = new System.Drawing.Size(275, 25);
            this.jogcimLista.TabIndex = 87;
            // 
            // label65
            // 
            this.label65.Name = "label65";
            this.label65.Location = new System.Drawing.Point(10, 341);
            this.label65.Size = new System.Drawing.Size(165, 18);
            this.label65.Text = "Négy gyermekes anyák kedv. (X):";
            this.label65.AutoSize = false;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            // 
            // Anyak4ChBox
            // 
            this.Anyak4ChBox.Name = "Anyak4ChBox";
            this.Anyak4ChBox.Location = new System.Drawing.Point(180, 338);
            this.Anyak4ChBox.Size = new System.Drawing.Size(30, 23);
            this.Anyak4ChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.Anyak4ChBox.TabIndex = 88;
            // 
            // label66
            // 
            this.label66.Name = "label66";
            this.label66.Location = new System.Drawing.Point(465, 33);
            this.label66.Size = new System.Drawing.Size(165, 18);
            this.label66.Text = "Fogyatékkal élő (I/N):";
            this.label66.AutoSize = false;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            // 
            // FogyatekkalEloChBox
            // 
            this.FogyatekkalEloChBox.Name = "FogyatekkalEloChBox";
            this.FogyatekkalEloChBox.Location = new System.Drawing.Point(635, 30);
            this.FogyatekkalEloChBox.Size = new System.Drawing.Size(30, 23);
            this.FogyatekkalEloChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.FogyatekkalEloChBox.TabIndex = 89;
            // 
            // label67
            // 
            this.label67.Name = "label67";
            this.label67.Location = new System.Drawing.Point(465, 61);
            this.label67.Size = new System.Drawing.Size(165, 18);
            this.label67.Text = "Örökbefogadott (I/N):";
            this.label67.AutoSize = false;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            // 
            // OrokbefogadottChBox
            // 
            this.OrokbefogadottChBox.Name = "OrokbefogadottChBox";
            this.OrokbefogadottChBox.Location = new System.Drawing.Point(635, 58);
            this.OrokbefogadottChBox.Size = new System.Drawing.Size(30, 23);
            this.OrokbefogadottChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.OrokbefogadottChBox.TabIndex = 90;
            // 
            // label68
            // 
            this.label68.Name = "label68";
            this.label68.Location = new System.Drawing.Point(465, 89);
            this.label68.Size = new System.Drawing.Size(165, 18);
            this.label68.Text = "Irányítószám:";
            this.label68.AutoSize = false;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            // 
            // eIrszamTextBox
            // 
            this.eIrszamTextBox.Name = "eIrszamTextBox";
            this.eIrszamTextBox.Location = new System.Drawing.Point(635, 86);
            this.eIrszamTextBox.Size = new System.Drawing.Size(80, 23);
            this.eIrszamTextBox.TabIndex = 91;
            // 
            // label69
            // 
            this.label69.Name = "label69";
            this.label69.Location = new System.Drawing.Point(465, 117);
            this.label69.Size = new System.Drawing.Size(165, 18);
            this.label69.Text = "Helység:";
            this.label69.AutoSize = false;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            // 
            // eHelysegTextBox
            // 
            this.eHelysegTextBox.Name = "eHelysegTextBox";
            this.eHelysegTextBox.Location = new System.Drawing.Point(635, 114);
            this.eHelysegTextBox.Size = new System.Drawing.Size(220, 23);
            this.eHelysegTextBox.TabIndex = 92;
            // 
            // label70
            // 
            this.label70.Name = "label70";
            this.label70.Location = new System.Drawing.Point(465, 145);
            this.label70.Size = new System.Drawing.Size(165, 18);
            this.label70.Text = "Közterület neve:";
            this.label70.AutoSize = false;
            this.label70.BackColor = System.Drawing.Color.Transparent;
            // 
            // eKozterulTextBox
            // 
            this.eKozterulTextBox.Name = "eKozterulTextBox";
            this.eKozterulTextBox.Location = new System.Drawing.Point(635, 142);
            this.eKozterulTextBox.Size = new System.Drawing.Size(220, 23);
            this.eKozterulTextBox.TabIndex = 93;
            // 
            // label71
            // 
            this.label71.Name = "label71";
            this.label71.Location = new System.Drawing.Point(465, 173);
            this.label71.Size = new System.Drawing.Size(165, 18);
            this.label71.Text = "Közterület jellege:";
            this.label71.AutoSize = false;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            // 
            // eKoztJellListaControl
            // 
            this.eKoztJellListaControl.Name = "eKoztJellListaControl";
            this.eKoztJellListaControl.Location = new System.Drawing.Point(635, 170);
            this.eKoztJellListaControl.Size = new System.Drawing.Size(275, 25);
            this.eKoztJellListaControl.TabIndex = 94;
            // 
            // label72
            // 
            this.label72.Name = "label72";
            this.label72.Location = new System.Drawing.Point(465, 201);
            this.label72.Size = new System.Drawing.Size(165, 18);
            this.label72.Text = "Házszám:";
            this.label72.AutoSize = false;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            // 
            // eHSzTextBox
            // 
            this.eHSzTextBox.Name = "eHSzTextBox";
            this.eHSzTextBox.Location = new System.Drawing.Point(635, 198);
            this.eHSzTextBox.Size = new System.Drawing.Size(80, 23);
            this.eHSzTextBox.TabIndex = 95;
            // 
            // label73
            // 
            this.label73.Name = "label73";
            this.label73.Location = new System.Drawing.Point(465, 229);
            this.label73.Size = new System.Drawing.Size(165, 18);
            this.label73.Text = "Épület:";
            this.label73.AutoSize = false;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            // 
            // eEpuletTextBox
            // 
            this.eEpuletTextBox.Name = "eEpuletTextBox";
            this.eEpuletTextBox.Location = new System.Drawing.Point(635, 226);
            this.eEpuletTextBox.Size = new System.Drawing.Size(80, 23);
            this.eEpuletTextBox.TabIndex = 96;
            // 
            // label74
            // 
            this.label74.Name = "label74";
            this.label74.Location = new System.Drawing.Point(465, 257);
            this.label74.Size = new System.Drawing.Size(165, 18);
            this.label74.Text = "Lépcsőház:";
            this.label74.AutoSize = false;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            // 
            // eLepcsoTextBox
            // 
            this.eLepcsoTextBox.Name = "eLepcsoTextBox";
            this.eLepcsoTextBox.Location = new System.Drawing.Point(635, 254);
            this.eLepcsoTextBox.Size = new System.Drawing.Size(80, 23);
            this.eLepcsoTextBox.TabIndex = 97;
            // 
            // label75
            // 
            this.label75.Name = "label75";
            this.label75.Location = new System.Drawing.Point(465, 285);
            this.label75.Size = new System.Drawing.Size(165, 18);
            this.label75.Text = "Emelet:";
            this.label75.AutoSize = false;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            // 
            // eEmeletTextBox
            // 
            this.eEmeletTextBox.Name = "eEmeletTextBox";
            this.eEmeletTextBox.Location = new System.Drawing.Point(635, 282);
            this.eEmeletTextBox.Size = new System.Drawing.Size(80, 23);
            this.eEmeletTextBox.TabIndex = 98;
            // 
            // label76
            // 
            this.label76.Name = "label76";
            this.label76.Location = new System.Drawing.Point(465, 313);
            this.label76.Size = new System.Drawing.Size(165, 18);
            this.label76.Text = "Ajtó:";
            this.label76.AutoSize = false;
            this.label76.BackColor = System.Drawing.Color.Transparent;
            // 
            // eAjtoTextBox
            // 
            this.eAjtoTextBox.Name = "eAjtoTextBox";
            this.eAjtoTextBox.Location = new System.Drawing.Point(635, 310);
            this.eAjtoTextBox.Size = new System.Drawing.Size(80, 23);
            this.eAjtoTextBox.TabIndex = 99;
            // 
            // EltartottElmentButton
            // 
            this.EltartottElmentButton.Name = "EltartottElmentButton";
            this.EltartottElmentButton.Location = new System.Drawing.Point(10, 366);
            this.EltartottElmentButton.Size = new System.Drawing.Size(150, 27);
            this.EltartottElmentButton.Text = "Eltartott mentése";
            this.EltartottElmentButton.UseVisualStyleBackColor = true;
            this.EltartottElmentButton.TabIndex = 100;
            // 
            // EltartottElvetButton
            // 
            this.EltartottElvetButton.Name = "EltartottElvetButton";
            this.EltartottElvetButton.Location = new System.Drawing.Point(168, 366);
            this.EltartottElvetButton.Size = new System.Drawing.Size(150, 27);
            this.EltartottElvetButton.Text = "Elvet";
            this.EltartottElvetButton.UseVisualStyleBackColor = true;
            this.EltartottElvetButton.TabIndex = 101;
            // 
            // emlekTabPage
            // 
            this.emlekTabPage.Name = "emlekTabPage";
            this.emlekTabPage.Location = new System.Drawing.Point(4, 25);
            this.emlekTabPage.Size = new System.Drawing.Size(972, 530);
            this.emlekTabPage.Text = "Emlékeztetők";
            this.emlekTabPage.TabIndex = 102;
            this.emlekTabPage.AutoScroll = true;
            this.emlekTabPage.UseVisualStyleBackColor = true;
            // 
            // emlekztDataGridView
            // 
            this.emlekztDataGridView.Name = "emlekztDataGridView";
            this.emlekztDataGridView.Location = new System.Drawing.Point(8, 10);
            this.emlekztDataGridView.Size = new System.Drawing.Size(930, 200);
            this.emlekztDataGridView.AllowUserToResizeRows = false;
            this.emlekztDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.emlekztDataGridView.TabIndex = 103;
            this.emlekztDataGridView.AutoGenerateColumns = false;
            this.emlekztDataGridView.ReadOnly = true;
            this.emlekztDataGridView.AllowUserToAddRows = false;
            this.emlekztDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.emlekztDataGridView.MultiSelect = false;
            // 
            // emleksz
            // 
            this.emleksz.Name = "emleksz";
            this.emleksz.HeaderText = "Emlékeztető szövege";
            this.emleksz.DataPropertyName = "EMLEKSZ";
            this.emleksz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // emlekd
            // 
            this.emlekd.Name = "emlekd";
            this.emlekd.HeaderText = "Dátum";
            this.emlekd.DataPropertyName = "EMLEKD";
            this.emlekd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.emlekztDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.emleksz, this.emlekd });
            // 
            // EmlekUjButton
            // 
            this.EmlekUjButton.Name = "EmlekUjButton";
            this.EmlekUjButton.Location = new System.Drawing.Point(8, 218);
            this.EmlekUjButton.Size = new System.Drawing.Size(150, 27);
            this.EmlekUjButton.Text = "Új emlékeztető";
            this.EmlekUjButton.UseVisualStyleBackColor = true;
            this.EmlekUjButton.TabIndex = 104;
            // 
            // EmlekModositButton
            // 
            this.EmlekModositButton.Name = "EmlekModositButton";
            this.EmlekModositButton.Location = new System.Drawing.Point(166, 218);
            this.EmlekModositButton.Size = new System.Drawing.Size(150, 27);
            this.EmlekModositButton.Text = "Módosítás";
            this.EmlekModositButton.UseVisualStyleBackColor = true;
            this.EmlekModositButton.TabIndex = 105;
            // 
            // EmlekTorlesButton
            // 
            this.EmlekTorlesButton.Name = "EmlekTorlesButton";
            this.EmlekTorlesButton.Location = new System.Drawing.Point(324, 218);
            this.EmlekTorlesButton.Size = new System.Drawing.Size(150, 27);
            this.EmlekTorlesButton.Text = "Törlés";
            this.EmlekTorlesButton.UseVisualStyleBackColor = true;
            this.EmlekTorlesButton.TabIndex = 106;
            // 
            // emlekListaPageNextButton
            // 
            this.emlekListaPageNextButton.Name = "emlekListaPageNextButton";
            this.emlekListaPageNextButton.Location = new System.Drawing.Point(482, 218);
            this.emlekListaPageNextButton.Size = new System.Drawing.Size(150, 27);
            this.emlekListaPageNextButton.Text = "Következő lap";
            this.emlekListaPageNextButton.UseVisualStyleBackColor = true;
            this.emlekListaPageNextButton.TabIndex = 107;
            // 
            // EmlekSzovegGroupBox
            // 
            this.EmlekSzovegGroupBox.Name = "EmlekSzovegGroupBox";
            this.EmlekSzovegGroupBox.Location = new System.Drawing.Point(8, 253);
            this.EmlekSzovegGroupBox.Size = new System.Drawing.Size(930, 129);
            this.EmlekSzovegGroupBox.HeaderText = "Emlékeztető";
            // 
            // label77
            // 
            this.label77.Name = "label77";
            this.label77.Location = new System.Drawing.Point(10, 33);
            this.label77.Size = new System.Drawing.Size(165, 18);
            this.label77.Text = "Szöveg:";
            this.label77.AutoSize = false;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            // 
            // emlekSzovTextBox
            // 
            this.emlekSzovTextBox.Name = "emlekSzovTextBox";
            this.emlekSzovTextBox.Location = new System.Drawing.Point(180, 30);
            this.emlekSzovTextBox.Size = new System.Drawing.Size(600, 23);
            this.emlekSzovTextBox.TabIndex = 108;
            // 
            // label78
            // 
            this.label78.Name = "label78";
            this.label78.Location = new System.Drawing.Point(10, 61);
            this.label78.Size = new System.Drawing.Size(165, 18);
            this.label78.Text = "Dátum:";
            this.label78.AutoSize = false;
            this.label78.BackColor = System.Drawing.Color.Transparent;
            // 
            // emlekDatumTextBox
            // 
            this.emlekDatumTextBox.Name = "emlekDatumTextBox";
            this.emlekDatumTextBox.Location = new System.Drawing.Point(180, 58);
            this.emlekDatumTextBox.Size = new System.Drawing.Size(100, 23);
            this.emlekDatumTextBox.Mask = "0000\\.00\\.00";
            this.emlekDatumTextBox.TabIndex = 109;
            // 
            // EmlekElmentButton
            // 
            this.EmlekElmentButton.Name = "EmlekElmentButton";
            this.EmlekElmentButton.Location = new System.Drawing.Point(10, 86);
            this.EmlekElmentButton.Size = new System.Drawing.Size(150, 27);
            this.EmlekElmentButton.Text = "Emlékeztető mentése";
            this.EmlekElmentButton.UseVisualStyleBackColor = true;
            this.EmlekElmentButton.TabIndex = 110;
            // 
            // EmlekElvetButton
            // 
            this.EmlekElvetButton.Name = "EmlekElvetButton";
            this.EmlekElvetButton.Location = new System.Drawing.Point(168, 86);
            this.EmlekElvetButton.Size = new System.Drawing.Size(150, 27);
            this.EmlekElvetButton.Text = "Elvet";
            this.EmlekElvetButton.UseVisualStyleBackColor = true;
            this.EmlekElvetButton.TabIndex = 111;
            // 
            // jogviszonyTabPage
            // 
            this.jogviszonyTabPage.Name = "jogviszonyTabPage";
            this.jogviszonyTabPage.Location = new System.Drawing.Point(4, 25);
            this.jogviszonyTabPage.Size = new System.Drawing.Size(972, 530);
            this.jogviszonyTabPage.Text = "Jogviszonyok";
            this.jogviszonyTabPage.TabIndex = 112;
            this.jogviszonyTabPage.AutoScroll = true;
            this.jogviszonyTabPage.UseVisualStyleBackColor = true;
            // 
            // jogViszDataGridView
            // 
            this.jogViszDataGridView.Name = "jogViszDataGridView";
            this.jogViszDataGridView.Location = new System.Drawing.Point(8, 10);
            this.jogViszDataGridView.Size = new System.Drawing.Size(930, 380);
            this.jogViszDataGridView.AllowUserToResizeRows = false;
            this.jogViszDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jogViszDataGridView.TabIndex = 113;
            // 
            // FelvitelJogviszonyButton
            // 
            this.FelvitelJogviszonyButton.Name = "FelvitelJogviszonyButton";
            this.FelvitelJogviszonyButton.Location = new System.Drawing.Point(8, 398);
            this.FelvitelJogviszonyButton.Size = new System.Drawing.Size(150, 27);
            this.FelvitelJogviszonyButton.Text = "Új jogviszony";
            this.FelvitelJogviszonyButton.UseVisualStyleBackColor = true;
            this.FelvitelJogviszonyButton.TabIndex = 114;
            // 
            // JogviszonyModositasButton
            // 
            this.JogviszonyModositasButton.Name = "JogviszonyModositasButton";
            this.JogviszonyModositasButton.Location = new System.Drawing.Point(166, 398);
            this.JogviszonyModositasButton.Size = new System.Drawing.Size(150, 27);
            this.JogviszonyModositasButton.Text = "Módosítás";
            this.JogviszonyModositasButton.UseVisualStyleBackColor = true;
            this.JogviszonyModositasButton.TabIndex = 115;
            // 
            // JogviszonyTorlesButton
            // 
            this.JogviszonyTorlesButton.Name = "JogviszonyTorlesButton";
            this.JogviszonyTorlesButton.Location = new System.Drawing.Point(324, 398);
            this.JogviszonyTorlesButton.Size = new System.Drawing.Size(150, 27);
            this.JogviszonyTorlesButton.Text = "Törlés";
            this.JogviszonyTorlesButton.UseVisualStyleBackColor = true;
            this.JogviszonyTorlesButton.TabIndex = 116;
            // 
            // vegzettsegTabPage
            // 
            this.vegzettsegTabPage.Name = "vegzettsegTabPage";
            this.vegzettsegTabPage.Location = new System.Drawing.Point(4, 25);
            this.vegzettsegTabPage.Size = new System.Drawing.Size(972, 530);
            this.vegzettsegTabPage.Text = "Végzettség, csatolmányok";
            this.vegzettsegTabPage.TabIndex = 117;
            this.vegzettsegTabPage.AutoScroll = true;
            this.vegzettsegTabPage.UseVisualStyleBackColor = true;
            // 
            // VegzettsegGridView
            // 
            this.VegzettsegGridView.Name = "VegzettsegGridView";
            this.VegzettsegGridView.Location = new System.Drawing.Point(8, 10);
            this.VegzettsegGridView.Size = new System.Drawing.Size(930, 170);
            this.VegzettsegGridView.AllowUserToResizeRows = false;
            this.VegzettsegGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VegzettsegGridView.TabIndex = 118;
            this.VegzettsegGridView.AllowUserToAddRows = false;
            // 
            // VEGMEGNEVEZES
            // 
            this.VEGMEGNEVEZES.Name = "VEGMEGNEVEZES";
            this.VEGMEGNEVEZES.HeaderText = "Végzettség megnevezése";
            this.VEGMEGNEVEZES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // VEGINTEZMENY
            // 
            this.VEGINTEZMENY.Name = "VEGINTEZMENY";
            this.VEGINTEZMENY.HeaderText = "Intézmény neve";
            this.VEGINTEZMENY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // VEGOKIRAT
            // 
            this.VEGOKIRAT.Name = "VEGOKIRAT";
            this.VEGOKIRAT.HeaderText = "Okirat száma";
            this.VEGOKIRAT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VegzettsegGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.VEGMEGNEVEZES, this.VEGINTEZMENY, this.VEGOKIRAT });
            // 
            // VegzettsegUjButton
            // 
            this.VegzettsegUjButton.Name = "VegzettsegUjButton";
            this.VegzettsegUjButton.Location = new System.Drawing.Point(8, 188);
            this.VegzettsegUjButton.Size = new System.Drawing.Size(150, 27);
            this.VegzettsegUjButton.Text = "Új végzettség";
            this.VegzettsegUjButton.UseVisualStyleBackColor = true;
            this.VegzettsegUjButton.TabIndex = 119;
            // 
            // VegzettsegTorlesButton
            // 
            this.VegzettsegTorlesButton.Name = "VegzettsegTorlesButton";
            this.VegzettsegTorlesButton.Location = new System.Drawing.Point(166, 188);
            this.VegzettsegTorlesButton.Size = new System.Drawing.Size(150, 27);
            this.VegzettsegTorlesButton.Text = "Törlés";
            this.VegzettsegTorlesButton.UseVisualStyleBackColor = true;
            this.VegzettsegTorlesButton.TabIndex = 120;
            // 
            // CsatolmanyokDataGridView
            // 
            this.CsatolmanyokDataGridView.Name = "CsatolmanyokDataGridView";
            this.CsatolmanyokDataGridView.Location = new System.Drawing.Point(8, 223);
            this.CsatolmanyokDataGridView.Size = new System.Drawing.Size(930, 170);
            this.CsatolmanyokDataGridView.AllowUserToResizeRows = false;
            this.CsatolmanyokDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CsatolmanyokDataGridView.TabIndex = 121;
            this.CsatolmanyokDataGridView.AllowUserToAddRows = false;
            // 
            // FILENEV
            // 
            this.FILENEV.Name = "FILENEV";
            this.FILENEV.HeaderText = "Állomány";
            this.FILENEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // BROWSEGOMB
            // 
            this.BROWSEGOMB.Name = "BROWSEGOMB";
            this.BROWSEGOMB.HeaderText = "";
            this.BROWSEGOMB.Text = "...";
            this.BROWSEGOMB.UseColumnTextForButtonValue = true;
            this.BROWSEGOMB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.BROWSEGOMB.Width = 40;
            // 
            // CSATMEGJ
            // 
            this.CSATMEGJ.Name = "CSATMEGJ";
            this.CSATMEGJ.HeaderText = "Megjegyzés";
            this.CSATMEGJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CsatolmanyokDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.FILENEV, this.BROWSEGOMB, this.CSATMEGJ });
            // 
            // CsatUjButton
            // 
            this.CsatUjButton.Name = "CsatUjButton";
            this.CsatUjButton.Location = new System.Drawing.Point(8, 401);
            this.CsatUjButton.Size = new System.Drawing.Size(150, 27);
            this.CsatUjButton.Text = "Új csatolmány";
            this.CsatUjButton.UseVisualStyleBackColor = true;
            this.CsatUjButton.TabIndex = 122;
            // 
            // CsatMegnyitButton
            // 
            this.CsatMegnyitButton.Name = "CsatMegnyitButton";
            this.CsatMegnyitButton.Location = new System.Drawing.Point(166, 401);
            this.CsatMegnyitButton.Size = new System.Drawing.Size(150, 27);
            this.CsatMegnyitButton.Text = "Megnyitás";
            this.CsatMegnyitButton.UseVisualStyleBackColor = true;
            this.CsatMegnyitButton.TabIndex = 123;
            // 
            // CsatTorlesButton
            // 
            this.CsatTorlesButton.Name = "CsatTorlesButton";
            this.CsatTorlesButton.Location = new System.Drawing.Point(324, 401);
            this.CsatTorlesButton.Size = new System.Drawing.Size(150, 27);
            this.CsatTorlesButton.Text = "Törlés";
            this.CsatTorlesButton.UseVisualStyleBackColor = true;
            this.CsatTorlesButton.TabIndex = 124;
            // 
            // ElozoButton
            // 
            this.ElozoButton.Name = "ElozoButton";
            this.ElozoButton.Location = new System.Drawing.Point(10, 575);
            this.ElozoButton.Size = new System.Drawing.Size(120, 27);
            this.ElozoButton.Text = "< Előző";
            this.ElozoButton.UseVisualStyleBackColor = true;
            this.ElozoButton.TabIndex = 125;
            // 
            // KovetkezoButton
            // 
            this.KovetkezoButton.Name = "KovetkezoButton";
            this.KovetkezoButton.Location = new System.Drawing.Point(140, 575);
            this.KovetkezoButton.Size = new System.Drawing.Size(120, 27);
            this.KovetkezoButton.Text = "Következő >";
            this.KovetkezoButton.UseVisualStyleBackColor = true;
            this.KovetkezoButton.TabIndex = 126;
            // 
            // mentesButton
            // 
            this.mentesButton.Name = "mentesButton";
            this.mentesButton.Location = new System.Drawing.Point(650, 575);
            this.mentesButton.Size = new System.Drawing.Size(150, 27);
            this.mentesButton.Text = "Mentés(Ctrl-Ent)";
            this.mentesButton.UseVisualStyleBackColor = true;
            this.mentesButton.TabIndex = 127;
            // 
            // megseButton
            // 
            this.megseButton.Name = "megseButton";
            this.megseButton.Location = new System.Drawing.Point(810, 575);
            this.megseButton.Size = new System.Drawing.Size(150, 27);
            this.megseButton.Text = "Mégse(Esc)";
            this.megseButton.UseVisualStyleBackColor = true;
            this.megseButton.TabIndex = 128;
            this.EltartottElmentButton.Click += this.EltartottElmentButton_Click;
            this.EltartottElvetButton.Click += this.EltartottElvetButton_Click;
            this.EmlekUjButton.Click += this.EmlekUjButton_Click;
            this.EmlekModositButton.Click += this.EmlekModositButton_Click;
            this.EmlekElvetButton.Click += this.EmlekElvetButton_Click;
            this.EmlekElmentButton.Click += this.EmlekElmentButton_Click;
            this.EltartottTorolButton.Click += this.EltartottTorolButton_Click;
            this.EmlekTorlesButton.Click += this.EmlekTorlesButton_Click;
            this.megseButton.Click += this.megseButton_Click;
            this.JogviszonyModositasButton.Click += this.JogviszonyModositasButton_Click;
            this.JogviszonyTorlesButton.Click += this.JogviszonyTorlesButton_Click;
            this.KovetkezoButton.Click += this.KovetkezoButton_Click;
            this.ElozoButton.Click += this.ElozoButton_Click;
            this.FelvitelJogviszonyButton.Click += this.FelvitelJogviszonyButton_Click;
            this.eltartottDataGridView.Enter += this.eltartottDataGridView_Enter;
            this.emlekztDataGridView.Enter += this.emlekztDataGridView_Enter;
            this.eKnevTextBox.Leave += this.eKnevTextBox_Leave;
            this.kNevTextBox.Leave += this.kNevTextBox_Leave;
            this.emlekDatumTextBox.Validating += this.emlekDatumTextBox_Validating;
            this.eSzulIdoTextBox.Validating += this.eSzulIdoTextBox_Validating;
            this.vNevTextBox.Validating += this.vNevTextBox_Validating;
            this.kNevTextBox.Validating += this.kNevTextBox_Validating;
            this.adoTextBox.Validating += this.adoTextBox_Validating;
            this.tajTextBox.Validating += this.tajTextBox_Validating;
            this.szulDatumTextBox.Validating += this.szulDatumTextBox_Validating;
            this.nevValtDatumMTextBox.Validating += this.nevValtDatumMTextBox_Validating;
            this.szamalaszamTextBox.Validating += this.szamalaszamTextBox_Validating;
            this.nyKezdTextBox.Validating += this.nyKezdTextBox_Validating;
            this.nyVegTextBox.Validating += this.nyVegTextBox_Validating;
            this.nySzunTextBox.Validating += this.nySzunTextBox_Validating;
            this.nyugSzunKezdTextBox.Validating += this.nyugSzunKezdTextBox_Validating;
            this.nyugSzunVegTextBox.Validating += this.nyugSzunVegTextBox_Validating;
            this.eAdoTextBox.Validating += this.eAdoTextBox_Validating;
            this.cimIrszamTextBox.Validated += this.cimIrszamTextBox_Validated;
            this.lCimIrszamTextBox.Validated += this.lCimIrszamTextBox_Validated;
            this.eIrszamTextBox.Validated += this.eIrszamTextBox_Validated;
            this.szulDatumTextBox.Validated += this.szulDatumTextBox_Validated;
            this.ekhoMaxLista.Validating += this.ekhoMaxLista_Validating;
            this.haztAdoTextBox.Validating += this.haztAdoTextBox_Validating;
            this.haztValtDatumTextBox.Validating += this.haztValtDatumTextBox_Validating;
            this.haztTipusLista.Validated += this.haztTipusLista_Validated;
            this.VegzettsegTorlesButton.Click += this.VegzettsegTorlesButton_Click;
            this.CsatMegnyitButton.Click += this.CsatMegnyitButton_Click;
            this.CsatTorlesButton.Click += this.CsatTorlesButton_Click;
            this.CsatolmanyokDataGridView.CellContentClick += this.CsatolmanyokDataGridView_CellContentClick;
            this.CsatUjButton.Click += this.CsatUjButton_Click;
            this.VegzettsegUjButton.Click += this.VegzettsegUjButton_Click;
            this.emailTextBox.Validating += this.emailTextBox_Validating;
            this.hallgatoeTextBox.Validating += this.hallgatoeTextBox_Validating;
            this.gyerVezNevTextBox.Validating += this.gyerVezNevTextBox_Validating;
            this.nemeListControl.Validating += this.nemeListControl_Validating;
            this.jogcimLista.Validated += this.jogcimLista_Validated;
            this.KulfoldiSzamlaChBox.Validated += this.KulfoldiSzamlaChBox_Validated;
            this.EUAdoazonTextBox.Enter += this.EUAdoazonTextBox_Enter;
            this.mentesButton.Click += this.mentesButton_Click;
            this.CimMasolasButton.Click += this.CimMasolasButton_Click;
            this.EltartottUjButton.Click += this.EltartottUjButton_Click;
            this.EltartottModositButton.Click += this.EltartottModositButton_Click;
            this.eTajTextBox.Validating += this.tajTextBox_Validating;
            this.haztTAJTextBox.Validating += this.tajTextBox_Validating;
            this.eVnevTextBox.Leave += this.eKnevTextBox_Leave;
            this.EUAdoazonTextBox.Leave += this.TextBox_Leave;
            this.koztJellListaControl.Leave += this.ErvenytelenDBErtek_Leave;
            this.lKoztJellListaControl.Leave += this.ErvenytelenDBErtek_Leave;
            this.eKoztJellListaControl.Leave += this.ErvenytelenDBErtek_Leave;
            this.eKodListaControl.Leave += this.ErvenytelenDBErtek_Leave;
            this.eltartottListaPageNextButton.Click += this.KovetkezoButton_Click;
            this.emlekListaPageNextButton.Click += this.KovetkezoButton_Click;
            this.Controls.Add(this.tabControl);
            this.tabControl.Controls.Add(this.szemelyTabPage);
            this.szemelyTabPage.Controls.Add(this.label1);
            this.szemelyTabPage.Controls.Add(this.vNevTextBox);
            this.szemelyTabPage.Controls.Add(this.label2);
            this.szemelyTabPage.Controls.Add(this.kNevTextBox);
            this.szemelyTabPage.Controls.Add(this.label3);
            this.szemelyTabPage.Controls.Add(this.titulusLista);
            this.szemelyTabPage.Controls.Add(this.label4);
            this.szemelyTabPage.Controls.Add(this.szVezNevTextBox);
            this.szemelyTabPage.Controls.Add(this.label5);
            this.szemelyTabPage.Controls.Add(this.szKerNevTextBox);
            this.szemelyTabPage.Controls.Add(this.label6);
            this.szemelyTabPage.Controls.Add(this.eVnevTextBox);
            this.szemelyTabPage.Controls.Add(this.label7);
            this.szemelyTabPage.Controls.Add(this.eKnevTextBox);
            this.szemelyTabPage.Controls.Add(this.label8);
            this.szemelyTabPage.Controls.Add(this.nevValtDatumMTextBox);
            this.szemelyTabPage.Controls.Add(this.label9);
            this.szemelyTabPage.Controls.Add(this.anyjaVezNevTextBox);
            this.szemelyTabPage.Controls.Add(this.label10);
            this.szemelyTabPage.Controls.Add(this.anyjaKerNevTextBox);
            this.szemelyTabPage.Controls.Add(this.label11);
            this.szemelyTabPage.Controls.Add(this.szulHelyTextBox);
            this.szemelyTabPage.Controls.Add(this.label12);
            this.szemelyTabPage.Controls.Add(this.szulDatumTextBox);
            this.szemelyTabPage.Controls.Add(this.label13);
            this.szemelyTabPage.Controls.Add(this.nemeListControl);
            this.szemelyTabPage.Controls.Add(this.label14);
            this.szemelyTabPage.Controls.Add(this.adoTextBox);
            this.szemelyTabPage.Controls.Add(this.label15);
            this.szemelyTabPage.Controls.Add(this.tajTextBox);
            this.szemelyTabPage.Controls.Add(this.label16);
            this.szemelyTabPage.Controls.Add(this.allampolgLista);
            this.szemelyTabPage.Controls.Add(this.label17);
            this.szemelyTabPage.Controls.Add(this.kulfIlletosegTextBox);
            this.szemelyTabPage.Controls.Add(this.label18);
            this.szemelyTabPage.Controls.Add(this.EUAdoazonTextBox);
            this.szemelyTabPage.Controls.Add(this.label19);
            this.szemelyTabPage.Controls.Add(this.telefonTextBox);
            this.szemelyTabPage.Controls.Add(this.label20);
            this.szemelyTabPage.Controls.Add(this.emailTextBox);
            this.szemelyTabPage.Controls.Add(this.label21);
            this.szemelyTabPage.Controls.Add(this.iskVegzLista);
            this.szemelyTabPage.Controls.Add(this.label22);
            this.szemelyTabPage.Controls.Add(this.hallgatoeTextBox);
            this.szemelyTabPage.Controls.Add(this.DiakIgSzamaLabel);
            this.szemelyTabPage.Controls.Add(this.DiakIgSzamaTextBox);
            this.szemelyTabPage.Controls.Add(this.label23);
            this.szemelyTabPage.Controls.Add(this.OMAzonositoTextBox);
            this.szemelyTabPage.Controls.Add(this.label24);
            this.szemelyTabPage.Controls.Add(this.bankNevTextBox);
            this.szemelyTabPage.Controls.Add(this.label25);
            this.szemelyTabPage.Controls.Add(this.szamalaszamTextBox);
            this.szemelyTabPage.Controls.Add(this.label26);
            this.szemelyTabPage.Controls.Add(this.KulfoldiSzamlaChBox);
            this.tabControl.Controls.Add(this.cimTabPage);
            this.cimTabPage.Controls.Add(this.lakcimGroupBox);
            this.lakcimGroupBox.Controls.Add(this.label27);
            this.lakcimGroupBox.Controls.Add(this.cimIrszamTextBox);
            this.lakcimGroupBox.Controls.Add(this.label28);
            this.lakcimGroupBox.Controls.Add(this.cimHelysegTextBox);
            this.lakcimGroupBox.Controls.Add(this.label29);
            this.lakcimGroupBox.Controls.Add(this.cimKoztTextBox);
            this.lakcimGroupBox.Controls.Add(this.label30);
            this.lakcimGroupBox.Controls.Add(this.koztJellListaControl);
            this.lakcimGroupBox.Controls.Add(this.label31);
            this.lakcimGroupBox.Controls.Add(this.cimHszTextBox);
            this.lakcimGroupBox.Controls.Add(this.label32);
            this.lakcimGroupBox.Controls.Add(this.cimEpuletTextBox);
            this.lakcimGroupBox.Controls.Add(this.label33);
            this.lakcimGroupBox.Controls.Add(this.cimLepcsohazTextBox);
            this.lakcimGroupBox.Controls.Add(this.label34);
            this.lakcimGroupBox.Controls.Add(this.cimEmeletTextBox);
            this.lakcimGroupBox.Controls.Add(this.label35);
            this.lakcimGroupBox.Controls.Add(this.cimAjtoTextBox);
            this.cimTabPage.Controls.Add(this.CimMasolasButton);
            this.cimTabPage.Controls.Add(this.levcimGroupBox);
            this.levcimGroupBox.Controls.Add(this.label36);
            this.levcimGroupBox.Controls.Add(this.levCimChBox);
            this.levcimGroupBox.Controls.Add(this.label37);
            this.levcimGroupBox.Controls.Add(this.lCimIrszamTextBox);
            this.levcimGroupBox.Controls.Add(this.label38);
            this.levcimGroupBox.Controls.Add(this.lCimHelysegTextBox);
            this.levcimGroupBox.Controls.Add(this.label39);
            this.levcimGroupBox.Controls.Add(this.lCimKoztTextBox);
            this.levcimGroupBox.Controls.Add(this.label40);
            this.levcimGroupBox.Controls.Add(this.lKoztJellListaControl);
            this.levcimGroupBox.Controls.Add(this.label41);
            this.levcimGroupBox.Controls.Add(this.lCimHszTextBox);
            this.levcimGroupBox.Controls.Add(this.label42);
            this.levcimGroupBox.Controls.Add(this.lCimEpuletTextBox);
            this.levcimGroupBox.Controls.Add(this.label43);
            this.levcimGroupBox.Controls.Add(this.lCimLepcsohazTextBox);
            this.levcimGroupBox.Controls.Add(this.label44);
            this.levcimGroupBox.Controls.Add(this.lCimEmeletTextBox);
            this.levcimGroupBox.Controls.Add(this.label45);
            this.levcimGroupBox.Controls.Add(this.lCimAjtoTextBox);
            this.tabControl.Controls.Add(this.nyugdijTabPage);
            this.nyugdijTabPage.Controls.Add(this.label46);
            this.nyugdijTabPage.Controls.Add(this.nyugdKodLista);
            this.nyugdijTabPage.Controls.Add(this.label47);
            this.nyugdijTabPage.Controls.Add(this.nyugTorzsszamTextBox);
            this.nyugdijTabPage.Controls.Add(this.label48);
            this.nyugdijTabPage.Controls.Add(this.nyKezdTextBox);
            this.nyugdijTabPage.Controls.Add(this.label49);
            this.nyugdijTabPage.Controls.Add(this.nyVegTextBox);
            this.nyugdijTabPage.Controls.Add(this.label50);
            this.nyugdijTabPage.Controls.Add(this.nySzunTextBox);
            this.nyugdijTabPage.Controls.Add(this.NyugSzunKezdLabel);
            this.nyugdijTabPage.Controls.Add(this.nyugSzunKezdTextBox);
            this.nyugdijTabPage.Controls.Add(this.NyugSzunVegLabel);
            this.nyugdijTabPage.Controls.Add(this.nyugSzunVegTextBox);
            this.nyugdijTabPage.Controls.Add(this.label51);
            this.nyugdijTabPage.Controls.Add(this.ekhoMaxLista);
            this.nyugdijTabPage.Controls.Add(this.HozottEKHOLabel);
            this.nyugdijTabPage.Controls.Add(this.HozottEKHOCalcBox);
            this.nyugdijTabPage.Controls.Add(this.label52);
            this.nyugdijTabPage.Controls.Add(this.egtTagallamChBox);
            this.nyugdijTabPage.Controls.Add(this.EgyszFoglNapokEvLabel);
            this.nyugdijTabPage.Controls.Add(this.EgyszFoglNapokHoLabel);
            this.tabControl.Controls.Add(this.hazastarsTabPage);
            this.hazastarsTabPage.Controls.Add(this.label53);
            this.hazastarsTabPage.Controls.Add(this.haztTipusLista);
            this.hazastarsTabPage.Controls.Add(this.haztVezNevLabel);
            this.hazastarsTabPage.Controls.Add(this.haztVezNevTextBox);
            this.hazastarsTabPage.Controls.Add(this.haztKerNevLabel);
            this.hazastarsTabPage.Controls.Add(this.haztKerNevTextBox);
            this.hazastarsTabPage.Controls.Add(this.haztAdoLabel);
            this.hazastarsTabPage.Controls.Add(this.haztAdoTextBox);
            this.hazastarsTabPage.Controls.Add(this.haztValtDatumLabel);
            this.hazastarsTabPage.Controls.Add(this.haztValtDatumTextBox);
            this.hazastarsTabPage.Controls.Add(this.haztSzulNevLabel);
            this.hazastarsTabPage.Controls.Add(this.haztSzulNevTextBox);
            this.hazastarsTabPage.Controls.Add(this.haztSzulhelyLabel);
            this.hazastarsTabPage.Controls.Add(this.haztSzulhelyTextBox);
            this.hazastarsTabPage.Controls.Add(this.haztAnyjaNevLabel);
            this.hazastarsTabPage.Controls.Add(this.haztAnyjaNevTextBox);
            this.hazastarsTabPage.Controls.Add(this.haztTAJLabel);
            this.hazastarsTabPage.Controls.Add(this.haztTAJTextBox);
            this.tabControl.Controls.Add(this.eltartottTabPage);
            this.eltartottTabPage.Controls.Add(this.eltartottDataGridView);
            this.eltartottTabPage.Controls.Add(this.EltartottUjButton);
            this.eltartottTabPage.Controls.Add(this.EltartottModositButton);
            this.eltartottTabPage.Controls.Add(this.EltartottTorolButton);
            this.eltartottTabPage.Controls.Add(this.eltartottListaPageNextButton);
            this.eltartottTabPage.Controls.Add(this.EltartottgroupBox);
            this.EltartottgroupBox.Controls.Add(this.label54);
            this.EltartottgroupBox.Controls.Add(this.gyerVezNevTextBox);
            this.EltartottgroupBox.Controls.Add(this.label55);
            this.EltartottgroupBox.Controls.Add(this.gyerKerNevTextBox);
            this.EltartottgroupBox.Controls.Add(this.label56);
            this.EltartottgroupBox.Controls.Add(this.aCsNevTextBox);
            this.EltartottgroupBox.Controls.Add(this.label57);
            this.EltartottgroupBox.Controls.Add(this.aUto1TextBox);
            this.EltartottgroupBox.Controls.Add(this.label58);
            this.EltartottgroupBox.Controls.Add(this.aUto2TextBox);
            this.EltartottgroupBox.Controls.Add(this.label59);
            this.EltartottgroupBox.Controls.Add(this.eTajTextBox);
            this.EltartottgroupBox.Controls.Add(this.label60);
            this.EltartottgroupBox.Controls.Add(this.eAdoTextBox);
            this.EltartottgroupBox.Controls.Add(this.label61);
            this.EltartottgroupBox.Controls.Add(this.eSzulIdoTextBox);
            this.EltartottgroupBox.Controls.Add(this.label62);
            this.EltartottgroupBox.Controls.Add(this.eSzulHelyTextBox);
            this.EltartottgroupBox.Controls.Add(this.label63);
            this.EltartottgroupBox.Controls.Add(this.eKodListaControl);
            this.EltartottgroupBox.Controls.Add(this.label64);
            this.EltartottgroupBox.Controls.Add(this.jogcimLista);
            this.EltartottgroupBox.Controls.Add(this.label65);
            this.EltartottgroupBox.Controls.Add(this.Anyak4ChBox);
            this.EltartottgroupBox.Controls.Add(this.label66);
            this.EltartottgroupBox.Controls.Add(this.FogyatekkalEloChBox);
            this.EltartottgroupBox.Controls.Add(this.label67);
            this.EltartottgroupBox.Controls.Add(this.OrokbefogadottChBox);
            this.EltartottgroupBox.Controls.Add(this.label68);
            this.EltartottgroupBox.Controls.Add(this.eIrszamTextBox);
            this.EltartottgroupBox.Controls.Add(this.label69);
            this.EltartottgroupBox.Controls.Add(this.eHelysegTextBox);
            this.EltartottgroupBox.Controls.Add(this.label70);
            this.EltartottgroupBox.Controls.Add(this.eKozterulTextBox);
            this.EltartottgroupBox.Controls.Add(this.label71);
            this.EltartottgroupBox.Controls.Add(this.eKoztJellListaControl);
            this.EltartottgroupBox.Controls.Add(this.label72);
            this.EltartottgroupBox.Controls.Add(this.eHSzTextBox);
            this.EltartottgroupBox.Controls.Add(this.label73);
            this.EltartottgroupBox.Controls.Add(this.eEpuletTextBox);
            this.EltartottgroupBox.Controls.Add(this.label74);
            this.EltartottgroupBox.Controls.Add(this.eLepcsoTextBox);
            this.EltartottgroupBox.Controls.Add(this.label75);
            this.EltartottgroupBox.Controls.Add(this.eEmeletTextBox);
            this.EltartottgroupBox.Controls.Add(this.label76);
            this.EltartottgroupBox.Controls.Add(this.eAjtoTextBox);
            this.EltartottgroupBox.Controls.Add(this.EltartottElmentButton);
            this.EltartottgroupBox.Controls.Add(this.EltartottElvetButton);
            this.tabControl.Controls.Add(this.emlekTabPage);
            this.emlekTabPage.Controls.Add(this.emlekztDataGridView);
            this.emlekTabPage.Controls.Add(this.EmlekUjButton);
            this.emlekTabPage.Controls.Add(this.EmlekModositButton);
            this.emlekTabPage.Controls.Add(this.EmlekTorlesButton);
            this.emlekTabPage.Controls.Add(this.emlekListaPageNextButton);
            this.emlekTabPage.Controls.Add(this.EmlekSzovegGroupBox);
            this.EmlekSzovegGroupBox.Controls.Add(this.label77);
            this.EmlekSzovegGroupBox.Controls.Add(this.emlekSzovTextBox);
            this.EmlekSzovegGroupBox.Controls.Add(this.label78);
            this.EmlekSzovegGroupBox.Controls.Add(this.emlekDatumTextBox);
            this.EmlekSzovegGroupBox.Controls.Add(this.EmlekElmentButton);
            this.EmlekSzovegGroupBox.Controls.Add(this.EmlekElvetButton);
            this.tabControl.Controls.Add(this.jogviszonyTabPage);
            this.jogviszonyTabPage.Controls.Add(this.jogViszDataGridView);
            this.jogviszonyTabPage.Controls.Add(this.FelvitelJogviszonyButton);
            this.jogviszonyTabPage.Controls.Add(this.JogviszonyModositasButton);
            this.jogviszonyTabPage.Controls.Add(this.JogviszonyTorlesButton);
            this.tabControl.Controls.Add(this.vegzettsegTabPage);
            this.vegzettsegTabPage.Controls.Add(this.VegzettsegGridView);
            this.vegzettsegTabPage.Controls.Add(this.VegzettsegUjButton);
            this.vegzettsegTabPage.Controls.Add(this.VegzettsegTorlesButton);
            this.vegzettsegTabPage.Controls.Add(this.CsatolmanyokDataGridView);
            this.vegzettsegTabPage.Controls.Add(this.CsatUjButton);
            this.vegzettsegTabPage.Controls.Add(this.CsatMegnyitButton);
            this.vegzettsegTabPage.Controls.Add(this.CsatTorlesButton);
            this.Controls.Add(this.ElozoButton);
            this.Controls.Add(this.KovetkezoButton);
            this.Controls.Add(this.mentesButton);
            this.Controls.Add(this.megseButton);
            // 
            // SzemelyTorzsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 612);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "SzemelyTorzsForm";
            this.Text = "Személy törzsadatai";
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProviderSzulDatum;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage szemelyTabPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox vNevTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox kNevTextBox;
        private System.Windows.Forms.Label label3;
        private Ber.ListaUserControl titulusLista;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox szVezNevTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox szKerNevTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox eVnevTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox eKnevTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox nevValtDatumMTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox anyjaVezNevTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox anyjaKerNevTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox szulHelyTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox szulDatumTextBox;
        private System.Windows.Forms.Label label13;
        private Ber.ListaUserControl nemeListControl;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox adoTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox tajTextBox;
        private System.Windows.Forms.Label label16;
        private Ber.ListaUserControl allampolgLista;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox kulfIlletosegTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox EUAdoazonTextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox telefonTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label label21;
        private Ber.ListaUserControl iskVegzLista;
        private System.Windows.Forms.Label label22;
        private Ber.ChooseBox hallgatoeTextBox;
        private System.Windows.Forms.Label DiakIgSzamaLabel;
        private System.Windows.Forms.TextBox DiakIgSzamaTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox OMAzonositoTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox bankNevTextBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox szamalaszamTextBox;
        private System.Windows.Forms.Label label26;
        private Ber.ChooseBox KulfoldiSzamlaChBox;
        private System.Windows.Forms.TabPage cimTabPage;
        private Ber.GroupBoxControl lakcimGroupBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox cimIrszamTextBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox cimHelysegTextBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox cimKoztTextBox;
        private System.Windows.Forms.Label label30;
        private Ber.ListaUserControl koztJellListaControl;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox cimHszTextBox;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox cimEpuletTextBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox cimLepcsohazTextBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox cimEmeletTextBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox cimAjtoTextBox;
        private System.Windows.Forms.Button CimMasolasButton;
        private Ber.GroupBoxControl levcimGroupBox;
        private System.Windows.Forms.Label label36;
        private Ber.ChooseBox levCimChBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox lCimIrszamTextBox;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox lCimHelysegTextBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox lCimKoztTextBox;
        private System.Windows.Forms.Label label40;
        private Ber.ListaUserControl lKoztJellListaControl;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox lCimHszTextBox;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox lCimEpuletTextBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox lCimLepcsohazTextBox;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox lCimEmeletTextBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox lCimAjtoTextBox;
        private System.Windows.Forms.TabPage nyugdijTabPage;
        private System.Windows.Forms.Label label46;
        private Ber.ListaUserControl nyugdKodLista;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox nyugTorzsszamTextBox;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.MaskedTextBox nyKezdTextBox;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.MaskedTextBox nyVegTextBox;
        private System.Windows.Forms.Label label50;
        private Ber.ChooseBox nySzunTextBox;
        private System.Windows.Forms.Label NyugSzunKezdLabel;
        private System.Windows.Forms.MaskedTextBox nyugSzunKezdTextBox;
        private System.Windows.Forms.Label NyugSzunVegLabel;
        private System.Windows.Forms.MaskedTextBox nyugSzunVegTextBox;
        private System.Windows.Forms.Label label51;
        private Ber.ListaUserControl ekhoMaxLista;
        private System.Windows.Forms.Label HozottEKHOLabel;
        private Ber.CalcBox HozottEKHOCalcBox;
        private System.Windows.Forms.Label label52;
        private Ber.ChooseBox egtTagallamChBox;
        private System.Windows.Forms.Label EgyszFoglNapokEvLabel;
        private System.Windows.Forms.Label EgyszFoglNapokHoLabel;
        private System.Windows.Forms.TabPage hazastarsTabPage;
        private System.Windows.Forms.Label label53;
        private Ber.ListaUserControl haztTipusLista;
        private System.Windows.Forms.Label haztVezNevLabel;
        private System.Windows.Forms.TextBox haztVezNevTextBox;
        private System.Windows.Forms.Label haztKerNevLabel;
        private System.Windows.Forms.TextBox haztKerNevTextBox;
        private System.Windows.Forms.Label haztAdoLabel;
        private System.Windows.Forms.TextBox haztAdoTextBox;
        private System.Windows.Forms.Label haztValtDatumLabel;
        private System.Windows.Forms.MaskedTextBox haztValtDatumTextBox;
        private System.Windows.Forms.Label haztSzulNevLabel;
        private System.Windows.Forms.TextBox haztSzulNevTextBox;
        private System.Windows.Forms.Label haztSzulhelyLabel;
        private System.Windows.Forms.TextBox haztSzulhelyTextBox;
        private System.Windows.Forms.Label haztAnyjaNevLabel;
        private System.Windows.Forms.TextBox haztAnyjaNevTextBox;
        private System.Windows.Forms.Label haztTAJLabel;
        private System.Windows.Forms.MaskedTextBox haztTAJTextBox;
        private System.Windows.Forms.TabPage eltartottTabPage;
        private Ber.GridViewControl eltartottDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn eltVnev;
        private System.Windows.Forms.DataGridViewTextBoxColumn eltKnev;
        private System.Windows.Forms.DataGridViewTextBoxColumn eltAdo;
        private System.Windows.Forms.DataGridViewTextBoxColumn eltSzulido;
        private System.Windows.Forms.DataGridViewTextBoxColumn eltKod;
        private System.Windows.Forms.Button EltartottUjButton;
        private System.Windows.Forms.Button EltartottModositButton;
        private System.Windows.Forms.Button EltartottTorolButton;
        private System.Windows.Forms.Button eltartottListaPageNextButton;
        private Ber.GroupBoxControl EltartottgroupBox;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox gyerVezNevTextBox;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox gyerKerNevTextBox;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox aCsNevTextBox;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox aUto1TextBox;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox aUto2TextBox;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.MaskedTextBox eTajTextBox;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox eAdoTextBox;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.MaskedTextBox eSzulIdoTextBox;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox eSzulHelyTextBox;
        private System.Windows.Forms.Label label63;
        private Ber.ListaUserControl eKodListaControl;
        private System.Windows.Forms.Label label64;
        private Ber.ListaUserControl jogcimLista;
        private System.Windows.Forms.Label label65;
        private Ber.ChooseBox Anyak4ChBox;
        private System.Windows.Forms.Label label66;
        private Ber.ChooseBox FogyatekkalEloChBox;
        private System.Windows.Forms.Label label67;
        private Ber.ChooseBox OrokbefogadottChBox;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox eIrszamTextBox;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox eHelysegTextBox;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox eKozterulTextBox;
        private System.Windows.Forms.Label label71;
        private Ber.ListaUserControl eKoztJellListaControl;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox eHSzTextBox;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox eEpuletTextBox;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox eLepcsoTextBox;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox eEmeletTextBox;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox eAjtoTextBox;
        private System.Windows.Forms.Button EltartottElmentButton;
        private System.Windows.Forms.Button EltartottElvetButton;
        private System.Windows.Forms.TabPage emlekTabPage;
        private Ber.GridViewControl emlekztDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn emleksz;
        private System.Windows.Forms.DataGridViewTextBoxColumn emlekd;
        private System.Windows.Forms.Button EmlekUjButton;
        private System.Windows.Forms.Button EmlekModositButton;
        private System.Windows.Forms.Button EmlekTorlesButton;
        private System.Windows.Forms.Button emlekListaPageNextButton;
        private Ber.GroupBoxControl EmlekSzovegGroupBox;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox emlekSzovTextBox;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.MaskedTextBox emlekDatumTextBox;
        private System.Windows.Forms.Button EmlekElmentButton;
        private System.Windows.Forms.Button EmlekElvetButton;
        private System.Windows.Forms.TabPage jogviszonyTabPage;
        private Ber.CustomControls.JogviszonyGrid jogViszDataGridView;
        private System.Windows.Forms.Button FelvitelJogviszonyButton;
        private System.Windows.Forms.Button JogviszonyModositasButton;
        private System.Windows.Forms.Button JogviszonyTorlesButton;
        private System.Windows.Forms.TabPage vegzettsegTabPage;
        private Ber.GridViewControl VegzettsegGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEGMEGNEVEZES;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEGINTEZMENY;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEGOKIRAT;
        private System.Windows.Forms.Button VegzettsegUjButton;
        private System.Windows.Forms.Button VegzettsegTorlesButton;
        private Ber.GridViewControl CsatolmanyokDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn FILENEV;
        private System.Windows.Forms.DataGridViewButtonColumn BROWSEGOMB;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSATMEGJ;
        private System.Windows.Forms.Button CsatUjButton;
        private System.Windows.Forms.Button CsatMegnyitButton;
        private System.Windows.Forms.Button CsatTorlesButton;
        private System.Windows.Forms.Button ElozoButton;
        private System.Windows.Forms.Button KovetkezoButton;
        private System.Windows.Forms.Button mentesButton;
        private System.Windows.Forms.Button megseButton;
    }
}
