using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using Ber.ElozoEviDB;

namespace Ber
    
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Új bevitel a törzskarton táblába, ha már van ilyen, akkor ellenőrzi, hogy ugyanazok-e mint a régi,
        /// ha igen akkor nem rögzíti, ha más akkor megnézi, hogy azonosak-e egy TorzsKodSzotarban,
        /// csak a kódban lévő eltérés esetén (erre csak számítottak mezők esetén kerülhet sor) nem rögzíti, csak
        /// ellenőrzi a szótárat, ha nincs a kódban lévő eltérés, akkor rögzíti, ha nem létező kód akkor azt kicseréli egy létezőre, csak 
        /// számított mezők esetén
        /// </summary>
        public int HozzaadTorzsBejegyzes(System.Data.Objects.DataClasses.EntityObject elem, Allando.TorzsTipus tipus)
        {
            // The result stays 0 unless a new code was assigned. In that case it is the new code.
            int ujAzon = 0;

            switch (tipus)
            {
                case Allando.TorzsTipus.Berpotlek:
                    POTLEK ujElem = new POTLEK();
                    ujElem.CopyDifferentType(elem); ujElem.VAzon = null;
                    // The lookup is by code only. Whether the content matches is decided below.
                    POTLEK regiElem = Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(e => e.POTAZON == ujElem.POTAZON);
                    if (regiElem != null)
                    {
                        string kulonbsegSzoveg = "";
                        // A row with the same code exists. Keep the current one unless the
                        // carried-over definition differs from it.
                        if (SorKulonbsegekSzama(ujElem, regiElem, tipus, ref kulonbsegSzoveg, true) != 0)//a kettő között eltérések vannak
                        {
                            bool hozzaadas = false;
                            // Look through the whole table for a row that equals the incoming one.
                            // A result of 0 means the definition is already present. A result of 1
                            // with a different code means only the code differs. In either case
                            // nothing is inserted, and hozzaadas marks the record as handled.
                            foreach (POTLEK jElem in Adatbazis.DB.PellaLorBer.POTLEK)
                            {
                                int kulonbseg = SorKulonbsegekSzama(ujElem, jElem, tipus, ref kulonbsegSzoveg, false);
                                if (kulonbseg == 0)//Van teljesen egyező bejegyzés, akkor nem rögzítjük
                                {
                                    hozzaadas = true;
                                    break;
                                }
                                else if (kulonbseg == 1 && ujElem.POTAZON != jElem.POTAZON)//Kulonbség csak a kódban van, vagyis a régi helyett ezt kell használni, ezt a párosítást a szótárba be kell tenni
                                {
                                    // The old code is mapped to the existing row's code, so later
                                    // references to the old code point at the equal row.
                                    TorzsKodSzotarUjElem(ujElem.POTAZON, jElem.POTAZON, tipus);
                                    hozzaadas = true;
                                    break;
                                }
                            }
                            // No equal row was found, so the record goes in under a new code.
                            if (!hozzaadas)
                            {
                                ujAzon = 1;
                                // Take the lowest code from 1 upward that is free both here and in
                                // the previous year's data. A code still used by a record not yet
                                // carried over is never taken. For example, with current codes 1
                                // and 2 and previous-year codes 1 to 3, the result is 4.
                                while (ujAzon < MAXAZON)
                                {
                                    //Lekérdezés, hogy szabad-e azon a kódon felvinni valamit
                                    if (!Adatbazis.DB.PellaLorBer.POTLEK.Any(a => a.POTAZON == ujAzon))
                                    {
                                        if (!elozoEviDB.POTLEK.Any(a => a.POTAZON == ujAzon)) { break; }//akkor laptop megteheti ha sem a régi sem az új adatbázisban nem létezik
                                    }
                                    ujAzon++;
                                }
                                // When every code below MAXAZON is taken, use one above the
                                // current maximum. An empty table gives 1.
                                if (ujAzon == MAXAZON) { ujAzon = (Adatbazis.DB.PellaLorBer.POTLEK.Max(e => (int?)e.POTAZON) ?? 0) + 1; }//Ha nem sikerült üres be rakni a maximumon túli értéket
                                Uzenet("A(z) " + ujElem.POTAZON.ToString() + " kódú bérpótlék(" + regiElem.POTNEV + ") bejegyzés új kódja:" + ujAzon.ToString(), false);
                                log.Info("A(z) " + ujElem.POTAZON.ToString() + " kódú bérpótlék bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                                // The mapping must be stored before the code is overwritten,
                                // because it needs the original code.
                                TorzsKodSzotarUjElem(ujElem.POTAZON, ujAzon, tipus);
                                ujElem.POTAZON = ujAzon;
                                Adatbazis.DB.PellaLorBer.AddToPOTLEK(ujElem);
                            }
                        }
                        else//Nincs különbség a régi és az új rekord között, akkor nem rögzítjük
                        {
                        }
                    }
                    else
                    {
                        // The code is unused in the current data, so the record is inserted with
                        // its own code.
                        Adatbazis.DB.PellaLorBer.AddToPOTLEK(ujElem);
                    }
                    break;
                case Allando.TorzsTipus.NemRendszeresJovedelem:
                    NemRend ujElem02 = new NemRend();
                    ujElem02.CopyDifferentType(elem); ujElem02.VAzon = null;
                    // Trimming, and turning null into an empty string, keeps leading or trailing
                    // spaces from showing up as a difference.
                    ujElem02.ADLAPSOR = ujKileposor(ujElem02.ADLAPSOR);
                    NemRend regiElem02 = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(e => e.NEMRAZ == ujElem02.NEMRAZ);
                    if (regiElem02 != null)
                    {
                        string kulonbsegSzoveg = "";
                        if (SorKulonbsegekSzama(ujElem02, regiElem02, tipus, ref kulonbsegSzoveg, true) != 0)//a kettő között eltérések vannak
                        {
                            bool hozzaadas = false;
                            foreach (NemRend jElem in Adatbazis.DB.PellaLorBer.NemRend)
                            {
                                int kulonbseg = SorKulonbsegekSzama(ujElem02, jElem, tipus, ref kulonbsegSzoveg, false);
                                if (kulonbseg == 0)//Van teljesen egyező bejegyzés, akkor nem rögzítjük
                                {
                                    hozzaadas = true;
                                    break;
                                }
                                else if (kulonbseg == 1 && ujElem02.NEMRAZ != jElem.NEMRAZ)//Kulonbség csak a kódban van, vagyis a régi helyett ezt kell használni, ezt a párosítást a szótárba be kell tenni
                                {
                                    TorzsKodSzotarUjElem(ujElem02.NEMRAZ, jElem.NEMRAZ, tipus);
                                    hozzaadas = true;
                                    break;
                                }
                            }
                            if (!hozzaadas)
                            {
                                ujAzon = 1;
                                // Same free-code search as for wage supplements: the code must be
                                // unused in both databases.
                                while (ujAzon < MAXAZON)
                                {
                                    //Lekérdezés, hogy szabad-e azon a kódon felvinni valamit
                                    if (!Adatbazis.DB.PellaLorBer.NemRend.Any(a => a.NEMRAZ == ujAzon))
                                    {
                                        if (!elozoEviDB.NemRend.Any(a => a.NEMRAZ == ujAzon)) { break; }//akkor laptop megteheti ha sem a régi sem az új adatbázisban nem létezik
                                    }
                                    ujAzon++;
                                }
                                // Fallback past the highest code when no free code is found below
                                // MAXAZON.
                                if (ujAzon == MAXAZON) { ujAzon = (Adatbazis.DB.PellaLorBer.NemRend.Max(e => (int?)e.NEMRAZ) ?? 0) + 1; }//Ha nem sikerült üres be rakni a maximumon túli értéket
                                Uzenet("A(z) " + ujElem02.NEMRAZ.ToString() + " kódú nem rendszeres juttatás bejegyzés új kódja:" + ujAzon.ToString(), false);
                                log.Info("A(z) " + ujElem02.NEMRAZ.ToString() + " kódú nem rendszeres juttatás bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                                // Record the mapping before NEMRAZ is changed.
                                TorzsKodSzotarUjElem(ujElem02.NEMRAZ, ujAzon, tipus);
                                ujElem02.NEMRAZ = ujAzon;
                                Adatbazis.DB.PellaLorBer.AddToNemRend(ujElem02);
                            }
                        }
                        else//Nincs különbség a régi és az új rekord között, akkor nem rögzítjük
                        {
                        }
                    }
                    else
                    {
                        Adatbazis.DB.PellaLorBer.AddToNemRend(ujElem02);
                    }
                    break;
                case Allando.TorzsTipus.Levonas:
                    Levonas ujElem03 = new Levonas();
                    ujElem03.CopyDifferentType(elem); ujElem03.VAzon = null;
                    ujElem03.ADLAPSOR = ujKileposor(ujElem03.ADLAPSOR);
                    Levonas regiElem03 = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(e => e.LEVAZON == ujElem03.LEVAZON);
                    if (regiElem03 != null)
                    {
                        string kulonbsegSzoveg = "";
                        if (SorKulonbsegekSzama(ujElem03, regiElem03, tipus, ref kulonbsegSzoveg, true) != 0)//a kettő között eltérések vannak
                        {
                            bool hozzaadas = false;
                            foreach (Levonas jElem in Adatbazis.DB.PellaLorBer.Levonas)
                            {
                                int kulonbseg = SorKulonbsegekSzama(ujElem03, jElem, tipus, ref kulonbsegSzoveg, false);
                                if (kulonbseg == 0)//Van teljesen egyező bejegyzés, akkor nem rögzítjük
                                {
                                    hozzaadas = true;
                                    break;
                                }
                                else if (kulonbseg == 1 && ujElem03.LEVAZON != jElem.LEVAZON)//Kulonbség csak a kódban van, vagyis a régi helyett ezt kell használni, ezt a párosítást a szótárba be kell tenni
                                {
                                    TorzsKodSzotarUjElem(ujElem03.LEVAZON, jElem.LEVAZON, tipus);
                                    hozzaadas = true;
                                    break;
                                }
                            }
                            if (!hozzaadas)
                            {
                                ujAzon = 1;
                                // Same free-code search: the code must be unused in both
                                // databases.
                                while (ujAzon < MAXAZON)
                                {
                                    //Lekérdezés, hogy szabad-e azon a kódon felvinni valamit
                                    if (!Adatbazis.DB.PellaLorBer.Levonas.Any(a => a.LEVAZON == ujAzon))
                                    {
                                        if (!elozoEviDB.Levonas.Any(a => a.LEVAZON == ujAzon)) { break; }//akkor laptop megteheti ha sem a régi sem az új adatbázisban nem létezik
                                    }
                                    ujAzon++;
                                }
                                if (ujAzon == MAXAZON) { ujAzon = (Adatbazis.DB.PellaLorBer.Levonas.Max(e => (int?)e.LEVAZON) ?? 0) + 1; }//Ha nem sikerült üres be rakni a maximumon túli értéket
                                Uzenet("A(z) " + ujElem03.LEVAZON.ToString() + " kódú levonás bejegyzés új kódja:" + ujAzon.ToString(), false);
                                log.Info("A(z) " + ujElem03.LEVAZON.ToString() + " kódú levonás bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                                // Record the mapping before LEVAZON is changed.
                                TorzsKodSzotarUjElem(ujElem03.LEVAZON, ujAzon, tipus);
                                ujElem03.LEVAZON = ujAzon;
                                Adatbazis.DB.PellaLorBer.AddToLevonas(ujElem03);
                            }
                        }
                        else//Nincs különbség a régi és az új rekord között, akkor nem rögzítjük
                        {
                        }
                    }
                    else
                    {
                        Adatbazis.DB.PellaLorBer.AddToLevonas(ujElem03);
                    }
                    break;
                case Allando.TorzsTipus.TBellatas:
                    TBELLATAS ujElem04 = new TBELLATAS();
                    // Unlike the other types, VAzon is kept here.
                    ujElem04.CopyDifferentType(elem);
                    TBELLATAS regiElem04 = Adatbazis.DB.PellaLorBer.TBELLATAS.FirstOrDefault(e => e.ELLAZON == ujElem04.ELLAZON);
                    if (regiElem04 != null)
                    {
                        string kulonbsegSzoveg = "";
                        if (SorKulonbsegekSzama(ujElem04, regiElem04, tipus, ref kulonbsegSzoveg, true) != 0)//a kettő között eltérések vannak
                        {
                            bool hozzaadas = false;
                            foreach (TBELLATAS jElem in Adatbazis.DB.PellaLorBer.TBELLATAS)
                            {
                                int kulonbseg = SorKulonbsegekSzama(ujElem04, jElem, tipus, ref kulonbsegSzoveg, false);
                                if (kulonbseg == 0)//Van teljesen egyező bejegyzés, akkor nem rögzítjük
                                {
                                    hozzaadas = true;
                                    break;
                                }
                                else if (kulonbseg == 1 && ujElem04.ELLAZON != jElem.ELLAZON)//Kulonbség csak a kódban van, vagyis a régi helyett ezt kell használni, ezt a párosítást a szótárba be kell tenni
                                {
                                    TorzsKodSzotarUjElem(ujElem04.ELLAZON, jElem.ELLAZON, tipus);
                                    hozzaadas = true;
                                    break;
                                }
                            }
                            if (!hozzaadas)
                            {
                                ujAzon = 1;
                                // Same free-code search: the code must be unused in both
                                // databases.
                                while (ujAzon < MAXAZON)
                                {
                                    //Lekérdezés, hogy szabad-e azon a kódon felvinni valamit
                                    if (!Adatbazis.DB.PellaLorBer.TBELLATAS.Any(a => a.ELLAZON == ujAzon))
                                    {
                                        if (!elozoEviDB.TBELLATAS.Any(a => a.ELLAZON == ujAzon)) { break; }//akkor laptop megteheti ha sem a régi sem az új adatbázisban nem létezik
                                    }
                                    ujAzon++;
                                }
                                if (ujAzon == MAXAZON) { ujAzon = (Adatbazis.DB.PellaLorBer.TBELLATAS.Max(e => (int?)e.ELLAZON) ?? 0) + 1; }//Ha nem sikerült üres be rakni a maximumon túli értéket
                                Uzenet("A(z) " + ujElem04.ELLAZON.ToString() + " kódú TB ellátás bejegyzés új kódja:" + ujAzon.ToString(), false);
                                log.Info("A(z) " + ujElem04.ELLAZON.ToString() + " kódú TB ellátás bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                                // Record the mapping before ELLAZON is changed.
                                TorzsKodSzotarUjElem(ujElem04.ELLAZON, ujAzon, tipus);
                                ujElem04.ELLAZON = ujAzon;
                                Adatbazis.DB.PellaLorBer.AddToTBELLATAS(ujElem04);
                            }
                        }
                        else//Nincs különbség a régi és az új rekord között, akkor nem rögzítjük
                        {
                        }
                    }
                    else
                    {
                        Adatbazis.DB.PellaLorBer.AddToTBELLATAS(ujElem04);
                    }
                    break;
                case Allando.TorzsTipus.Biztosito:
                    Biztosito ujElem05 = new Biztosito();
                    // VAzon is kept here as well.
                    ujElem05.CopyDifferentType(elem);
                    Biztosito regiElem05 = Adatbazis.DB.PellaLorBer.Biztosito.FirstOrDefault(e => e.Azon == ujElem05.Azon);
                    if (regiElem05 != null)
                    {
                        string kulonbsegSzoveg = "";
                        if (SorKulonbsegekSzama(ujElem05, regiElem05, tipus, ref kulonbsegSzoveg, true) != 0)//a kettő között eltérések vannak
                        {
                            bool hozzaadas = false;
                            foreach (Biztosito jElem in Adatbazis.DB.PellaLorBer.Biztosito)
                            {
                                int kulonbseg = SorKulonbsegekSzama(ujElem05, jElem, tipus, ref kulonbsegSzoveg, false);
                                if (kulonbseg == 0)//Van teljesen egyező bejegyzés, akkor nem rögzítjük
                                {
                                    hozzaadas = true;
                                    break;
                                }
                                else if (kulonbseg == 1 && ujElem05.Azon != jElem.Azon)//Kulonbség csak a kódban van, vagyis a régi helyett ezt kell használni, ezt a párosítást a szótárba be kell tenni
                                {
                                    TorzsKodSzotarUjElem(ujElem05.Azon, jElem.Azon, tipus);
                                    hozzaadas = true;
                                    break;
                                }
                            }
                            if (!hozzaadas)
                            {
                                ujAzon = 1;
                                // Same free-code search: the code must be unused in both
                                // databases.
                                while (ujAzon < MAXAZON)
                                {
                                    //Lekérdezés, hogy szabad-e azon a kódon felvinni valamit
                                    if (!Adatbazis.DB.PellaLorBer.Biztosito.Any(a => a.Azon == ujAzon))
                                    {
                                        if (!elozoEviDB.Biztosito.Any(a => a.Azon == ujAzon)) { break; }//akkor laptop megteheti ha sem a régi sem az új adatbázisban nem létezik
                                    }
                                    ujAzon++;
                                }
                                if (ujAzon == MAXAZON) { ujAzon = (Adatbazis.DB.PellaLorBer.Biztosito.Max(e => (int?)e.Azon) ?? 0) + 1; }//Ha nem sikerült üres be rakni a maximumon túli értéket
                                Uzenet("A(z) " + ujElem05.Azon.ToString() + " kódú biztosító bejegyzés új kódja:" + ujAzon.ToString(), false);
                                log.Info("A(z) " + ujElem05.Azon.ToString() + " kódú biztosító bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                                // Record the mapping before Azon is changed. Other benefits that
                                // refer to this insurer read the mapping later.
                                TorzsKodSzotarUjElem(ujElem05.Azon, ujAzon, tipus);
                                ujElem05.Azon = ujAzon;
                                Adatbazis.DB.PellaLorBer.AddToBiztosito(ujElem05);
                            }
                        }
                        else//Nincs különbség a régi és az új rekord között, akkor nem rögzítjük
                        {
                        }
                    }
                    else
                    {
                        Adatbazis.DB.PellaLorBer.AddToBiztosito(ujElem05);
                    }
                    break;
                case Allando.TorzsTipus.EgyebJuttatas:
                    EGYEBJUT ujElem06 = new EGYEBJUT();
                    ujElem06.CopyDifferentType(elem); ujElem06.VAzon = null;
                    ujElem06.ADLAPSOR = ujKileposor(ujElem06.ADLAPSOR);
                    // The limit is replaced only when it equals this exact amount. Any other value
                    // is kept as entered.
                    if (ujElem06.LevonhatoFT == 266800)
                        //A korábbi minimálbér összegével rögzített levonhatósági limitet a beépített rutin által meghatározott minimálbérre cseréljük
                        ujElem06.LevonhatoFT = Allando.MinimalBer(1);
                    if (ujElem06.BerenKivuliErthatFT == 450000)
                        ujElem06.BerenKivuliErthatFT = 450000;
                    // The comparison runs after the adjustments above, so an amount that was
                    // replaced does not count as a difference by itself.
                    EGYEBJUT regiElem06 = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == ujElem06.EGYEBAZ);
                    if (regiElem06 != null)
                    {
                        string kulonbsegSzoveg = "";
                        if (SorKulonbsegekSzama(ujElem06, regiElem06, tipus, ref kulonbsegSzoveg, true) != 0)//a kettő között eltérések vannak
                        {
                            bool hozzaadas = false;
                            foreach (EGYEBJUT jElem in Adatbazis.DB.PellaLorBer.EGYEBJUT)
                            {
                                int kulonbseg = SorKulonbsegekSzama(ujElem06, jElem, tipus, ref kulonbsegSzoveg, false);
                                if (kulonbseg == 0)//Van teljesen egyező bejegyzés, akkor nem rögzítjük
                                {
                                    hozzaadas = true;
                                    break;
                                }
                                else if (kulonbseg == 1 && ujElem06.EGYEBAZ != jElem.EGYEBAZ)//Kulonbség csak a kódban van, vagyis a régi helyett ezt kell használni, ezt a párosítást a szótárba be kell tenni
                                {
                                    TorzsKodSzotarUjElem(ujElem06.EGYEBAZ, jElem.EGYEBAZ, tipus);
                                    hozzaadas = true;
                                    break;
                                }
                            }
                            if (!hozzaadas)
                            {
                                ujAzon = 1;
                                // Same free-code search: the code must be unused in both
                                // databases.
                                while (ujAzon < MAXAZON)
                                {
                                    //Lekérdezés, hogy szabad-e azon a kódon felvinni valamit
                                    if (!Adatbazis.DB.PellaLorBer.EGYEBJUT.Any(a => a.EGYEBAZ == ujAzon))
                                    {
                                        if (!elozoEviDB.EGYEBJUT.Any(a => a.EGYEBAZ == ujAzon)) { break; }//akkor laptop megteheti ha sem a régi sem az új adatbázisban nem létezik
                                    }
                                    ujAzon++;
                                }
                                if (ujAzon == MAXAZON) { ujAzon = (Adatbazis.DB.PellaLorBer.EGYEBJUT.Max(e => (int?)e.EGYEBAZ) ?? 0) + 1; }//Ha nem sikerült üres be rakni a maximumon túli értéket
                                Uzenet("A(z) " + ujElem06.EGYEBAZ.ToString() + " kódú egyéb juttatás bejegyzés új kódja:" + ujAzon.ToString(), false);
                                log.Info("A(z) " + ujElem06.EGYEBAZ.ToString() + " kódú egyéb juttatás bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                                // Record the mapping before EGYEBAZ is changed.
                                TorzsKodSzotarUjElem(ujElem06.EGYEBAZ, ujAzon, tipus);
                                ujElem06.EGYEBAZ = ujAzon;
                                // The insurer code is only translated if a mapping exists. That
                                // relies on the insurers having been carried over before this
                                // record.
                                if (ujElem06.Biztosito != null)//A biztosító kódot a biztosító törzsben is át kell konvertálni, ha történt ott módosítás
                                    ujElem06.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem06.Biztosito.Value);
                                Adatbazis.DB.PellaLorBer.AddToEGYEBJUT(ujElem06);
                            }
                        }
                        else//Nincs különbség a régi és az új rekord között, akkor nem rögzítjük
                        {
                        }
                    }
                    else
                    {
                        // A record whose own code is unused may still refer to an insurer that was
                        // recoded, so the reference is translated here too.
                        if (ujElem06.Biztosito != null)//A biztosító kódot a biztosító törzsben is át kell konvertálni, ha történt ott módosítás
                            ujElem06.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem06.Biztosito.Value);
                        Adatbazis.DB.PellaLorBer.AddToEGYEBJUT(ujElem06);
                    }
                    break;
                default:
                    break;
            }
            // Saving after every record lets the next call's Any and Max queries see this row, so
            // the same free code is not handed out twice.
            Adatbazis.DB.SaveDB(false, false, false);
            return ujAzon;
        }

        /// <summary>
        /// Returns the new code for an old code of the given type. When no mapping exists, the code
        /// is returned unchanged. When there are several mappings, the first one returned by the
        /// query is used. A mapping whose UjAzon is null gives 0.
        /// </summary>
        private int TorzsAzonosito(Allando.TorzsTipus tipus, int Azonosito)

        {
            IQueryable<TorzsKodSzotar> adatok = Adatbazis.DB.PellaLorBer.TorzsKodSzotar
                                                .Where(l => l.TorzsTipus == (int)tipus && l.RegiAzon == Azonosito);
            // The query is filtered by type, because the same number can be a code in several
            // master tables.
            if (adatok.Count() > 0)
            {
                return adatok.First().UjAzon.GetValueOrDefault();
            }
            else return Azonosito;
        }

        /// <summary>
        /// Kiegészítjük az eredeti-új bejegyzések szótárát, ahol a korábban beírt rekordhoz új kód lett hozzárendelve, hogy azt máshol is igazítsuk
        /// </summary>
        private void TorzsKodSzotarUjElem(int eredetiAzon, int ujAzon, Allando.TorzsTipus tipus)

        {
            // The row is only added to the context here. It is written by the SaveDB call at the
            // end of HozzaadTorzsBejegyzes.
            TorzsKodSzotar ujSor = new TorzsKodSzotar();
            ujSor.TorzsTipus = (int)tipus;
            ujSor.RegiAzon = eredetiAzon;
            ujSor.UjAzon = ujAzon;
            Adatbazis.DB.PellaLorBer.AddToTorzsKodSzotar(ujSor);
        }

        /// <summary>
        /// Counts the properties that differ between two entities of the same type. Different
        /// runtime types return Int32.MaxValue, so they never count as a match. The code property
        /// itself is compared, so a row that matches in everything but its code gives exactly 1.
        /// </summary>
        private static int SorKulonbsegekSzama(System.Data.Objects.DataClasses.EntityObject bazis, System.Data.Objects.DataClasses.EntityObject lehetoseg, Allando.TorzsTipus tipus, ref string kulonbsegSzoveg, bool kellKulonbsegSzoveg = false)
        {
            int kulonbsegSzam = 0;
            // The text is only reset when it is requested. Calls with false leave the caller's
            // text as it was, so the log keeps the differences found against the same-code row.
            if (kellKulonbsegSzoveg) { kulonbsegSzoveg = " Különbségek:"; }

            string azonMezo, azonMezoId, vAzonId;
            SorOsszehasonlito.TorzsInformacio(tipus, out azonMezo, out azonMezoId, out vAzonId);

            Type t0 = bazis.GetType(), t1 = lehetoseg.GetType();
            if (t0 != t1)
            {
                return Int32.MaxValue;
            }
            else
            {
                // Only public instance properties declared on the entity type itself are compared.
                // Inherited base properties are left out.
                foreach (PropertyInfo pi in t0.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.SetProperty))
                {
                    // Navigation properties are skipped. Comparing them would pull in related
                    // entities and would make rows from two contexts always differ.
                    if (pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityReference<>)) { continue; }//Az EntityReference-nek a genirikus típusa
                    if (pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityCollection<>)) { continue; }
                    if (pi.PropertyType.IsSubclassOf(typeof(System.Data.Objects.DataClasses.EntityObject))) { continue; }
                    // Modification stamps differ between years even for the same definition, so
                    // they would make every row look changed.
                    if (pi.Name == "MODDATE") { continue; }
                    if (pi.Name == "MODNEV") { continue; }
                    // VAzon is never compared. For some types it is set to null before the check,
                    // so it would always differ.
                    if (pi.Name == "VAzon") { continue; }//ELLAZON, POTAZON, NEMRAZ
                    if (!pi.CanRead) { continue; }
                    PropertyInfo pi1 = t1.GetProperty(pi.Name);
                    if (pi1 == null) { kulonbsegSzam++; }
                    object bazisErtek = pi.GetValue(bazis, null);
                    object lehetosegErtek = pi1.GetValue(lehetoseg, null);
                    if ((bazisErtek == null && lehetosegErtek != null)
                        || (
                            (bazisErtek != null && !bazisErtek.Equals(lehetosegErtek))
                           )
                        )
                    {
                        // A nullable bool that is null on one side and false on the other counts
                        // as equal. Null against true still counts as a difference.
                        if (pi.PropertyType == typeof(bool?) && !((bazisErtek != null || (bool)lehetosegErtek) && (lehetosegErtek != null || (bool)bazisErtek)))
                        {//Ha null és false vagy false és null érték, akkor a null-t false-nak tekintjük, és ez nem számít különbségnek
                            continue;
                        }
                        // A nullable decimal that is null on one side and 0 on the other counts as
                        // equal. For example, null and 0.00 give no difference, but null and 5
                        // give one.
                        if (pi.PropertyType == typeof(decimal?) && (bazisErtek == null && (decimal)lehetosegErtek == 0 || lehetosegErtek == null && (decimal)bazisErtek == 0))
                        {//Ha null és 0 érték, akkor ezt egyformának tekintjük és nem megyünk tovább
                            continue;
                        }
                        // Null and empty strings count as equal, so a blank text on one side and a
                        // missing one on the other is not flagged.
                        if (pi.PropertyType == typeof(string) && ((string)bazisErtek).NullOrEmpty() && ((string)lehetosegErtek).NullOrEmpty())
                        {
                            continue;
                        }
                        kulonbsegSzam++;
                        if (kellKulonbsegSzoveg)
                        {
                            kulonbsegSzoveg += pi.Name + ", ";
                        }

                    }
                }
                return kulonbsegSzam;

            }
        }

        /// <summary>
        /// Unchecking company master data disables the dependent options and resets both lists to
        /// their defaults. Checking it only enables the options again and leaves their values as
        /// they were.
        /// </summary>
        private void cegTorzsadatChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!cegTorzsadatChBox.Checked)
            {
                TorzsadatokChBox.Checked = TorzsadatokChBox.Enabled = false;
                TorzsadatokTolreseChBox.Checked = TorzsadatokTolreseChBox.Enabled = false;
                AtveendoSzemelyekLista.Enabled = false;
                // When the option is turned off, the person list falls back to this fixed choice.
                AtveendoSzemelyekLista.KivalasztottAzon = (string)Allando.AtveendoSzemlyek.AktivJogviszonyesEgysz;
                berLevonasKodLista.Enabled = false;
                berLevonasKodLista.KivalasztottAzon = "";
            }
            else
            {
                TorzsadatokChBox.Enabled = true;
                TorzsadatokTolreseChBox.Enabled = true;
                cegTorzsadatChBox.Enabled = true;
                SzamfejtesAdatokChBox.Enabled = true;
                AtveendoSzemelyekLista.Enabled = true;
                berLevonasKodLista.Enabled = true;
            }
        }

        /// <summary>
        /// Null becomes an empty string and whitespace at either end is removed, so null, empty and
        /// padded values compare the same.
        /// </summary>
        public static string ujKileposor(string regisor)
        {
            if (regisor == null) { return ""; }
            else return regisor.Trim();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
