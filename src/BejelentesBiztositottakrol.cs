/*
 * Fills the named fields of an RTF certificate about one change in an insured person's
 * relationship, using the Valtozas value given to the constructor. Letrehoz refreshes the data,
 * clears the shared field dictionary and blanks every paired field. It then writes only the fields
 * that the change's tipus uses. Where both are given, the _R field takes the Regi value and the _U
 * field takes the Uj value. VALTOZAS_HATALY is taken from a different date for each kind of
 * change.
 */
using System;
using ClassExtensions;
using System.Windows.Forms;
using static Ber.Adatbazis;

namespace Ber
{
    public class BejelentesBiztositottakrol : RTFRiportAlap
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Selects which branch of Letrehoz fills the fields, and every value listed here has its
        /// own branch; an integer cast to an undefined value matches none and leaves only the
        /// blanks.
        /// </summary>
        public enum ValtozasTipus
        {
            Belepes,
            Kilepes,
            MunkakorValt,
            MunkaidoValt,
            BiztSzunetKezd,
            BiztSzunetVeg,
            EgyValSzunetKezd,
            EgyValSzunetVeg,
            EgyebJarKotJogv,
            MunkakoresIdoValt,
        }
        /// <summary>
        /// Which members are read depends on tipus: Bizt_szunet_* for the break kinds, FEOR_* and
        /// heti_munkaido_* for the job or hours changes, Meddig for those three, and
        /// egyebSzamfejtes only for EgyebJarKotJogv.
        /// </summary>
        public struct Valtozas
        {
            public ValtozasTipus tipus;
            public JOGVISZONY jogviszony;
            public SZAMFEJT egyebSzamfejtes;
            public string FEOR_Regi, FEOR_Uj;
            public decimal heti_munkaido_Regi, heti_munkaido_Uj;
            public DateTime Bizt_szunet_kezdet;
            public DateTime Bizt_szunet_vege;
            /// <summary>
            /// Treated as the last day of the old state, because the change takes effect on the
            /// following day (Meddig.AddDays(1)).
            /// </summary>
            public DateTime Meddig;
        }

        Valtozas valtozas;
        public BejelentesBiztositottakrol(Valtozas v)
        {
            valtozas = v;
            RiportFileNev = "igazolas_biztositott_bejelenteserol.rtf";
        }

        public override void Letrehoz()
        {
            DB.AlaptablakSzamfejtesekFrissitese(false);
            // Clearing drops the values left by an earlier Letrehoz call, so a field that is not
            // set in this run cannot carry over a stale value.
            MezoErtekek.dict.Clear();
            jogviszony = valtozas.jogviszony;
            // With no relationship the method returns with the dictionary empty, and not even the
            // blank fields are added.
            if (jogviszony == null) return;
            szemely = jogviszony.SZEMELY;

            // Every paired field is set to empty first, and each branch then adds the same keys
            // again with real values, so fields a branch does not use come out blank;
            // VALTOZAS_HATALY is not blanked here.
            MezoHozzaad("BELEPES_NAPJA_R", "");
            MezoHozzaad("BELEPES_NAPJA_U", "");
            MezoHozzaad("KILEPES_NAPJA_R", "");
            MezoHozzaad("KILEPES_NAPJA_U", "");
            MezoHozzaad("JOGVISZONYKOD_R", "");
            MezoHozzaad("JOGVISZONYKOD_U", "");
            MezoHozzaad("FEOR_R", "");
            MezoHozzaad("FEOR_U", "");
            MezoHozzaad("FEOR_MEGNEV_R", "");
            MezoHozzaad("FEOR_MEGNEV_U", "");
            MezoHozzaad("HETI_MUNKAIDO_R", "");
            MezoHozzaad("HETI_MUNKAIDO_U", "");
            MezoHozzaad("BIZTSZUNET_KEZDETR", "");
            MezoHozzaad("BIZTSZUNET_KEZDETU", "");
            MezoHozzaad("BIZT_SZUNET_VEGE_R", "");
            MezoHozzaad("BIZT_SZUNET_VEGE_U", "");

            // Entry shows the new side only: entry date, legal-status code, current FEOR and
            // weekly hours; it takes effect on the entry date.
            if (valtozas.tipus == ValtozasTipus.Belepes)
            {
                MezoHozzaad("BELEPES_NAPJA_U", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_U", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_U", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_U", jogviszony.HETIMIDO.toStringHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.jogviszony.BELEPES.toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.Kilepes)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("KILEPES_NAPJA_U", valtozas.jogviszony.KILEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony).Levag(20));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.jogviszony.KILEPES.toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.BiztSzunetKezd)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu());
                MezoHozzaad("BIZTSZUNET_KEZDETU", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.BiztSzunetVeg)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu());
                MezoHozzaad("BIZTSZUNET_KEZDETR", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
                MezoHozzaad("BIZT_SZUNET_VEGE_U", valtozas.Bizt_szunet_vege.toStringSpecHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_vege.toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.EgyValSzunetKezd)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu());
                MezoHozzaad("BIZTSZUNET_KEZDETU", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.EgyValSzunetVeg)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu());
                MezoHozzaad("BIZT_SZUNET_VEGE_U", valtozas.Bizt_szunet_vege.toStringSpecHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_vege.toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.MunkaidoValt)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", valtozas.heti_munkaido_Regi.toStringHu());
                MezoHozzaad("HETI_MUNKAIDO_U", valtozas.heti_munkaido_Uj.toStringHu());
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                // For example, if Meddig is the last day of a month, the change takes effect on
                // the first day of the next month.
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.MunkakorValt)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", valtozas.FEOR_Regi);
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi).Levag(20));
                MezoHozzaad("FEOR_U", valtozas.FEOR_Uj);
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu());
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.MunkakoresIdoValt)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", valtozas.FEOR_Regi);
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi).Levag(20));
                MezoHozzaad("FEOR_U", valtozas.FEOR_Uj);
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", valtozas.heti_munkaido_Regi.toStringHu());
                MezoHozzaad("HETI_MUNKAIDO_U", valtozas.heti_munkaido_Uj.toStringHu());
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.EgyebJarKotJogv)
            {
                // Without the related payroll record there are no dates to show, so the error is
                // logged and the method returns, leaving only the blanks and no VALTOZAS_HATALY.
                if (valtozas.egyebSzamfejtes == null)
                {
                    log.Error("jarkot egyeb jogv szamfejtes nelkul!");
                    return;
                }
                // The entry and exit dates come from the payroll record's period, not from the
                // relationship's BELEPES and KILEPES.
                MezoHozzaad("BELEPES_NAPJA_U", valtozas.egyebSzamfejtes.SzamfejtesKezdet.toStringSpecHu());
                MezoHozzaad("KILEPES_NAPJA_U", valtozas.egyebSzamfejtes.SzamfejtesVeg.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_U", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_U", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_U", "");
                MezoHozzaad("VALTOZAS_HATALY", valtozas.egyebSzamfejtes.SzamfejtesKezdet.toStringSpecHu());
            }
        }
    }
}
