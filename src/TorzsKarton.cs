/*
 * Builds the field values for an RTF personnel record sheet covering one employment relationship
 * and the person it belongs to. The constructor stores the relationship and its person and sets
 * the template file name. Letrehoz empties the field dictionary, then assembles each block of the
 * sheet as text and registers it with MezoHozzaad under a fixed field key. Most optional blocks
 * begin with "\n" and become an empty string when they do not apply, so the matching placeholder
 * still receives a value. SorDatummal formats one line of the special-cases list, and Letrehoz
 * expects both jogviszony and szemely to be set before it runs.
 */
using ClassExtensions;
using System;
using System.Linq;

namespace Ber
{ /// <summary>  Törzskartonadatok nyomtatása RTF formátumban </summary>
    public class TorzsKarton : RTFRiportAlap
    {
        /// <summary>
        /// Class-level log4net logger, named after the declaring type through reflection.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Keeps the relationship and takes the person from it, so both fields are read later by
        /// Letrehoz; with a null argument szemely is left unassigned here.
        /// </summary>
        public TorzsKarton(JOGVISZONY jogv)
        {
            jogviszony = jogv;
            if (jogviszony != null)
            {
                szemely = jogviszony.SZEMELY;
            }
            // Name of the RTF template that this report fills.
            RiportFileNev = "torzskarton.rtf";
        }

        public override void Letrehoz()
        {
            // Empties the shared field dictionary first, so no value from an earlier run stays
            // behind when this run adds its fields.
            MezoErtekek.dict.Clear();

            string ELOZONEV;
            Konstans.Orszag orszag;
            Allando.IskolaiVegzettseg iskvegz;
            string BANKSZAMLA;
            string TELEFON_EMAIL;
            string NYUGDIJAS_ADATOK;
            string EMLEKEZTETOK;
            string FEOR93;
            string MUNKAIDO;
            string HUZAMOSTAV;
            string ELTEROMUNKAREND;
            string CSKEDVMEG;
            string GYEDMUNK;
            string GYESMUNK;
            string ONTEVKTH;
            string MUNKKEPCSOKK;
            string SPECIALISESETEK;
            string SZABADSAGOK;
            string EGYEBJUTTATASOK;
            string BERPOTLEKOK;
            string LEVONASOK;
            string TBELLATASOK;

            // TeljesNev with the Elozo type gives an empty string when there is no former name;
            // otherwise a label is added and, if known, the name-change date in parentheses.
            ELOZONEV = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Elozo);
            if (ELOZONEV != "")
            {
                ELOZONEV = "Előző név: " + ELOZONEV;
                if (szemely.NEVVALTDATUM.HasValue)
                {
                    ELOZONEV += " (" + szemely.NEVVALTDATUM.toStringSpecHu() + ")";
                }
            }
            MezoHozzaad("ELOZONEV", ELOZONEV);
            // Looks up citizenship by country code; when no country matches, no ALLAMPOLG field is
            // added at all, unlike the other blocks, which add an empty value.
            orszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == szemely.ALLAMPOLG);
            if (orszag != null)
            {
                MezoHozzaad("ALLAMPOLG", orszag.AllamNev + " " + orszag.OrszagAzon + " " + orszag.ISO3166);
            }
            // The comparison with true means a null LEVVAN is treated the same as false and yields
            // an empty mailing-address field.
            if (szemely.LEVVAN == true)
            {
                MezoHozzaad("LEVELEZESICIM", "Levelezési cím: " + Segedeszkoz.TeljesLevCim(szemely));
            }
            else
            {
                MezoHozzaad("LEVELEZESICIM", "");
            }

