/*
 * Draws a stacked monthly column chart of wages and public charges, in thousands of forints, for
 * the current Globalis.AktualisVAzon. Betolt fills the inherited XLista with twelve month labels
 * and sums payroll columns per IDOSZAK with one Entity SQL query. It truncates each sum to
 * thousands and binds the two arrays to the first series and to a freshly built second series,
 * then calls Megjelenit. Any exception is logged and the title becomes an error text instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Data.Common;
using System.Data.Objects;

namespace Ber.Grafikon
{
	public class GrafikonBerKozteher : GrafikonAlap
    {
        private System.ComponentModel.IContainer components = null;

        public GrafikonBerKozteher()
		{
			InitializeComponent();
		}

        public override void Betolt()
        {
            try
            {
            // The twelve labels are the X values of both series, so their order must match array
            // indexes 0 to 11, which are filled from IDOSZAK 1 to 12.
            XLista.Clear();
            XLista.Add("jan.");
            XLista.Add("feb.");
            XLista.Add("már.");
            XLista.Add("ápr.");
            XLista.Add("máj.");
			XLista.Add("jún.");
			XLista.Add("júl.");
			XLista.Add("aug.");
			XLista.Add("szep.");
			XLista.Add("okt.");
			XLista.Add("nov.");
			XLista.Add("dec.");
            Cim = "BÉREK ÉS KÖZTERHEK (ezer Ft)";
            // Ber adds up the wage-type columns and Ado the charge-type columns of each period.
            // Only the columns wrapped in CASE count as 0 when NULL; a NULL in any other addend
            // makes that row's whole expression NULL, and SUM leaves that row out.
            ObjectQuery<DbDataRecord> dredlist = new ObjectQuery<DbDataRecord>(
                //Bér
                @"SELECT [SZAMFEJT].[IDOSZAK],
	                                       SUM(
		                                       [SZAMFEJT].[OsszesBer] + (CASE WHEN [SZAMFEJT].[KulfoldonDolgozikAdomentesOsszeg] IS NULL THEN 0 ELSE [SZAMFEJT].[KulfoldonDolgozikAdomentesOsszeg] END )   --Tagok jövedelme
		                                       +[SZAMFEJT].[NemRendszeresJovedelemDija]  --Alkalmazottak bére, nem rendszeres jövedelme (ami elotte nem szerepel)
		                                       +[SZAMFEJT].[BetegSzabEllatasDija] + [SZAMFEJT].[BetegszabadsagKorrekcioPenz]  --Betegszabadság
		                                       +[SZAMFEJT].[EKHOsJovedelem]-- EKHO jövedelem
		                                       --Szakmunkástanuló bére
		                                       --Szakmunkástanuló betegszabadság
		                                       --Közfoglalkoztatottak bére
		                                       --Közfoglalkoztatottak betegszabadsága
		                                       --Egyszerűsített foglalkoztatás bére az osszes berben
		                                       +[SZAMFEJT].[EgyebJuttatasokDijaKifizetendobenMegj]--Egyéb kifizetések
	   	                                      ) as [Ber],
	                                       SUM(
		                                       [SZAMFEJT].[SzocHoOsszeg] -- Szociális hozzájárulási adó KIVAAdoOsszeg
		                                       +(CASE WHEN [SZAMFEJT].[KIVAAdoOsszeg] IS NULL THEN 0 ELSE [SZAMFEJT].[KIVAAdoOsszeg] END )-- Kisvállalati adó (KIVA)
		                                       +[SZAMFEJT].[KATAOsszeg]-- Kisadózó vállalkozások tételes adója (KATA)
		                                       +(CASE WHEN [SZAMFEJT].[EUSzolgaltatasiJarulekOsszeg] IS NULL THEN 0 ELSE [SZAMFEJT].[EUSzolgaltatasiJarulekOsszeg] END )-- Egészségügyi szolgáltatási járulék 
		                                       +[SZAMFEJT].[EgyszerusitettKozteher]-- Egyszerűsített foglalkoztatás szocho
		                                       +[SZAMFEJT].[SzochjMunkaltatoOsszevonandoOsszeg] + [SZAMFEJT].[SzochjMunkaltatoSzakmunkasTanuloOsszeg] -- szochj munkaltato
		                                       +[SZAMFEJT].[SzochjMunkaltatoBerenKivuliOsszeg]
		                                       +[SZAMFEJT].[SZJAMunkaltatoBerenKivuli] + [SZAMFEJT].[SZJAMunkaltatoNemBerenKivuli]-- SZJA magánszemélyhez nem köthető (pl. béren kívüli juttatás után, cégtelefon után)
		                                       -- Rehabilitációs hozzájárulás	   
	   	                                      ) as [Ado]
                                        FROM [SZAMFEJT] 
                                        WHERE [SZAMFEJT].[GyorsVAzon] = @vazon 
                                        GROUP BY[SZAMFEJT].[IDOSZAK] 
                                        ORDER BY[SZAMFEJT].[IDOSZAK]", Adatbazis.DB.PellaLorBer);
            // The identifier is bound as a string query parameter rather than written into the
            // query text.
            dredlist.Parameters.Add(new ObjectParameter("vazon", String.Format("{0}", Globalis.AktualisVAzon)));


            // One slot per month; a month with no payroll rows stays 0.
            int[] ber = new int[12];
            int[] ado = new int[12];

            foreach (DbDataRecord clrecord in dredlist)
            {
                int idoSzak = Segedeszkoz.toInt(clrecord["IDOSZAK"].ToString());
                // IDOSZAK is used as a 1-based month: period 3 lands in index 2, and a value
                // outside 1 to 12 throws, which the catch turns into the error title. Integer
                // division truncates to thousands, so 1 234 567 becomes 1234.
                ber[idoSzak - 1] = Segedeszkoz.toInt(clrecord["Ber"].ToString())/1000;
                ado[idoSzak - 1] = Segedeszkoz.toInt(clrecord["Ado"].ToString())/1000;
            }

            // The first series comes from the base control and is reused for wages; the charges
            // series is stacked on top of it.
            chart.Series[0].ChartType = SeriesChartType.StackedColumn;
            chart.Series[0].Points.DataBindXY(XLista, ber.ToList());
            chart.Series[0].Name = "Bérek/személyi jell.ráfordítások";
			chart.Series[0].SmartLabelStyle.CalloutLineColor = Color.Transparent;

			// A repeated load drops the series and legend that the previous load added.
			while (chart.Series.Count > 1)
				chart.Series.RemoveAt(1);
			chart.Legends.Clear();

			Series adosor = new Series();
			adosor.ChartType = SeriesChartType.StackedColumn;
			// Value labels are turned on only for the charges series.
			adosor.IsValueShownAsLabel = true;
            adosor.SmartLabelStyle.CalloutLineColor = Color.Transparent;
            adosor.ShadowOffset = 2;
			adosor.Name = "Közterhek";
			// The custom format groups digits by three with spaces, so 1234 shows as "1 234" and a
			// 0 value prints as an empty label.
			adosor.LabelFormat = "### ### ### ###";
			adosor.Points.DataBindXY(XLista, ado.ToList());
			adosor.Color = Color.FromArgb(255, 128, 0);
			adosor.Font = new Font(adosor.Font.Name, adosor.Font.Size, FontStyle.Bold);
			chart.Series.Add(adosor);

			Legend legend = new Legend();
			chart.Legends.Add(legend);
			legend.Docking = Docking.Bottom;
			legend.Alignment = StringAlignment.Center;
			legend.BackColor = Color.Transparent;


			// Only reached when the query and every binding succeeded.
			Megjelenit();
            }
            catch (Exception ex)
			{
				// Megjelenit is skipped on failure; the exception is logged and only the title
				// shows the error.
				log.Error("Hiba a grafikon betöltlse közben:", ex);
                Cim = "HIBA!";
			}
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Component Designer generated code

        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
			this.SuspendLayout();
            // 
            // GrafikonBerkoltseg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "GrafikonBerkoltseg";
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
