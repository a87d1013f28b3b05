// Stand-in for the framework's dialog service: the installation folder and message boxes, whose answers tests can preset.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class Dlg : IDlg
    {
        private static readonly Dlg instance = new Dlg();

        /// <summary>Preset answers: while one is queued, DTGMessageBox returns it and shows no box.</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>Text of the last message box asked for.</summary>
        public static string LastText { get; private set; }

        public static Dlg GetInstance
        {
            get { return instance; }
        }

        /// <summary>The folder of the DTM's files, ending in a (Windows) separator.</summary>
        public string GetInstallationRoot
        {
            get { return DeviceDescription.InstallationRoot + "\\"; }
        }

        public IAppletItemManager AppletItemMngRef { private get; set; }

        public void CleanUp()
        {
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return DTGMessageBox(text, buttons, icon, MessageBoxDefaultButton.Button1, 0, string.Empty, string.Empty, 0);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int options, string caption, string helpFile, int helpId)
        {
            LastText = text;
            return Answers.Count > 0 ? Answers.Dequeue() : MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