            iskvegz = new Allando.IskolaiVegzettseg();
            MezoHozzaad("ISKVEGZ", iskvegz.KeresSzoveg(szemely.ISKVEGZ));
            BANKSZAMLA = "";
            // The bank account line is added only when the stored account number is not an empty
            // string; BankszamlaszamFormazas produces the printed form.
            if (szemely.BANKSZ != "")
            {
                BANKSZAMLA = "\nBankszámla: " + Segedeszkoz.BankszamlaszamFormazas(szemely.BANKSZ, false);
            }
            MezoHozzaad("BANKSZAMLA", BANKSZAMLA);
            if (szemely.TELEFON.Length > 0 || szemely.EMAIL.Length > 0)
            {
                // The phone number gets 15 trailing spaces and is then cut by Left(15), so the
                // E-mail label starts in a fixed column; for example an 11-character number is
                // followed by 4 spaces, and a 20-character one is cut to 15.
                TELEFON_EMAIL = "\nTelefon: " + (szemely.TELEFON + "               ").Left(15) + "   E-mail: " + szemely.EMAIL;
            }
            else
            {
                TELEFON_EMAIL = "";
            }
            MezoHozzaad("TELEFON_EMAIL", TELEFON_EMAIL);

            NYUGDIJAS_ADATOK = "";
            // The pension block appears only when the 08 pension code is anything other than
            // NemReszesul0; the period shows if at least one of its two ends is set.
            if (szemely.NYUGDKOD != Allando.NyugdijKod08.NemReszesul0)
            {
                NYUGDIJAS_ADATOK = "\nNyugdíjra vonatkozó adatok:\n";
                NYUGDIJAS_ADATOK += "’08-as kód: " + szemely.NYUGDKOD + " ";
                if (szemely.NyugdijasIdoszakKezdet != null || szemely.NyugdijasIdoszakVeg != null)
                {
                    NYUGDIJAS_ADATOK += "Nyugdíjas időszak: " + szemely.NyugdijasIdoszakKezdet.toStringSpecHu() + "-" + szemely.NyugdijasIdoszakVeg.toStringSpecHu() + " ";
                }
                // Starts a new line only when a pension registration number or a suspension will
                // follow it, so the block never ends with an empty line.
                if (szemely.NYUGTSZ != "" || szemely.NyugdijasIdoszakSzuneteltetes == true) NYUGDIJAS_ADATOK += "\n";
                if (szemely.NYUGTSZ != "")
                {
                    NYUGDIJAS_ADATOK += "Nyugdíjas törzsszám: " + szemely.NYUGTSZ + " ";
                }
                if (szemely.NyugdijasIdoszakSzuneteltetes == true)
                {
                    NYUGDIJAS_ADATOK += "Szüneteltetés: " + szemely.NyugdijasIdoszakSzunetKezdet.toStringSpecHu() + "-" + szemely.NyugdijasIdoszakSzunetVeg.toStringSpecHu();
                }
            }
            MezoHozzaad("NYUGDIJAS_ADATOK", NYUGDIJAS_ADATOK);
            EMLEKEZTETOK = "";
            // Lists at most the two newest reminders: sorted by EMLEKD descending, the counter
            // stops the loop after the second one.
            if (szemely.EMLEKEZ.Count > 0)
            {
                EMLEKEZTETOK = EMLEKEZTETOK + "\nEmlékeztető";
                int cx = 0;
                foreach (EMLEKEZ db in szemely.EMLEKEZ.OrderByDescending(em => em.EMLEKD))
                {
                    cx++;
                    EMLEKEZTETOK += "\n" + db.EMLEKD.toStringSpecHu() + "  " + db.EMLEKSZ;
                    if (cx >= 2) break;
                }
            }
            // The field key is EMLKEZTETOK exactly as written here, so the template placeholder
            // has to use that same spelling.
            MezoHozzaad("EMLKEZTETOK", EMLEKEZTETOK);
            FEOR93 = "";
            if (jogviszony.FEORREGI != "")
            {
                FEOR93 = "FEOR-93: " + jogviszony.FEORREGI;
            }
            MezoHozzaad("FEOR93", FEOR93);
            MUNKAIDO = "";
            // Working time is printed for every employment type except Ostermelo_Vallakozo1 and
            // Egyeb5; the [!#TELJES_RESZ] and [!#HETI_MUNKAIDO] markers go into the value
            // unchanged, and this method adds no field by those names.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                MUNKAIDO = "\nHeti munkaidő: [!#TELJES_RESZ] [!#HETI_MUNKAIDO] óra     Napimunkaidő: ";
                string napkezd = jogviszony.NAPKEZD;
                if (napkezd != null && napkezd.Trim() != "")
                {
                    // Inserts a dot after the first two characters, for example "0730" becomes
                    // "07.30"; a null or blank start or end time is kept as is, so the range can
                    // print as just "-".
                    napkezd = napkezd.Left(2) + "." + Segedeszkoz.Right(napkezd, 2);
                }
                string napveg = jogviszony.NAPVEG;
                if (napveg != null && napveg.Trim() != "")
                {
                    napveg = napveg.Left(2) + "." + Segedeszkoz.Right(napveg, 2);
                }
                MUNKAIDO += napkezd + "-" + napveg;
            }
            MezoHozzaad("MUNKAIDO", MUNKAIDO);
            HUZAMOSTAV = "";
            TAVOK tav;
            if (jogviszony.HuzamosTavollet.Count > 0)
            {
                // Absences appear in start-date order; the first row carries the label, and each
                // later row is indented by 18 spaces, the length of "Huzamos távollét: ", so names
                // line up under the first.
                foreach (HuzamosTavollet htavol in jogviszony.HuzamosTavollet.OrderBy(ht => ht.DATUMTOL))
                {
                    // The absence type is fetched by TAVOKAZ from the database, and its NEV is
                    // read directly, so every absence needs a matching TAVOK row; the name is
                    // padded to 30 characters by FixHossz.
                    tav = Adatbazis.DB.DbGalnoDor.TAVOK.FirstOrDefault(t => t.TAVOKAZ == htavol.TAVOKAZ);
                    if (HUZAMOSTAV == "")
                    {
                        HUZAMOSTAV = HUZAMOSTAV + "\nHuzamos távollét: " + tav.NEV.FixHossz(30) + " " + htavol.DATUMTOL.toStringSpecHu() + "-" + htavol.DATUMIG.toStringSpecHu();
                    }
                    else
                    {
                        HUZAMOSTAV = HUZAMOSTAV + "\n                  " + tav.NEV.FixHossz(30) + " " + htavol.DATUMTOL.toStringSpecHu() + "-" + htavol.DATUMIG.toStringSpecHu();
                    }
                }
            }
            MezoHozzaad("HUZAMOSTAV", HUZAMOSTAV);

            ELTEROMUNKAREND = "";
            if (jogviszony.ELTERO == true)
            {
                ELTEROMUNKAREND += "\nEltérő munkarend: -keret:" + jogviszony.KERETHO + "-hó,–kezdete: " + (jogviszony.MunkKeretKezdete.HasValue ? jogviszony.MunkKeretKezdete.toStringSpecHu().Left(8) : Segedeszkoz.HonapEleje(1).toStringSpecHu().Left(8)) + " Beosztás nélküli órák: " + (jogviszony.BeosztasNelkOrakKezelese == true ? "I" : "N");
            }
            MezoHozzaad("ELTEROMUNKAREND", ELTEROMUNKAREND);

            // Only the NemN payment mode prints N; every other value prints I.
            MezoHozzaad("ELLEVONMOD", (jogviszony.ELLEVONMOD == Allando.SZJAFizetesModja.NemN) ? "N" : "I");
            MezoHozzaad("SZEMKEDV", (jogviszony.JarSzemelyiKedv == true) ? "I" : "N");
            MezoHozzaad("EKHO", szemely.HozottEKHO.toStringHu());
            MezoHozzaad("ELTARTOTT", jogviszony.EltartottakSzama.ToString());
            MezoHozzaad("KELTARTOTT", jogviszony.KedvezEltartottakSzama.ToString());
            // Defaults to "nincs"; the relationship's mode is compared by its ToString text with
            // the three constants, and any mode other than those three keeps the default.
            CSKEDVMEG = "nincs";
            {
                if (jogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Osszeg2)
                {
                    CSKEDVMEG = "összeg -" + jogviszony.EltartottKedvMegosztasErteke.toStringHu();
                }
                else if (jogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.GyerekekSzama3)
                {
                    CSKEDVMEG = "gyermekek száma -" + jogviszony.EltartottKedvMegosztasErteke.toStringHu();
                }
                else if (jogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.OsszegSajatJogv4)
                {
                    CSKEDVMEG = "saját jogv. -" + jogviszony.EltartottKedvMegosztasErteke.toStringHu();
                }
            }

            MezoHozzaad("CSKEDVMEG", CSKEDVMEG);
            MezoHozzaad("CSKEDVJAR", (jogviszony.CsaladiKedvJarulekokbol) ? "I" : "N");
            MezoHozzaad("ELSOHAZASKEDV", (jogviszony.JarHazasKedvezmeny) ? "I" : "N");
            MezoHozzaad("ANYA4GYERMEKKEDV", (jogviszony.JarAnya4GyermekKedvezmeny == true) ? "I" : "N");
            MezoHozzaad("FIATALKEDV", (jogviszony.FiatalKedvezmenyEnged == true) ? "I" : "N");
            MezoHozzaad("ANYA30KEDV", (jogviszony.Anya30KedvezmenyEnged == true) ? "I" : "N");
            // Entrepreneur-only lines; for every other type the three fields are still added as
            // empty strings so their placeholders are filled.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                MezoHozzaad("MINJARALAP", "\nMinimum járulékalap: " + jogviszony.MinimumJarulekAlap);
                MezoHozzaad("TAGMASIKVALL", "\nTagság másik vállalkozásban: " + ((jogviszony.MASHOLTAG == true) ? "I (" + jogviszony.MASHOLNEV + "," + Segedeszkoz.AdoszamFormazasa(jogviszony.MASHOLASZ) + ")" : "N"));
                MezoHozzaad("MASHOL36ORAS", "\n36 órát elérő más jogviszony: " + ((jogviszony.MASHOL36 == true) ? "I" : "N"));
            }
            else
            {
                MezoHozzaad("MINJARALAP", "");
                MezoHozzaad("TAGMASIKVALL", "");
                MezoHozzaad("MASHOL36ORAS", "");
            }

            GYEDMUNK = "";
            // GYED and GYES work lines appear only when their flag is true, each showing its
            // from-to date range.
            if (jogviszony.GYEDMelletiMunkavegzes == true)
            {
                GYEDMUNK = "\nGYED melletti munkavégzés: " + jogviszony.GYEDMelletiMunkavegzesDatumTol.toStringSpecHu() + "-" + jogviszony.GYEDMelletiMunkavegzesDatumIg.toStringSpecHu();
            }
            MezoHozzaad("GYEDMUNK", GYEDMUNK);

            GYESMUNK = "";
            if (jogviszony.GYESMelletiMunkavegzes == true)
            {
                GYESMUNK = "\nGYES melletti munkavégzés: " + jogviszony.GYESMelletiMunkavegzesDatumTol.toStringSpecHu() + "-" + jogviszony.GYESMelletiMunkavegzesDatumIg.toStringSpecHu();
            }
            MezoHozzaad("GYESMUNK", GYESMUNK);

            Allando.KoltsegelszamoloasiNyilatkozat KTGELSZ = new Allando.KoltsegelszamoloasiNyilatkozat();
            // Cost statement text is looked up from the stored code; an empty result prints as
            // "nincs kitöltve".
            string KOLTSNYIL = KTGELSZ.KeresSzoveg(jogviszony.KTGELSZ);
            MezoHozzaad("KOLTSNYIL", (KOLTSNYIL == "") ? "nincs kitöltve" : KOLTSNYIL);
            ONTEVKTH = "";
            // Cost share for independent activity is shown only when it is set and not zero; it is
            // appended on the same line with three leading spaces instead of a line break.
            if (jogviszony.ONALLSZAZ != null && jogviszony.ONALLSZAZ != 0)
            {
                ONTEVKTH = "   Önálló tev. ktghányad: " + jogviszony.ONALLSZAZ.toStringHu(0, 2) + " %";
            }
            MezoHozzaad("ONTEVKTH", ONTEVKTH);
            MUNKKEPCSOKK = "";
            // A reduced work capacity is printed only for a positive percentage; null or zero
            // leaves the field empty.
            if (jogviszony.MunkakepessegCsokkenesSzazalek != null && jogviszony.MunkakepessegCsokkenesSzazalek > 0)
            {
                MUNKKEPCSOKK = "\nMunkaképesség-csökkenés: " + jogviszony.MunkakepessegCsokkenesSzazalek.toStringHu() + " %";
            }
            MezoHozzaad("MUNKKEPCSOKK", MUNKKEPCSOKK);

            // speciális esetek
            SPECIALISESETEK = "";
            // Each true flag appends one line; calls that pass only a name get the default null
            // parameter, which adds extra trailing spaces in SorDatummal.
            if (jogviszony.ISKSZOVTAG == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Iskolaszövetkezeti tag");
            }
            if (jogviszony.KULFDOLG == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Külföldön dolgozik", "", jogviszony.KULFDOLGTOL, jogviszony.KULFDOLGIG);
            }
            if (jogviszony.EGYHAZISZEM == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Egyházi személy");
            }
            if (jogviszony.FejlesztoFoglalkoztatas == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Fejlesztő foglalkoztatás");
            }
            if (jogviszony.NyugdijasSzovetkezetTag == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Közérdekű nyugdíjas szövetkezet");
            }
            if (jogviszony.OSZTONDIJAS == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Ösztöndíjas foglalkoztatás");
            }
            if (jogviszony.Pedagogus == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Pedagógus");
            }
            if (jogviszony.HallgatoiMunkaszerzodes == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Hallgatói munkaszerződés");
            }
            if (jogviszony.SzakkepzesiSzerzodes == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Szakképzési munkaszerződés");
            }
            if (jogviszony.SzocSzovetkezetTagja == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Szociális szövetkezet", "", jogviszony.SzocSzovetkezetTagjaDatumtol);
            }
            if (jogviszony.KutatokUtaniKedv == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Kutatók utáni kedvezmény", "", jogviszony.KutatokUtaniKedvDatumtol);
            }
            if (jogviszony.KOZCELUFOGL == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Közfoglalkoztatási kedvezmény");
            }
            if (jogviszony.DoktorjeloltUtaniKedv == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Doktorjelöltek utáni kedvezmény", "", jogviszony.DoktorjeloltUtaniKedvDatumtol);
            }
            if (jogviszony.MegvaltozottMunkakepesseg == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Megváltozott munkaképesség", "", jogviszony.MegvaltozottMunkakepessegDatumtol, jogviszony.MegvaltozottMunkakepessegDatumig);
            }
            if (jogviszony.VedettKoruKedv == true)
            {
                SPECIALISESETEK += "\n" + SorDatummal("Védett korban elbocsátott köztisztviselők", "", jogviszony.VedettKoruKedvDatumtol);
            }
            if (jogviszony.MunkaeroPiacraKedv == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Munkaerő-piacra lépők utáni kedvezmény", "", jogviszony.MunkaeroPiacraKedvDatumtol, jogviszony.MunkaeroPiacraKedvDatumig);
            }
            if (jogviszony.MunkaeroPiacra3GyerKedv == true)
            {
                SPECIALISESETEK = SPECIALISESETEK + "\n" + SorDatummal("Munkaerő-piacra lépők utáni kedvezmény (3 gyer.)", "", jogviszony.MunkaeroPiacra3GyerKedvDatumtol, jogviszony.MunkaeroPiacra3GyerKedvDatumig);
            }
            // The heading is put in front only if at least one special case was listed, so an
            // empty list leaves the whole field empty.
            if (SPECIALISESETEK != "") SPECIALISESETEK = "\nSpeciális esetek" + SPECIALISESETEK;
            MezoHozzaad("SPECIALISESETEK", SPECIALISESETEK);
            // Without braces this if governs only the single SZABADSAGOK assignment below, which
            // spans two lines, and the else pairs with it; the holiday line is empty for
            // Ostermelo_Vallakozo1 and Egyeb5.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)

                // Bérelemek
                SZABADSAGOK = "\nSzabadság\n- alap:" + jogviszony.ALAPSZAB + " –előző évi:" + jogviszony.SZABELEV.toStringHu(0, 2) + " -gyermek után:" + jogviszony.SZABGYER + " -egyéb arányosítandó:" + jogviszony.SzabadsagEgyebAranyositando +
                  " -időarányos:" + jogviszony.SZABTENYL.toStringHu(0, 2) + " -egyéb:" + jogviszony.SZABEGY + " -apasági:" + jogviszony.SzabadsagApasagi.toStringHu(0, 2) + " -szülői:" + jogviszony.SzabadsagSzuloi.toStringHu(0, 2);
            else
                SZABADSAGOK = "";

            MezoHozzaad("SZABADSAGOK", SZABADSAGOK);

            // For every type other than Egyeb5, a TavolletiDij field is added only when the mode
            // is T or A; any other mode adds no such field.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                if (jogviszony.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.TModszerT)
                {
                    MezoHozzaad("TavolletiDij", "\nTávolléti díj: T");
                }
                if (jogviszony.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.AModszerA)
                {
                    // Mode A also prints TAVDIJORA as a daily amount.
                    MezoHozzaad("TavolletiDij", "\nTávolléti díj: A " + jogviszony.TAVDIJORA.toStringHu(0, 0, true) + "/nap");
                }
            }
            else
            {
                MezoHozzaad("TavolletiDij", "");
            }
            EGYEBJUTTATASOK = "";
            // Other benefits are listed in JOGEJUTAZ order; code, name padded to 35, amount and
            // calculation-mode text are joined with fixed widths so rows line up under the header.
            if (jogviszony.JOGEJUT.Count > 0)
            {
                Allando.EgyebjutSzamitasiMod EgyebjutSzamitasiMod = new Allando.EgyebjutSzamitasiMod();

                EGYEBJUTTATASOK += "\nEgyéb juttatások";
                EGYEBJUTTATASOK += "\nKód  Megnevezés                             Összeg Számítási mód";
                foreach (JOGEJUT egyjut in jogviszony.JOGEJUT.OrderBy(j => j.JOGEJUTAZ))
                {
                    EGYEBJUTTATASOK = EGYEBJUTTATASOK + "\n" + ((decimal)egyjut.EGYEBAZ).toStringHu(3) + "  " + egyjut.EGYEBJUT.EGYEBNEV.FixHossz(35) + " " + egyjut.OSSZEG.toStringHu(9, 2) + " " + EgyebjutSzamitasiMod.KeresSzoveg(egyjut.EGYEBJUT.SzamitasiMod);
                }
            }
            MezoHozzaad("EGYEBJUTTATASOK", EGYEBJUTTATASOK);

            BERPOTLEKOK = "";
            // Wage supplements are listed in JOGPOTAZ order with the same code and name column
            // widths as the benefits table.
            if (jogviszony.JOGPOTLEK.Count > 0)
            {
                BERPOTLEKOK = "\nBérpótlékok";
                BERPOTLEKOK += "\nKód  Megnevezés                            Mértéke";
                foreach (JOGPOTLEK potlek in jogviszony.JOGPOTLEK.OrderBy(j => j.JOGPOTAZ))
                {
                    BERPOTLEKOK = BERPOTLEKOK + "\n" + ((decimal)potlek.POTAZON).toStringHu(3) + "  " + potlek.POTLEK.POTNEV.FixHossz(35) + " " + potlek.POTMERT.toStringHu(9);
                }
            }
            MezoHozzaad("BERPOTLEKOK", BERPOTLEKOK);
            LEVONASOK = "";
            // Deductions are listed in their Sorrend order, which can differ from code order; the
            // name is padded to 24 so the six numeric columns fit under the header.
            if (jogviszony.JOGLEVON.Count > 0)
            {
                LEVONASOK = "\nLevonások";
                LEVONASOK += "\nKód  Megnevezés                  --Ft--     --%--      Min.      Max.     Összes  Max.n.%";
                foreach (JOGLEVON lev in jogviszony.JOGLEVON.OrderBy(j => j.Sorrend))
                {
                    LEVONASOK = LEVONASOK + "\n" + ((decimal)lev.LEVAZON).toStringHu(3) + "  " + lev.Levonas.LEVNEV.FixHossz(24) + " " + lev.LEVFT.toStringHu(9) + " " + lev.LEVSZAZ.toStringHu(9) + " " + lev.LEVSZMIN.toStringHu(9) + " " + lev.SZAZMAX.toStringHu(9) + " " + lev.LEVMAX.toStringHu(9) + " " + lev.LEVTILTMER.toStringHu(9);
                }
            }
            MezoHozzaad("LEVONASOK", LEVONASOK);
            TBELLATASOK = "";
            // TB benefits are listed in JOGTBELLAZ order; the dependant is looked up by ELTARTAZ,
            // and when none matches the dependant column stays blank but is still padded to 20.
            if (jogviszony.JOGTBELL.Count > 0)
            {
                TBELLATASOK = "\nTB-ellátások";
                TBELLATASOK += "\nKód  Megnevezés                          Eltartott              Mértéke ";
                foreach (JOGTBELL ellatas in jogviszony.JOGTBELL.OrderBy(j => j.JOGTBELLAZ))
                {
                    string eln = "";
                    ELTARTOTT el = Adatbazis.DB.DbGalnoDor.ELTARTOTT.FirstOrDefault(e => e.ELTARTAZ == ellatas.ELTARTAZ);
                    if (el != null)
                    {
                        eln = el.VNEV + " " + el.KNEV;
                    }
                    TBELLATASOK = TBELLATASOK + "\n" + ((decimal)ellatas.ELLAZON).toStringHu(3) + "  " + ellatas.TBELLATAS.ELLNEV.FixHossz(35) + " " + eln.FixHossz(20) + " " + ellatas.ELLATAS.toStringHu(9);
                }
            }
            MezoHozzaad("TBELLATASOK", TBELLATASOK);
        }

        /// <summary> Visszaadja a megnevezést, kiegészítve a paraméterrel és a dátumokkal </summary>   
        /// <param name="nev">a függvénybe betenni kivánt sztring</param>
        /// <param name="parameter">bővítő paraméter, ha üres, akkor nem kell</param>
        /// <param name="tol">kezdő dátum, ha üres nem kell</param>       
        /// <param name="ig">vég dátum, ha üres nem kell</param>       
        private string SorDatummal(string nev, string parameter = null, DateTime? tol = null, DateTime? ig = null)
        {
            // Builds the name followed by two spaces, then the parameter, start and end in that
            // order; for example SorDatummal("Szociális szövetkezet", "", tol) gives the name, two
            // spaces, then the formatted date with "-tól ".
            string s = nev + "  ";
            // Only an exact empty string skips this step; the default null passes the test, and
            // since concatenating null adds nothing, the line just gains two more trailing spaces.
            if (parameter != "")
            {
                s = s + parameter + "  ";
            }
            // Null dates are skipped, so a range missing either end prints only the part that is
            // present.
            if (tol.HasValue)
            {
                s = s + tol.toStringSpecHu() + "-tól ";
            }
            if (ig.HasValue)
            {
                s = s + ig.toStringSpecHu() + "-ig ";
            }
            return s;
        }
    }
}
