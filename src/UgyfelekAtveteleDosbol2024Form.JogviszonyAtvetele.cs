/*
 * Converts one row of the legacy employment data into a new JOGVISZONY record, and writes the
 * spouse fields it carries onto the given SZEMELY. The employment type is converted first, because
 * FoglalkozasJellege and FOGMOD then steer the entry-date default, the weekly hours, the leave and
 * the later allowance checks. Inconsistent or missing values are reported through Hibauzenet while
 * the import goes on, so one bad field does not stop the row. Once every field is set, four helper
 * imports keyed by SZEMSZAM, FOGJEL and FOMENY add deductions, wage supplements, other benefits
 * and TB benefits to the same record.
 */
using ClassExtensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2024Form:OsForm
	{


        /// <summary>
        /// Builds and returns a fully populated JOGVISZONY; the caller passes the already converted
        /// SZEMELY, whose VALLAL, SZULIDO, Diak and spouse fields are read, and whose spouse fields
        /// may be changed.
        /// </summary>
        private JOGVISZONY AtveszJogviszony(System.Data.DataRow regiJogviszony, SZEMELY ujSzemely)
        {
            // The record is filled field by field below; several later steps read fields set
            // earlier (BELEPES, FoglalkozasJellege, FOGMOD, SZABELEV), so the order of the
            // assignments matters.
            JOGVISZONY ujJogviszony = new JOGVISZONY();

            string foglevoTag = "";
            string fomodTag = "";
            // Legacy FOGJEL, FOMENY and EGYSZFOGL are combined with two flags into the new
            // employment type and mode: BEDOLG is true only for "I", and the public-work flag is
            // true if either KOZCELU or KOZFOGL is "I".
            KonvertalFoglalkoztatas(regiJogviszony["FOGJEL"].ToString(), regiJogviszony["FOMENY"].ToString(), regiJogviszony["EGYSZFOGL"].ToString(), regiJogviszony["BEDOLG"].ToString() == "I", regiJogviszony["KOZCELU"].ToString() == "I" || regiJogviszony["KOZFOGL"].ToString() == "I", out foglevoTag, out fomodTag);

            ujJogviszony.FoglalkozasJellege = foglevoTag;
            ujJogviszony.FOGMOD = fomodTag;
            ujJogviszony.BELEPES = KonvertalDatum(regiJogviszony["BELEPES"].ToString(), "Belépés");
            // A missing or unreadable entry date is not fatal: a default is chosen by employment
            // type and the user is told which one was used.
            if (ujJogviszony.BELEPES == null)
            {
                if (ujJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
                    // For every type except simplified employment, the default is HonapEleje(1,
                    // null), which the message calls the start of the year.
                    ujJogviszony.BELEPES = Segedeszkoz.HonapEleje(1, null);
                }
                else
                {
                    Hibauzenet("Nincs belépés dátum, az alapértelmezettként az előző év vége lett beállítva!");
                    // For simplified employment, the default is HonapEleje(12, null) moved back
                    // one year, which the message calls the end of the previous year.
                    ujJogviszony.BELEPES = Segedeszkoz.HonapEleje(12, null).AddYears(-1);
                }
            }

            ujJogviszony.KILEPES = KonvertalDatum(regiJogviszony["KILEPES"].ToString(), "Kilépés");

            // Public-work employment without an exit date is only reported; the record is still
            // imported with KILEPES left null.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                if (ujJogviszony.KILEPES == null)
                {
                    Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
                }
            }

            ujJogviszony.KILEPOK = KonvertalKilepesOk(regiJogviszony["KILEPOK"].ToString());
            ujJogviszony.UTMUNKNAP = KonvertalDatum(regiJogviszony["UTMUNKNAP"].ToString(), "Utolsó munkanap");
            // The free-text and code fields go through Levag, which also receives the target field
            // name and the record.
            ujJogviszony.FEORSZAM = Levag(regiJogviszony["FEOR"].ToString(), "FEORSZAM", ujJogviszony);
            ujJogviszony.FEORREGI = Levag(regiJogviszony["FEOR93"].ToString(), "FEORREGI", ujJogviszony);
            ujJogviszony.MUNKAKOR = Levag(regiJogviszony["MUNKAKOR"].ToString(), "MUNKAKOR", ujJogviszony);
            // Only the legacy code "2" marks a fixed-term contract; any other value, including
            // empty, gives false.
            ujJogviszony.HatarozottIdejuSzerzodes = regiJogviszony["HATMSZER"].ToString() == "2" ? true : false;

            // A long absence is imported only when the legacy reason code converts to a value;
            // with no reason, the date columns are ignored.
            int? tavoletOk = KonvertalHuzamosTavollet(regiJogviszony["HUZAMOK"].ToString());
            if (tavoletOk != null)
            {
                DateTime? huzamTol = KonvertalDatum(regiJogviszony["HUZAMTOL"].ToString(), "Huzamos távollét kezdete");
                DateTime? huzamIg = KonvertalDatum(regiJogviszony["HUZAMIG"].ToString(), "Huzamos távollét vége");

                // Both dates must be valid: if either is missing, the whole absence is dropped and
                // reported, rather than kept with an open end.
                if (huzamTol == null || huzamIg == null)
                {
                    Hibauzenet("Érvénytelen dátum a huzamos távollétnél, nem kerül átvételre!");
                }
                else
                {
                    // The absence is stamped with the current time and the logged-in user's name,
                    // in the same way as the record itself at the end of the method.
                    HuzamosTavollet ujTavollet = new HuzamosTavollet();
                    ujTavollet.TAVOKAZ = tavoletOk.Value;
                    ujTavollet.DATUMTOL = huzamTol.Value;
                    ujTavollet.DATUMIG = huzamIg.Value;
                    ujTavollet.MODDATE = DateTime.Now;
                    ujTavollet.MODNEV = Globalis.Felhasznalo.Nev;
                    ujJogviszony.HuzamosTavollet.Add(ujTavollet);
                }
            }

            // Only "R" gives part-time; every other value, including empty, falls back to
            // full-time.
            ujJogviszony.MUNKATR = regiJogviszony["TELJ_RESZ"].ToString() == "R" ? Allando.MunkaidoTipus.ReszR : Allando.MunkaidoTipus.TeljesT;

            // Weekly hours default to 40 when the column is 0 or not convertible, except for
            // apprentices (SzakmunkasTanulo3). For an apprentice, an explicit "0" stays 0, while a
            // null still becomes 40 through GetValueOrDefault(40). Example: an apprentice with "0"
            // gets HETIMIDO 0, and any other type with "0" gets 40.
            int? heti = KonvertalInt(regiJogviszony["HETIMIDO"].ToString(), "Heti munkaidő");
            if (heti == 0 || heti == null)
            {
                if (ujJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                    heti = 40;
            }
            ujJogviszony.HETIMIDO = heti.GetValueOrDefault(40);

            ujJogviszony.NAPKEZD = Levag(regiJogviszony["NAPKEZD"].ToString(), "NAPKEZD", ujJogviszony);
            ujJogviszony.NAPVEG = Levag(regiJogviszony["NAPVEG"].ToString(), "NAPVEG", ujJogviszony);

            // Under the general calendar type of the employer, the work-time frame settings are
            // cleared and the legacy columns are not read. Only other calendar types take ELTERO,
            // NOLENDBER, KERETHO and KERETKEZD from the row.
            if (ujSzemely.VALLAL.NAPTARKUL.ToString() == Allando.NaptarTipus.Altalanos1)
            {
                ujJogviszony.ELTERO = false;
                ujJogviszony.BeosztasNelkOrakKezelese = false;
                ujJogviszony.KERETHO = 0;
                ujJogviszony.MunkKeretKezdete = null;
            }
            else
            {
                ujJogviszony.ELTERO = regiJogviszony["ELTERO"].ToString() == "X" ? true : false;
                // The logic is inverted here: "X" in NOLENDBER gives false, and any other value
                // gives true.
                ujJogviszony.BeosztasNelkOrakKezelese = regiJogviszony["NOLENDBER"].ToString() == "X" ? false : true;

                // An unconvertible frame length becomes 0 through GetValueOrDefault.
                ujJogviszony.KERETHO = KonvertalShort(regiJogviszony["KERETHO"].ToString(), "Munkaidőkeret hónapjai").GetValueOrDefault();
                ujJogviszony.MunkKeretKezdete = KonvertalKerteHoKezdet(regiJogviszony["KERETKEZD"].ToString().ToString());
            }


            // The cost-centre code is converted against the person's employer, so the same legacy
            // code can map differently for different employers.
            ujJogviszony.KTGHELY = KonvertalKoltseghelyKod(regiJogviszony["KTGHELY"].ToString(), ujSzemely.VALLAL);
            ujJogviszony.KIFNAP = regiJogviszony["KIFNAP"].ToString();

            // The wage form converter also gets the record, so it can act on fields already set.
            ujJogviszony.BERFORM = KonvertalBerezesiForma(regiJogviszony["BERFORM"].ToString(), ujJogviszony);

            ujJogviszony.HAVIBER = KonvertalDecimal(regiJogviszony["HAVIBER"].ToString(), "Havibér", 0);
            ujJogviszony.ORABER = KonvertalDecimal(regiJogviszony["ORABER"].ToString(), "Órabér", 0);
            // When neither the monthly nor the hourly wage converts, the monthly wage is set to 0,
            // so at least one of them is non-null.
            if (ujJogviszony.HAVIBER == null && ujJogviszony.ORABER == null)
                ujJogviszony.HAVIBER = 0;

            ujJogviszony.KTGELSZ = KonvertalKoltsegelszamolasiNyilatkozat(regiJogviszony["KTGNYIL"].ToString());
            // Only "I" in FIZETADOT gives IgenI; any other value gives NemN.
            ujJogviszony.ELLEVONMOD = regiJogviszony["FIZETADOT"].ToString() == "I" ? Allando.SZJAFizetesModja.IgenI : Allando.SZJAFizetesModja.NemN;

            ujJogviszony.MASHOLTAG = regiJogviszony["MASHOLTAG"].ToString() == "V" ? true : false;
            ujJogviszony.MASHOLASZ = Levag(regiJogviszony["TVADOSZAM"].ToString(), "MASHOLASZ", ujJogviszony);
            ujJogviszony.MASHOLNEV = Levag(regiJogviszony["TVELNEV"].ToString(), "MASHOLNEV", ujJogviszony);
            ujJogviszony.MASHOL36 = regiJogviszony["MASHOL36"].ToString() == "I" ? true : false;
            // A student in secondary employment is treated as having another 36-hour relationship,
            // whatever MASHOL36 said.
            if (ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && ujSzemely.Diak)
            {
                ujJogviszony.MASHOL36 = true;
            }
            // In main employment, both other-job flags are cleared, because they only apply to
            // secondary employment.
            if (ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1
                && (ujJogviszony.MASHOLTAG == true || ujJogviszony.MASHOL36 == true))
            {
				ujJogviszony.MASHOLTAG = false;
				ujJogviszony.MASHOL36 = false;
			}
            else
            {
                // This warning fires only for a self-employed or primary-producer type in
                // secondary employment with neither flag set; the flags are not changed.
                if (ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && ujJogviszony.MASHOLTAG == false && ujJogviszony.MASHOL36 == false 
                    && ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                {
                    Hibauzenet("Mellékfoglalkozás esetén a tag más vállalkozásban vagy a legalább 36 órás más jogviszony jelölve kell legyen. Kérjük, ellenőrizze!");
                }
            }
            // Both flags set together is only reported; both stay true on the imported record.
            if (ujJogviszony.MASHOLTAG == true && ujJogviszony.MASHOL36 == true)
            {
                Hibauzenet("A tag más vállalkozásban és a legalább 36 órás más jogviszony jelölések közül csak egy lehet IGEN, ellenőrizze!");
            }

            // "X" in EFGARBER selects the guaranteed wage minimum, and anything else selects the
            // minimum wage.
            ujJogviszony.EgyszKotelezoenFizBer = regiJogviszony["EFGARBER"].ToString() == "X" ? Allando.KotelezoenFizetendoBer.GarantalberminimumG : Allando.KotelezoenFizetendoBer.MinimalberM;

            ujJogviszony.ONALLSZAZ = KonvertalDecimal(regiJogviszony["ONALLSZAZ"].ToString(), "Önálló költséghányad", 0);
            ujJogviszony.EVSZJAMOD = KonvertalEgyeniVallSZJAMod(regiJogviszony["PK97MOD"].ToString());
            // OSTNEMH is inverted: "X" gives false, and any other value gives true.
            ujJogviszony.OSTNEMH = regiJogviszony["OSTNEMH"].ToString() == "X" ? false : true;
            ujJogviszony.OSTMAGAS = regiJogviszony["OSTMAGAS"].ToString() == "X" ? true : false;
            // These converters get the record, so their results can depend on fields set above.
            ujJogviszony.OstermeloMagasJarNegyedev = KonvertalOstermeloMEgemeltJarNegyedev(regiJogviszony["OSTMAGNEV"].ToString(), ujJogviszony);
            ujJogviszony.OSTHAVI = KonvertalDecimal(regiJogviszony["OSTHAVI"].ToString(), "Őstermelő havi járulékalap", 0);
            ujJogviszony.TavolletiDijSzamitasiMod = KonvertalTavolletiDijSzamMod(regiJogviszony["BERMOD13"].ToString(), ujJogviszony);
            ujJogviszony.KOZCELUFOGL = KonvertalKozceluFogl(regiJogviszony["KOZCELU"].ToString(), ujJogviszony.FoglalkozasJellege);
            ujJogviszony.KULFDOLG = regiJogviszony["KULFDOLG"].ToString() == "I" ? true : false;
            ujJogviszony.KULFDOLGTOL = KonvertalDatum(regiJogviszony["KULFDTOL"].ToString(), "Külföldön dolgozik kezdet");
            ujJogviszony.KULFDOLGIG = KonvertalDatum(regiJogviszony["KULFDIG"].ToString(), "Külföldön dolgozik vége");
            ujJogviszony.ISKSZOVTAG = regiJogviszony["ISKSZOV"].ToString() == "I" ? true : false;
            ujJogviszony.OSZTONDIJAS = regiJogviszony["OSZTFOGL"].ToString() == "I" ? true : false;
            // Apprentices never keep the scholarship flag, whatever OSZTFOGL holds.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                ujJogviszony.OSZTONDIJAS = false;
            }
            ujJogviszony.EGYHAZISZEM = regiJogviszony["EGYHAZI"].ToString() == "I" ? true : false;

            // This discount is not taken from the legacy data; every imported record starts with
            // Egyiksem_0.
            ujJogviszony.SzochoTvCsokkKedv = Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Egyiksem_0;
            ujJogviszony.TAVDIJNAP = KonvertalDecimal(regiJogviszony["TAVDIJNAP"].ToString(), "Távolléti napidíj", (decimal)0);
            ujJogviszony.TAVDIJORA = KonvertalDecimal(regiJogviszony["TAVDIJORA"].ToString(), "Távolléti óradíj", (decimal)0);
            ujJogviszony.SzakkepzesiSzerzodes = regiJogviszony["SZKMSZER"].ToString() == "I" ? true : false;
            ujJogviszony.SzakkepzesiSzerzodesMtSzerint = regiJogviszony["SZKMKIEG"].ToString() == "I" ? true : false;
            ujJogviszony.SzakkepzesiSzerzodesMtSzerintSzochomentes = regiJogviszony["SZKMSZOC"].ToString() == "X" ? true : false;
            ujJogviszony.SzakkepzesiSzerzodesMtSzerintBere = KonvertalDecimal(regiJogviszony["SZKMABER"].ToString(), " Szakképzési sz. mt. szerint: bér", 0);
            ujJogviszony.SzakkepzesiSzerzodesNemDualis = regiJogviszony["SZKMDUAL"].ToString() == "X";
            ujJogviszony.SzakkepzesiSzerzodesTipus = KonvertalSzakkepzesTipus(regiJogviszony["SZKMTIPUS"].ToString());
            // IALAPSZAB is true unless the column is "X". The true case means the base leave is
            // computed, not copied.
            ujJogviszony.IALAPSZAB = regiJogviszony["IALAPSZAB"].ToString() == "X" ? false : true;

            if (ujJogviszony.IALAPSZAB != false)
            {
                // The computed base leave depends on the birth date, the employment type and the
                // training-contract settings, and is cast to short.
                ujJogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ujSzemely.SZULIDO, ujJogviszony.FoglalkozasJellege, ujJogviszony.SzakkepzesiSzerzodesMtModosNelkul, ujJogviszony.SzakkepzesiSzerzodesTipus.GetValueOrDefault());
            }
            else
            { 
                // When the legacy row marks a fixed base leave ("X"), the ALAPSZAB column is used
                // as it stands.
                ujJogviszony.ALAPSZAB = KonvertalShort(regiJogviszony["ALAPSZAB"].ToString(), "Alapszabadság", 0); 
            }

            ujJogviszony.SZABGYER = KonvertalShort(regiJogviszony["SZABGYER"].ToString(), "Gyermek utáni szabadság", 0);

            // Study leave sets the other prorated leave only when it converts to a value. The
            // legacy SZABAREGY days are added to it next, so both legacy columns end up in one
            // field. Example: SZABTAN 2 and SZABAREGY 3 give 5.
            var tanulmSz = KonvertalShort(regiJogviszony["SZABTAN"].ToString(), "Tanulmányi szabadság", 0);
            if (tanulmSz != null)
            {
                ujJogviszony.SzabadsagEgyebAranyositando = tanulmSz;
            }
            // SZABEGY is zeroed before it is used in the carried-over sum below, so it adds
            // nothing there.
            ujJogviszony.SZABEGY = (short)0;
            var aranySz = KonvertalShort(regiJogviszony["SZABAREGY"].ToString(), "Egyéb arányosított szabadság", 0);
            ujJogviszony.SzabadsagEgyebAranyositando = ujJogviszony.SzabadsagEgyebAranyositando + aranySz.GetValueOrDefault();

            // The raw legacy ALAPSZAB is read again here, separately from the ALAPSZAB chosen
            // above. IdoaranyosSzabadsagIdeiglenes adjusts it using the entry date, and this value
            // is used only in the SZABELEV sum.
            var szabAlap = KonvertalShort(regiJogviszony["ALAPSZAB"].ToString(), "alapszabadság", 0);
            szabAlap = IdoaranyosSzabadsagIdeiglenes(szabAlap, ujJogviszony.BELEPES);

            ujJogviszony.SZABELEV = KonvertalDecimal(regiJogviszony["SZABELEV"].ToString(), "Előző évi szabadság", 0);

            // The carried-over leave becomes the legacy previous-year balance plus this year's
            // SZABEGY, SZABGYER, adjusted base and prorated days; nulls count as 0.
            ujJogviszony.SZABELEV = ujJogviszony.SZABELEV.GetValueOrDefault() + (decimal)(ujJogviszony.SZABEGY.GetValueOrDefault() + ujJogviszony.SZABGYER.GetValueOrDefault() + szabAlap.GetValueOrDefault() + aranySz.GetValueOrDefault());

            // Leave already taken, found through the legacy person number, is subtracted, and a
            // negative balance is clamped to 0. Example: 3 carried over + 2 child + 10 base + 1
            // prorated = 16; with 20 days taken, the result is -4, which becomes 0.
            decimal kivettSz = OsszesKivettSzabadsag(ujJogviszony, regiJogviszony["SZEMSZAM"].ToString());
            ujJogviszony.SZABELEV = ujJogviszony.SZABELEV - kivettSz;
            if (ujJogviszony.SZABELEV < 0)
                ujJogviszony.SZABELEV = 0;

            // The actual leave is computed only after SZABELEV is final, because it is one of the
            // inputs, together with the entry and exit dates.
            ujJogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(ujJogviszony, (int?)ujJogviszony.ALAPSZAB, (int?)ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando, ujJogviszony.SZABELEV, (int?)ujJogviszony.SZABEGY, ujJogviszony.BELEPES, ujJogviszony.KILEPES);

            ujJogviszony.SzabadsagApasagi = KonvertalDecimal(regiJogviszony["APANAPMX"].ToString(), "apasági szabadság", 0);
            ujJogviszony.SzabadsagSzuloi = KonvertalDecimal(regiJogviszony["SZULOIMX"].ToString(), "szülői szabadság", 0);

            //Az őstermelő és az egyéb stázusba belépőnek nulla a szabadsága
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // This also overwrites SZABTENYL and the other leave values computed above, so for
                // these two types the earlier leave calculation has no effect on the result.
                ujJogviszony.IALAPSZAB = false;
                ujJogviszony.ALAPSZAB = 0;
                ujJogviszony.SZABGYER = 0;
                ujJogviszony.SZABEGY = 0;
                ujJogviszony.SZABELEV = 0;
                ujJogviszony.SZABTENYL = 0;
                ujJogviszony.SzabadsagApasagi = 0;
                ujJogviszony.SzabadsagSzuloi = 0;
            }

            ujJogviszony.JOGCIMAZON = KonvertalJogCimAzonosito(regiJogviszony["JELJC"].ToString());
            ujJogviszony.JOGCIMDAT = KonvertalDatum(regiJogviszony["JELJCDAT"].ToString(), "Jogcímkód biztosítottak bejelentéséhez dátum");
            ujJogviszony.ALKMINAZON = KonvertalAlkalmazasMinosege(regiJogviszony["NYENYALK"].ToString(), ujJogviszony.FoglalkozasJellege);
            ujJogviszony.FELIRszam = Levag(regiJogviszony["FELIR"].ToString(), "FELIR", ujJogviszony);
            ujJogviszony.CSALGAZD = Levag(regiJogviszony["CSALGAZD"].ToString(), "CSALGAZD", ujJogviszony);
            ujJogviszony.MGADOSZ = Levag(regiJogviszony["MGADOSZ"].ToString(), "MGADOSZ", ujJogviszony);
            // The two legacy note lines are joined with a newline before being passed through
            // Levag, so the new note keeps them as separate lines.
            ujJogviszony.MEGJ = Levag(regiJogviszony["MEGJ1"].ToString() + "\n" + regiJogviszony["MEGJ2"].ToString(), "MEGJ", ujJogviszony);
            ujJogviszony.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
            // The apprentice contribution converter is told whether the record is an apprentice,
            // so the same legacy code can give a different result for other types.
            ujJogviszony.SZAKMTEBE = KonvertalSzakmunkJarulekFizetes(regiJogviszony["SZAKMTEBE"].ToString(), ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3);

            // The reason code decides everything: the start and end dates are imported only when
            // NOMINTBOK is non-empty, and otherwise the reason is explicitly set to null.
            if (regiJogviszony["NOMINTBOK"].ToString().NotNullOrEmpty())
            {
                ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumTol = KonvertalDatum(regiJogviszony["NOMINTBAK"].ToString(), "Járulékfizetés alsó határa nem alkalmazott kezdete");
                ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumIg = KonvertalDatum(regiJogviszony["NOMINTBAV"].ToString(), "Járulékfizetés alsó határa nem alkalmazott vége");
                ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottOk = regiJogviszony["NOMINTBOK"].ToString();
            }
            else
            {
                //biztos ami biztos, van olyan adat az EMA-n hogy biztos OK érték nélkül van továbbítva, tehát nem üres sztring
                //akkor is csekkoljuk ezt
                ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottOk = null;
            }

            DateTime? orokDijTol = KonvertalDatum(regiJogviszony["OROKBEK"].ToString(), "Örökbefogadás melletti munkavégzés kedvezmény kezdete");
            DateTime? orokDijIg = KonvertalDatum(regiJogviszony["OROKBEV"].ToString(), "Örökbefogadás melletti munkavégzés kedvezmény vége");
            // A single date is enough to switch the adoption-related discount on; the other bound
            // may stay null.
            if (orokDijTol != null || orokDijIg != null)
            {
                ujJogviszony.OrokdijMelletiMunkavegzesDatumTol = orokDijTol;
                ujJogviszony.OrokdijMelletiMunkavegzesDatumIg = orokDijIg;
                ujJogviszony.OrokdijMelletiMunkavegzes = true;
            }
            else
            {
                ujJogviszony.OrokdijMelletiMunkavegzes = false;
            }

            DateTime? anyakedvTol = KonvertalDatum(regiJogviszony["NEGYGYK"].ToString(), "4 gyermeket nevelő anyák kedvezménye kezdete");
            DateTime? anyakedvIg = KonvertalDatum(regiJogviszony["NEGYGYV"].ToString(), "4 gyermeket nevelő anyák kedvezménye vége");
            // As above, either the start or the end date alone turns on the four-child mothers'
            // discount.
            if (anyakedvTol != null || anyakedvIg != null)
            {
                ujJogviszony.Anya4GyermekKedvKezdete = anyakedvTol;
                ujJogviszony.Anya4GyermekKedvVege = anyakedvIg;
                ujJogviszony.JarAnya4GyermekKedvezmeny = true;
            }
            else
            {
                ujJogviszony.JarAnya4GyermekKedvezmeny = false;
            }

            var harmincViszony = regiJogviszony["HARMINC"].ToString();
            DateTime? harm30KedvTol = KonvertalDatum(regiJogviszony["HARMINCK"].ToString(), "30 év alatti anyák kedvezménye kezdete");
            DateTime? harm30KedvIg = KonvertalDatum(regiJogviszony["HARMINCV"].ToString(), "30 év alatti anyák kedvezménye vége");
            // The maximum amount is set before the branch, so it keeps this fixed value unless the
            // "R" branch replaces it.
            ujJogviszony.Anya30KedvezmenyMaxOsszeg = (decimal)656785;
            // "T" enables the discount with the fixed maximum. "R" enables it with the amount from
            // HARMINCFT, which may be null. Any other value disables it, but the dates and the
            // preset maximum are still left on the record.
            if (harmincViszony == "T")
            {
                ujJogviszony.Anya30KedvezmenyKezdete = harm30KedvTol;
                ujJogviszony.Anya30KedvezmenyVege = harm30KedvIg;
                ujJogviszony.Anya30KedvezmenyEnged = true;
            }
            else if (harmincViszony == "R")
            {
                ujJogviszony.Anya30KedvezmenyKezdete = harm30KedvTol;
                ujJogviszony.Anya30KedvezmenyVege = harm30KedvIg;
                ujJogviszony.Anya30KedvezmenyEnged = true;
                ujJogviszony.Anya30KedvezmenyMaxOsszeg = KonvertalDecimal(regiJogviszony["HARMINCFT"].ToString(), "30 év alatti anyák kedvezménye összeg", 0);
            }
            else
            {
                ujJogviszony.Anya30KedvezmenyEnged = false;
            }

            DateTime? elsoHazTol = KonvertalDatum(regiJogviszony["ELSOHAZK"].ToString(), "Első házasok kedvezménye kezdete");
            DateTime? elsoHazIg = KonvertalDatum(regiJogviszony["ELSOHAZV"].ToString(), "Első házasok kedvezménye vége");
            // The newlyweds' discount is enabled when either date is present; its maximum is taken
            // from ELSOHAZFT, with 0 when that does not convert.
            if (elsoHazTol != null || elsoHazIg != null)
            {
                ujJogviszony.JarHazasKedvezmeny = true;
                ujJogviszony.HazasKedvKezdete = elsoHazTol;
                ujJogviszony.HazasKedvVege = elsoHazIg;
                ujJogviszony.HazasKedvMaxOsszeg = KonvertalDecimal(regiJogviszony["ELSOHAZFT"].ToString(), "Első házasok kedvezménye összeg", 0).GetValueOrDefault();
            }
            else
            {
                ujJogviszony.JarHazasKedvezmeny = false;
            }

            ujJogviszony.CsaladiKedvErvenyesitesModja = KonvertalCsaladiKedvErvMod(regiJogviszony["CSALKNYIL"].ToString());

            // The spouse tax number is cut to its first 10 characters. This value and the two name
            // parts overwrite the person's existing spouse data only when they are non-empty, so
            // an empty legacy column never erases a value already on SZEMELY.
            var hazTAz = regiJogviszony["ELSOHADOA"].ToString().Left(10);
            if (hazTAz.NotNullOrEmpty())
            {
                ujSzemely.HazasTAdoazonosito = hazTAz;
            }
            var hazTVezNev = Levag(regiJogviszony["ELSOHVNEV"].ToString(), "HazasTVezeteknev", ujSzemely);
            if (hazTVezNev.NotNullOrEmpty())
            {
                ujSzemely.HazasTVezeteknev = hazTVezNev;
            }
            var hazTUtoNev = Levag(regiJogviszony["ELSOHUNEV"].ToString(), "HazasTUtonev", ujSzemely);
            if (hazTUtoNev.NotNullOrEmpty())
            {
                ujSzemely.HazasTUtonev = hazTUtoNev;
            }
            // Unlike the fields above, the change date is always assigned, so an empty column
            // clears any value already on the person.
            ujSzemely.HazasTValtozasDatum = KonvertalDatum(regiJogviszony["ELSOHVDAT"].ToString(), "Első házasok kedvezménye, változás dátuma");

            //ha nincs hiba ellenőrzések alapján van házastárs 1 és 2 de nem volt hatás családi kedv-nél meg tb-nél
            //Ezért meg lett jelölve hogy a házastárs 1 nak hatása van a munkaviszonyra
            if (ujSzemely.HazasTTipus == Allando.HazastarsTipus.Nincs0)
            {
                // Any one of the three spouse identifiers is enough to switch the spouse type from
                // none to the first spouse.
                if (ujSzemely.HazasTAdoazonosito.NotNullOrEmpty() || ujSzemely.HazasTVezeteknev.NotNullOrEmpty() || ujSzemely.HazasTUtonev.NotNullOrEmpty())
                {
                    ujSzemely.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
                }
            }

            // Dependants are imported here, with access to the row, the record and the person;
            // this happens after the spouse type is settled.
            EltartotakAtveszt(regiJogviszony, ujJogviszony, ujSzemely);

            ujJogviszony.JarSzemelyiKedv = regiJogviszony["JARFOGYAT"].ToString() == "I" ? true : false;
            ujJogviszony.SzemelyiKedvKezdete = KonvertalDatum(regiJogviszony["FOGYATJK"].ToString(), "Személyi kedvezmény kezdete");
            ujJogviszony.SzemelyiKedvVege = KonvertalDatum(regiJogviszony["FOGYATJV"].ToString(), "Személyi kedvezmény vége");
            // GYEDSZC "4" fills the 1–2 child labour-market discount, and "5" fills the discount
            // for at least 3 children. Both read their dates from the same GYEDSZCD and GYEDSZCZ
            // columns. Any other code leaves both discounts untouched.
            if (regiJogviszony["GYEDSZC"].ToString() == "4")
            {
                ujJogviszony.MunkaeroPiacraKedv = true;
                ujJogviszony.MunkaeroPiacraKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "munkaerőpiacra lépők (1-2 gyermek) utáni kedvezmény kezdete");
                ujJogviszony.MunkaeroPiacraKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "munkaerőpiacra lépők (1-2 gyermek) utáni kedvezmény vége");
            }
            else if (regiJogviszony["GYEDSZC"].ToString() == "5")
            {
                ujJogviszony.MunkaeroPiacra3GyerKedv = true;
                ujJogviszony.MunkaeroPiacra3GyerKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "munkaerőpiacra lépők min. 3 gyermek utáni kedvezmény kezdete");
                ujJogviszony.MunkaeroPiacra3GyerKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "munkaerőpiacra lépők min. 3 gyermek utáni kedvezmény vége");
            }
            ujJogviszony.KutatokUtaniKedv = regiJogviszony["KUTAK"].ToString() == "I" ? true : false;
            ujJogviszony.KutatokUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["KUTAKD"].ToString(), "Kutatók utáni kedvezmény kezdete");
            // Any one of the three legacy columns being "N" sets the age-based restriction;
            // otherwise the flag is left as it was.
            if (regiJogviszony["FEOR9"].ToString() == "N" || regiJogviszony["KEDV55"].ToString() == "N" || regiJogviszony["MGSZC"].ToString() == "N")
            {
                ujJogviszony.FEOR9VEletkoerAlapjanTiltas = true;
            }
            ujJogviszony.NemEKHOSzerintAdozoOsszeg = KonvertalDecimal(regiJogviszony["NEMEKHO"].ToString(), "Nem EKHO szerint adózó összeg", 0);
            // MINJARAL "N" selects the minimum wage as the minimum contribution base, and every
            // other value selects the guaranteed wage minimum.
            if (regiJogviszony["MINJARAL"].ToString() == "N")
            {
                ujJogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            }
            else
            {
                ujJogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.GarantaltMinimalberG;
            }

            ujJogviszony.MegvaltozottMunkakepesseg = regiJogviszony["REHABK"].ToString() == "I" ? true : false;
            ujJogviszony.MegvaltozottMunkakepessegDatumtol = KonvertalDatum(regiJogviszony["REHABKTOL"].ToString(), "Megváltozott munkaképesség kedvezmény kezdete");
            ujJogviszony.MegvaltozottMunkakepessegDatumig = KonvertalDatum(regiJogviszony["REHABKIG"].ToString(), "Megváltozott munkaképesség kedvezmény vége");

            ujJogviszony.VedettKoruKedv = regiJogviszony["VEDETT"].ToString() == "I" ? true : false;
            ujJogviszony.VedettKoruKedvDatumtol = KonvertalDatum(regiJogviszony["VEDETTD"].ToString(), "védett korban elbocsátott köztisztviselő kedvezménye - kezdő dátum");
            ujJogviszony.MunkaeroPiacraAdokedvKerelem = regiJogviszony["GYEDSZCIG"].ToString() == "X" ? true : false;
            // The application date column is read with the short-date converter, not the full-date
            // converter used elsewhere.
            ujJogviszony.MunkaeroPiacraGyerKedvKerelemDatum = KonvertalRovidDatum(regiJogviszony["GYEDSZCHO"].ToString(), "munkaerőpiacra lépők utáni kedvezmény kérelem dátuma");
            ujJogviszony.MgOstJarulekfizNemKotelezett = regiJogviszony["OSTJNKOT"].ToString() == "X" ? true : false;

            // SZOCHO457 "1" gives the guaranteed wage minimum, "2" gives the minimum wage, and
            // anything else, including empty, gives NincsN.
            if (regiJogviszony["SZOCHO457"].ToString() == "1")
            {
                ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.GarantaltMinimalberG;
            }
            else if (regiJogviszony["SZOCHO457"].ToString() == "2")
            {
                ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.MinimalberM;
            }
            else
            {
                ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN;
            }

            ujJogviszony.MunkakepessegCsokkenesSzazalek = KonvertalDecimal(regiJogviszony["MKEPCS"].ToString(), "Munkaképesség csökkenés százalék", (decimal)0);

            // Any non-empty EKHOHAT value counts as choosing EKHO; the value itself is not stored.
            if (regiJogviszony["EKHOHAT"].ToString() != "")
                ujJogviszony.EKHOValasztasa = true;
            else
                ujJogviszony.EKHOValasztasa = false;

            // This applies to an apprentice paying contributions from the first semester whose
            // exit date is missing or later than HonapVege(12) moved back one year. The
            // training-time answer has no legacy source, so the exempt option is set and reported.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && ujJogviszony.SZAKMTEBE == Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1 && !(ujJogviszony.KILEPES != null && ujJogviszony.KILEPES <= (Segedeszkoz.HonapVege(12).AddYears(-1))))
            {
                Hibauzenet("Az UJTB programban nincs szakmunkástanuló gyakorlati képzési ideje mező. Az alapértelmezett válasz (gyakorlati képzési idő eléri a 80%-ot, a minimálbér 15%-ának 1,3-szerese adómentes) lett jelölve.");
                ujJogviszony.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
            }

            ujJogviszony.MasikTagallambanBiztositott = regiJogviszony["EFMASALL"].ToString() == "X" ? true : false;

            //evkozi valtozas
            ujJogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
            // The counters brought from earlier in the year are reset, and the last insurance
            // registration date is cleared, instead of being read from the legacy row.
            ujJogviszony.HozottEddigiEgyszFoglNapok = 0;

            ujJogviszony.UtolsoBiztBejelentesDatum = null;

            ujJogviszony.HallgatoiMunkaszerzodes = regiJogviszony["HALLGMSZ"].ToString() == "I" ? true : false;
            ujJogviszony.SzocSzovetkezetTagja = regiJogviszony["SZOCSZOV"].ToString() == "I" ? true : false;
            ujJogviszony.SzocSzovetkezetTagjaDatumtol = KonvertalDatum(regiJogviszony["SZOCSZOVD"].ToString(), "Szociális szövetkezet tagja kedvezmény kezdete");
            ujJogviszony.DoktorjeloltUtaniKedv = regiJogviszony["DOKIJEL"].ToString() == "I" ? true : false;
            ujJogviszony.DoktorjeloltUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["DOKIJELD"].ToString(), "Doktorjelöltek utáni kedvezmény kezdete");

            ujJogviszony.GYEDMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYEDMELLK"].ToString(), "GYED melletti munkavégzés kezdete");
            ujJogviszony.GYEDMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYEDMELLV"].ToString(), "GYED melletti munkavégzés vége");
            // The GYED and GYES flags are only ever set to true here, when either bound of their
            // period is present; with both dates missing, the flag keeps its existing value.
            if (ujJogviszony.GYEDMelletiMunkavegzesDatumTol != null || ujJogviszony.GYEDMelletiMunkavegzesDatumIg != null)
                ujJogviszony.GYEDMelletiMunkavegzes = true;

            ujJogviszony.GYESMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYESMELLK"].ToString(), "GYES melletti munkavégzés kezdete");
            ujJogviszony.GYESMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYESMELLV"].ToString(), "GYES melletti munkavégzés vége");
            if (ujJogviszony.GYESMelletiMunkavegzesDatumTol != null || ujJogviszony.GYESMelletiMunkavegzesDatumIg != null)
                ujJogviszony.GYESMelletiMunkavegzes = true;

            ujJogviszony.EKHOsKozteherTeljesites = regiJogviszony["EKHOT33C"].ToString() == "X" ? true : false;
            ujJogviszony.NyugdijasSzovetkezetTag = regiJogviszony["NYUGSZOV"].ToString() == "I" ? true : false;

            ujJogviszony.KIVAMagasabbAlap = regiJogviszony["KIVAMINJAR"].ToString() == "I" ? true : false;

            {
                // A missing birth date is replaced by Segedeszkoz.RegesregiMult, so the age test
                // below gives false for such a person.
                var szul = ujSzemely.SZULIDO != null ? ujSzemely.SZULIDO.GetValueOrDefault() : Segedeszkoz.RegesregiMult;
                // The under-25 discount is enabled when the person's 25th birthday falls on or
                // after Allando.EvElsoNapja and HUSZON5 is not "N". Under "R", the maximum comes
                // from HUSZON5FT; when that does not convert, or for any other code, the fixed
                // maximum 656785 is used.
                if (szul.AddYears(25) >= Allando.EvElsoNapja && regiJogviszony["HUSZON5"].ToString() != "N")
                {
                    ujJogviszony.FiatalKedvezmenyEnged = true;
                    if (regiJogviszony["HUSZON5"].ToString() == "R")
                    {
                        ujJogviszony.FiatalKedvezmenyMaxOsszeg = KonvertalDecimal(regiJogviszony["HUSZON5FT"].ToString(), "25 alatti fiatalok kedvezménye: max. összeg", 0) ?? (decimal)656785;
                    }
                    else
                    {
                        ujJogviszony.FiatalKedvezmenyMaxOsszeg = (decimal)656785;
                    }
                }
                else
                {
                    // People outside the age limit, or marked "N", get no discount, and the
                    // maximum is cleared to null.
                    ujJogviszony.FiatalKedvezmenyEnged = false;
                    ujJogviszony.FiatalKedvezmenyMaxOsszeg = null;
                }
            }

            // The "NEBIH" prefix is added in front of whatever Levag returns, including when the
            // legacy column is empty.
            ujJogviszony.NEBIHTevekenysegAzon = "NEBIH" + Levag(regiJogviszony["NEBIH"].ToString(), "NEBIH", ujJogviszony);
            
            // For the researcher, doctoral-candidate and reduced-work-capacity discounts, a
            // missing start date is filled in with the entry date. The flags are only true when
            // the legacy column was "I".
            if (true == ujJogviszony.KutatokUtaniKedv)
            {
                if (null == ujJogviszony.KutatokUtaniKedvDatumtol)
                {
                    ujJogviszony.KutatokUtaniKedvDatumtol = ujJogviszony.BELEPES;
                }
            }

            if (true == ujJogviszony.DoktorjeloltUtaniKedv)
            {
                if (null == ujJogviszony.DoktorjeloltUtaniKedvDatumtol)
                {
                    ujJogviszony.DoktorjeloltUtaniKedvDatumtol = ujJogviszony.BELEPES;
                }
            }

            if (true == ujJogviszony.MegvaltozottMunkakepesseg)
            {
                if (null == ujJogviszony.MegvaltozottMunkakepessegDatumtol)
                {
                    ujJogviszony.MegvaltozottMunkakepessegDatumtol = ujJogviszony.BELEPES;
                }
            }

            ujJogviszony.FejlesztoFoglalkoztatas = regiJogviszony["FEJLFOGL"].ToString() == "I" ? true : false;
            // The regular-income flag has no legacy source and starts as false for every record.
            ujJogviszony.RendszeresJovedelemArt1 = false;
            // For primary producers, any dated "other benefit" work period overrides the
            // contribution-floor exception set from NOMINTBOK earlier, using reason Egyeb3 and
            // these dates.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                var egyebEllMunkaKezd = KonvertalDatum(regiJogviszony["EGYELLMK"].ToString(), "Egyéb ellátás melletti munkavégzés - kezdete");
                var egyebEllMunkaVeg = KonvertalDatum(regiJogviszony["EGYELLMV"].ToString(), "Egyéb ellátás melletti munkavégzés - vége");
                if (egyebEllMunkaKezd != null || egyebEllMunkaVeg != null)
                {
                    ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottOk = Allando.JarulekFizAlsoHatarNemAlkOk.Egyeb3;
                    ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumTol = egyebEllMunkaKezd;
                    ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumIg = egyebEllMunkaVeg;
                }
            }

            // A maximum equal to 576601 is replaced by 656785. This check runs after all the
            // assignments above, so it also catches amounts read from HUSZON5FT or HARMINCFT.
            if (ujJogviszony.FiatalKedvezmenyMaxOsszeg == (decimal)576601)
            {
                ujJogviszony.FiatalKedvezmenyMaxOsszeg = (decimal)656785;
            }

            if (ujJogviszony.Anya30KedvezmenyMaxOsszeg == (decimal)576601)
            {
                ujJogviszony.Anya30KedvezmenyMaxOsszeg = (decimal)656785;
            }

            // The record is stamped with the current time and the logged-in user's name only after
            // all fields are final.
            ujJogviszony.MODDATE = DateTime.Now;
            ujJogviszony.MODNEV = Globalis.Felhasznalo.Nev;

            // The legacy person number, FOGJEL and FOMENY identify this employment in the other
            // legacy tables, so they are passed to every sub-import.
            string szemsz = regiJogviszony["SZEMSZAM"].ToString();
            string fogjel = regiJogviszony["FOGJEL"].ToString();
            string fomeny = regiJogviszony["FOMENY"].ToString();
            // The related data is added only after the record is fully built, so the helpers can
            // read its fields. The deduction and TB benefit imports also get the person.
            AtveszJogviszonyLevonas(ujJogviszony, szemsz, fogjel, fomeny, ujSzemely);
            AtveszJogviszonyBerpotlek(ujJogviszony, szemsz, fogjel, fomeny);
            AtveszJogviszonyEgyebJuttatas(ujJogviszony, szemsz, fogjel, fomeny);
            AtveszJogviszonyTBEllatas(ujJogviszony, szemsz, fogjel, fomeny, ujSzemely);
            // The record is returned to the caller, which decides how and when to save it.
            return ujJogviszony;
        }
    }
}
