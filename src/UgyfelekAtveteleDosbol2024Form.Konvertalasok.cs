/*
 * Converts the raw string fields of old-format person and company records into the codes, numbers
 * and dates the new payroll data model uses, and holds three grid and button handlers plus one
 * procedure that pulls payroll data for a relationship. Each converter takes one field value and
 * returns either the accepted value, a mapped code or a fixed default; most report a rejected or
 * replaced value through Hibauzenet, while some substitute silently. Some converters depend on one
 * another's results: KonvertalBerezesiForma and KonvertalTavolletiDijSzamMod read the
 * relationship's FoglalkozasJellege, so that field must already be set. AtveszSzamfejtesiAdatok
 * reuses KonvertalFoglalkoztatas and KonvertalDatum to find the matching JOGVISZONY before it
 * hands off to the absence, job-seeker and earnings import steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using Microsoft.Win32.TaskScheduler;
using static Ber.Adatbazis;
using static Ber.CSVReader;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2024Form : OsForm
    {
        #region Egyedi konvertálók
        /// <summary>
        /// Reads a value whose first four characters are a year and whose remaining characters are
        /// a quarter. For example, "20243" gives year 2024 and quarter 3. It returns 3 only when
        /// the year equals Globalis.SzamfejtesiEvInt and returns 1 for any other valid year. Values
        /// shorter than five characters give null without a message.
        /// </summary>
        private int? KonvertalOstermeloMEgemeltJarNegyedev(string ertek, JOGVISZONY jogviszony)
        {
            if (ertek.Length < 5) return default;
            try
            {
                int ev = int.Parse(ertek.Left(4));
                // Substring(4) takes every character after the year, so "202412" yields quarter 12
                // and is rejected by the range check below.
                int ? negyedev = int.Parse(ertek.Substring(4));
                // Both a quarter outside 1–4 and a non-numeric part end in the catch block, so
                // each failure gives the same message and a null result.
                if (negyedev < 1 || negyedev > 4)
                    throw new Exception();

                if (ev == Globalis.SzamfejtesiEvInt )
                    return negyedev;
                else return 1;

            }
            catch
            {
                Hibauzenet("Nem konvertálható az Mg.őstermelő magasabb választott járulékának kezdő negyedéve!");
                return default;
            }                
        }

        /// <summary>
        /// Only "T" and "A" are kept; every other value, including an empty one, becomes the T
        /// method. The message is shown only when the relationship's type is Alkalmazott, which
        /// requires FoglalkozasJellege to be set before this is called.
        /// </summary>
        private string KonvertalTavolletiDijSzamMod(string ertek, JOGVISZONY jogviszony)
        {
            if (ertek != "T" && ertek != "A")
            {
                if (Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege) == Szamfejtes.Tipus.Alkalmazott)
                    Hibauzenet("Tárgyévben a távolléti díj kiszámításához csak a T módszer használható, ez lett beállítva beállítva!");
                return Allando.TavolletiDijSzamMod.TModszerT;
            }
            else return ertek;
        }

        /// <summary>
        /// "1" and "2" map to the individual and joint modes; every other value, including an empty
        /// one, silently becomes Semmi0.
        /// </summary>
        private string KonvertalCsaladiKedvErvMod(string ertek)
        {
            if (ertek == "1") return Allando.CsaladiKedvErvenyesitesMod.Egyedul1;
            if (ertek == "2") return Allando.CsaladiKedvErvenyesitesMod.Kozosen2;
            return Allando.CsaladiKedvErvenyesitesMod.Semmi0;
        }

        /// <summary>
        /// Keeps the code only if it appears in the CSVReader.JOGCIM list; an unknown code is
        /// dropped to an empty string without a message.
        /// </summary>
        private string KonvertalJogCimAzonosito(string ertek)
        {
            if (ertek == "") return "";
            if (CSVReader.JOGCIM.FirstOrDefault(j => j.JOGCIMAZON == ertek) == null)
                return "";
            return ertek;
        }

        private bool? KonvertalKozceluFogl(string ertek, string fogjel)
        {
            if (ertek != "I") return false;
            return true;
        }

        /// <summary>
        /// Builds the first day of a month from a value such as "202403": the first four characters
        /// give 2024 and the last two give 03, so the result is 2024-03-01. A bad year, a bad month
        /// or a non-numeric part throws inside DateTime or int.Parse, and the catch turns it into a
        /// message and a null result.
        /// </summary>
        private DateTime? KonvertalKerteHoKezdet(string ertek)
        {
            if (ertek == "") return default;
            try
            {
                return new DateTime(int.Parse(ertek.Left(4)), int.Parse(Segedeszkoz.Right(ertek, 2)), 1);
            }
            catch
            {
                Hibauzenet("A kerethó kezdete érték hibás!");
                return default;
            }            
        }

        /// <summary>
        /// Maps codes 1–3 to fixed EKHO ceiling amounts. An empty value gives null silently, and
        /// any other value gives null with a message.
        /// </summary>
        private decimal? KonvertalEKHOMaximum(string ertek)
        {
            if (ertek == "") return default;
            if (ertek == "1") return 60000000m;
            if (ertek == "2") return 250000000m;
            if (ertek == "3") return 500000000m;
            Hibauzenet("Hibás EKHO maximum mező!");
            return default;
        }

        private string KonvertalSzakmunkJarulekFizetes(string ertek, bool szakmunkastanulo)
        {
            // Any value not found among the SzakmunkasTanJarulekFiz entries, including an empty
            // one, silently falls back to ElsoFelevtol1.
            if (!new Allando.SzakmunkasTanJarulekFiz().ToList().Any(l => l.Azon == ertek) || ertek == "")
                return Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
            return ertek;
        }

        private string KonvertalKoltsegelszamolasiNyilatkozat(string ertek)
        {
            if (ertek == "") return Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            if (!new Allando.KoltsegelszamoloasiNyilatkozat().ToList().Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres a költségelszámolási nyilatkozat értéke, az alapértelmezett NINCS lett beállítva!");
                return Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            }
            // Codes 4 and 5 pass the validity check above but are still replaced with NincsNyil0.
            // Because they carry their own message, they are tested after the general check.
            if ( ertek=="4" || ertek== "5" )
            {
                Hibauzenet("A költségelszámolási nyilatkozat olyan értéket tartalmaz, amit az új program nem kezel, az alapértelmezett NINCS lett beállítva!");
                return Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            }
            return ertek;
        }

        /// <summary>
        /// Produces the new employment character and mode from the old fields. The order of the
        /// checks decides the outcome. First, invalid character or mode codes are replaced with
        /// defaults. Then an outworker flag overrides the character and returns. Next, old
        /// character "4" becomes Alkalmazott2. After that, simplified employment sets both fields.
        /// Finally, public employment forces the main-job mode. If none of these apply, the
        /// validated inputs are returned unchanged.
        /// </summary>
        private void KonvertalFoglalkoztatas(string jellege, string modja, string egyszerusitettFoglalkoztatas, bool bedolgozo, bool kozFoglalkoztatas, out string ujFogJel, out string ujFogMod)
        {
            ujFogJel = jellege;
            ujFogMod = modja;
            if (jellege != "1" && jellege != "2" && jellege != "3" && jellege != "4" && jellege != "5")
            {
                Hibauzenet("Nem érvényes a foglalkoztatás jelleg értéke, az alapértelmezett ALKLAMAZOTT lett beállítva!");
                ujFogJel = Allando.FoglalkoztatasJellege.Alkalmazott2;
            }
            if (modja != "1" && modja != "2" && modja != "3" && modja != "4" && modja != "5")
            {
                Hibauzenet("Nem érvényes a foglalkoztatás módja, az alapértelmezett FŐFOGLALKOZÁSÚ lett beállítva!");
                ujFogMod = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            }
            // An outworker keeps its validated mode and skips the simplified-employment and
            // public-employment checks, because the method returns here.
            if (bedolgozo)
            {
                ujFogJel = Allando.FoglalkoztatasJellege.Bedolgozo7;
                return;
            }
            // This tests the original jellege and not ujFogJel, because "4" passed the validity
            // check above and has not been changed yet.
            if (jellege == "4")
            {
                ujFogJel = Allando.FoglalkoztatasJellege.Alkalmazott2;
                Hibauzenet("Az új programban nincs segítő családtag foglalkoztatási jelleg, helyette az alapértelmezett ALKALMAZOTT lett beállítva!");
                return;
            }
            // Any non-empty simplified-employment code makes the character
            // EgyszerusitettFoglalkoztats6. Codes 1–4 choose the mode, and any other code falls
            // back to Alkalmi6 with a message.
            if (egyszerusitettFoglalkoztatas != "")
            {
                ujFogJel = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
                if (egyszerusitettFoglalkoztatas == "1")
                {
                    ujFogMod = Allando.FoglalkoztatasModja.Alkalmi6;
                    return;
                }
                if (egyszerusitettFoglalkoztatas == "2")
                {
                    ujFogMod = Allando.FoglalkoztatasModja.TurisztIdeny8;
                    return;
                }
                if (egyszerusitettFoglalkoztatas == "3")
                {
                    ujFogMod = Allando.FoglalkoztatasModja.MezogazdIdeny7;
                    return;
                }
                if (egyszerusitettFoglalkoztatas == "4")
                {
                    ujFogMod = Allando.FoglalkoztatasModja.FilmipariStatiszta9;
                    return;
                }
                Hibauzenet("Nem érvényes a foglalkoztatás módja értéke, az alapértelmezett ALKALMI lett beállítva!");
                ujFogMod = Allando.FoglalkoztatasModja.Alkalmi6;
                return;
            }
            // Public employment only allows the main-job mode. Any other mode already chosen is
            // replaced with FoFoglalkozas1 and reported.
            if (kozFoglalkoztatas)
            {
                ujFogJel = Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4;
                if (ujFogMod != Allando.FoglalkoztatasModja.FoFoglalkozas1)
                {
                    Hibauzenet("Nem érvényes a foglalkoztatás módja, az alapértelmezett FŐFOGLALKOZÁSÚ lett beállítva!");
                    ujFogMod = Allando.FoglalkoztatasModja.FoFoglalkozas1;
                }
                return;
            }
        }

        /// <summary>
        /// An invalid or empty pay form always becomes Ido1. The message is shown only for the
        /// employee, outworker and public-employment characters, so it reads the jogviszony's
        /// FoglalkozasJellege, which must be converted first.
        /// </summary>
        private string KonvertalBerezesiForma(string ertek, JOGVISZONY jogviszony)
        {
            if (!new Allando.BerezesiForma().ToList().Any(l => l.Azon == ertek)  || ertek == "")
            {
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 || jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7
                        || jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                {
                    Hibauzenet("Nem érvényes vagy üres a bérezési forma értéke, az alapértelmezett IDŐ lett beállítva!");
                }
                return Allando.BerezesiForma.Ido1;
            }
            return ertek;
        }
        /// <summary>
        /// Maps single-character codes to numbers: "1"–"9" map to 1–9, "A"–"F" map to 10–15, and
        /// "G"–"J" map to 40–43. For example, "H" gives 41. An empty value gives null silently; any
        /// other code gives null with a message.
        /// </summary>
        private int? KonvertalHuzamosTavollet(string ertek)
        {
            if (ertek.Length==0) return default;
            if (ertek == "1") return 1;
            if (ertek == "2") return 2;
            if (ertek == "3") return 3;
            if (ertek == "4") return 4;
            if (ertek == "5") return 5;
            if (ertek == "6") return 6;
            if (ertek == "7") return 7;
            if (ertek == "8") return 8;
            if (ertek == "9") return 9;
            if (ertek == "A") return 10;
            if (ertek == "B") return 11;
            if (ertek == "C") return 12;
            if (ertek == "D") return 13;
            if (ertek == "E") return 14;
            if (ertek == "F") return 15;
            if (ertek == "G") return 40;
            if (ertek == "H") return 41;
            if (ertek == "I") return 42;
            if (ertek == "J") return 43;
            Hibauzenet("Nem érvényes a huzamos távollét kódja, az alapértelmezett ÜRES lett beállítva!");
            return default;
        }
        /// <summary>
        /// Letters "A"–"C" map to 10–12. Any other value that parses as an integer is returned as
        /// that number, so "7" gives 7; unparsable text gives null with a message.
        /// </summary>
        private int? KonvertalKilepesOk(string ertek)
        {
            if (ertek == "") return default;
            if (ertek == "A") return 10;
            if (ertek == "B") return 11;
            if (ertek == "C") return 12;
            if (int.TryParse(ertek, out int retVal)) return retVal;
            Hibauzenet("Nem érvényes kilépés oka érték, az alapértelmezett ÜRES lett beállítva!");
            return default;
        }

        /// <summary>
        /// Codes "1", "3" and "4" all become Tarsas1, "2" becomes Egyeni2 and "5" becomes
        /// Ostermelo3. Code "4" and unknown codes also produce a message.
        /// </summary>
        private string KonvertalVTIPUS(string VTipus, VALLAL vallalat)
        {
            if (VTipus == "1") return Allando.VallalkozasTipusa.Tarsas1;
            if (VTipus == "2") return Allando.VallalkozasTipusa.Egyeni2;
            if (VTipus == "3") return Allando.VallalkozasTipusa.Tarsas1;
            if (VTipus == "4")
            {
                Hibauzenet("A vállalkozás típusa célszervezet, ezt az új program társas vállalkozásként kezeli!");
                return Allando.VallalkozasTipusa.Tarsas1;
            }
            if (VTipus == "5") return Allando.VallalkozasTipusa.Ostermelo3;
            Hibauzenet("Ismeretlen vállalkozás típus,a program társas vállalkozásként kezeli!");
            return Allando.VallalkozasTipusa.Tarsas1;
        }

        /// <summary>
        /// Accepts integers 1–5 as they are. Unparsable or out-of-range values silently fall back
        /// to the numeric value of TAO1's Azon.
        /// </summary>
        private int KonvertalAdofizetesModja(string adofizetesModja)
        {            
            if (!int.TryParse(adofizetesModja, out int retVal)) return int.Parse(Allando.AdofizetesModja.TAO1.Azon);
            if (retVal < 1 || retVal > 5) return int.Parse(Allando.AdofizetesModja.TAO1.Azon);
            return retVal;
        }

        private string KonvertalTBKifizetoHely(string ertek, string rehab)
        {
            if (!new Allando.TBKifizetoHely().ToList().Any(l => l.Azon == ertek) || ertek == "")
            {
                Hibauzenet("Nem érvényes vagy üres a TB kifizetőhely értéke, az alapértelmezett NEM lett beállítva!");
                return Allando.TBKifizetoHely.NemN;
            }
            // A valid "I" combined with rehab value "R" is turned into "N".
            if (ertek == "I" && rehab == "R")
                return "N";
            return ertek;
        }
        /// <summary>
        /// Only "I" and "N" are recognised; any other value, including an empty one, becomes Nincs1
        /// with a message.
        /// </summary>
        private string KonvertalKoltseghely(string ertek)
        {
            if (ertek == "I") return Allando.KoltseghelyTipusa.Van2;
            if (ertek == "N") return Allando.KoltseghelyTipusa.Nincs1;
            Hibauzenet("Nem érvényes vagy üres a költésghely értéke, az alapértelmezett NINCS lett beállítva!");
            return Allando.KoltseghelyTipusa.Nincs1;
        }
        /// <summary>
        /// The result is a percentage with a floor of 70. An empty value or "0" gives 70 silently,
        /// while text that does not parse or is below 70 gives 70 with a message. For example, "80"
        /// stays 80 and "65" becomes 70. decimal.TryParse uses the current culture's number format.
        /// </summary>
        private decimal KonvertalBetegszabadsagArany(string ertek)
        {
            if (ertek == "" || ertek == "0") return 70;
            if ( !decimal.TryParse(ertek, out decimal retVal) || retVal < 70)
            {
                Hibauzenet("Nem érvényes vagy üres a betegszabadság % érték, az alapértelmezett  70% lett beállítva!");
                return 70;
            }
            return retVal;    
        }
        /// <summary>
        /// Accepts only codes 1–3. An empty value gives null silently, and anything else gives null
        /// with a message.
        /// </summary>
        private short? KonvertalFelszamolasKod(string ertek)
        {
            if (ertek == "") return default;
            if (!short.TryParse(ertek, out short retVal) || retVal<1 || retVal >3 )
            {
                Hibauzenet("Nem érvényes vagy üres a felszámolás kód érték!");
                return default;
            }
            return retVal;
        }
        /// <summary>
        /// An empty value passes through as empty; only a non-empty value missing from
        /// FelszamolasTipus is rejected.
        /// </summary>
        private string KonvertalFelszamolasVege(string ertek)
        {
            if (!new Allando.FelszamolasTipus().ToList().Any(l => l.Azon == ertek) && ertek!="")
            {
                Hibauzenet("Nem érvényes vagy üres a felszámolás vége érték!");
                return "";
            }
            return ertek;
        }
        /// <summary>
        /// Maps old codes onto three new modes: "1" and "4" map to VallalSZJA1, "2" and "3" map to
        /// Atalanyado2, and "5" maps to KATA4. An empty value stays empty, and any other code falls
        /// back to VallalSZJA1 with a message.
        /// </summary>
        private string KonvertalEgyeniVallSZJAMod(string ertek)
        {
            if (ertek == "") return "";
            if (ertek == "1") return Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
            if (ertek == "2") return Allando.EgyeniSZJAFizetesModja.Atalanyado2;
            if (ertek == "3") return Allando.EgyeniSZJAFizetesModja.Atalanyado2;
            if (ertek == "4") return Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
            if (ertek == "5") return Allando.EgyeniSZJAFizetesModja.KATA4;
            Hibauzenet("Nem érvényes az egyéni vállakozó adófízetési módja, az alapértelmezett VÁLLALKOZÓI SZJA lett beállítva!");
            return Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
        }
        /// <summary>
        /// Returns true for "1" and false for "2", and null for an empty or unknown value; only the
        /// unknown case produces a message.
        /// </summary>
        private bool? KonvertalSzakkepzesTipus(string ertek)
        {
            if (ertek == "") return default;
            if (ertek == "1") return true;
            if (ertek == "2") return false;
            Hibauzenet("Nem érvényes szakképzési munkaszerződés típus!");
            return default;
        }
        /// <summary>
        /// Collapses the old values to two calendar types: 3 becomes DolgozonkentEltero2, while 1
        /// and 2 become Altalanos1. Values outside 1–3 or non-numeric values also become
        /// Altalanos1, but with a message.
        /// </summary>
        private short KonvertalNaptarHasznalat(string ertek)
        {
            if (!short.TryParse(ertek, out short retVal) || retVal < 1 || retVal > 3 )
            {
                Hibauzenet("Nem érvényes vagy üres a naptártípus érték, az alapértelmezett ÁLTALÁNOS CÉGS NAPTÁR lett beállítva!");
                return short.Parse(Ber.Allando.NaptarTipus.Altalanos1);
            }
            if ( retVal == 3 ) return short.Parse(Allando.NaptarTipus.DolgozonkentEltero2);
            return short.Parse(Allando.NaptarTipus.Altalanos1);
        }
        private string KonvertalTBj56ATipus(string ertek)
        {
            if (ertek == "") return "";
            if (!new Allando.Tbj56A().ToList().Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres a TBJ 87 érték!");
                return "";
            }
            return ertek;
        }
        /// <summary>
        /// An empty or unknown nationality is replaced with the fixed code "348", which the message
        /// calls the Hungarian default; only the unknown case is reported.
        /// </summary>
        private string KonvertalAllampolgarsag(string ertek)
        {
            if (ertek == "") return "348";
            if (CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == ertek) == null)
            {
                Hibauzenet("Ismeretlen állampolgárság kód, az alapértelmezett MAGYAR lett beállítva!");
                return "348";
            }
            return ertek;
        }
        /// <summary>
        /// Looks the value up by the ISO3166 field and returns that country's OrszagAzon, so the
        /// stored code changes form. A null or empty value, or an unmatched one, gives null; only
        /// an unmatched value produces a message.
        /// </summary>
        private string KonvertalKulfoldiIlletoseg(string ertek)
        {
            if (ertek.NullOrEmpty()) return null;
            var orsz = CSVReader.Orszag.FirstOrDefault(o => o.ISO3166 == ertek);
            if (orsz == null) Hibauzenet("Ismeretlen külföldi illetőség kód!");
            else return orsz.OrszagAzon;
            return null;
        }
        private string KonvertalNyugKod08(string ertek)
        {
            if (ertek == "") return Allando.NyugdijKod08.NemReszesul0;
            if (!new Allando.NyugdijKod08().ToList().Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes a nyugdíjas kód értéke, az alapértelmezett NEM RÉSZESÜL lett beállítva!");
                return Allando.NyugdijKod08.NemReszesul0;
            }
            return ertek;
        }
        #endregion Egyedi konvertálók

        #region Gombok kezelése

        /// <summary>
        /// Builds one HibaLista entry per row of HibaGridView from the cells' formatted display
        /// text and shows them in the AtvetelHibaLista.rdlc report. The form stays disabled while
        /// the report form is open and is re-enabled and focused once VarAmigKeszenlesz returns.
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            List<object> lista = new List<object>();
            foreach (DataGridViewRow row in HibaGridView.Rows )
            {
                var hiba = new HibaLista
                {
                    Cim = RiportCim,
                    Nev = row.Cells["NEV1"].FormattedValue.ToString(),
                    Adoazon = row.Cells["ADOAZON1"].FormattedValue.ToString(),
                    Uzenet = row.Cells["UZENET"].FormattedValue.ToString()
                };
                lista.Add(hiba);
            }
            var rr = new RiportEgyszeru("DataSet", "AtvetelHibaLista.rdlc", lista.AsQueryable());
            ReportForm f = new ReportForm(rr, null);
            Enabled = false;
            PopupFormBeallitas(f, OsForm.MegjelenitesiMod.Lentrol, false, true);
            f.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }

        /// <summary>
        /// After a Yes confirmation, deletes every TorzsKodSzotar entry and saves once at the end.
        /// ToList takes a snapshot first, so deleting does not change the collection that is being
        /// looped over.
        /// </summary>
        private void SzotarTorolButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Valóban törölni akarja a letárolt kódkapcsolatokat!", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
            {
                foreach (var k in DB.PellaLorBer.TorzsKodSzotar.ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(k);
                }
                DB.SaveDB();
            }
        }

        /// <summary>
        /// Double-clicking the KELL column header flips every editable KELL checkbox, while
        /// read-only rows keep their value. The current cell is cleared first so the grid leaves
        /// edit mode and accepts the new values, and it is restored afterwards.
        /// </summary>
        private void SzemelyGridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var csc = SzemelyGridView.CurrentCell;
            SzemelyGridView.CurrentCell = null;
            if (SzemelyGridView.Columns[e.ColumnIndex].Name == "KELL")
            {
                foreach (DataGridViewRow row in SzemelyGridView.Rows)
                {
                    if (!row.Cells["KELL"].ReadOnly)
                        row.Cells["KELL"].Value = !(bool)row.Cells["KELL"].FormattedValue;
                }
            }
            SzemelyGridView.Enabled = true;
            SzemelyGridView.CurrentCell = csc;
        }
        #endregion Gombok kezelése

        #region Eljárások
        /// <summary>
        /// When the caller passes no relationship, this method tries to find one for the person in
        /// vallalat. It recomputes the employment character and mode with KonvertalFoglalkoztatas,
        /// which can repeat its messages. The entry date falls back to Segedeszkoz.HonapEleje(1)
        /// when it cannot be read, and the tax ID is the first 10 characters of SZEMSZAM. A
        /// relationship is chosen only when exactly one matches character, mode and entry date.
        /// Otherwise jogviszony stays null and is passed on as null.
        /// </summary>
        private void AtveszSzamfejtesiAdatok(DataRow regiSzemely, JOGVISZONY jogviszony, ref VALLAL vallalat)
        {
            if (jogviszony == null)  //Ha nem az előre megtalált jogviszonyt keresi
            {
                KonvertalFoglalkoztatas(regiSzemely["FOGJEL"].ToString(), regiSzemely["FOMENY"].ToString(), regiSzemely["EGYSZFOGL"].ToString(), regiSzemely["BEDOLG"].ToString() == "I", regiSzemely["KOZCELU"].ToString() == "I", out string ujFogJell, out string ujFogMod);
                DateTime? belepes = KonvertalDatum(regiSzemely["BELEPES"].ToString(), "Belépés") ?? Segedeszkoz.HonapEleje(1);
                string adoszam = regiSzemely["SZEMSZAM"].ToString().Left(10);
                SZEMELY sze = vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoszam);
                if (sze != null)
                {
                    var jog = sze.JOGVISZONY.Where(j => j.FoglalkozasJellege == ujFogJell && j.FOGMOD == ujFogMod && j.BELEPES == belepes).ToList();
                    if (jog.Count() == 1) jogviszony = jog.First();
                }
            }
            // The absence import can be skipped through NemKellTavolletiAdatAtvetel. The
            // job-seeker and earnings imports always run, in this order, and each receives the
            // full SZEMSZAM value rather than the 10-character tax ID used for the lookup.
            if (!NemKellTavolletiAdatAtvetel )
                TavolletAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
            TP_AllaskerJarAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
            KeresetiAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
        }
        #endregion Eljárások

    }
}
