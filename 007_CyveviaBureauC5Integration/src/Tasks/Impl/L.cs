using System.Diagnostics;
using System.Runtime.CompilerServices;
using log4net;
using log4net.Config;

namespace Cyvevia.Bureau.C5Integration.Tasks.Impl
{
    /// <summary>
    /// The C5 integration's log, with entry and exit tracing: LogMe and LogMeEnd write the calling
    /// method's name (and the given values) at debug level. The log4net section of the host's
    /// configuration file is read on first use.
    /// </summary>
    public static class L
    {
        public static readonly ILog Log;

        static L()
        {
            if (!LogManager.GetRepository().Configured)
            {
                XmlConfigurator.Configure();
            }

            Log = LogManager.GetLogger(typeof(L));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMe()
        {
            Trace("Enter", null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMe(string text)
        {
            Trace("Enter", text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMe(string[] values)
        {
            Trace("Enter", values == null ? null : string.Join(", ", values));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMeEnd()
        {
            Trace("Leave", null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMeEnd(string text)
        {
            Trace("Leave", text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMeEnd(object value)
        {
            Trace("Leave", value == null ? "null" : value.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Trace(string direction, string text)
        {
            if (!Log.IsDebugEnabled)
            {
                return;
            }

            // Frame 0 is this method, 1 the LogMe overload, 2 the method being traced.
            var method = new StackFrame(2, false).GetMethod();
            var name = method == null ? "?" : method.DeclaringType?.Name + "." + method.Name;
            Log.Debug(text == null ? direction + " " + name : direction + " " + name + ": " + text);
        }
    }
}
