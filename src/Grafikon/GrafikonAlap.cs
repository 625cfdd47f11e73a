/*
 * Base user control for the monthly charts. It builds a chart whose X values are the twelve month
 * names in XLista, and Betolt binds YLista to the first series against those names. Subclasses
 * override Betolt to fill the series themselves and then call Megjelenit to show the control;
 * Eltuntet hides it again. A right-click menu saves the chart as a JPEG image.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ber.Grafikon
{
    public partial class GrafikonAlap : UserControl
    {
        protected static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Betolt pairs these twelve labels with YLista by index, so YLista must hold one value per
        /// month. YLista starts empty.
        /// </summary>
        protected List<String> XLista = new List<String>();
        protected List<int> YLista = new List<int>();

        public GrafikonAlap()
        {
            InitializeComponent();

            // The X range is fixed from 0 to 13 around the twelve months, so the axis does not
            // rescale with the data.
            this.chart.ChartAreas[0].AxisX.MajorGrid.LineWidth = 0;
            this.chart.ChartAreas[0].AxisX.Maximum = 13;
            this.chart.ChartAreas[0].AxisX.Minimum = 0;
            XLista.Add("január");
            XLista.Add("február");
            XLista.Add("március");
            XLista.Add("április");
            XLista.Add("május");
            XLista.Add("június");
            XLista.Add("július");
            XLista.Add("augusztus");
            XLista.Add("szeptember");
            XLista.Add("október");
            XLista.Add("november");
            XLista.Add("december");
        }

        public String Cim {
            get {
                // Titles[0] is the title added in InitializeComponent, so this property works only
                // after the constructor has run.
                return this.chart.Titles[0].Text;
            }
            set {
                this.chart.Titles[0].Text = value;
            }
        }

        public virtual void Megjelenit() {
            this.chart.Visible = true;
            this.Visible = true;
        }

        public virtual void Betolt() {
            this.chart.Series[0].Points.DataBindXY(XLista, YLista);
        }

        public virtual void Eltuntet() {
            this.Visible = false;
        }

        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            if ( e.Button == MouseButtons.Right ) {
                // The menu opens at the click point, in this control's coordinates.
                contextMenu.Show(this, e.X, e.Y);
            }
        }

        private void kepMenteseToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                saveFileDialog.Title = "Grafikon mentése képként";

                if ( saveFileDialog.ShowDialog() == DialogResult.OK ) {
                    // This always writes JPEG, whatever extension the user typed. Any failure here
                    // or in the dialog is only logged, and the user sees no message.
                    chart.SaveImage(saveFileDialog.FileName, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Jpeg);
                }
            } catch ( Exception ex ) {
                log.Error("Grafikon mentés hiba!", ex);
            }
        }
    }
}
