// Stand-in for the framework's context help (IContextHelp, DlgHelp) and print view (DTMPrintView): there is no help viewer or printer here, so a request is traced, and a table handed to the print view is shown as its page in a window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A screen that names the help topic for its current page.</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int countryCode, string helpFile);
    }

    public partial class DlgHelp : IDlgHelp
    {
        public void ShowHelp(Control owner, int countryCode, string helpFile)
        {
            IContextHelp objHelp = owner as IContextHelp;
            DebugTrace.LogError("DlgHelp", "Help " + helpFile + " topic " + (objHelp == null ? 0 : objHelp.ContextHelpID) + " language " + countryCode);
        }
    }

    /// <summary>The print preview of a screen, a view registered at the item manager.</summary>
    public partial class DTMPrintView : IView
    {
        /// <summary>The table to print, the column captions first and then one line a row; none for a screen's print.</summary>
        public IList<string[]> Table { get; set; }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            DebugTrace.LogError("DTMPrintView", "Print requested");
            if (Table != null)
            {
                int[] widths = Enumerable.Range(0, Table[0].Length).Select(column => Table.Max(line => line[column].Length)).ToArray();
                Label page = new Label { AutoSize = true, Font = new Font(FontFamily.GenericMonospace, 9) };
                page.Text = string.Join(Environment.NewLine, Table.Select(line => string.Join("  ", line.Select((text, column) => text.PadRight(widths[column]))).TrimEnd()));
                Form preview = new Form { Text = "Print preview", ClientSize = new Size(800, 400), AutoScroll = true, BackColor = Color.White };
                preview.Controls.Add(page);
                preview.Show();
            }
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }
    }
}
