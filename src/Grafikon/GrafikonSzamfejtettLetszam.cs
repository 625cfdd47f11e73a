/*
 * Charts the payroll headcount of each month for the current VAzon. The query groups SZAMFEJT rows
 * by IDOSZAK and counts them per group. The counts are placed into a twelve-slot array by month,
 * copied to YLista, and bound against the month labels through the base Betolt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Objects;
using System.Data.Common;

namespace Ber.Grafikon
{
    public partial class GrafikonSzamfejtettLetszam : GrafikonAlap
    {
        public GrafikonSzamfejtettLetszam()
        {
            InitializeComponent();
        }

        public override void Betolt()
        {
            try {
                Cim = "SZÁMFEJTETT LÉTSZÁM (FŐ)";
                chart.ChartAreas[0].AxisY.Title = "Létszám (fő)";

                //létszám lekérése
                ObjectQuery<DbDataRecord> qQuery = new ObjectQuery<DbDataRecord>(
                    "SELECT [SZAMFEJT].[IDOSZAK], COUNT([SZAMFEJT].[SZAMFAZON]) as [LETSZAM] " +
                    " FROM [SZAMFEJT] " +
                    " WHERE [SZAMFEJT].[GyorsVAzon] = @vazon " +
                    " GROUP BY[SZAMFEJT].[IDOSZAK] " +
                    " ORDER BY[SZAMFEJT].[IDOSZAK]",
                    Adatbazis.DB.PellaLorBer);
                qQuery.Parameters.Add(new ObjectParameter("vazon", String.Format("{0}", Globalis.AktualisVAzon)));

                // Months with no rows stay at 0. GROUP BY yields at most one row per IDOSZAK, so
                // each slot is written only once.
                int[] hoLetszam = new int[12];

                foreach ( DbDataRecord item in qQuery ) {
                    int honap = Segedeszkoz.toInt(item["IDOSZAK"].ToString());
                    int letszam = Segedeszkoz.toInt(item["LETSZAM"].ToString());

                    // An IDOSZAK that converts to a value outside 1–12 indexes outside the array.
                    // The catch then logs it and shows "HIBA!".
                    hoLetszam[honap - 1] = letszam;
                }

                // YLista is replaced before base.Betolt, which binds it by index to XLista.
                YLista = hoLetszam.ToList();
                base.Betolt();
                Megjelenit();
            } catch ( Exception e ) {
                log.Error("Hiba a grafikon betöltlse közben:", e);

                Cim = "HIBA!";
            }
        }
    }
}
