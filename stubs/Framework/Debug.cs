// Stand-in for the framework's debug trace and DD enumeration helpers.
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    public static partial class DebugTrace
    {
        public static void LogError(string component, string message)
        {
            Trace.WriteLine(component + ": " + message);
        }

        public static void LogError(string component, Severity severity, string message)
        {
            Trace.WriteLine(component + " [" + severity + "]: " + message);
        }
    }

    public partial class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper instance = new DTGDebuggerHelper();

        public static DTGDebuggerHelper GetInstance
        {
            get { return instance; }
        }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            DebugTrace.LogError(component, severity, message);
        }
    }

    public static partial class DTGHelper
    {
        /// <summary>The label of a value in a DD enumeration text ("value=label" per line); empty when the value has none.</summary>
        public static string FncStringValFromEnmString(ref string enumText, long value)
        {
            foreach (string line in (enumText ?? string.Empty).Split('\n'))
            {
                int separator = line.IndexOf('=');
                long lineValue;
                if (separator > 0 && long.TryParse(line.Substring(0, separator).Trim(), out lineValue) && lineValue == value)
                    return line.Substring(separator + 1).Trim();
            }
            return string.Empty;
        }
    }
}
