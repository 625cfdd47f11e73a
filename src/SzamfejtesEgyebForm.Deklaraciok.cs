/*
 * Adds a per-class log4net logger and a parameterless BezarEventHandler delegate type to this part
 * of SzamfejtesEgyebForm, which derives from SzamfejtesAlapForm.
 */
using Ber.Konstans;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System.Data.Objects.DataClasses;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

using Ber;

namespace Ber
{
    public partial class SzamfejtesEgyebForm : SzamfejtesAlapForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
    }
}
