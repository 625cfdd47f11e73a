/*
 * Builds the settings dialog's starting state: it creates the controls, then shows, hides or
 * disables tab pages and buttons according to the owner flags, the current user's admin status and
 * the test mode. It then fills the inputs from the shared application data and global values,
 * loads the fixed lists, and builds a sample menu tree for previewing the appearance. The order
 * matters: controls must exist before anything touches them, the lists are filled before
 * TulajdonsagokBeallitasa runs, and a few owner-specific overrides come after that call so they
 * replace whatever it set. The two public events and the two private flags are declared here but
 * are not raised or changed in this constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using ClassExtensions;

namespace Ber
{
    public partial class BeallitasokForm : OsForm
    {
        /// <summary>
        /// Starts false; nothing in the constructor changes it.
        /// </summary>
        private bool AutomatikusMentesAdatokBetoltodtek = false;
        /// <summary>
        /// Starts false and is left unchanged by the constructor.
        /// </summary>
        private bool M2MAktivalt = false;
        /// <summary>
        /// Appends Globalis.szamfejtesiEv to a fixed prefix, so each value of that global yields a
        /// different identifier. As a field initializer it runs before the constructor body, so it
        /// captures the global's value at the moment the form is created and keeps it for the
        /// form's lifetime.
        /// </summary>
        private readonly string ID_FSBERAUTOBACKUP = "FSBerAutoBackup" + Globalis.szamfejtesiEv;

        /// <summary>
        /// Holds components that are owned by the form, in the usual Windows Forms designer
        /// pattern.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private ChooseBox checkUpdatesCooseBox;
        private ChooseBox showChangesCooseBox;
        private ChooseBox topMostCooseBox;
        private ChooseBox enableAnimationCooseBox;
        private System.Windows.Forms.Button ablakElsoSzinButton;
        private System.Windows.Forms.Button feliratBetuSzineButton;
        private System.Windows.Forms.Button szovegdobozBetuSzineButton;
        private System.Windows.Forms.Button lapokSzineButton;
        private System.Windows.Forms.Button menuHatterSzineButton;
        private System.Windows.Forms.ColorDialog colorDialog;
        private GroupBoxControl nagyGroupMintaBox;
        private System.Windows.Forms.TabControl mintaTabControl;
        private System.Windows.Forms.TabPage Minta1TabPage;
        private GroupBoxControl csoportfejlecMintaGroupBox;
        private System.Windows.Forms.TabPage Minta2TabPage;
        private System.Windows.Forms.Panel menuMintaPanel;
        private System.Windows.Forms.PictureBox ikocMintaPictureBox;
        private System.Windows.Forms.Label menuCimsorMintaLabel;
        public System.Windows.Forms.TreeView menuMintaTreeView;
        private System.Windows.Forms.Button menuCimsorBetuSzineButton;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage altalnosTabPage;
        private System.Windows.Forms.TabPage megjelenesTabPage;
        private System.Windows.Forms.Label label25;
        private CalcBox animacioSebCalcBox;
        private System.Windows.Forms.Label label30;
        private ListaUserControl temakListaUserControl;
        private System.Windows.Forms.Label label31;
        private ChooseBox maximizeStartCooseBox;
        private ChooseBox modernTemaChBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button ablakMasodSzinButton;
        private System.Windows.Forms.Label cimsorMintaLabel;
        private System.Windows.Forms.Label csoportbanMintaLabel;
        private System.Windows.Forms.TextBox textMintaBox;
        private ChooseBox BoldFontcooseBox;
        private System.Windows.Forms.Label label21;
        private GroupBoxControl lokalisGrBoxControl;
        private System.Windows.Forms.Button TallozButton;
        private System.Windows.Forms.TextBox DBUtvonalTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CEKapcsolodasButton;
        private GroupBoxControl hallozatiGrBoxControl;
        private System.Windows.Forms.Button SzerverKapcsolodasButton;
        private System.Windows.Forms.TextBox SzerverConStringTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox LokalisChBox;
        private System.Windows.Forms.CheckBox SzerverChBox;
        private System.Windows.Forms.Button TuzfalButton;
        private System.Windows.Forms.Button TelepitesiUtmButton;
        private System.Windows.Forms.Button CESemaButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TextBox SzerverJelszoTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox SzerverFelhnevTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox SzerverDBNevTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Button ANYKTallozButton;
        private System.Windows.Forms.TextBox ANYKPathTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.Button LogoTallozButton;
        private System.Windows.Forms.CheckBox LogochBox;
        private System.Windows.Forms.TextBox LogoTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.FolderBrowserDialog LogoFolderBrowserDialog;
        private System.Windows.Forms.TabPage LicenszTabPage;
        private GridViewControl LicenszGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEGNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn EGYCEGES;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOKALIS;
        public System.Windows.Forms.Button UjLicenszButton;
        public System.Windows.Forms.Button TorolButton;
        private System.Windows.Forms.TabPage SQLTabPage;
        private System.Windows.Forms.RichTextBox SQLErdemenyTextBox;
        private System.Windows.Forms.RichTextBox SQLTextBox;
        public System.Windows.Forms.Button SQLFuttatButton;
        private System.Windows.Forms.TabControl AdatbazisTabControl;
        private System.Windows.Forms.TabPage TargyEvTabPage;
        private System.Windows.Forms.TabPage ElozoEvTabPage;
        private GroupBoxControl ElozolokalisGrBoxControl;
        private System.Windows.Forms.CheckBox ElozoLokalisChBox;
        private System.Windows.Forms.TextBox ElozoDBUtvonalTextBox;
        private System.Windows.Forms.Label label18;
        private GroupBoxControl ElozohallozatiGrBoxControl;
        private System.Windows.Forms.TextBox ElozoSzerverJelszoTextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox ElozoSzerverFelhnevTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox ElozoSzerverDBNevTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox ElozoSzerverChBox;
        private System.Windows.Forms.TextBox ElozoSzerverConStringTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button ElozoeEviIniFileButton;
        private System.Windows.Forms.TextBox ElozoEviIniFileTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.OpenFileDialog openFileDialogINI;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.Button FrissitesTallozButton;
        private System.Windows.Forms.TextBox FrissitésTextBox;
        public System.Windows.Forms.Button FrissitButton;
        private System.Windows.Forms.OpenFileDialog openFileDialogFrissit;
        private System.Windows.Forms.Button KapcsProjButton;
        private System.Windows.Forms.Button KapDesktopbutton;
        private System.Windows.Forms.Button KapProgDatabutton;
        private System.Windows.Forms.Label label29;
        private ChooseBox autoUpdatesCooseBox;
        private ChooseBox PgDnChBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button UjDBLetrehozButton;
        private GroupBoxControl groupBoxControlGrafikonok;
        private ListaUserControl Grafikon2Lista;
        private System.Windows.Forms.Label label37;
        private ListaUserControl Grafikon1Lista;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private ChooseBox GrafikonokMegjeleniteseChBox;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TabPage SMTPtabPage;
        private System.Windows.Forms.TextBox SMTPPwdTextBox;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox SMTPLoginTextBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private ChooseBox SMTPSSLChBox;
        private CalcBox SMTPPortCalcBox;
        private System.Windows.Forms.TextBox SMTPFeladoCimTextBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox SMTPSrvNevTextBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button SMTPTesztEmailButton;
        private ListaUserControl SMTPSzolgaltatoLista;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button SMTPszolgaltatoListaButton;
        private ListaUserControl EMailFleladoalairasLista;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private ChooseBox EMailMasolatChBox;
        public System.Windows.Forms.Button LicenszCsereButton;
        private System.Windows.Forms.TabPage MentesTabPage;
        public System.Windows.Forms.Button mentesTorlesButton;
        public System.Windows.Forms.Button mentesBeallitButton;
        private System.Windows.Forms.Label mentesAktivLabel;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button MentesTallozButton;
        private System.Windows.Forms.TextBox mentesHelyTextBox;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label53;
        private GroupBoxControl mentesGroupBox;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label61;
        private ChooseBox MentesChBox7;
        private System.Windows.Forms.Label label60;
        private ChooseBox MentesChBox6;
        private System.Windows.Forms.Label label59;
        private ChooseBox MentesChBox5;
        private System.Windows.Forms.Label label58;
        private ChooseBox MentesChBox4;
        private System.Windows.Forms.Label label57;
        private ChooseBox MentesChBox3;
        private System.Windows.Forms.Label label56;
        private ChooseBox MentesChBox2;
        private System.Windows.Forms.Label label55;
        private ChooseBox MentesChBox1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.MaskedTextBox mentesKezdetTextBox;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.RichTextBox mentesLogBox;
        private System.Windows.Forms.TextBox MentesPwdTextBox;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label MentesAdatokLabel;
        private System.Windows.Forms.FolderBrowserDialog mentesFolderBrowserDialog;
        private ListaUserControl KotelezoenFizetendoBer;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.RichTextBox EMailLablecTextBox;
        private System.Windows.Forms.Label SMTPTLS12Label;
        private ChooseBox SMTPTLS12ChBox;
        private TabForwardTextBox tabForwardTextBox9;
        private ListaUserControl PDFMeretLista;
        private System.Windows.Forms.Label PDFMeretLabel;
        private System.Windows.Forms.Label label66;
        private CalcBox EMailIntervallumCalcBox;
        private System.Windows.Forms.Label label65;
        public System.Windows.Forms.Button torlesAdminBeallitButton;
        private System.Windows.Forms.TabPage NAVM2MTabPage;
        private GroupBoxControl groupBoxControl2;
        private System.Windows.Forms.Label label74;
        private ChooseBox NAVM2MPDFChBox;
        private System.Windows.Forms.Button NAVM2MPDFTallozButton;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox NAVM2MPDFUtvonalTextBox;
        private System.Windows.Forms.Label label71;
        private GroupBoxControl groupBoxControl3;
        private System.Windows.Forms.Label APIKeyLabel;
        private System.Windows.Forms.Button AktivalButton;
        private System.Windows.Forms.MaskedTextBox APIKeyMaskedTextBox;
        private System.Windows.Forms.Label M2MAktivalvaLabel;
        private System.Windows.Forms.TextBox SMTPFeladoNevTextBox;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Button M2MImportExportButton;
        private System.Windows.Forms.OpenFileDialog openFileDialogM2M;
        private System.Windows.Forms.Button NAVM2MMasolButton;
        private System.Windows.Forms.Label NAVM2MMasolLabel2;
        private System.Windows.Forms.Label NAVM2MMasolLabel1;

        /// <summary>
        /// Handlers attach to these two events from outside, since both are public; this
        /// constructor never raises them.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public event BeallitasokAlkalmazEventHandler BeallitasokAlkalmazEvent;

        /// <summary>
        /// All visibility and enabled decisions are made once, here, from global state read at
        /// construction; later changes to those globals do not reach an open form through this
        /// code.
        /// </summary>
        public BeallitasokForm()
        {
            // None of the control fields has an initializer, so they stay null until this call
            // creates them. Every statement below touches controls and would throw if moved above
            // it.
            InitializeComponent();

            // These base-class settings hold references to MegseButton, OKButton and tabControl,
            // so they can only be assigned after InitializeComponent has created those controls.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            FoTabControl = tabControl;

            // Runs while every tab page is still inside tabControl; the removals further down
            // happen only after this call.
            AltalanosEventekBeallitasa(this);

            // Updating is blocked for a demo owner, or when a user is logged in and Admin() is
            // false. A null Felhasznalo counts as allowed: if the owner is not a demo, the button
            // stays enabled and the text box gets the last saved update path.
            if (Globalis.Tulajdonos.Demo || (Globalis.Felhasznalo != null && !Globalis.Felhasznalo.Admin()))
            {
                FrissitButton.Enabled = false;
            }
            else
            {
                // The last update path is pre-filled only on the branch where the update button
                // stays usable.
                this.FrissitésTextBox.Text = Ber.Properties.Settings.Default.UtolsoFrissitesiUtvonal;
            }

            // The SMTP page is removed only for a known non-admin user; with no user set it stays.
            if (Globalis.Felhasznalo != null && !Globalis.Felhasznalo.Admin())
            {
                this.tabControl.TabPages.Remove(this.SMTPtabPage);
            }

            // A demo owner loses the license tab.
            if (Globalis.Tulajdonos.Demo)
            {
                this.tabControl.TabPages.Remove(this.LicenszTabPage);
            }

            // Outside test mode the SQL page is removed. In test mode the page stays and four
            // extra buttons are made visible; outside test mode those buttons keep whatever
            // visibility InitializeComponent gave them.
            if (!Program.TestMod)
            {
                this.tabControl.TabPages.Remove(this.SQLTabPage);
            }
            else
            {
                this.KapcsProjButton.Visible = true;
                this.KapDesktopbutton.Visible = true;
                this.KapProgDatabutton.Visible = true;
                this.torlesAdminBeallitButton.Visible = true;
            }

            // An owner with a local database can only use local mode: the network group is hidden,
            // the local checkbox is forced on and locked, and the backup tab is removed.
            if (Globalis.Tulajdonos.LokalisAdatbazis)
            {
                this.hallozatiGrBoxControl.Visible = false;
                this.SzerverChBox.Checked = false;
                this.LokalisChBox.Checked = true;
                this.LokalisChBox.Enabled = false;
                this.tabControl.TabPages.Remove(this.MentesTabPage);
            }
            else
            {
                // Without an owner-level lock, the stored LokalisHasznalat flag picks the mode.
                // The two checkboxes are always set to opposite values, so exactly one of them
                // starts checked.
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                {
                    this.SzerverChBox.Checked = false;
                    this.LokalisChBox.Checked = true;
                    // A LetrehozSQLServerDB instance is created only to ask Lehetseges(). The
                    // new-database button is shown only when that result passes NullOrEmpty().
                    var letrehoz = new Ber.LetrehozSQLServerDB();
                    if (letrehoz.Lehetseges().NullOrEmpty())
                    { this.UjDBLetrehozButton.Visible = true; }
                }
                else
                {
                    // Server mode: the server checkbox is on and the local one off, and the
                    // new-database button keeps its designer visibility.
                    this.SzerverChBox.Checked = true;
                    this.LokalisChBox.Checked = false;

                }

            }

            // Both the local database path and every server connection field are filled whichever
            // mode is selected, so switching the checkboxes later shows the stored values of the
            // other mode too.
            this.DBUtvonalTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt;
            this.SzerverConStringTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLServerConnectionString;
            this.SzerverDBNevTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLServerDBNev;
            this.SzerverFelhnevTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLServerUserNev;
            this.SzerverJelszoTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLServerJelszo;

            // The stored previous-year ini path goes into its text box before the two calls below,
            // so that value is already on the form when they run.
            this.ElozoEviIniFileTextBox.Text = Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile;

            this.ElozoIniFileMegtalal();

            this.ElozoEviAdatokBetoltese();

            // The ANYK path comes from a global value rather than from the shared application
            // data.
            this.ANYKPathTextBox.Text = Globalis.ANYKHelye;
            this.KotelezoenFizetendoBer.ListaMegadas(new Allando.KotelezoenFizetendoBer());

            // The identifier column of the PDF size list is hidden before it is filled; the
            // mandatory wage list above it keeps its default setting.
            this.PDFMeretLista.AzonositoLatszik = false;
            this.PDFMeretLista.ListaMegadas(new Allando.PDFMeret());


            // The logo path and its checkbox are both read from the shared application data.
            LogoTextBox.Text = Globalis.kozoasApplikaciosAdatok.CegLogoEleresiUt;
            this.LogochBox.Checked = Globalis.kozoasApplikaciosAdatok.HasznalCegLogo;

            // For a known non-admin user the database mode checkboxes and CESemaButton are locked.
            // In the local-owner case the local checkbox was already disabled above, so such a
            // user ends up with both checkboxes disabled.
            if (Globalis.Felhasznalo != null && !Globalis.Felhasznalo.Admin())
            {
                this.LokalisChBox.Enabled = false;
                SzerverChBox.Enabled = false;
                CESemaButton.Enabled = false;
            }


            // Both branches together make the logo path box and its browse button enabled exactly
            // when LogochBox.Checked is true. This happens only once at load, so the checkbox
            // value read from the settings decides their starting state.
            if (LogochBox.Checked)
                LogoTextBox.Enabled = LogoTallozButton.Enabled = true;
            else
                LogoTextBox.Enabled = LogoTallozButton.Enabled = false;

            // Seven theme names in a fixed order. The braces only group the Add calls visually and
            // create no separate scope for temak.
            List<string> temak = new List<string>();
            {
                temak.Add("Kék");
                temak.Add("Zöld");
                temak.Add("Notesz");
                temak.Add("Fekete-fehér");
                temak.Add("Kék-fehér");
                temak.Add("Windows");
                temak.Add("Egyedi");
            }
            // As with the PDF size list, the identifier column is hidden before the theme names
            // are handed over.
            this.temakListaUserControl.AzonositoLatszik = false;
            this.temakListaUserControl.ListaMegadas(temak);


            // Each chart list gets its own GrafikonTipus instance instead of sharing one object.
            Grafikon1Lista.ListaMegadas(new Allando.GrafikonTipus());
            Grafikon2Lista.ListaMegadas(new Allando.GrafikonTipus());

            SMTPSzolgaltatoLista.ListaMegadas(new Allando.SMTPSzolgaltatok());
            EMailFleladoalairasLista.ListaMegadas(new Allando.EMailFeladoAlairasTipus());
            
            // Called only after every list above has been filled, so anything it sets on those
            // lists finds their items already loaded.
            TulajdonsagokBeallitasa();

            // This check runs after TulajdonsagokBeallitasa, so without the max-version functions
            // the chart checkbox is forced to "N" and locked, overriding whatever value was loaded
            // for it. With those functions it is only enabled and keeps the loaded value.
            if (Globalis.Tulajdonos.MaxVerziosFunkciok)
            {

                GrafikonokMegjeleniteseChBox.Enabled = true;
            }
            else
            {
                this.GrafikonokMegjeleniteseChBox.Enabled = false;
                this.GrafikonokMegjeleniteseChBox.Text = "N";
            }

            // A new ImageList with five resource images replaces the current one when none is
            // attached or its container reports no components. If this branch is skipped, the
            // existing list must already have at least five images, because the nodes below use
            // indexes 0 to 4.
            if (menuMintaTreeView.ImageList == null || menuMintaTreeView.ImageList.Container.Components.Count == 0)
            {
                this.menuMintaTreeView.ImageList = new System.Windows.Forms.ImageList();
                this.menuMintaTreeView.ImageList.Images.Add(global::Ber.Properties.Resources._1);
                this.menuMintaTreeView.ImageList.Images.Add(global::Ber.Properties.Resources._2);
                this.menuMintaTreeView.ImageList.Images.Add(global::Ber.Properties.Resources._3);
                this.menuMintaTreeView.ImageList.Images.Add(global::Ber.Properties.Resources._4);
                this.menuMintaTreeView.ImageList.Images.Add(global::Ber.Properties.Resources._5);
            }
            // Builds three sample top-level menus, each with five submenus, only to preview the
            // appearance on the sample tab. Menü 1, 2 and 3 use images 0, 1 and 2. Submenu k uses
            // image k−1, so Almenü 5 under any menu shows image 4.
            this.menuMintaTreeView.Nodes.Add("Menü 1");
            // Setting the TreeView's ImageIndex to 0 makes image 0 the default for any node that
            // has no index of its own; the first node's selected image is also set to 0.
            this.menuMintaTreeView.ImageIndex = 0; this.menuMintaTreeView.Nodes[0].SelectedImageIndex = 0;

            this.menuMintaTreeView.Nodes[0].Nodes.Add("Almenü 1");
            this.menuMintaTreeView.Nodes[0].Nodes[0].ImageIndex = 0; this.menuMintaTreeView.Nodes[0].Nodes[0].SelectedImageIndex = 0;
            this.menuMintaTreeView.Nodes[0].Nodes.Add("Almenü 2");
            this.menuMintaTreeView.Nodes[0].Nodes[1].ImageIndex = 1; this.menuMintaTreeView.Nodes[0].Nodes[1].SelectedImageIndex = 1;
            this.menuMintaTreeView.Nodes[0].Nodes.Add("Almenü 3");
            this.menuMintaTreeView.Nodes[0].Nodes[2].ImageIndex = 2; this.menuMintaTreeView.Nodes[0].Nodes[2].SelectedImageIndex = 2;
            this.menuMintaTreeView.Nodes[0].Nodes.Add("Almenü 4");
            this.menuMintaTreeView.Nodes[0].Nodes[3].ImageIndex = 3; this.menuMintaTreeView.Nodes[0].Nodes[3].SelectedImageIndex = 3;
            this.menuMintaTreeView.Nodes[0].Nodes.Add("Almenü 5");
            this.menuMintaTreeView.Nodes[0].Nodes[4].ImageIndex = 4; this.menuMintaTreeView.Nodes[0].Nodes[4].SelectedImageIndex = 4;

            // From here the top-level nodes set their own index explicitly, so Menü 2 shows image
            // 1 instead of the tree-wide default 0.
            this.menuMintaTreeView.Nodes.Add("Menü 2");
            this.menuMintaTreeView.Nodes[1].ImageIndex = 1; this.menuMintaTreeView.Nodes[1].SelectedImageIndex = 1;
            this.menuMintaTreeView.Nodes[1].Nodes.Add("Almenü 1");
            this.menuMintaTreeView.Nodes[1].Nodes[0].ImageIndex = 0; this.menuMintaTreeView.Nodes[1].Nodes[0].SelectedImageIndex = 0;
            this.menuMintaTreeView.Nodes[1].Nodes.Add("Almenü 2");
            this.menuMintaTreeView.Nodes[1].Nodes[1].ImageIndex = 1; this.menuMintaTreeView.Nodes[1].Nodes[1].SelectedImageIndex = 1;
            this.menuMintaTreeView.Nodes[1].Nodes.Add("Almenü 3");
            this.menuMintaTreeView.Nodes[1].Nodes[2].ImageIndex = 2; this.menuMintaTreeView.Nodes[1].Nodes[2].SelectedImageIndex = 2;
            this.menuMintaTreeView.Nodes[1].Nodes.Add("Almenü 4");
            this.menuMintaTreeView.Nodes[1].Nodes[3].ImageIndex = 3; this.menuMintaTreeView.Nodes[1].Nodes[3].SelectedImageIndex = 3;
            this.menuMintaTreeView.Nodes[1].Nodes.Add("Almenü 5");
            this.menuMintaTreeView.Nodes[1].Nodes[4].ImageIndex = 4; this.menuMintaTreeView.Nodes[1].Nodes[4].SelectedImageIndex = 4;

            this.menuMintaTreeView.Nodes.Add("Menü 3");
            this.menuMintaTreeView.Nodes[2].ImageIndex = 2; this.menuMintaTreeView.Nodes[2].SelectedImageIndex = 2;
            this.menuMintaTreeView.Nodes[2].Nodes.Add("Almenü 1");
            this.menuMintaTreeView.Nodes[2].Nodes[0].ImageIndex = 0; this.menuMintaTreeView.Nodes[2].Nodes[0].SelectedImageIndex = 0;
            this.menuMintaTreeView.Nodes[2].Nodes.Add("Almenü 2");
            this.menuMintaTreeView.Nodes[2].Nodes[1].ImageIndex = 1; this.menuMintaTreeView.Nodes[2].Nodes[1].SelectedImageIndex = 1;
            this.menuMintaTreeView.Nodes[2].Nodes.Add("Almenü 3");
            this.menuMintaTreeView.Nodes[2].Nodes[2].ImageIndex = 2; this.menuMintaTreeView.Nodes[2].Nodes[2].SelectedImageIndex = 2;
            this.menuMintaTreeView.Nodes[2].Nodes.Add("Almenü 4");
            this.menuMintaTreeView.Nodes[2].Nodes[3].ImageIndex = 3; this.menuMintaTreeView.Nodes[2].Nodes[3].SelectedImageIndex = 3;
            this.menuMintaTreeView.Nodes[2].Nodes.Add("Almenü 5");
            this.menuMintaTreeView.Nodes[2].Nodes[4].ImageIndex = 4; this.menuMintaTreeView.Nodes[2].Nodes[4].SelectedImageIndex = 4;

            // This is the same owner flag that locked the chart checkbox above. The NAV M2M page
            // is removed last, after the sample tree is built, so every earlier step still runs
            // with the page present.
            if (!Globalis.Tulajdonos.MaxVerziosFunkciok)
                tabControl.TabPages.Remove(NAVM2MTabPage);
        }
    }
}
