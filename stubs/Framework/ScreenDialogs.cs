// Stand-in for the dialog and trace members the screens use: error messages to the trace, message boxes without help file or id.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class Dlg
    {
        public void DTGErrorMsg(string component, SeverityLevel severity, string message)
        {
            DebugTrace.LogError(component + " [" + severity + "]", message);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int options, string caption)
        {
            return DTGMessageBox(text, buttons, icon, defaultButton, options, caption, string.Empty, 0);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int options, string caption, string helpFile)
        {
            return DTGMessageBox(text, buttons, icon, defaultButton, options, caption, helpFile, 0);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, long helpId)
        {
            return DTGMessageBox(text, buttons, icon, defaultButton, (int)options, caption, helpFile, (int)helpId);
        }
    }

    public static partial class DebugTrace
    {
        public static void LogSoftwareError(string message, string component)
        {
            LogError(component, message);
        }
    }
}
