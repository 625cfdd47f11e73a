/*
 * Builds a list of producers flagged in the tables under the configured data path, each with the
 * amount paid to them within the Segedeszkoz.HonapEleje to HonapVege range on invoices carrying
 * one of the configured VAT code names. Atvesz checks that setting, then dispatches on
 * AtvetelTipus to one of three loaders. Each loader reads the producer rows and asks its matching
 * totaller to sum that producer's invoices into Osszeg. It copies the personal fields only when
 * the totaller returns true, which needs a non-zero total. Errors are never thrown to the caller
 * but appended as messages to the shared hibak list, and each loader keeps the current producer
 * name in nev so its catch message can say which row it was on.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data;
using Ber.Properties;
using System.Collections.Specialized;
using System.Reflection;
using System.Data.Common;
using System.Linq.Expressions;
using ClassExtensions;

namespace Ber
{
    public class MgOStermelokAtvetele
    {
        /// <summary>
        /// Logger for this class; in this file only the DOS loader and its totaller write to it,
        /// while the other paths only add messages to hibak.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Selects the source layout: Windows reads MGSZALL and the joined MGBESZ/MGPUBESZ tables,
        /// while DOS and FELVJEGY both read SZALL and BESZ but total the payments differently.
        /// </summary>
        public enum AtvetelTipus
        {
            Windows = 0,
            DOS,
            FELVJEGY
        }
        /// <summary>
        /// One producer as handed back to the caller; Osszeg is filled by a totaller first, and the
        /// remaining fields are copied from the producer row afterwards.
        /// </summary>
        public struct Ostermelo
        {
            public string Adoazonosito;
            /// <summary>
            /// True only when the NEME column holds exactly "1".
            /// </summary>
            public bool Neme;
            public string Adoszam;
            public string NEBIHTevekenysegAzon;
            public string CsaladiGazdNyilvSzama;
            public string CsaladiVezetekNev;
            public string CsaladiUtoNev;
            public string SzuletesiVezetekNev;
            public string SzuletesiUtoNev;
            public string AnyjaVezetekNev;
            public string AnyjaUtoNev;
            public string SzuletesiHely;
            /// <summary>
            /// Null when Segedeszkoz.DatumStringbol returns null for the birth date column
            /// (SZULIDO, or SZULDAT in the FELVJEGY path).
            /// </summary>
            public DateTime? SzuletesiIdo;
            public decimal Osszeg;
            public string FELIRszam;
        }

        /// <summary>
        /// Returns the producers whose totaller succeeded; failures are reported as messages
        /// appended to hibak, so an empty result can mean either no matching data or an error. When
        /// the VAT code setting is null or has no entries, no table is read and a single message
        /// explains why.
        /// </summary>
        public List<Ostermelo> Atvesz(ref List<String> hibak, AtvetelTipus AtvetelTipus)
        {
            List<Ostermelo> ostermlok = new List<Ostermelo>();
            if (Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok == null || Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok.Count == 0)
            {
                hibak.Add("Nincsenek definiált ÁFA kulcs nevek, nem lehetséges az mg.őstermelők átvétele!");
                return ostermlok;
            }
            // Path passed unchanged to every table read below.
            String celUtvonal = Ber.Properties.Settings.Default.MgOstermAtveszMentesiUtvonal;
            // Filled by the loader with the name of the producer being processed.
            String nev = "";
            if (AtvetelTipus == MgOStermelokAtvetele.AtvetelTipus.DOS)
            {
                AtveszDOS(ref hibak, ostermlok, celUtvonal, ref nev);
            }
            else if (AtvetelTipus == MgOStermelokAtvetele.AtvetelTipus.FELVJEGY)
            {
                AtveszFELVJEGY(ref hibak, ostermlok, celUtvonal, ref nev);
            }
            else
            {
                // Any value other than DOS or FELVJEGY, including Windows, takes this path.
                AtveszWindows(ref hibak, ostermlok, celUtvonal, ref nev);
            }
            return ostermlok;
        }

        /// <summary>
        /// Reads producers with MGOSTERM true and runs a separate invoice query for each through
        /// AtveszSzamlaWindows. The whole loop sits in one try, so an exception raised while
        /// copying fields adds one message and ends the loop: producers after it are dropped, while
        /// those already added stay in lista.
        /// </summary>
        private void AtveszWindows(ref List<string> hibak, List<Ostermelo> lista, string celUtvonal, ref String nev)
        {
            try
            {
                DataTable szallak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM MGSZALL WHERE MGOSTERM = true;");
                foreach (DataRow szall in szallak.Rows)
                {
                    nev = szall["VSZNEV"].ToString();
                    Ostermelo ostermelo = new Ostermelo();
                    // The struct is passed by ref so the totaller can write Osszeg into this copy;
                    // a false result, from a zero total or an error, skips the producer.
                    if (AtveszSzamlaWindows(celUtvonal, szall, ref ostermelo, ref hibak))
                    {
                        ostermelo.Adoazonosito = szall["ADOAZON"].ToString();
                        ostermelo.Neme = szall["NEME"].ToString() == "1";
                        ostermelo.Adoszam = szall["ADOSZAM"].ToString();
                        ostermelo.NEBIHTevekenysegAzon = szall["NEBIH"].ToString();
                        ostermelo.CsaladiGazdNyilvSzama = szall["CSALGAZD"].ToString();
                        // The same name column feeds both parts: Nev1 yields the family name field
                        // and Utonevek the given names field.
                        ostermelo.CsaladiVezetekNev = Segedeszkoz.Nev1(szall["VSZNEV"].ToString());
                        ostermelo.CsaladiUtoNev = Segedeszkoz.Utonevek(szall["VSZNEV"].ToString());
                        ostermelo.SzuletesiVezetekNev = Segedeszkoz.Nev1(szall["LEANYNEV"].ToString());
                        ostermelo.SzuletesiUtoNev = Segedeszkoz.Utonevek(szall["LEANYNEV"].ToString());
                        ostermelo.AnyjaVezetekNev = Segedeszkoz.Nev1(szall["ANYJA"].ToString());
                        ostermelo.AnyjaUtoNev = Segedeszkoz.Utonevek(szall["ANYJA"].ToString());
                        ostermelo.SzuletesiHely = szall["SZULHELY"].ToString();
                        ostermelo.SzuletesiIdo = Segedeszkoz.DatumStringbol(szall["SZULIDO"].ToString());
                        ostermelo.FELIRszam = szall["FELIR"].ToString();
                        // An empty birth name falls back to the current name part by part; an
                        // empty LEANYNEV gives SzuletesiVezetekNev and SzuletesiUtoNev equal to
                        // the two parts taken from VSZNEV.
                        if (ostermelo.SzuletesiVezetekNev == "") ostermelo.SzuletesiVezetekNev = ostermelo.CsaladiVezetekNev;
                        if (ostermelo.SzuletesiUtoNev == "") ostermelo.SzuletesiUtoNev = ostermelo.CsaladiUtoNev;
                        lista.Add(ostermelo);
                    }
                }
            }
            catch
            {
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
            }
        }

        /// <summary>
        /// Totals one producer's payments from MGBESZ rows joined to MGPUBESZ on SZAMLA and
        /// filtered by the producer's VSZ. It returns true only for a non-zero total, so a negative
        /// total also counts. On an exception it records a message and returns false.
        /// </summary>
        private bool AtveszSzamlaWindows(String celUtvonal, DataRow adozo, ref Ostermelo ostemrelo, ref List<string> hibak)
        {
            string elem = "";
            try
            {
                elem = adozo["VSZNEV"].ToString();
                String vsz = adozo["VSZ"].ToString();
                // Single quotes in VSZ are doubled before the value goes inside the SQL literal,
                // so O'K becomes 'O''K'.
                DataTable szamlak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM MGBESZ,MGPUBESZ WHERE MGBESZ.SZAMLA = MGPUBESZ.SZAMLA AND  VSZ ='" + vsz.Replace("'", "''") + "';");
                StringCollection kulcsok = Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok;
                // Reset so the sum starts from zero for this producer.
                ostemrelo.Osszeg = 0;
                foreach (DataRow szamla in szamlak.Rows)
                {
                    // The body does not use i, and the break after adding leaves this loop, so
                    // each invoice row adds FIZOSSZ at most once; otherwise the same check repeats
                    // three times with the same outcome.
                    for (int i = 1; i <= 3; i++)
                    {
                        bool kulcsE = false;
                        // A row qualifies when any of AFAKOD1 to AFAKOD3 equals a configured name
                        // exactly, as StringCollection.Contains compares.
                        for (int j = 1; j <= 3; j++)
                        {
                            String afaKod = szamla["AFAKOD" + j.ToString()].ToString();
                            if (kulcsok.Contains(afaKod))
                            {
                                kulcsE = true;
                                break;
                            }
                        }
                        if (kulcsE)
                        {
                            DateTime? datum = Segedeszkoz.DatumStringbol(szamla["FIZDAT"].ToString());
                            // The payment date must parse and fall between HonapEleje and
                            // HonapVege according to the In extension; rows outside that range add
                            // nothing.
                            if (datum != null && datum.In(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()))
                            {
                                // A value that fails this check is reported but is still converted
                                // and added on the next lines.
                                if (!Segedeszkoz.tryToDecimal(szamla["FIZOSSZ"].ToString()))
                                {
                                    hibak.Add(elem + "mg.őstermelő átvétele közben hiba történt!");
                                }
                                decimal osszeg = Segedeszkoz.toDecimal(szamla["FIZOSSZ"].ToString());
                                ostemrelo.Osszeg += osszeg;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                hibak.Add(elem + "mg.őstermelő átvétele közben hiba történt!");
                return false;
            }
            return ostemrelo.Osszeg != 0;
        }

        /// <summary>
        /// Reads producers whose MGOSTERM is 'I', loads all of their BESZ invoices in one query,
        /// and hands that shared table to AtveszSzamlaDOS for each producer. Exceptions are both
        /// added to hibak and logged. As in the Windows path, one exception ends the loop.
        /// </summary>
        private void AtveszDOS(ref List<string> hibak, List<Ostermelo> lista, string celUtvonal, ref String nev)
        {
            try
            {
                DataTable szallak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM SZALL WHERE MGOSTERM ='I';");
                StringBuilder vszSB = new StringBuilder();
                foreach (DataRow szall in szallak.Rows)
                {
                    // Builds a quoted, comma-separated VSZ list with single quotes doubled;
                    // producers 12 and O'K give "'12','O''K',".
                    vszSB.Append("'" + szall["VSZ"].ToString().Replace("'", "''") + "',");
                }
                // An empty builder means there were no producer rows, so the method returns before
                // building an IN clause with no values.
                if (vszSB.ToString().NullOrEmpty())
                {
                    return;
                }
                // Drops the trailing comma left by the loop, giving "'12','O''K'" in the example.
                string vszLista = vszSB.ToString().Left(vszSB.Length - 1);
                DataTable szamlak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM BESZ WHERE VSZ in (" + vszLista + ");");
                foreach (DataRow szall in szallak.Rows)
                {
                    nev = szall["VSZNEV"].ToString();
                    Ostermelo ostermelo = new Ostermelo();
                    if (AtveszSzamlaDOS(celUtvonal, szall, ref ostermelo, ref hibak, szamlak))
                    {
                        ostermelo.Adoazonosito = szall["ADOAZON"].ToString();
                        ostermelo.Neme = szall["NEME"].ToString() == "1";
                        ostermelo.Adoszam = szall["ADOSZAM"].ToString();
                        ostermelo.NEBIHTevekenysegAzon = szall["NEBIH"].ToString();
                        ostermelo.CsaladiGazdNyilvSzama = szall["CSALGAZD"].ToString();
                        ostermelo.CsaladiVezetekNev = Segedeszkoz.Nev1(szall["VSZNEV"].ToString());
                        ostermelo.CsaladiUtoNev = Segedeszkoz.Utonevek(szall["VSZNEV"].ToString());
                        ostermelo.SzuletesiVezetekNev = Segedeszkoz.Nev1(szall["LEANYNEV"].ToString());
                        ostermelo.SzuletesiUtoNev = Segedeszkoz.Utonevek(szall["LEANYNEV"].ToString());
                        ostermelo.AnyjaVezetekNev = Segedeszkoz.Nev1(szall["ANYJA"].ToString());
                        ostermelo.AnyjaUtoNev = Segedeszkoz.Utonevek(szall["ANYJA"].ToString());
                        ostermelo.SzuletesiHely = szall["SZULHELY"].ToString();
                        ostermelo.SzuletesiIdo = Segedeszkoz.DatumStringbol(szall["SZULIDO"].ToString());
                        ostermelo.FELIRszam = szall["FELIR"].ToString();
                        if (ostermelo.SzuletesiVezetekNev == "") ostermelo.SzuletesiVezetekNev = ostermelo.CsaladiVezetekNev;
                        if (ostermelo.SzuletesiUtoNev == "") ostermelo.SzuletesiUtoNev = ostermelo.CsaladiUtoNev;
                        lista.Add(ostermelo);
                    }
                }
            }
            catch (Exception ex)
            {
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
                log.Error(nev + "mg.őstermelő átvétele közben hiba történt!", ex);
            }
        }

        /// <summary>
        /// Totals one producer's payments from the shared BESZ table. Rows whose VSZ differs are
        /// skipped; within a matching row, each of the five FIZDATn/FIZOSSZn slots dated in range
        /// adds its amount when any of AFAKOD1 to AFAKOD4 matches a configured name. Its catch does
        /// not return false, so the sum gathered before an error still decides the result.
        /// </summary>
        private bool AtveszSzamlaDOS(String celUtvonal, DataRow adozo, ref Ostermelo ostemrelo, ref List<string> hibak, DataTable szamlak)
        {
            string elem = "";
            try
            {
                elem = adozo["VSZNEV"].ToString();
                String vsz = adozo["VSZ"].ToString();
                StringCollection kulcsok = Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok;
                ostemrelo.Osszeg = 0;
                foreach (DataRow szamla in szamlak.Rows)
                {
                    // VSZ is compared as text, exactly, with no trimming or case folding here.
                    if (szamla["VSZ"].ToString() != vsz) continue;
                    // There is no break, so several in-range slots all count: FIZOSSZ1 = 100 and
                    // FIZOSSZ3 = 50, both dated in range, give Osszeg 150.
                    for (int i = 1; i <= 5; i++)
                    {

                        DateTime? datum = Segedeszkoz.DatumStringbol(szamla["FIZDAT" + i.ToString()].ToString());
                        if (datum != null && datum.In(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()))
                        {
                            // The code check depends only on the row, so it gives the same answer
                            // for every slot of that row.
                            bool kulcsE = false;
                            for (int j = 1; j <= 4; j++)
                            {
                                String afaKod = szamla["AFAKOD" + j.ToString()].ToString();
                                if (kulcsok.Contains(afaKod))
                                {
                                    kulcsE = true;
                                    break;
                                }
                            }
                            if (kulcsE)
                            {
                                if (!Segedeszkoz.tryToDecimal(szamla["FIZOSSZ" + i.ToString()].ToString()))
                                {
                                    hibak.Add(elem + "mg.őstermelő átvétele közben hiba történt!");
                                }
                                decimal osszeg = Segedeszkoz.toDecimal(szamla["FIZOSSZ" + i.ToString()].ToString());
                                ostemrelo.Osszeg += osszeg;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                hibak.Add(elem + "mg.őstermelő átvétele közben hiba történt!");
                log.Error(elem + "mg.őstermelő átvétele közben hiba történt!", ex);
            }
            return ostemrelo.Osszeg != 0;
        }

        /// <summary>
        /// Works like the DOS loader, but reads the whole BESZ table without a VSZ filter and takes
        /// the birth date from SZULDAT instead of SZULIDO. AtveszSzamlaFELVJEGY filters the rows
        /// per producer.
        /// </summary>
        private void AtveszFELVJEGY(ref List<string> hibak, List<Ostermelo> lista, string celUtvonal, ref String nev)
        {
            try
            {
                DataTable szallak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM SZALL WHERE MGOSTERM ='I';");
                // Loaded once and then scanned in full for every producer, so the work grows with
                // the number of producers times the number of invoice rows.
                DataTable szamlak = Segedeszkoz.BeolvasDFBTable(celUtvonal, "SELECT * FROM BESZ;");
                foreach (DataRow szall in szallak.Rows)
                {
                    nev = szall["VSZNEV"].ToString();
                    Ostermelo ostermelo = new Ostermelo();
                    if (AtveszSzamlaFELVJEGY(celUtvonal, szall, ref ostermelo, ref hibak, ref szamlak))
                    {
                        ostermelo.Adoazonosito = szall["ADOAZON"].ToString();
                        ostermelo.Neme = szall["NEME"].ToString() == "1";
                        ostermelo.Adoszam = szall["ADOSZAM"].ToString();
                        ostermelo.NEBIHTevekenysegAzon = szall["NEBIH"].ToString();
                        ostermelo.CsaladiGazdNyilvSzama = szall["CSALGAZD"].ToString();
                        ostermelo.CsaladiVezetekNev = Segedeszkoz.Nev1(szall["VSZNEV"].ToString());
                        ostermelo.CsaladiUtoNev = Segedeszkoz.Utonevek(szall["VSZNEV"].ToString());
                        ostermelo.SzuletesiVezetekNev = Segedeszkoz.Nev1(szall["LEANYNEV"].ToString());
                        ostermelo.SzuletesiUtoNev = Segedeszkoz.Utonevek(szall["LEANYNEV"].ToString());
                        ostermelo.AnyjaVezetekNev = Segedeszkoz.Nev1(szall["ANYJA"].ToString());
                        ostermelo.AnyjaUtoNev = Segedeszkoz.Utonevek(szall["ANYJA"].ToString());
                        ostermelo.SzuletesiHely = szall["SZULHELY"].ToString();
                        ostermelo.SzuletesiIdo = Segedeszkoz.DatumStringbol(szall["SZULDAT"].ToString());
                        ostermelo.FELIRszam = szall["FELIR"].ToString();
                        if (ostermelo.SzuletesiVezetekNev == "") ostermelo.SzuletesiVezetekNev = ostermelo.CsaladiVezetekNev;
                        if (ostermelo.SzuletesiUtoNev == "") ostermelo.SzuletesiUtoNev = ostermelo.CsaladiUtoNev;
                        lista.Add(ostermelo);
                    }
                }
            }
            catch
            {
                hibak.Add(nev + "mg.őstermelő átvétele közben hiba történt!");
            }
        }

        /// <summary>
        /// Totals one producer's payments from the BESZ table, handling each row in one of two
        /// ways. A row with FIZMOD 4 counts once, using KIBDAT and VEGOSSZ; every other row counts
        /// each in-range FIZDATn/FIZOSSZn slot as the DOS totaller does. Returns false on an
        /// exception, and otherwise true only for a non-zero total.
        /// </summary>
        private bool AtveszSzamlaFELVJEGY(String celUtvonal, DataRow adozo, ref Ostermelo ostemrelo, ref List<string> hibak, ref DataTable szamlak)
        {
            string elem = "";
            try
            {
                elem = adozo["VSZNEV"].ToString();
                String vsz = adozo["VSZ"].ToString();
                StringCollection kulcsok = Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok;
                ostemrelo.Osszeg = 0;
                foreach (DataRow szamla in szamlak.Rows)
                {
                    if (szamla["VSZ"].ToString() != vsz) continue;
                    // FIZMOD is compared after conversion by Segedeszkoz.toDecimal, so the test is
                    // numeric rather than textual.
                    if (Segedeszkoz.toDecimal(szamla["FIZMOD"].ToString()) == 4)
                    {
                        // For these rows the KIBDAT date and the single VEGOSSZ amount replace the
                        // five payment slots.
                        DateTime? datum = Segedeszkoz.DatumStringbol(szamla["KIBDAT"].ToString());
                        if (datum != null && datum.In(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()))
                        {
                            bool kulcsE = false;
                            for (int j = 1; j <= 4; j++)
                            {
                                String afaKod = szamla["AFAKOD" + j.ToString()].ToString();
                                if (kulcsok.Contains(afaKod))
                                {
                                    kulcsE = true;
                                    break;
                                }
                            }
                            if (kulcsE)
                            {
                                if (!Segedeszkoz.tryToDecimal(szamla["VEGOSSZ"].ToString()))
                                {
                                    hibak.Add(elem + "mg.őstermelő átvétele közben hiba történt!");
                                }
                                decimal osszeg = Segedeszkoz.toDecimal(szamla["VEGOSSZ"].ToString());
                                ostemrelo.Osszeg += osszeg;
                            }
                        }

                    }
                    else
                    {
                        // Other rows follow the DOS rules: each in-range slot with a matching code
                        // adds its FIZOSSZn.
                        for (int i = 1; i <= 5; i++)
                        {
                            DateTime? datum = Segedeszkoz.DatumStringbol(szamla["FIZDAT" + i.ToString()].ToString());
                            if (datum != null && datum.In(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()))
                            {
                                bool kulcsE = false;
                                for (int j = 1; j <= 4; j++)
                                {
                                    String afaKod = szamla["AFAKOD" + j.ToString()].ToString();
                                    if (kulcsok.Contains(afaKod))
                                    {
                                        kulcsE = true;
                                        break;
                                    }
                                }
                                if (kulcsE)
                                {
                                    if (!Segedeszkoz.tryToDecimal(szamla["FIZOSSZ" + i.ToString()].ToString()))
                                    {
                                        hibak.Add(elem + "mg.őstermelő átvétele közben hiba történt!");
                                    }
                                    decimal osszeg = Segedeszkoz.toDecimal(szamla["FIZOSSZ" + i.ToString()].ToString());
                                    ostemrelo.Osszeg += osszeg;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                hibak.Add(elem + "mg.őstermelő átvétele közben hiba történt!");
                return false;
            }
            return ostemrelo.Osszeg != 0;
        }
    }
}
