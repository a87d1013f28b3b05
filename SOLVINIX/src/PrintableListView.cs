using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// A list view whose rows can be printed: Print hands the column captions and the rows, in the
    /// order shown, to the framework's print view.
    /// </summary>
    internal class PrintableListView : ListView
    {
        internal void Print()
        {
            List<string[]> lstTable = new List<string[]> { Columns.Cast<ColumnHeader>().Select(objColumn => objColumn.Text).ToArray() };
            foreach (ListViewItem objItem in Items)
            {
                lstTable.Add(Columns.Cast<ColumnHeader>().Select(objColumn => objItem.SubItems[objColumn.Index].Text).ToArray());
            }
            DTMPrintView objPrintView = new DTMPrintView { Table = lstTable };
            ((IView)objPrintView).Show();
        }
    }
}
