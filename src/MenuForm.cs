/*
 * Builds one of two navigation trees, picked by the MenuTipus given to the constructor, and
 * handles keyboard and mouse navigation in that tree. The constructor loads a sixteen-image list,
 * then fills the tree through UjNode. UjNode gives each node the image at its own sibling position
 * and stores a numeric code in Tag, so entries with the same text can be told apart. The selection
 * is saved as "Name;Tag" into a static slot for the menu type when the tree loses focus, and
 * MenuForm_MegjelentEvent selects that node again. Because the slots are static, every MenuForm of
 * the same type shares them. BeforeExpand keeps only one top-level branch open at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassExtensions;
using System.Linq;
using System.Runtime.InteropServices;

namespace Ber
{
  public partial class MenuForm: OsForm
  {
    /// <summary>
    /// Mirrors the native tree-view hit-test record; sequential layout keeps the field order the
    /// control expects, and Point's two ints line up with the native point.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct TVHITTESTINFO
    {
      /// <summary>
      /// Input: a point in the tree's client coordinates, taken from the mouse event.
      /// </summary>
      public Point pt;
      /// <summary>
      /// Output: the control writes here which part of the item the point lies on.
      /// </summary>
      public int flags;
      public IntPtr hItem;
    }
    
    /// <summary>
    /// Passing the struct by ref lets the control write flags and hItem back into the caller's
    /// copy.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TVHITTESTINFO lParam);
    
    /// <summary>
    /// Tree-view hit-test message, sent synchronously to the control's window handle.
    /// </summary>
    private const int TVM_HITTEST = 0x1111;
    /// <summary>
    /// Compared against the flags returned by the hit test; 0x10 is the flag value for a point on
    /// an item's expand/collapse button.
    /// </summary>
    private const int TVM_HITPLUSSIGN = 0x10;
    //*********************************************************************************
    //*********************************************************************************
    //*********************************************************************************
    public enum MenuTipus { FoMenu, CegesMenu };
    //*********************************************************************************
    
    /// <summary>
    /// Menüből választott dolgot mindig jelöljön ki, amikor visszaérünk
    /// </summary>
    private static string[] UtolsoMenupont = new string[Enum.GetNames(typeof(MenuTipus)).Length];

    /// <summary>
    /// Set only in the constructor, and used as the index into UtolsoMenupont, so each menu type
    /// reads and writes its own slot.
    /// </summary>
    public MenuForm.MenuTipus menuTipus{get; private set;}

    //*********************************************************************************
    public MenuForm(MenuTipus tipus)
    {
      menuTipus = tipus;
      
      // The designer code runs here, after menuTipus is set and before anything touches
      // menuTreeView.
      InitializeComponent();

      #region képek betöltése
      // Each image sits at the same index as the sibling position that uses it, so index 0 shows
      // _1 and index 9 shows A. This matches the keyboard shortcuts, where key 1 selects index 0
      // and key A selects index 9.
      if (menuTreeView.ImageList == null || menuTreeView.ImageList.Container.Components.Count == 0)
      menuTreeView.ImageList = new ImageList()
      {
        ColorDepth = ColorDepth.Depth32Bit,
        Images =
        {
          Properties.Resources._1,
          Properties.Resources._2,
          Properties.Resources._3,
          Properties.Resources._4,
          Properties.Resources._5,
          Properties.Resources._6,
          Properties.Resources._7,
          Properties.Resources._8,
          Properties.Resources._9,
          Properties.Resources.A,
          Properties.Resources.B,
          Properties.Resources.C,
          Properties.Resources.D,
          Properties.Resources.E,
          Properties.Resources.F,
          Properties.Resources.G
        }
      };
      #endregion
      
      
      // Only one of the two tree builders runs; both clear the tree before adding nodes.
      switch (tipus)
      {
        case MenuTipus.FoMenu:
          FomenuBetoltese();
          break;
        case MenuTipus.CegesMenu:
          CegesMenuBetoltese();
          break;
      }
    }

    //*********************************************************************************
    public void TorolUtolsoMenupont(MenuTipus tipus)
    {
      // Clearing the static slot means the next MenuForm_MegjelentEvent for this menu type selects
      // nothing, in every instance of that type.
      UtolsoMenupont[((int)tipus)]=null;
    }

    //***************************************************************
    private TreeNode UjNode(TreeNodeCollection Szulo, string Nev, bool Engedelyezett = true, int kod = 0)
    {
      // Add sets the node's Text; Name gets the same text, and restoring a selection matches on
      // Name together with Tag.
      TreeNode A = Szulo.Add(Nev);
      A.Name = Nev;
      // The image follows the node's position among its siblings, so a conditionally added node
      // shifts the images (and shortcut keys) of every sibling after it.
      A.ImageIndex = A.Index;
      A.SelectedImageIndex = A.Index;
      // Tag keeps kod as a boxed int, so Tag.ToString() gives "0", "1" and so on when the
      // selection is saved. Entries with equal text, such as "Nyilvántartó lap", get codes 0 to 3
      // in the four payroll branches.
      A.Tag = kod;
      // A disabled entry is only drawn in grey text; nothing in this class stops it from being
      // selected.
      if (!Engedelyezett)
            A.ForeColor = SystemColors.GrayText;
      return A;
    }
    //******************************************************************
    private void FomenuBetoltese()
    {
      menuTreeView.Nodes.Clear();
      UjNode(menuTreeView.Nodes, "Ügyfél, hónap kiválasztása", true);

      //***************************** Ügyféltörzs
      UjNode(menuTreeView.Nodes, "Ügyféltörzs");

      //***************************** Közösállomány
      TreeNodeCollection  PluszAgak = UjNode(menuTreeView.Nodes, "Közös állományok").Nodes;
      UjNode(PluszAgak, "Pótlék jogcímek");
      UjNode(PluszAgak, "Nem rendszeres jogcímek");
      UjNode(PluszAgak, "Egyéb juttatások");
      UjNode(PluszAgak, "Levonás jogcímek");
      UjNode(PluszAgak, "TB ellátás jogcímek");
      // These two entries stay in the tree, but in grey, for a user whose Riportkeszito flag is
      // set.
      UjNode(PluszAgak, "Euró árfolyam", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Jegybanki alapkamat", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Biztosítók adatai");

      //***************************** Többcéges műveletek
      PluszAgak = UjNode(menuTreeView.Nodes, "Többcéges műveletek").Nodes;
      UjNode(PluszAgak, "Összesítő kimutatás nyomtatása");
      // These two entries are always added in grey.
      UjNode(PluszAgak, "Járulékbevallás '08", false);
      UjNode(PluszAgak, "Járulékbevallás '58", false);
      UjNode(PluszAgak, "Számfejtett létszám");
      UjNode(PluszAgak, "Nem számfejtett jogviszonyok");
      UjNode(PluszAgak, "Családi kedvezmény lista");
      UjNode(PluszAgak, "Egyéb kedvezmények lista");
      UjNode(PluszAgak, "Személy keresése");

      //***************************** Adatbázis műveletek
      PluszAgak = UjNode(menuTreeView.Nodes, "Adatbázis műveletek",!Globalis.Felhasznalo.Riportkeszito).Nodes;
      if (!Globalis.Felhasznalo.Riportkeszito) 
      {
        UjNode(PluszAgak, "Mentés készítése", !Globalis.Tulajdonos.Demo);
        UjNode(PluszAgak, "Mentés visszatöltése", !Globalis.Tulajdonos.Demo);
        UjNode(PluszAgak, "Átvétel az előző évi programból", !Globalis.Felhasznalo.Berszamfejto());
        UjNode(PluszAgak, "Átvétel 2024-es DOS-os programból", true);
        UjNode(PluszAgak, "Átvétel 2025-ös DOS-os programból", false);
        UjNode(PluszAgak, "Átvétel '08-as nyomtatványból");
      }
      //***************************** Változások megjelenítése
      UjNode(menuTreeView.Nodes, "Változások megjelenítése");
      UjNode(menuTreeView.Nodes, "Beállítások", !Globalis.Felhasznalo.Riportkeszito);
      // Exactly one of "Felhasználókezelés" and "Regisztráció" is added, so the top-level
      // positions after index 7 do not depend on Demo.
      if (!Globalis.Tulajdonos.Demo)
        UjNode(menuTreeView.Nodes, "Felhasználókezelés");
      if (Globalis.Tulajdonos.Demo)
        UjNode(menuTreeView.Nodes, "Regisztráció");
      // The test branch exists only in test mode, which moves the next entry down one position.
      if (Program.TestMod)
      {
        PluszAgak = UjNode(menuTreeView.Nodes, "Tesztek").Nodes;
        UjNode(PluszAgak, "Közös naptár");
        UjNode(PluszAgak, "Cég törlés");
        UjNode(PluszAgak, "DB eszközök");
        UjNode(PluszAgak, "Összesítő def.");
        UjNode(PluszAgak, "Backup adatok");
      }

      // Without test mode "Kilépés" lands at index 8 (key 9). In test mode it lands at index 9, so
      // it shows image A and its key is A.
      UjNode(menuTreeView.Nodes, "Kilépés");
    }
    //***********************************************************************************
    //***********************************************************************************
    private void CegesMenuBetoltese()
    {
      menuTreeView.Nodes.Clear();
      TreeNodeCollection  PluszAgak;

      //***************************** Törzsadatok kezelése 
      PluszAgak=UjNode(menuTreeView.Nodes, "Törzsadatok kezelése").Nodes;
      UjNode(PluszAgak, "Személytörzs");
      UjNode(PluszAgak, "Cégadatok", !Globalis.Felhasznalo.Riportkeszito);
      // If the cost-centre entry is skipped, "Naptár" moves from index 3 to index 2, so its key
      // changes from 4 to 3.
      if (Adatbazis.DB.vallalat.KELLKTG!=Allando.KoltseghelyTipusa.Nincs1)
        UjNode(PluszAgak, "Költséghelyek");
      UjNode(PluszAgak, "Naptár", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Levonás jogcímek ");
      UjNode(PluszAgak, "Nem magánszemélyek");
  
      //***************************** Vállalkozók számfejtése
      PluszAgak = UjNode(menuTreeView.Nodes, "Vállalkozók számfejtése").Nodes;
      UjNode(PluszAgak, "Vállalkozók jövedelem számfejtés", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Számfejtési jegyzék");
      UjNode(PluszAgak, "Nyilvántartó lap");
      UjNode(PluszAgak, "Kilépők igazolásai", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Járulékigazolás");
      UjNode(PluszAgak, "Jövedelemigazolás táppénzhez", !Globalis.Felhasznalo.Riportkeszito);

      //***************************** Alkalmazottak számfejtése
      PluszAgak = UjNode(menuTreeView.Nodes, "Alkalmazottak számfejtése").Nodes;
      UjNode(PluszAgak, "Hó végi számfejtés", !Globalis.Felhasznalo.Riportkeszito);
      // Code 1 marks entries of the employee branch, so a saved "Nyilvántartó lap;1" restores this
      // node rather than the one with the same name in another branch.
      UjNode(PluszAgak, "Hó végi számfejtési jegyzék", true, 1);
      UjNode(PluszAgak, "Bérelőleg", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Bérelőleg számfejtési jegyzék");
      UjNode(PluszAgak, "Nyilvántartó lap",true, 1);
      UjNode(PluszAgak, "Kilépők igazolásai", !Globalis.Felhasznalo.Riportkeszito, 1);
      UjNode(PluszAgak, "Járulékigazolás",true, 1);
      UjNode(PluszAgak, "Jövedelemigazolás táppénzhez", !Globalis.Felhasznalo.Riportkeszito, 1);
      // A third-level branch; its six children are numbered from index 0 within this branch.
      TreeNodeCollection SzabadsagAgak = UjNode(PluszAgak, "Szabadság, távollét kimutatás").Nodes;
      UjNode(SzabadsagAgak, "Szabadság összesítés");
      UjNode(SzabadsagAgak, "Szabadság havi bontásban");
      UjNode(SzabadsagAgak, "Betegszabadság havi bontásban");
      UjNode(SzabadsagAgak, "Távollétek havi bontásban");
      UjNode(SzabadsagAgak, "Szabadság részletes");
      UjNode(SzabadsagAgak, "Gyermek utáni pótszabadság");
      UjNode(PluszAgak, "Előzmény adatok",!Globalis.Felhasznalo.Riportkeszito);
      // Greyed unless the owner has MaxVerziosFunkciok and the user is not a Riportkeszito.
      UjNode(PluszAgak, "Csoportos béremelés",Globalis.Tulajdonos.MaxVerziosFunkciok && !Globalis.Felhasznalo.Riportkeszito);

      //***************************** Egyéb kifizetések számfejtése
      PluszAgak = UjNode(menuTreeView.Nodes, "Egyéb kifizetések").Nodes;
      UjNode(PluszAgak, "Egyéb jövedelem számfejtése", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Számfejtési jegyzék", true, 2);
      UjNode(PluszAgak, "Nyilvántartó lap", true, 2);
      UjNode(PluszAgak, "Igazolások nyomtatása", !Globalis.Felhasznalo.Riportkeszito, 2);
      UjNode(PluszAgak, "Járulékigazolás", true, 2);

      ////***************************** Egyszerűsített foglalkoztatás
      PluszAgak = UjNode(menuTreeView.Nodes, "Egyszerűsített foglalkoztatás").Nodes;
      UjNode(PluszAgak, "Egysz. fogl. jövedelem számfejtés", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Táblázatos rögzítés", !Globalis.Felhasznalo.Riportkeszito);
      UjNode(PluszAgak, "Számfejtési jegyzék", true, 3);
      UjNode(PluszAgak, "Nyilvántartó lap", true, 3);
      UjNode(PluszAgak, "Jövedelemigazolás");
      UjNode(PluszAgak, "Lista az egysz. foglalkoztatás napjairól");
      UjNode(PluszAgak, "Egysz. fogl. jövedelme");

      //***************************** Listák, kimutatások
      PluszAgak = UjNode(menuTreeView.Nodes, "Listák, kimutatások").Nodes;
      UjNode(PluszAgak, "Összesítő kimutatás");
      UjNode(PluszAgak, "Járulékok személyenként");
      
      UjNode(PluszAgak, "Átutalási megbízás");
      UjNode(PluszAgak, "Lista a bérpótlékokról");
      UjNode(PluszAgak, "Lista nem rendszeres jövedelmekről");
      UjNode(PluszAgak, "Lista nem pénzbeli juttatásokról");
      UjNode(PluszAgak, "Lista az egyéb juttatásokról");
      var FApluszag=UjNode(PluszAgak, "Listák a levonásokról").Nodes;
      UjNode(FApluszag, "Lista a levonásokról");
      UjNode(FApluszag, "Lista a részletezett levonásokról");
      UjNode(PluszAgak, "Lista a TB ellátásokról");
      UjNode(PluszAgak, "Lista a betegszabadságokról");
      // Exactly one of these two list entries is added, so the positions of the siblings after it
      // stay fixed.
      if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat))
        UjNode(PluszAgak, "Lista KIVA-kedvezményről");
      else
        UjNode(PluszAgak, "Lista szoc.ho.adóról és kedvezményről");
      UjNode(PluszAgak, "Nyilatkozatok");
      UjNode(PluszAgak, "Egyedi listák");
      UjNode(PluszAgak, "Bérstatisztika");
      FApluszag = UjNode(PluszAgak, "Egyéb listák").Nodes;
      UjNode(FApluszag, "Tételes lista");
      UjNode(FApluszag, "Lista jelenlétről");
      UjNode(FApluszag, "Lista órákról, jövedelmekről");
      UjNode(FApluszag, "Lista munkaidőkeretről", Globalis.Tulajdonos.MaxVerziosFunkciok);
      UjNode(FApluszag, "Rehabilitációs hozzájárulás");
      UjNode(FApluszag, "Lista óraszámról");
      UjNode(PluszAgak, "Járuléknyilvántartó lap");

      //***************************** Bevallások, adatszolgáltatások
      PluszAgak = UjNode(menuTreeView.Nodes, "Bevallások, adatszolgáltatások").Nodes;
      UjNode(PluszAgak, "Bejelentés a biztosítottakról");
      UjNode(PluszAgak, "Bejelentés egysz. foglalkozt.");
      UjNode(PluszAgak, "Havi járulékbevallás '08\\'58", false);
      UjNode(PluszAgak, "'01, NY bevallás");
      // The XML entry appears unless the company's TBKIFHELY is NemN; the entries after it move up
      // one position when it is left out.
      if (Adatbazis.DB.vallalat.TBKIFHELY != Allando.TBKifizetoHely.NemN)
        UjNode(PluszAgak, "TB kifizetőhelyi XML");
      UjNode(PluszAgak, "Tarifa adatszolgáltatás", false);
      UjNode(PluszAgak, "Bejelentés iskolaszöv.");
      if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat))
        UjNode(PluszAgak, "KIVA");
      if (Globalis.Tulajdonos.MaxVerziosFunkciok)
        UjNode(PluszAgak, "NAV M2M nyomtatványok állapota");

      //***************************** Egyéb funkciók
      PluszAgak = UjNode(menuTreeView.Nodes, "Egyéb funkciók").Nodes;
      if (!Globalis.Felhasznalo.Riportkeszito) 
      {
        UjNode(PluszAgak, "Hozott kilépő adatlap");
        UjNode(PluszAgak, "Számított adatok módosítása");
        UjNode(PluszAgak, "Adatok átvétele másik cégtől");
        UjNode(PluszAgak, "Átvétel csv állományból");
      }
      UjNode(PluszAgak, "Átadás a főkönyvbe");
      // Thirteen children fill indices 0 to 12, so the last one shows image D and is reached with
      // key D.
      TreeNodeCollection PalyaoLevelek = UjNode(PluszAgak, "Feladás más könyvelőprogramba").Nodes;
      UjNode(PalyaoLevelek, "Infotéka / Microcomp Luxor");
      UjNode(PalyaoLevelek, "Vectory");
      UjNode(PalyaoLevelek, "QualitySoft");
      UjNode(PalyaoLevelek, "PRECÍZ - Clean-Soft");
      UjNode(PalyaoLevelek, "ComboSoft");
      UjNode(PalyaoLevelek, "SAP");
      UjNode(PalyaoLevelek, "Novitax");
      UjNode(PalyaoLevelek, "RLB");
      UjNode(PalyaoLevelek, "rEvolution");
      UjNode(PalyaoLevelek, "BMD");
      UjNode(PalyaoLevelek, "Kulcs-Soft");
      UjNode(PalyaoLevelek, "C Relax");
      UjNode(PalyaoLevelek, "Ten-Soft");
      if (!Globalis.Felhasznalo.Riportkeszito) 
      {
        // The extra sub-branch is created in test mode or when the owner holds that specific
        // permission; the same variable is reused for its children.
        if ( Program.TestMod || Globalis.Tulajdonos.VanEngedely(Globalis.Tulajdonos.SPECENG_LandaDex_UNIT4_Abacus_export))
        {
          PalyaoLevelek = UjNode(PluszAgak, "Átadás").Nodes;
          UjNode(PalyaoLevelek, "UNIT4");
        }
        UjNode(PluszAgak, "Hónap lezárása");
        UjNode(PluszAgak, "OLM dolgozói import készítése");
      }

      ////***************************** Új ügyfél/hónap választás
      PluszAgak = UjNode(menuTreeView.Nodes, "Új ügyfél/hónap választás").Nodes;
    }
    //***********************************************************************************
    //***********************************************************************************
    //*********************************************************************************
    private void MenuForm_Load(object sender, EventArgs e)
    {
      // The saved user settings override the colours set by the designer code.
      menuTreeView.BackColor=Properties.Settings.Default.MenuColor;
      Label.ForeColor = Properties.Settings.Default.MenuHeaderTextColor;
      this.BackColor = Properties.Settings.Default.MenuHeaderColor;
    }
    //******************************************************************
    private void menuTreeView_KeyDown(object sender, KeyEventArgs e)
    {
	  // Return on a node with children toggles that node, and suppressing the key press keeps the
	  // key from being handled any further.
	  if (e.KeyCode==Keys.Return)
      {
        if (menuTreeView.SelectedNode!=null && menuTreeView.SelectedNode.GetNodeCount(true)>0) 
        {
          e.Handled=true;
          e.SuppressKeyPress=true;
          if (menuTreeView.SelectedNode.IsExpanded)
            menuTreeView.SelectedNode.Collapse();
          else
            menuTreeView.SelectedNode.Expand();
        }
      }
      else if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Escape)
      {
        e.Handled = true;
        // Back or Escape moves the selection to the parent and folds it. Nothing happens at top
        // level, but the key is still marked handled.
        if (menuTreeView.SelectedNode!=null && menuTreeView.SelectedNode.Parent!=null) 
        {
          menuTreeView.SelectedNode = menuTreeView.SelectedNode.Parent;
          menuTreeView.SelectedNode.Collapse();
        }
      }
      else if (menuTreeView.SelectedNode!=null)
      {
        int key=-1;

        // The KeyCode value is read as a character. D0–D9 are 48–57 ('0'–'9'), NumPad0–NumPad9 are
        // 96–105 ('`'–'i'), and letters start at 65. For example, NumPad3 is 99, and 99-96 gives
        // key 3; the letter C is 67, and 67-65+10 gives key 12.
        char ch = Convert.ToChar((int)e.KeyCode);
        if (ch>='0' && ch<='9') // fent lévő számok
          key= ch-((int)'0');
        else if (ch>=((int)'`') && ch<=((int)'i')) // numerikus billentyűzeten lévő számok
          key=ch-((int)'`');
        else if (ch>=((int)'A') && ch<=((int)'_')) // betűk
          key=ch-((int)'A')+10;
        
        // key picks the sibling at index key-1: key 3 gives index 2, and key A (10) gives index 9.
        // Key 0 gives index -1, which matches no node.
        if (key!=-1)
        {
          TreeNodeCollection szurtmenu=menuTreeView.Nodes;
          // An expanded node chooses among its own children, while a collapsed child chooses among
          // its siblings. A collapsed top-level node keeps the root collection.
          if (menuTreeView.SelectedNode.IsExpanded)//ha kp akkor a gyermekit választjuk ki
            szurtmenu=menuTreeView.SelectedNode.Nodes;
          else if (menuTreeView.SelectedNode.Parent!=null)//ha nem akkor a szülő gyermekeiből választjuk ki
            szurtmenu=menuTreeView.SelectedNode.Parent.Nodes;
          foreach(TreeNode tn in szurtmenu) 
          {
            if (tn.Index==key-1) 
            {
              menuTreeView.SelectedNode = tn;
              // A chosen branch is opened right away, so its children can be picked by the next
              // key.
              if (tn.Nodes.Count>0)
                tn.Expand();
              e.SuppressKeyPress=true;
              break;
            }
          }
        }
      }      
    }
    //*********************************************************************************
    private void menuTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
	  // The hit test finds which part of the item was clicked, because the control toggles by
	  // itself when its expand/collapse button is clicked.
	  TVHITTESTINFO lpht = new TVHITTESTINFO();
      lpht.pt=e.Location;
      SendMessage(menuTreeView.Handle, TVM_HITTEST, IntPtr.Zero, ref lpht);
      // Clicking anywhere else on the item toggles it, so a single click on the text opens or
      // closes a branch.
      if (lpht.flags!=TVM_HITPLUSSIGN) //ha a plusz/minuszra rákattintunk, akkor nem csináljuk semmit extrát
        e.Node.Toggle();
    }
    //*******************************************************************************************************
    private void MenuForm_MegjelentEvent()
    {
      // The handler is detached during selection because selecting a nested node expands its
      // ancestors. That expansion would otherwise fire BeforeExpand, which collapses everything
      // and selects the top-level node instead.
      menuTreeView.BeforeExpand-=new TreeViewCancelEventHandler(menuTreeView_BeforeExpand);
      if (UtolsoMenupont[(int)menuTipus]!=null)
      {
        // The saved value has the form "Name;Tag", for example "Nyilvántartó lap;2".
        string[] segedstr=UtolsoMenupont[(int)menuTipus].Split(';');
        if (segedstr.Count()<2)
          return;
        // The first node whose Name and Tag text both match gets selected; when none matches, the
        // selection stays as it is.
        foreach(TreeNode tn in menuTreeView.AllNodes()) {
          if (tn.Name==segedstr[0] && tn.Tag.ToString()==segedstr[1]) {
            menuTreeView.SelectedNode=tn;
            break;
          }
        }
      }
      // Attaching the handler again restores the one-open-branch behaviour for later user
      // expansions.
      menuTreeView.BeforeExpand+=new TreeViewCancelEventHandler(menuTreeView_BeforeExpand);
    }
    //*******************************************************************************************************
    private void menuTreeView_Leave(object sender, System.EventArgs e)
    {
      // Saving on Leave stores the selection the user had when the tree lost focus, in the slot
      // for this menu type.
      if (menuTreeView.SelectedNode!=null)
        UtolsoMenupont[(int)menuTipus]=menuTreeView.SelectedNode.Name+";"+menuTreeView.SelectedNode.Tag.ToString();
    }
    //**********************************************************************
    public TreeNode SelectedNode()
    {
      // Gives callers the current node so they can act on its Name and Tag.
      return menuTreeView.SelectedNode;
    }
    //*******************************************************************************************************
    private void menuTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e) 
    {
      // Only top-level expansions are affected, so sub-branches can still open inside an open
      // branch.
      if (e.Node.Parent==null)
      {
        // Collapsing everything before the expansion finishes leaves only e.Node's branch open,
        // and e.Node becomes the selected node.
        menuTreeView.CollapseAll();
        menuTreeView.SelectedNode=e.Node;
      }
    }
  }
}
