/*
 * Builds a form that hosts up to two charts, each picked by name from the application settings.
 * The constructor first runs the designer setup. It then has GrafikonLetrehoz map each settings
 * string to a concrete GrafikonAlap subclass, give it a fixed size, parent it to this form and
 * load it. Each chart that was created is then stacked at the left, one above the other.
 */
namespace Ber
{
    using System.Drawing;
    using System.Windows.Forms;
    using Ber.Grafikon;

    public partial class GrafikonForm : OsForm
    {
        private GrafikonAlap grafikon1;
        private GrafikonAlap grafikon2;
        private const int SZELESSEG = 630;
        private const int MAGASSAG = 280;

        private const int YOFFSET = 20;
        private const int XOFFSET = 20;
        /// <summary>
        /// This is the second chart's top edge. It works out as 20 (first offset) + 280 (chart
        /// height) + 40, which leaves a 40-pixel gap between the two charts.
        /// </summary>
        private const int YKULONBS = 340;

        public GrafikonForm()
        {
            this.InitializeComponent();

            GrafikonLetrehoz(ref this.grafikon1, Properties.Settings.Default.Grafikon1);
            GrafikonLetrehoz(ref this.grafikon2, Properties.Settings.Default.Grafikon2);

            if (grafikon1 != null) grafikon1.Location = new Point(XOFFSET, YOFFSET);
            if (grafikon2 != null) grafikon2.Location = new Point(XOFFSET, YKULONBS);

        }

        /// <summary>
        /// The match is exact string equality against each type's Szoveg. An unknown name leaves
        /// the ref field unchanged, which is null at construction, so no chart is added and the
        /// constructor skips positioning it.
        /// </summary>
        private void GrafikonLetrehoz(ref GrafikonAlap grafikon, string grafikonNev)
        {
            if (grafikonNev == Allando.GrafikonTipus.Grafikon_SzamfejtettLetsz.Szoveg)
            {
                grafikon = new GrafikonSzamfejtettLetszam();
            }
            else if (grafikonNev == Allando.GrafikonTipus.Grafikon_BerKozteher.Szoveg)
            {
                grafikon = new GrafikonBerKozteher();
            }
            else if (grafikonNev == Allando.GrafikonTipus.Grafikon_BelepokAr.Szoveg)
            {
                grafikon = new GrafikonBelepokAranya();
            }
            else if (grafikonNev == Allando.GrafikonTipus.Grafikon_KelepokAr.Szoveg)
            {
                grafikon = new GrafikonKilepokAranya();
            }
            else if (grafikonNev == Allando.GrafikonTipus.Grafikon_MunkeroForg.Szoveg)
            {
                grafikon = new GrafikonMunkaeroForgalom();
            }
            else if (grafikonNev == Allando.GrafikonTipus.Grafikon_SzamfejtettLetsz2.Szoveg)
            {
                grafikon = new GrafikonSzamfejtettLetszam2();
            }

            if (grafikon != null)
            {
                grafikon.Parent = this;
                grafikon.Size = new Size(SZELESSEG, MAGASSAG);
                grafikon.Betolt();
            }
        }
    }
}
