/*
 * Part of the settings form: a logger keyed by the form's type, two parameterless delegate types,
 * and static string values that mark the last automatic save's result or its absence.
 */
using log4net;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using System.Reflection;
using Microsoft.Win32;

namespace Ber
{
	public partial class BeallitasokForm : OsForm
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Parameterless callback types; no events of these types are declared here.
		/// </summary>
		public delegate void BeallitasokAlkalmazEventHandler();
		public delegate void BezarEventHandler();

		public static readonly string AUTOMENTES_UTOLSO_EREDMENY_OK = "OK";
		public static readonly string AUTOMENTES_UTOLSO_EREDMENY_HIBA = "HIBA";
		public static readonly string AUTOMENTES_UTOLSO_EREDMENY_DBVER = "DBVER";
		public static readonly string AUTOMENTES_NINCS = "NINCS MENTES";
	}
}
