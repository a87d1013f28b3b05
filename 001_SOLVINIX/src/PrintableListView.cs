using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// A list view whose rows can be printed: Print hands the view to the framework's print view.
    /// </summary>
    internal class PrintableListView : ListView
    {
        internal void Print()
        {
            ((IView)new DTMPrintView()).Show();
        }
    }
}
