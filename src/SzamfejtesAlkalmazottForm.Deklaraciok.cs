/*
 * Adds a static log4net logger named after this form's type, and a parameterless void delegate
 * type.
 */
using log4net;

namespace Ber
{
public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
  {
	private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
  public delegate void SzamfejtesBezarEventHandler();	
  }
}
