/*
 * Builds the monthly contribution return as a 2508, 2508INT or 2558 form from the choices on this
 * screen, writes it as XML into the folder of the embedded ANYK control and hands the file name to
 * that control. The constructor enables the 2558 and 2508INT choices from company data and
 * settings, and `BevallasGombokValtoztak` shows or hides the pick button, the T mark and the
 * producer takeover box as the two I/N boxes and the radio buttons change. For a correction, or a
 * self-revision on 2508INT, `bevallButton_Click` needs a confirmed pick of people from
 * `KivalasztButton_Click`, which it can start itself. The popup forms run while this form is
 * disabled and `VarAmigKeszenlesz` waits for them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class HaviJarulekbevallasForm : OsForm
    {
        /// <summary>
        /// The last selection form closed with OK; its `KivalasztottSzemelyek` feeds the returns
        /// built from a pick. It stays null until a pick is confirmed.
        /// </summary>
        HaviJarulekbevallasKivalasztForm haviJarulekbevallasKivalasztForm;
        /// <summary>
        /// Set together with the field above, so a true value means that field is not null.
        /// </summary>
        bool KivalasztasMegtortent = false;
        /// <summary>
        /// The path of the last saved XML. It is kept between clicks and given to
        /// `anykControl.FileNev` after each build.
        /// </summary>
        string elmentettFile = "";

        /// <summary>
        /// Raised by the exit button; the form closes only when something has subscribed.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public HaviJarulekbevallasForm()
        {
            // Keyboard wiring must follow `InitializeComponent`, because it refers to the buttons
            // created there. Ctrl-Enter builds the return, Esc exits, and the delete key maps to
            // the ANYK browse button.
            InitializeComponent();
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = bevallButton;
            this.EscGomb = megseButton;
            this.TorlesGomb = this.anykControl.tallozButton;
            // Base tables are refreshed before the queries below read `JOGVISZONY` and `SZEMELY`.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            // The month is not padded here, so month 3 shows as "-3". The file names below pad it
            // to "03".
            this.idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + Globalis.AktualisHonapInt.ToString();

            // Looks for any relationship of the first sole-trader/producer kind that belongs to a
            // person of the current company.
            var JOGVISZONY_FoglalkozasiHelyEgyeniVallOsten = (from j in Adatbazis.DB.PellaLorBer.JOGVISZONY
                      where j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && j.SZEMELY.VAzon == Globalis.AktualisVAzon
                      select j).FirstOrDefault();
            // 2558 can be picked only when the company itself counts as a sole trader or producer
            // and such a relationship exists. If either test fails, the radio button is disabled.
            if (SzamfejtesVallakozo.EgyeniVallalkozoVagyMgOstermelo(Adatbazis.DB.vallalat) && JOGVISZONY_FoglalkozasiHelyEgyeniVallOsten != null)
            {
                this.radioButton58.Enabled = true;
            }
            else
            {
                this.radioButton58.Enabled = false;
            }

            // Checking 2508INT makes it the default and unchecks 2508, because all three radio
            // buttons share `groupBoxControl1`. That raises `radioButton08_CheckedChanged`, which
            // hides the producer takeover box.
            if (Szamfejtes.TBJ56ASzerint())
            {
                radioButton08INT.Enabled = true;
                radioButton08INT.Checked = true;
                radioButton08INT.Visible = true;
            }
            else
            {
                radioButton08INT.Enabled = false;
                radioButton08INT.Checked = false;
                radioButton08INT.Visible = false;
            }

            this.anykControl.NAVM2MBekuldesEngedelyez = true;            
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // With no subscriber, Esc and the exit button do nothing.
            if (this.BezarEvent != null)
            {
                this.BezarEvent();
                this.Close();
            }
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            // The demo check runs before the progress bar is shown, so this return leaves nothing
            // to hide.
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!");
                return;
            }

            // The progress bar on the main form is hidden again at the end and on each early
            // return below.
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;


            NyomtatvanyAlap nyomtatvany;
            // The takeover form is created on every click, even when it is not shown. Its
            // `KellMgOstermAtvetel` and `Atvetel` are passed to the 2508 constructors in every
            // case.
            MgOstermeloAdatokAtveteleForm MgostermeloAdatatvetelForm = new MgOstermeloAdatokAtveteleForm();

            // The box is hidden and reset to "N" unless 2508 is selected, so the popup only
            // appears for 2508.
            if (MGOstermeloChBox.Text == "I" )
            {
                this.Enabled = false;
                OsForm.PopupFormBeallitas(MgostermeloAdatatvetelForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
                MgostermeloAdatatvetelForm.VarAmigKeszenlesz();
                this.Enabled = true;
            }

            string szovegKieg;
            // Four cases from the two I/N boxes: correction only, self-revision only, both, and
            // neither, which is the normal return. Each case then branches on the selected form
            // type.
            if (this.helyesbitesCooseBox.Text == "I" && onellenorzesCooseBox.Text != "I")
            {
                if(radioButton08.Checked)
                {
                    if (!KivalasztasMegtortent)
                    {
                        // PerformClick opens the selection form modally only when no earlier pick
                        // was confirmed with OK; the constructors below read
                        // haviJarulekbevallasKivalasztForm, which is null until
                        // a pick has been confirmed with OK.
                        KivalasztButton.PerformClick();
                        if (!KivalasztasMegtortent)
                        {
                            Program.foForm.progressBar.Visible = false;
                            return;
                        }
                    }
                    // Helyesbítés alone on 2508: only the people picked in the selection form are
                    // reported, and the whole company list is passed as a separate last argument.
                    // If no pick was ever confirmed with OK, no return is built.
                    nyomtatvany = new Nyomtatvany08(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                                                Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.helyesbites,
                                                javBevKodTextBox.Text,
                                                TjelolesChBox.Text == "X",
                                                MgostermeloAdatatvetelForm.KellMgOstermAtvetel,
                                                MgostermeloAdatatvetelForm.Atvetel,
                                                Adatbazis.DB.vallalat.SZEMELY.ToList());
                } else if(radioButton08INT.Checked)
                {
                    // The same pick gate as for 2508: a cancelled pick ends the click without
                    // building a return.
                    if (!KivalasztasMegtortent)
                    {
                        KivalasztButton.PerformClick();
                        if (!KivalasztasMegtortent)
                        {
                            Program.foForm.progressBar.Visible = false;
                            return;
                        }
                    }
                    nyomtatvany = new Nyomtatvany08INT(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                                                Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(), 
                                                NyomtatvanyAlap.BevallasTipus.helyesbites,
                                                javBevKodTextBox.Text);
                }
                else
                {
                    var telephelySzemelyek = Adatbazis.DB.vallalat.SZEMELY.ToList();
                    nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.helyesbites,
                                                javBevKodTextBox.Text);
                }
            }
            else if (onellenorzesCooseBox.Text == "I" && helyesbitesCooseBox.Text != "I")
            {
                if (radioButton08.Checked)
                {
                    // Self-revision alone on 2508 needs no pick. It reports every person of the
                    // company, and the T mark is passed as false whatever the box shows.
                    nyomtatvany = new Nyomtatvany08(Adatbazis.DB.vallalat.SZEMELY.ToList(),
                                                Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.onellenorzes,
                                                javBevKodTextBox.Text,
                                                false,
                                                MgostermeloAdatatvetelForm.KellMgOstermAtvetel,
                                                MgostermeloAdatatvetelForm.Atvetel);
                } else if(radioButton08INT.Checked)        
                {
                    // For 2508INT, self-revision also needs a pick, so the pick button is shown
                    // for it as well.
                    if (!KivalasztasMegtortent)
                    {
                        KivalasztButton.PerformClick();
                        if (!KivalasztasMegtortent)
                        {
                            Program.foForm.progressBar.Visible = false;
                            return;
                        }
                    }
                    nyomtatvany = new Nyomtatvany08INT(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                                                Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.onellenorzes,
                                                javBevKodTextBox.Text);
                } else {
                    var telephelySzemelyek = Adatbazis.DB.vallalat.SZEMELY.ToList();
                    nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.onellenorzes,
                                                javBevKodTextBox.Text);
                }
            }
            else if (onellenorzesCooseBox.Text == "I" && helyesbitesCooseBox.Text == "I")
            {
                // With both boxes on "I", 2508 uses the picked people plus the whole company list
                // and the T mark, as in the correction-only case.
                if (radioButton08.Checked) {
                    if (!KivalasztasMegtortent)
                    {
                        KivalasztButton.PerformClick();
                        if (!KivalasztasMegtortent)
                        {
                            Program.foForm.progressBar.Visible = false;
                            return;
                        }
                    }
                    nyomtatvany = new Nyomtatvany08(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                                                Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes,
                                                javBevKodTextBox.Text,
                                                TjelolesChBox.Text == "X",
                                                MgostermeloAdatatvetelForm.KellMgOstermAtvetel,
                                                MgostermeloAdatatvetelForm.Atvetel,
                                                Adatbazis.DB.vallalat.SZEMELY.ToList());
                }
                else if (radioButton08INT.Checked)
                {
                    if (!KivalasztasMegtortent)
                    {
                        KivalasztButton.PerformClick();
                        if (!KivalasztasMegtortent)
                        {
                            Program.foForm.progressBar.Visible = false;
                            return;
                        }
                    }
                    nyomtatvany = new Nyomtatvany08INT(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                                                Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes,
                                                javBevKodTextBox.Text);
                }
                else
                {
                    nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes,
                                                javBevKodTextBox.Text);
                }
            }
            else
            {
                // A normal return reports every person of the company on 2508 and 2508INT. The
                // 2558 constructor takes no person list.
                var telephelySzemelyek = Adatbazis.DB.vallalat.SZEMELY.ToList();
                if (radioButton08.Checked)
                {
                    nyomtatvany = new Nyomtatvany08(telephelySzemelyek,
                                        Segedeszkoz.HonapEleje(),
                                        Segedeszkoz.HonapVege(),
                                        NyomtatvanyAlap.BevallasTipus.normal,
                                        javBevKodTextBox.Text,
                                        false,
                                        MgostermeloAdatatvetelForm.KellMgOstermAtvetel,
                                        MgostermeloAdatatvetelForm.Atvetel);
                } else if (radioButton08INT.Checked) {
                    nyomtatvany = new Nyomtatvany08INT(telephelySzemelyek,
                                        Segedeszkoz.HonapEleje(),
                                        Segedeszkoz.HonapVege(),
                                        NyomtatvanyAlap.BevallasTipus.normal,
                                        javBevKodTextBox.Text);
                }
                else
                {
                    nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(),
                                                Segedeszkoz.HonapVege(),
                                                NyomtatvanyAlap.BevallasTipus.normal,
                                                javBevKodTextBox.Text);
                }
            }

            szovegKieg = "";

            // When `ValtasAtalanybolNormalba` is set, the month needs two 2558 returns. The user
            // builds one per click, choosing which one with this question.
            if (nyomtatvany is Nyomtatvany58 && SzamfejtesVallakozo.ValtasAtalanybolNormalba != null)
            {
                // The default button is the second one, so pressing Enter takes the other branch.
                if (MsgBox.Kerdes("A hónapban 2 bevallást kell beadni, mert befejeződött az átalányadózó jogviszony. Most az átalányadózót készíti el?",
                                  "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Lets the wait cursor appear before the long `Letrehoz` call blocks the UI
                    // thread.
                    Application.DoEvents();
                    (nyomtatvany as Nyomtatvany58).Letrehoz(true);
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    (nyomtatvany as Nyomtatvany58).Letrehoz(false);
                    // The second return gets "_2" in its file name, so it does not overwrite the
                    // first. For example, "..._Name.xml" and "..._Name_2.xml" can both exist.
                    szovegKieg = "_2";
                }
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                nyomtatvany.Letrehoz();
            }
            this.Cursor = Cursors.Default;

            // The error and warning lists of the built return are shown in the ANYK control before
            // the file is saved.
            anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);
            if (radioButton08.Checked)
            {
                // The file name is the year, the form code, the two-digit month, the formatted
                // company id and a cleaned company name. For example, month 3 gives "08_03_" after
                // the year.
                elmentettFile = anykControl.ImportMappa() + @"\" + Segedeszkoz.SzamfDatumEv + "08_" + Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            else if (radioButton58.Checked)
            {
                elmentettFile = anykControl.ImportMappa() + @"\" + Segedeszkoz.SzamfDatumEv + "58_" + Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + szovegKieg + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            else if (radioButton08INT.Checked)
            {
                elmentettFile = anykControl.ImportMappa() + @"\" + Segedeszkoz.SzamfDatumEv + "08INT_" + Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            // The ANYK control's import, open and check actions work on this file. If no radio
            // button matched, it is the value from an earlier click.
            anykControl.FileNev = elmentettFile;
            Program.foForm.progressBar.Visible = false;
        }

        private void KivalasztButton_Click(object sender, EventArgs e)
        {
            // A new selection form is built on every click, and it is told whether 2508 is
            // selected. An earlier selection is replaced only when the new one is confirmed.
            HaviJarulekbevallasKivalasztForm kivalasztForm = new HaviJarulekbevallasKivalasztForm(radioButton08.Checked);
            // This form stays disabled while `VarAmigKeszenlesz` waits for the popup, so no second
            // pick or build can start meanwhile.
            this.Enabled = false;
            OsForm.PopupFormBeallitas(kivalasztForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            kivalasztForm.VarAmigKeszenlesz();
            // KivalasztasMegtortent only ever goes from false to true. A later cancelled pick
            // leaves it set, and the field keeps the last confirmed form.
            if (kivalasztForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                haviJarulekbevallasKivalasztForm = kivalasztForm;
                KivalasztasMegtortent = true;
            }
            this.Enabled = true;
            // Focus goes to the self-revision box, not back to the pick button.
            this.ActiveControl = onellenorzesCooseBox;
        }

        /// <summary>
        /// Shared `Validating` handler of both I/N boxes and of the 2558 radio button. It only
        /// refreshes which controls are visible.
        /// </summary>
        private void helyesbitesCooseBox_Validating(object sender, CancelEventArgs e)
        {
            BevallasGombokValtoztak();
        }

        /// <summary>
        /// Recomputes visibility from the current I/N boxes and radio buttons. Each rule only sets
        /// what it covers, so with only self-revision on and 2508 selected, the pick button and T
        /// mark keep their earlier state.
        /// </summary>
        private void BevallasGombokValtoztak()
        {
            // With neither box on "I", the pick button and the T mark are hidden, and the T box is
            // cleared so a hidden "X" never reaches `Nyomtatvany08`.
            if (helyesbitesCooseBox.Text != "I" && onellenorzesCooseBox.Text != "I")
            {
                KivalasztButton.Visible = false;
                TjelolesChBox.Visible = false;
                TjelolesChBox.Text = "";
                TJelolesLabel.Visible = false;
            }

            // A correction needs a pick on 2508 and 2508INT. Only 2508 also takes the T mark,
            // which is read as `TjelolesChBox.Text == "X"`.
            if (helyesbitesCooseBox.Text == "I")
            {
                if (radioButton08.Checked)
                {
                    KivalasztButton.Visible = true;
                    TjelolesChBox.Visible = true;
                    TJelolesLabel.Visible = true;
                }
                else if (radioButton58.Checked)
                {
                    KivalasztButton.Visible = false;
                    TjelolesChBox.Visible = false;
                    TjelolesChBox.Text = "";
                    TJelolesLabel.Visible = false;
                } else if(radioButton08INT.Checked)
                {
                    KivalasztButton.Visible = true;
                    TjelolesChBox.Visible = false;
                    TjelolesChBox.Text = "";
                    TJelolesLabel.Visible = false;
                }
            }

            // Self-revision on 2508INT also needs a pick, matching the gate in
            // `bevallButton_Click`.
            if (onellenorzesCooseBox.Text == "I" && radioButton08INT.Checked) {
                KivalasztButton.Visible = true;
            }

            // The producer takeover applies only to 2508. On any other form the box is reset to
            // "N", so `bevallButton_Click` skips the takeover popup.
            if (radioButton08.Checked)
            {
                MGOstermeloLabel.Visible = MGOstermeloChBox.Visible = true;
            }
            else
            {
                MGOstermeloLabel.Visible = MGOstermeloChBox.Visible = false;
                MGOstermeloChBox.Text = "N";
            }
        }

        private void HaviJarulekbevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            // A key already handled by a child control is not turned into a shortcut.
            if (e.Handled)
                return;
            // While a text-like control has focus, the letters are typed as text and not used as
            // shortcuts.
            if (EzTextBoxJellegu(this.ActiveControl))
                return;
            // Marked handled first and cleared in the last branch, so only the four shortcut
            // letters are consumed.
            e.Handled = true;
            if (e.KeyCode == Keys.O)
            {
                this.anykControl.ANYImportButton.PerformClick();
            }
            else if (e.KeyCode == Keys.M)
            {
                this.anykControl.ANYMegnyitButton.PerformClick();
            }
            else if (e.KeyCode == Keys.E)
            {
                this.anykControl.ANYEllenorizButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Z)
            {
                this.anykControl.tallozButton.PerformClick();
            }
            else
            {
                e.Handled = false;
            }
        }

        private void radioButton58_CheckedChanged(object sender, EventArgs e)
        {
            BevallasGombokValtoztak();
        }

        private void radioButton08_CheckedChanged(object sender, EventArgs e)
        {
            BevallasGombokValtoztak();
        }

        private void onellenorzesCooseBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including changes made in code, but only while 2508 is
            // selected. Typing "I" then opens the self-revision form and waits for it while this
            // form is disabled.
            if (onellenorzesCooseBox.Text == "I" && this.radioButton08.Checked)
            {
                OnellenorzesForm onellenorzesForm = new OnellenorzesForm();
                this.Enabled = false;
                OsForm.PopupFormBeallitas(onellenorzesForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
                onellenorzesForm.VarAmigKeszenlesz();
                this.Enabled = true;
            }
        }
    }
}
