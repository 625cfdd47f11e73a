using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Egy jogviszony (JOGVISZONY sor) törzsadatai: a számfejtés által leginkább olvasott mezők (dátumok,
    /// foglalkozás jellege/módja, munkaidő, bérezés). Új jogviszonynál a sor csak az OK gombra jön létre.
    /// </summary>
    public partial class JogviszonyTorzsForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void JogviszonyTorzsBezarEventHandler();
        public event JogviszonyTorzsBezarEventHandler JogviszonyTorzsBezarEvent;

        private JOGVISZONY jogviszony;
        private readonly SZEMELY szemely;

        /// <summary>
        /// A számfejtésből: a számfejtett jogviszony szerkesztése.
        /// </summary>
        public JogviszonyTorzsForm(JOGVISZONY jogviszony) : this(jogviszony, null)
        {
        }

        /// <summary>
        /// jogviszony null: új jogviszony a személynek; szemely null: a jogviszony személye.
        /// </summary>
        public JogviszonyTorzsForm(JOGVISZONY jogviszony, SZEMELY szemely)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);

            this.jogviszony = jogviszony;
            this.szemely = szemely ?? jogviszony?.SZEMELY;
        }

        private bool UjJogviszony => jogviszony == null;

        private void JogviszonyTorzsForm_Load(object sender, EventArgs e)
        {
            fogjelLista.ListaMegadas(new Allando.FoglalkoztatasJellege());
            fogmodLista.ListaMegadas(new Allando.FoglalkoztatasModja());
            kilepokLista.ListaMegadas(new Allando.KilepesOk());
            munkatrLista.ListaMegadas(new Allando.MunkaidoTipus());
            berformLista.ListaMegadas(new Allando.BerezesiForma());
            berfizmodLista.ListaMegadas(new Allando.BerfizetesModja());

            // Cost centres are offered only when the company uses them.
            bool vanKtg = Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1;
            ktghelyLabel.Visible = ktghelyLista.Visible = vanKtg;
            if (vanKtg)
            {
                ktghelyLista.AzonositoLatszik = false;
                ktghelyLista.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.OrderBy(k => k.Kod).ToList(), "KTGHELYAZON", "KTGNEV");
                if (Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3)
                {
                    ktghelyLista.TextBoxHatterszin = Properties.Settings.Default.KotelezoHatterSzin;
                }
            }

            if (szemely != null)
            {
                nevLabel.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + " (" + szemely.ADOAZON + ")";
            }

            if (UjJogviszony)
            {
                fogjelLista.KivalasztottAzon = Allando.FoglalkoztatasJellege.Alkalmazott2;
                fogmodLista.KivalasztottAzon = Allando.FoglalkoztatasModja.FoFoglalkozas1;
                munkatrLista.KivalasztottAzon = Allando.MunkaidoTipus.TeljesT;
                berformLista.KivalasztottAzon = Allando.BerezesiForma.Ido1;
                berfizmodLista.KivalasztottAzon = Allando.BerfizetesModja.Atutalas2;
                hetimidoCalcBox.ValueDecimal = 40;
                // A new contract has no history, so the change date is not asked.
                valtozasLabel.Visible = valtozasTextBox.Visible = false;
            }
            else
            {
                fogjelLista.KivalasztottAzon = jogviszony.FoglalkozasJellege;
                fogmodLista.KivalasztottAzon = jogviszony.FOGMOD;
                belepesTextBox.Text = jogviszony.BELEPES.toStringSpecHu();
                kilepesTextBox.Text = jogviszony.KILEPES.toStringSpecHu();
                kilepokLista.KivalasztottAzon = jogviszony.KILEPOK?.ToString() ?? "";
                munkakorTextBox.Text = jogviszony.MUNKAKOR;
                feorTextBox.Text = jogviszony.FEORSZAM;
                FeorNevKiir();
                hetimidoCalcBox.ValueDecimal = jogviszony.HETIMIDO;
                munkatrLista.KivalasztottAzon = jogviszony.MUNKATR;
                berformLista.KivalasztottAzon = jogviszony.BERFORM;
                haviberCalcBox.ValueDecimal = jogviszony.HAVIBER ?? 0;
                oraberCalcBox.ValueDecimal = jogviszony.ORABER ?? 0;
                berfizmodLista.KivalasztottAzon = jogviszony.BERFIZMOD;
                ktghelyLista.KivalasztottAzon = jogviszony.KTGHELY?.ToString() ?? "";
                megjTextBox.Text = jogviszony.MEGJ;
                // A wage or working-time change is recorded from the start of the current payroll month by default.
                valtozasTextBox.Text = Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt).toStringSpecHu();
            }
            ValidateChildren();
        }

        #region Többes jogviszony szabályai
        /// <summary>
        /// A személy többi jogviszonyával való összefüggések ellenőrzése a megadott jellegű, módú és időszakú
        /// jogviszonyra (a jogviszony paraméter maga kimarad az összevetésből, új jogviszonynál lehet null).
        /// Üres szöveg: nincs akadály; különben az akadály leírása. kerdezhet esetén a csak figyelmeztető
        /// szabályokat kérdésként teszi fel (Nem válasz esetén azok is akadályt adnak), különben kihagyja őket.
        /// </summary>
        public static string TobbJogviszonyOsszefuggesSzabalyok(bool kerdezhet, string foglalkozasJellege, string fogmod, JOGVISZONY jogviszony, SZEMELY szemely, DateTime? belepes, DateTime? kilepes)
        {
            if (szemely == null)
            {
                return "";
            }

            // Only the person's other contracts whose period shares at least one day with this one count.
            var atfedok = szemely.JOGVISZONY
                .Where(j => j != jogviszony && j.EntityState != EntityState.Deleted)
                .Where(j => Segedeszkoz.VanAtfedesazIdoszakokKozott(belepes, kilepes, j.BELEPES, j.KILEPES))
                .ToList();

            string egyszFogl = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
            string vallalkozo = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            string egyeb = Allando.FoglalkoztatasJellege.Egyeb5;
            // Contracts that are employment relationships (munkaviszony) with the same employer.
            Func<string, bool> munkaviszony = fj => fj != egyszFogl && fj != vallalkozo && fj != egyeb;

            if (foglalkozasJellege == egyszFogl)
            {
                if (atfedok.Any(j => j.FoglalkozasJellege == egyszFogl))
                {
                    return "Az egyszerűsített foglalkoztatás időszaka átfedésben van a személy egy másik egyszerűsített foglalkoztatásával!";
                }
                if (atfedok.Any(j => munkaviszony(j.FoglalkozasJellege)))
                {
                    return "Egyszerűsített foglalkoztatás nem létesíthető azzal, akivel a munkáltató ugyanabban az időszakban munkaviszonyban áll!";
                }
            }
            else if (munkaviszony(foglalkozasJellege) && atfedok.Any(j => j.FoglalkozasJellege == egyszFogl))
            {
                return "A személynek ugyanebben az időszakban egyszerűsített foglalkoztatása van, mellette munkaviszony nem létesíthető!";
            }

            if (foglalkozasJellege == vallalkozo && atfedok.Any(j => j.FoglalkozasJellege == vallalkozo))
            {
                return "A személynek ugyanebben az időszakban már van vállalkozói/őstermelői jogviszonya!";
            }

            if (!kerdezhet)
            {
                return "";
            }

            string figyelmeztetes = "";
            if (fogmod == Allando.FoglalkoztatasModja.FoFoglalkozas1 && atfedok.Any(j => j.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1))
            {
                figyelmeztetes += "A személynek ugyanebben az időszakban másik főfoglalkozású jogviszonya is van.\r\n";
            }
            // Being a pensioner belongs to the person, so it should be the same in every overlapping contract.
            bool nyugdijas = fogmod == Allando.FoglalkoztatasModja.Nyugdijas3;
            if (atfedok.Any(j => (j.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3) != nyugdijas
                                 && j.FoglalkozasJellege != egyszFogl && foglalkozasJellege != egyszFogl))
            {
                figyelmeztetes += "A személy egy átfedő jogviszonyában " + (nyugdijas ? "nem " : "") + "nyugdíjasként szerepel.\r\n";
            }
            if (figyelmeztetes != "" && MsgBox.Kerdes(figyelmeztetes + "Folytatja?", "Figyelem", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
            {
                return figyelmeztetes.Trim();
            }
            return "";
        }
        #endregion

        #region Validálás
        private void belepesTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(belepesTextBox, errorProviderAll, false);
            TolIgDatumEllenorzes(belepesTextBox, kilepesTextBox, true, errorProviderAll);
        }

        private void kilepesTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(kilepesTextBox, errorProviderAll, true);
            TolIgDatumEllenorzes(belepesTextBox, kilepesTextBox, false, errorProviderAll);
        }

        private void valtozasTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (valtozasTextBox.Visible)
            {
                DatumValidalas(valtozasTextBox, errorProviderAll, true);
            }
        }

        private void feorTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(feorTextBox, "");
            if (feorTextBox.Text.Trim() != "" && !CSVReader.FEOR.Any(f => f.FEORSZAM == feorTextBox.Text.Trim()))
            {
                errorProviderAll.SetError(feorTextBox, "Ismeretlen FEOR szám!");
            }
            FeorNevKiir();
        }

        private void FeorNevKiir()
        {
            feorNevLabel.Text = CSVReader.FEOR.FirstOrDefault(f => f.FEORSZAM == feorTextBox.Text.Trim())?.FEORNEV ?? "";
        }

        private void berCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The payroll treats a contract as hourly only when the monthly wage is empty, so both may not be given.
            errorProviderAll.SetError(oraberCalcBox, "");
            if (haviberCalcBox.ValueDecimal != 0 && oraberCalcBox.ValueDecimal != 0)
            {
                errorProviderAll.SetError(oraberCalcBox, "Havibér és órabér egyszerre nem adható meg!");
            }
        }

        private void ktghelyLista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProviderAll.SetError(ktghelyLista, "");
            if (ktghelyLista.Visible && Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3 && ktghelyLista.KivalasztottAzon == "")
            {
                errorProviderAll.SetError(ktghelyLista, "Költséghely megadása kötelező!");
            }
        }

        private void fogjelLista_Validated(object sender, EventArgs e)
        {
            errorProviderAll.SetError(fogjelLista, fogjelLista.KivalasztottAzon == "" ? "Foglalkozás jellegének megadása kötelező!" : "");
        }
        #endregion

        #region Gombok
        private void OKButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            if (!VaneHiba(this, errorProviderAll, out Control hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }

            DateTime? belepes = DatumDBFormara(belepesTextBox.Text);
            DateTime? kilepes = DatumDBFormara(kilepesTextBox.Text);
            string uzenet = TobbJogviszonyOsszefuggesSzabalyok(true, fogjelLista.KivalasztottAzon, fogmodLista.KivalasztottAzon, jogviszony, szemely, belepes, kilepes);
            if (uzenet != "")
            {
                MsgBox.Hiba(uzenet, "Hiba!");
                return;
            }

            if (UjJogviszony)
            {
                jogviszony = UjJogviszonyLetrehozasa();
            }
            else
            {
                ValtozasTortenetRogzitese();
            }

            // The last working day follows the exit date unless it was set to something else earlier.
            if (jogviszony.UTMUNKNAP == null || jogviszony.UTMUNKNAP == jogviszony.KILEPES)
            {
                jogviszony.UTMUNKNAP = kilepes;
            }
            jogviszony.FoglalkozasJellege = fogjelLista.KivalasztottAzon;
            jogviszony.FOGMOD = fogmodLista.KivalasztottAzon;
            jogviszony.BELEPES = belepes;
            jogviszony.KILEPES = kilepes;
            jogviszony.KILEPOK = int.TryParse(kilepokLista.KivalasztottAzon, out int kilepok) && kilepes != null ? kilepok : (int?)null;
            jogviszony.MUNKAKOR = munkakorTextBox.Text.Trim();
            jogviszony.FEORSZAM = feorTextBox.Text.Trim();
            jogviszony.HETIMIDO = hetimidoCalcBox.ValueDecimal;
            jogviszony.MUNKATR = munkatrLista.KivalasztottAzon;
            jogviszony.BERFORM = berformLista.KivalasztottAzon;
            jogviszony.HAVIBER = haviberCalcBox.ValueDecimal;
            jogviszony.ORABER = oraberCalcBox.ValueDecimal;
            jogviszony.BERFIZMOD = berfizmodLista.KivalasztottAzon;
            if (ktghelyLista.Visible)
            {
                jogviszony.KTGHELY = int.TryParse(ktghelyLista.KivalasztottAzon, out int ktg) ? ktg : (int?)null;
            }
            jogviszony.MEGJ = megjTextBox.Text;
            // Leave for the year depends on the dates and the employment type, so it is recomputed.
            jogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
            jogviszony.MODDATE = DateTime.Now;
            jogviszony.MODNEV = Globalis.Felhasznalo.Nev;

            if (!Adatbazis.DB.SaveDB(true, true, false))
            {
                if (UjJogviszony || jogviszony.EntityState == EntityState.Detached)
                {
                    jogviszony = null;
                }
                else
                {
                    Adatbazis.DB.PellaLorBer.Refresh(RefreshMode.StoreWins, jogviszony);
                }
                return;
            }

            DialogResult = DialogResult.OK;
            JogviszonyTorzsBezarEvent?.Invoke();
            Close();
        }

        private JOGVISZONY UjJogviszonyLetrehozasa()
        {
            var uj = new JOGVISZONY
            {
                KERETHO = 0,
                KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0,
                NAPKEZD = "",
                NAPVEG = "",
                KIFNAP = "",
                BeosztasNelkOrakKezelese = true,
                SZABELEV = 0,
                SZABGYER = 0,
                SZABEGY = 0,
                SzabadsagEgyebAranyositando = 0,
                SzabadsagApasagi = 0,
                SzabadsagSzuloi = 0,
                // Required columns; the same defaults as the import of an empty old value.
                MinimumJarulekAlap = Allando.MinJarulekAlap.GarantaltMinimalberG,
                MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN,
                // The payroll copies these into required SZAMFEJT columns.
                ELLEVONMOD = Allando.SZJAFizetesModja.IgenI,
                ALKMINAZON = "",
            };
            uj.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, fogjelLista.KivalasztottAzon, false, false);
            uj.IALAPSZAB = uj.ALAPSZAB != 0;
            if (fogjelLista.KivalasztottAzon == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                uj.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2;
            }
            szemely.JOGVISZONY.Add(uj);
            return uj;
        }

        /// <summary>
        /// The payroll reads wage and working time for a date through EHAVIBER/EMUNKAIDO, whose rows hold
        /// the earlier value up to MEDDIG/DATUM. A change therefore stores the old value up to the day before
        /// the change date (only when that day is after the entry date).
        /// </summary>
        private void ValtozasTortenetRogzitese()
        {
            DateTime? valtozas = DatumDBFormara(valtozasTextBox.Text);
            if (valtozas == null || (jogviszony.BELEPES != null && valtozas <= jogviszony.BELEPES))
            {
                return;
            }
            DateTime meddig = valtozas.Value.AddDays(-1);

            decimal regiBer = (jogviszony.Oraberes ? jogviszony.ORABER : jogviszony.HAVIBER) ?? 0;
            decimal ujBer = oraberCalcBox.ValueDecimal != 0 && haviberCalcBox.ValueDecimal == 0 ? oraberCalcBox.ValueDecimal : haviberCalcBox.ValueDecimal;
            if (regiBer != ujBer && !jogviszony.EHAVIBER.Any(h => h.DATUM == meddig))
            {
                jogviszony.EHAVIBER.Add(new EHAVIBER { EBER = regiBer, DATUM = meddig, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            }

            if ((jogviszony.HETIMIDO != hetimidoCalcBox.ValueDecimal || jogviszony.MUNKATR != munkatrLista.KivalasztottAzon)
                && !jogviszony.EMUNKAIDO.Any(m => m.MEDDIG == meddig))
            {
                jogviszony.EMUNKAIDO.Add(new EMUNKAIDO { HETIMIDO = jogviszony.HETIMIDO, MUNKATR = jogviszony.MUNKATR, MEDDIG = meddig, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            }
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Nothing was written to the contract yet, so cancelling only closes the form.
            DialogResult = DialogResult.Cancel;
            JogviszonyTorzsBezarEvent?.Invoke();
            Close();
        }
        #endregion
    }
}
