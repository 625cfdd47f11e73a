/*
 * Draws monthly stacked head counts of payroll rows for the current GyorsVAzon. Rows whose FOGJEL
 * is not '6' form the lower segment and rows with FOGJEL '6' the upper one, while an invisible
 * third series carries only a total label. Betolt runs two Entity SQL count queries and fills
 * three twelve-slot arrays indexed by IDOSZAK minus 1. It zeroes the total of any month lacking
 * either group, binds the arrays to the series and calls Megjelenit; errors are logged and replace
 * the title.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Data.Common;
using System.Data.Objects;
using log4net;

namespace Ber.Grafikon
{
    public class GrafikonSzamfejtettLetszam2 : GrafikonAlap
    {
        private System.ComponentModel.IContainer components = null;

        public GrafikonSzamfejtettLetszam2()
        {
            InitializeComponent();
        }

        public override void Betolt()
        {
            try
            {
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
                Cim = "SZÁMFEJTETT LÉTSZÁM (FŐ)";
                // The Y-axis title is set again on every load, next to the chart title.
                chart.ChartAreas[0].AxisY.Title = "Létszám (fő)";

                // COUNT counts non-null SZAMFAZON values per period. A row whose FOGJEL is NULL
                // matches neither this filter nor the one in the second query, so it is counted in
                // neither series.
                ObjectQuery<DbDataRecord> dredlist = new ObjectQuery<DbDataRecord>(
                                                    @"SELECT [SZAMFEJT].[IDOSZAK], COUNT([SZAMFEJT].[SZAMFAZON]) as [LETSZAM] 
                                                    FROM [SZAMFEJT] 
                                                    WHERE [SZAMFEJT].FOGJEL <> '6' AND [SZAMFEJT].[GyorsVAzon] = @vazon 
                                                    GROUP BY[SZAMFEJT].[IDOSZAK] 
                                                    ORDER BY[SZAMFEJT].[IDOSZAK]", Adatbazis.DB.PellaLorBer);
                dredlist.Parameters.Add(new ObjectParameter("vazon", String.Format("{0}", Globalis.AktualisVAzon)));


                int[] vallalkozo = new int[12];
                int[] egyszerusitett = new int[12];
                int[] ossz = new int[12];

                foreach (DbDataRecord clrecord in dredlist)
                {
                    int idoSzak = Segedeszkoz.toInt(clrecord["IDOSZAK"].ToString());
                    int Letszam = Segedeszkoz.toInt(clrecord["LETSZAM"].ToString());

                    // Assigned rather than added, since GROUP BY yields one row per period; ossz
                    // instead accumulates across both queries.
                    vallalkozo[idoSzak - 1] = Letszam;
                    ossz[idoSzak - 1] = ossz[idoSzak - 1] + Letszam;

                }

                ObjectQuery<DbDataRecord> dredlist2 = new ObjectQuery<DbDataRecord>(
                                                    @"SELECT [SZAMFEJT].[IDOSZAK], COUNT([SZAMFEJT].[SZAMFAZON]) as [LETSZAM] 
                                                    FROM [SZAMFEJT] 
                                                    WHERE [SZAMFEJT].FOGJEL = '6' AND [SZAMFEJT].[GyorsVAzon] = @vazon 
                                                    GROUP BY[SZAMFEJT].[IDOSZAK] 
                                                    ORDER BY[SZAMFEJT].[IDOSZAK]", Adatbazis.DB.PellaLorBer);
                dredlist2.Parameters.Add(new ObjectParameter("vazon", String.Format("{0}", Globalis.AktualisVAzon)));

                // Same mapping as the first loop: IDOSZAK outside 1 to 12 throws and ends in the
                // catch.
                foreach (DbDataRecord clrecord in dredlist2)
                {
                    int idoSzak = Segedeszkoz.toInt(clrecord["IDOSZAK"].ToString());
                    int Letszam = Segedeszkoz.toInt(clrecord["LETSZAM"].ToString());

                    egyszerusitett[idoSzak - 1] = Letszam;
                    ossz[idoSzak - 1] = ossz[idoSzak - 1] + Letszam;

                }

                // The total survives only where both groups have rows: 5 and 2 keep 7, but 5 and 0
                // give 0. Its "###" label format then prints nothing, so a total appears only
                // above two-segment columns.
                for (int i = 0; i < 12; i++)
                {
                    if (vallalkozo[i] == 0 || egyszerusitett[i] == 0)
                    {
                        ossz[i] = 0;
                    }
                }

                // The first series comes from the base control and is reused for the non-'6'
                // counts.
                chart.Series[0].ChartType = SeriesChartType.StackedColumn;
                chart.Series[0].Points.DataBindXY(XLista, vallalkozo.ToList());
                chart.Series[0].Name = "vállakozó, alkalmazott, egyéb";
                chart.Series[0].SmartLabelStyle.CalloutLineColor = Color.Transparent;

                // A repeated load drops the series and legend that the previous load added.
                while (chart.Series.Count > 1)
                    chart.Series.RemoveAt(1);
                chart.Legends.Clear();

                Series egysersorsitettlabel = new Series();
                egysersorsitettlabel.ChartType = SeriesChartType.StackedColumn;
                egysersorsitettlabel.IsValueShownAsLabel = true;
                egysersorsitettlabel.SmartLabelStyle.CalloutLineColor = Color.Transparent;
                egysersorsitettlabel.ShadowOffset = 2;
                egysersorsitettlabel.Name = "egyszerűsített foglalkoztatott";
                egysersorsitettlabel.LabelFormat = "### ### ### ###";
                egysersorsitettlabel.Points.DataBindXY(XLista, egyszerusitett.ToList());
                egysersorsitettlabel.Color = Color.FromArgb(255, 128, 0);
                egysersorsitettlabel.Font = new Font(egysersorsitettlabel.Font.Name, egysersorsitettlabel.Font.Size, FontStyle.Bold);
                chart.Series.Add(egysersorsitettlabel);

                // Drawn transparent and kept out of the legend, this series contributes only its
                // value labels, which show the monthly total.
                Series osszlabel = new Series();
                osszlabel.ChartType = SeriesChartType.BoxPlot;
                osszlabel.IsValueShownAsLabel = true;
                osszlabel.SmartLabelStyle.CalloutLineColor = Color.Transparent;
                osszlabel.ShadowOffset = 0;
                osszlabel.Name = "Összesen";
                osszlabel.LabelFormat = "### ### ### ###";
                osszlabel.Font = new Font(osszlabel.Font.Name, osszlabel.Font.Size, FontStyle.Bold);
                osszlabel.Points.DataBindXY(XLista, ossz.ToList());
                osszlabel.Color = Color.Transparent;
                osszlabel.IsVisibleInLegend = false;
                chart.Series.Add(osszlabel);

                Legend legend = new Legend();
                chart.Legends.Add(legend);
                legend.Docking = Docking.Bottom;
                legend.Alignment = StringAlignment.Center;
                legend.BackColor = Color.Transparent;


                // Only reached when both queries and all bindings succeeded; on failure Megjelenit
                // is skipped.
                Megjelenit();
            }
         catch (Exception ex)
			{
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
            // GrafikonAtlStatLetszam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "GrafikonAtlStatLetszam";
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
