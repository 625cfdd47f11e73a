/*
 * Minimal RTF report that stores the report file name and looks up the JOGVISZONY row whose
 * JOGAZON matches, taking its person when found; otherwise jogviszony and szemely stay null, and
 * Letrehoz does nothing.
 */
using System.Linq;


namespace Ber
{
    public class RTFRiportEgyszeru : RTFRiportAlap
    {
        public RTFRiportEgyszeru(string riportFileNev, int jogAzon = -1)
        {
            RiportFileNev = riportFileNev;
            jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
            if (jogviszony != null)
            {
                szemely = jogviszony.SZEMELY;
            }
        }

        public override void Letrehoz()
        {

        }

    }
}
