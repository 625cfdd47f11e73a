/*
 * Charts the monthly rate of leavers for the current VAzon and payroll year. The first query reads
 * every employment's entry and exit dates to count each month's headcount. The second query counts
 * exits in the year by month. Each month's leaver-to-headcount ratio is bound to the series as a
 * percentage. On any exception the error is logged, the title becomes "HIBA!", and the control is
 * not shown.
 */
using System;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;

namespace Ber.Grafikon
{
    public partial class GrafikonKilepokAranya : GrafikonAlap
    {
        public GrafikonKilepokAranya()
        {
            InitializeComponent();
        }

        public override void Betolt()
        {
            try {
                Cim = "KILÉPŐK ARÁNYA (%)";
                chart.ChartAreas[0].AxisY.Title = "Kilépők aránya %";

                string vAzon = String.Format("{0}", Globalis.AktualisVAzon);

                //létszám lekérése
                ObjectQuery<DbDataRecord> qQuery = new ObjectQuery<DbDataRecord>(
                    "SELECT[JOGVISZONY].[BELEPES], [JOGVISZONY].[KILEPES] " +
                    "FROM [JOGVISZONY] " +
                    "INNER JOIN [SZEMELY] ON [JOGVISZONY].[SZEMELYAZ] = [SZEMELY].[SZEMELYAZ] " +
                    "WHERE[JOGVISZONY].[FoglalkozasJellege] <> '5' AND [JOGVISZONY].[FoglalkozasJellege] <> '6' AND [SZEMELY].[VAZON] = @vazon",
                    Adatbazis.DB.PellaLorBer);
                qQuery.Parameters.Add(new ObjectParameter("vazon", vAzon));

                int[] allomanyHavi = new int[12];
                
                // Both queries leave out FoglalkozasJellege 5 and 6, so leavers and headcount
                // cover the same employments.
                foreach ( DbDataRecord item in qQuery) {
                    DateTime? fBelep = null, fKilep = null;

                    if ( item["BELEPES"] != DBNull.Value)
                        fBelep = (DateTime)item["BELEPES"];
                    if ( item["KILEPES"] != DBNull.Value)
                        fKilep = (DateTime)item["KILEPES"];

                    // An employment counts in month i when BELEPES is on or before HonapVege(i)
                    // and KILEPES is either null or not before HonapEleje(i). A null BELEPES makes
                    // the lifted comparison false, so that row is never counted.
                    for ( int i = 1; i <= 12; i++ ) {
                        if ( fBelep <= Segedeszkoz.HonapVege(i)) {
                            if ( fKilep != null && fKilep < Segedeszkoz.HonapEleje(i))
                                continue;

                            allomanyHavi[i - 1]++;
                        }
                    }
                }

                //kilépők havi száma

                qQuery = new ObjectQuery<DbDataRecord>(String.Format(
                    "SELECT[JOGVISZONY].[KILEPES] " +
                    "FROM [JOGVISZONY] " +
                    "INNER JOIN [SZEMELY] ON [JOGVISZONY].[SZEMELYAZ] = [SZEMELY].[SZEMELYAZ] " +
                    "WHERE[JOGVISZONY].[FoglalkozasJellege] <> '5' AND [JOGVISZONY].[FoglalkozasJellege] <> '6' AND [SZEMELY].[VAZON] = @vazon " +
                    "AND [JOGVISZONY].[KILEPES] is NOT NULL AND [JOGVISZONY].[KILEPES] > DATETIME'{0:yyyy-MM-dd HH:mm}' AND [JOGVISZONY].[KILEPES] < DATETIME'{1:yyyy-MM-dd HH:mm}' ",
                    new DateTime(Globalis.SzamfejtesiEvInt - 1, 12, 31), new DateTime(Globalis.SzamfejtesiEvInt + 1, 1, 1)), Adatbazis.DB.PellaLorBer);
                // @vazon is added again because the new ObjectQuery has its own empty parameter
                // collection.
                qQuery.Parameters.Add(new ObjectParameter("vazon", vAzon));

                // Only rows with a KILEPES value are read. The bounds are exclusive: for year Y
                // they run from midnight starting Dec 31 of Y-1 to midnight on Jan 1 of Y+1.
                int[] kilepok = new int[12];

                foreach ( DbDataRecord dr in qQuery) {
                    // Despite its name, fBelep holds the exit date here. A null parse result is
                    // skipped, and Month - 1 maps January to slot 0.
                    DateTime? fBelep = Segedeszkoz.DatumStringbol(dr["KILEPES"].ToString());

                    if ( fBelep != null) {
                        kilepok[fBelep.Value.Month - 1]++;
                    }
                }

                //arány
                double[] arany = new double[12];

                // A month with zero headcount stays at 0 instead of dividing by zero. For example,
                // 2 leavers against 40 staff gives 0.05.
                for ( int i = 0; i < 12; i++ ) {
                    if ( allomanyHavi[i] != 0) {
                        arany[i] = (double)kilepok[i] / allomanyHavi[i];
                    }
                }
                
                // The % format multiplies by 100, so 0.05 shows as "5 %". This replaces the
                // designer's integer label format.
                chart.Series[0].LabelFormat = "0.## %";
                chart.Series[0].Points.DataBindXY(XLista, arany.ToList());
                
                Megjelenit();
            } catch ( Exception e ) {
                log.Error("Hiba a grafikon betöltése közben:", e);

                Cim = "HIBA!";
            }
        }
    }
}
