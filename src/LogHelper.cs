/*
 * Returns a log4net logger for the declaring type of the calling method, read from stack frame 1;
 * NoInlining keeps that frame the real caller.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using log4net;

namespace Ber
{
    /// <summary>
    /// A hívó osztály naplózója.
    /// </summary>
    public static class LogHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILog GetLogger()
        {
            return LogManager.GetLogger(new StackFrame(1, false).GetMethod().DeclaringType);
        }
    }
}
