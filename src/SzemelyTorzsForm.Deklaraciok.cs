/*
 * Adds a class-level log4net logger to SzemelyTorzsForm and declares a parameterless delegate type
 * for a close notification.
 */
using System.Windows.Forms;
using log4net;
using System.Reflection;
using System.Data.Objects;

namespace Ber
{
    public partial class SzemelyTorzsForm : OsForm
    {
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Publikus esemény, metódus

        public delegate void SzemelyTorzsBezarEventHandler();

        #endregion
    }
}
