/*
 * Runs one-time data conversions, guarded by a counter on the first VERZIO row. Each conversion
 * returns at once if UtolsoLekezeltUzenetSzama is already above zero. Otherwise it sets the
 * counter to 1 and, inside a database transaction, applies its changes, saves and commits. On any
 * exception it rolls back and rethrows. CegfuggetlenUzenetek runs the JOGVISZONY amount update.
 */
using System;
using System.Linq;
using static Ber.Adatbazis;
using Ber.CustomControls;
using System.Windows.Forms;
using log4net;
using ClassExtensions;
using System.Data.Common;

namespace Ber
{
    internal class SpecialisUzenetek
    {
        public static void CegfuggetlenUzenetek()
        {
            KSH_TAVALY_JULIUS_ATLAGKERESET();
        }

        private static void KSH_TAVALY_JULIUS_ATLAGKERESET()
        {
            VERZIO v = DB.PellaLorBer.VERZIO.FirstOrDefault();
            // KILEPO checks and sets this same counter. Once either method has run, the other
            // returns immediately.
            if (v.UtolsoLekezeltUzenetSzama > 0)
            {
                return;
            }
            v.UtolsoLekezeltUzenetSzama = 1;
            using (DbTransaction dbTrans = DB.PellaLorBer.Connection.BeginTransaction())
            {
                try
                {
                    using (new HourGlass())
                    {
                        foreach (JOGVISZONY jogv in DB.PellaLorBer.JOGVISZONY)
                        {
                            // Only fields holding exactly 576601 are changed to 656785. Any other
                            // value, including one that was edited by hand, stays as it is.
                            if (jogv.FiatalKedvezmenyMaxOsszeg == 576601)
                            {
                                jogv.FiatalKedvezmenyMaxOsszeg = 656785;
                            }
                            if (jogv.Anya30KedvezmenyMaxOsszeg == 576601)
                            {
                                jogv.Anya30KedvezmenyMaxOsszeg = 656785;
                            }
                        }
                        // The saved changes include the counter set to 1 above, so the counter and
                        // the updated amounts are committed together in one transaction.
                        DB.SaveDB(true, true, false);
                        dbTrans.Commit();
                    }
                }
                catch (Exception e)
                {
                    dbTrans.Rollback();
                    throw e;
                }
            }
        }

        private static void KILEPO()
        {
            VERZIO v = DB.PellaLorBer.VERZIO.FirstOrDefault();
            if (v.UtolsoLekezeltUzenetSzama > 0)
            {
                return;
            }
            v.UtolsoLekezeltUzenetSzama = 1;
            using (DbTransaction dbTrans = DB.PellaLorBer.Connection.BeginTransaction())
            {
                try
                {
                    using (new HourGlass())
                    {
                        KilepoKonverzio();
                        DB.SaveDB(true, true, false);
                        dbTrans.Commit();
                    }
                }
                catch (Exception e)
                {
                    dbTrans.Rollback();
                    throw e;
                }
            }
        }

        private static void KilepoKonverzio()
        {
        }

        /// <summary>
        /// Rewrites ADLAPSOR in the EGYEBJUT, Levonas and NemRend rows, replacing the text of regi
        /// with the text of uj. When uj is null, the field becomes an empty string. For example,
        /// regi 12 with uj null turns "12" into "". The match is an exact string comparison, so a
        /// stored value such as "012" is not changed.
        /// </summary>
        private static void KilepoKonverzioElem(int regi, int? uj)
        {
            foreach (EGYEBJUT o in DB.PellaLorBer.EGYEBJUT)
            {
                if (o.ADLAPSOR == regi.ToString())
                {
                    o.ADLAPSOR = (uj == null ? null : uj.ToString()) ?? "";
                }
            }
            foreach (Levonas o in DB.PellaLorBer.Levonas)
            {
                if (o.ADLAPSOR == regi.ToString())
                {
                    o.ADLAPSOR = (uj == null ? null : uj.ToString()) ?? "";
                }
            }
            foreach (NemRend o in DB.PellaLorBer.NemRend)
            {
                if (o.ADLAPSOR == regi.ToString())
                {
                    o.ADLAPSOR = (uj == null ? null : uj.ToString()) ?? "";
                }
            }
        }

        public static void Uzenetek()
        {
        }

    }
}
