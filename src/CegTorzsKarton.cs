/*
 * Drives the company master card RTF report. Letrehoz makes the given company identifier current
 * and clears field values, and Takaritas afterwards sets the current company back to an empty
 * identifier.
 */
using System.Windows.Forms;

namespace Ber
{
    public class CegTorzsKarton : RTFRiportAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private string AktualisVazon;

        public CegTorzsKarton(string aktualisVazon)
        {
            this.AktualisVazon = aktualisVazon;
            this.RiportFileNev = "ceg_torzskarton.rtf";
        }

        public override void Letrehoz()
        {
            Adatbazis.DB.AktualisVallalatBeallitasa(this.AktualisVazon, true);
            MezoErtekek.dict.Clear();
        }

        public override void Takaritas()
        {
            Adatbazis.DB.AktualisVallalatBeallitasa("", true);
        }
    }
}
