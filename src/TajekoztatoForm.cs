/*
 * Collects the data for an employee information sheet tied to one employment record and, when OK
 * is clicked, writes it into a report object as named text fields. The constructor fills the four
 * drop-down lists and then loads the defaults. Loading calls ValidateChildren, so the Validated
 * handlers run once and set which dependent inputs start out visible. After that the same handlers
 * show or hide the free-text boxes, the shift time rows and the training-day box as the user's
 * selections change. RiportAdatokFeltoltese then reads all inputs and turns them into report
 * fields; Mégse closes without writing any field.
 */
namespace Ber
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;
  using ClassExtensions;

  public partial class TajekoztatoForm : OsForm
  {
    /// <summary>
    /// Receives the report fields. It is only read by RiportAdatokFeltoltese on OK, so assigning it
    /// at the end of the constructor is enough.
    /// </summary>
    private RTFRiportAlap Riport;
    private JOGVISZONY jogviszony;
    /// <summary>
    /// These strings are both the list items and the values the handlers compare KivalasztottElem
    /// against. Several are also copied into the report verbatim, so editing one changes the list,
    /// the comparisons and the output text together.
    /// </summary>
    private const string MUNKREND_1MU = "egy műszakos";
    private const string MUNKREND_MEGSZN = "megszakítás nélküli";
    private const string MUNKREND_TOBBMU = "több műszakos";
    private const string MUNKREND_IDENY = "idényjellegű";
    private const string MUNKREND_KESZNEL = "készenléti jellegű";

    private const string BEOSZT_1MU = "állandó 1. műszak";
    private const string BEOSZT_DU = "állandó délután";
    private const string BEOSZT_EJ = "állandó éjszaka";
    private const string BEOSZT_VALT = "időszakonként változik";
    private const string BEOSZT_EGYEB = "beírandó szöveg";

    private const string KOLLEKTIV_IGEN = "tartozik";
    private const string KOLLEKTIV_NEM = "nem tartozik";

    private const string MUNKVEGZHELY_CEG = "cég székhelye";
    private const string MUNKVEGZHELY_MAGY = "Magyarország területe";
    private const string MUNKVEGZHELY_FELS = "felsorolás";

    public TajekoztatoForm(RTFRiportAlap riport, JOGVISZONY Jogviszony)
    {
      InitializeComponent();
      this.jogviszony = Jogviszony;
      AltalanosEventekBeallitasa(this); // form event-ek beállítása
      BillentyukezelesOsFormon = true;
      CtrlEnterGomb = OKbutton;
      EscGomb = MegseButton;

      // The FEOR fill button is usable only when the owner has MaxVerziosFunkciok.
      if (Globalis.Tulajdonos.MaxVerziosFunkciok)
        FeltoltesFEORButton.Enabled = true;
      else
        FeltoltesFEORButton.Enabled = false;
      // Runs before AdatokBetoltese, which selects KOLLEKTIV_NEM from the list given here.
      ListakFeltoltese();
      AdatokBetoltese();

      Riport = riport;
    }

    private void ListakFeltoltese()
    {
      munkarendLista
        .ListaMegadas(new List<string> { MUNKREND_1MU, MUNKREND_MEGSZN, MUNKREND_TOBBMU, MUNKREND_IDENY, MUNKREND_KESZNEL });
      muszakBeosztasLista
        .ListaMegadas(new List<string> { BEOSZT_1MU, BEOSZT_DU, BEOSZT_EJ, BEOSZT_VALT, BEOSZT_EGYEB }); ;

      kollektivSzerzLista
        .ListaMegadas(new List<string> { KOLLEKTIV_IGEN, KOLLEKTIV_NEM });

      munkaVegzHelyeLista
        .ListaMegadas(new List<string> { MUNKVEGZHELY_CEG, MUNKVEGZHELY_MAGY, MUNKVEGZHELY_FELS });
    }

    private void AdatokBetoltese()
    {
      NevLabel.Text = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz
        .NevTipus.Mostani);
      kollektivSzerzLista.KivalasztottElem = KOLLEKTIV_NEM;
      // Validating the children at this point runs the Validated handlers with the initial values.
      // For example, the shift rows hide unless "több műszakos" is selected, and the training-day
      // box hides while KepzesiPolitikaChBox holds "N".
      ValidateChildren(this); // traverse on all controls
    }

    private void OKbutton_Click(object sender, EventArgs e)
    {
      // Fields are written only on this path; closing through Mégse leaves Riport untouched.
      RiportAdatokFeltoltese();

      Close();
    }

    /// <summary>
    /// A riportban helyettesítendő adatok feltöltése.
    /// A riport struktúrában lévő adatok beadása szövegként.
    /// </summary>
    private void RiportAdatokFeltoltese()
    {
      // The default branch, used for "felsorolás" and for any other selection, emits ": " followed
      // by the typed list of places. The company-seat choice maps to a different phrase than its
      // list text.
      string munkvegzH = ": " + egyebMunkvHelyTextBox.Text;
      if (munkaVegzHelyeLista.KivalasztottElem == MUNKVEGZHELY_CEG)
        munkvegzH = "a munkáltató székhelye";
      else if (munkaVegzHelyeLista.KivalasztottElem == MUNKVEGZHELY_MAGY)
        munkvegzH = MUNKVEGZHELY_MAGY;
      Riport.MezoHozzaad("MSZ_MUNKAVEGZES_HELYE", munkvegzH);


      Riport.MezoHozzaad("TAJEKOZTATO_MUNKAKOR_FELADAT", munkakorFeladTextBox.Text);
      Riport.MezoHozzaad("TAJEKOZTATO_MUNKAREND", munkarendLista.KivalasztottElem);
      // For the "beírandó szöveg" choice, the typed text replaces the list item.
      Riport.MezoHozzaad("TAJEKOZTATO_MUSZAKBEOSZTAS", muszakBeosztasLista.KivalasztottElem == BEOSZT_EGYEB ? egyebMuszakBeosztasTextBox.Text : muszakBeosztasLista.KivalasztottElem);

      string muszak1 = "";
      string muszak2 = "";
      string muszak3 = "";
      if (munkarendLista.KivalasztottElem == MUNKREND_TOBBMU)
      {
        if (mu1KezdTextBox.Text.Length > 3)
        {
          muszak1 = "\n- 1. műszak: [TAJEKOZTATO_MUSZAK_1_KEZDETE] órától [TAJEKOZTATO_MUSZAK_1_VEGE]-ig.\n";
          muszak1 = muszak1.Replace("[TAJEKOZTATO_MUSZAK_1_KEZDETE]", mu1KezdTextBox.Text);
          muszak1 = muszak1.Replace("[TAJEKOZTATO_MUSZAK_1_VEGE]", mu1VegTextBox.Text);
        }
        if (mu2KezdTextBox.Text.Length > 3)
        {
          muszak2 = "- 2. műszak: [TAJEKOZTATO_MUSZAK_2_KEZDETE] órától [TAJEKOZTATO_MUSZAK_2_VEGE]-ig.\n";
          muszak2 = muszak2.Replace("[TAJEKOZTATO_MUSZAK_2_KEZDETE]", mu2KezdTextBox.Text);
          muszak2 = muszak2.Replace("[TAJEKOZTATO_MUSZAK_2_VEGE]", mu2VegTextBox.Text);
        }
        if (mu3KezdTextBox.Text.Length > 3)
        {
          muszak3 = "- 3. műszak: [TAJEKOZTATO_MUSZAK_3_KEZDETE] órától [TAJEKOZTATO_MUSZAK_3_VEGE]-ig.\n";
          muszak3 = muszak3.Replace("[TAJEKOZTATO_MUSZAK_3_KEZDETE]", mu3KezdTextBox.Text);
          muszak3 = muszak3.Replace("[TAJEKOZTATO_MUSZAK_3_VEGE]", mu3VegTextBox.Text);
        }
      }
      Riport.MezoHozzaad("TAJEKOZTATO_MUSZAK1", muszak1);
      Riport.MezoHozzaad("TAJEKOZTATO_MUSZAK2", muszak2);
      Riport.MezoHozzaad("TAJEKOZTATO_MUSZAK3", muszak3);

      string khmeset = "";
      // A work-time frame paragraph is built only when ELTERO is true and KERETHO is positive.
      if (jogviszony.ELTERO == true && jogviszony.KERETHO > 0)
      {
        khmeset += "\nMunkavállaló foglalkoztatása " + jogviszony.KERETHO.ToString() + " havi munkaidőkeretben történik. A munkaidőkeret időszakai:";
        if (jogviszony.KERETHO == 1)
          khmeset += "\nA munkaidőkeret kezdőnapja tárgyhó 1.napja, befejező napja tárgyhó utolsó napja.";
        else
        {
          int sorszam = 1;
          // The loop steps through the year in frames of KERETHO months, starting at the frame
          // start month or January if none is set. For example, KERETHO 4 starting in February
          // gives i = 2, 6, 10, producing February–May, June–September and October–January. In
          // that case d.Month wraps to 1 for the last frame. Months before the start month get no
          // frame.
          for (int i = (jogviszony.MunkKeretKezdete ?? Segedeszkoz.HonapEleje(1)).Month; i <= 12; i += (int)jogviszony.KERETHO)
          {
            // The end day is the day before the first day of the month KERETHO months after i.
            DateTime d = Segedeszkoz.HonapEleje(i).AddMonths((int)jogviszony.KERETHO);
            d = d.AddDays(-1);
            khmeset += "\nA tárgyév " + Segedeszkoz.Sorszamnev(sorszam) + " munkaidőkeretének kezdőnapja " + Segedeszkoz.HonapNev(i).ToLower() + " 1., befejező napja " + Segedeszkoz.HonapNev(d.Month).ToLower() + " " + d.Day + ".";
            sorszam++;
          }
          khmeset += "\nÉv közben belépő munkavállaló is ehhez a munkaidőkerethez igazodik.";
        }
      }
      Riport.MezoHozzaad("MUNKAIDOKERET_TAJEKOZTATO", khmeset);

      string kepzesiBeintezkedesek = "";
      // Any text other than "N", "I" included, gives the variant with training days. It uses
      // KepzesiNapCalcBox.Value even though that box may be hidden; its designer default is "3".
      switch (KepzesiPolitikaChBox.Text)
      {
        case "N":
          kepzesiBeintezkedesek = "Munkavállaló évente köteles a munkáltató által megadott helyen és időben a munkavédelmi és tűzvédelmi oktatáson részt venni. Ezen felül egyéb képzésre vonatkozó szabályt munkáltató nem alkalmaz.";
          break;
        default:
          kepzesiBeintezkedesek = "Munkavállaló évente köteles a munkáltató által megadott helyen és időben a munkavédelmi és tűzvédelmi oktatáson részt venni. Ezen felül a munkáltató a munkavégzéshez szükséges kötelező továbbképzések teljesítésére " + KepzesiNapCalcBox.Value + " nap szabadidőt biztosít.";
          break;
      }
      Riport.MezoHozzaad("KEPZESI_POLITIKA", kepzesiBeintezkedesek);

      Riport.MezoHozzaad("TAJEKOZTATO_KOLLEKTIV_SZERZODES", kollektivSzerzLista.KivalasztottElem);

      // "I" inserts a placeholder that is left for the report to resolve; any other value empties
      // the field.
      if (x1TextBox.Text == "I")
      {
        Riport.MezoHozzaad("TAJEKOZTATO_ADATKEZELES", ", [!#VALLALAT_UGYINTEZO] ");
      }
      else
      {
        Riport.MezoHozzaad("TAJEKOZTATO_ADATKEZELES", "");
      }

      // The free point is numbered "10." in the report; empty text drops it entirely.
      if (szabadPontTextBox.Text != "")
        Riport.MezoHozzaad("TAJEKOZTATO_SZABADON_KITOLTHETO_PONT", "10. " + szabadPontTextBox.Text);
      else
        Riport.MezoHozzaad("TAJEKOZTATO_SZABADON_KITOLTHETO_PONT", "");
    }

    private void muszakTextBox_Validated(object sender, EventArgs e)
    {
      // All six shift time boxes share this handler; checking is delegated to the inherited
      // DatumValidalas, which reports through errorProviderAll.
      if (sender is MaskedTextBox)
        DatumValidalas(sender as MaskedTextBox, errorProviderAll, true, true);
    }

    private void muszakBeosztasLista_Validated(object sender, EventArgs e)
    {
      if (muszakBeosztasLista.KivalasztottElem == BEOSZT_EGYEB)
        egyebMuszakBeosztasTextBox.Visible = true;
      else
        egyebMuszakBeosztasTextBox.Visible = false;
    }

    private void munkarendLista_Validated(object sender, EventArgs e)
    {
      if (munkarendLista.KivalasztottElem == MUNKREND_TOBBMU)
      {
        // All four controls of each shift row (label, start, dash, end) are toggled together.
        mu1Label.Visible = mu1KezdTextBox.Visible = mu1ElLabel.Visible = mu1VegTextBox.Visible = true;
        mu2Label.Visible = mu2KezdTextBox.Visible = mu2ElLabel.Visible = mu2VegTextBox.Visible = true;
        mu3Label.Visible = mu3KezdTextBox.Visible = mu3ElLabel.Visible = mu3VegTextBox.Visible = true;
      }
      else
      {
        mu1Label.Visible = mu1KezdTextBox.Visible = mu1ElLabel.Visible = mu1VegTextBox.Visible = false;
        mu2Label.Visible = mu2KezdTextBox.Visible = mu2ElLabel.Visible = mu2VegTextBox.Visible = false;
        mu3Label.Visible = mu3KezdTextBox.Visible = mu3ElLabel.Visible = mu3VegTextBox.Visible = false;
      }
    }

    /// <summary>
    /// Looks up the job description for the employment's current FEOR number and overwrites
    /// munkakorFeladTextBox with the first matching entry. An empty FEOR number or no match shows
    /// an error and leaves the text unchanged.
    /// </summary>
    private void FeltoltesFEORButton_Click(object sender, EventArgs e)
    {
      string feor = Segedeszkoz.AktualisFEOR(jogviszony);
      if (feor.NullOrEmpty())
      {
        MsgBox.Hiba("Nincs kitöltve a FEOR szám!", "Hiba!");
        return;
      }

      Konstans.MunkakoriLeiras munkakori =
        CSVReader.MunkakoriLeiras.FirstOrDefault(f => f.FEORSzam == feor);
      if (munkakori != null)
      {
        munkakorFeladTextBox.Text = munkakori.Leiras;
        munkakorFeladTextBox.Focus();
        return;
      }
      MsgBox.Hiba(
        "Nincs az adatbázisban munkaköri leírás a jogviszonyhoz tartozó FEOR számhoz!", 
        "Hiba!");

    }

    private void munkaVegzHelyeLista_Validated(object sender, EventArgs e)
    {
      if (munkaVegzHelyeLista.KivalasztottElem == MUNKVEGZHELY_FELS)
        egyebMunkvHelyTextBox.Visible = true;
      else
        egyebMunkvHelyTextBox.Visible = false;
    }

    private void KepzesiPolitikaChBox_Validated(object sender, EventArgs e)
    {
      // Only "I" shows the training-day input and its two labels.
      if (KepzesiPolitikaChBox.Text == "I")
        KepzesiNapCalcBox.Visible = KepzesiNapLabel1.Visible = KepzesiNapLabel2.Visible = true;
      else
        KepzesiNapCalcBox.Visible = KepzesiNapLabel1.Visible = KepzesiNapLabel2.Visible = false;
    }

    private void KepzesiPolitikaChBox_Validating(object sender, CancelEventArgs e)
    {
      // Runs on every validation of the choose box, whatever its value, and never cancels. It
      // shows a hint positioned just below the training-day box.
      toolTip.Show("A munkáltató által a munkavégzéshez szükséges kötelező\ntovábbképzések teljesítésére biztosított napok száma.", KepzesiNapCalcBox, 0, KepzesiNapCalcBox.Height);
    }

    private void MegseButton_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
