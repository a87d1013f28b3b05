using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace SOLVINIX
{
    /// <summary>
    /// Orders the rows of a list view by the text of one column: as numbers when both are numbers
    /// in the culture, else as text in the culture; SortOrder.None leaves the order.
    /// </summary>
    internal sealed class ListViewColumnSorter : IComparer
    {
        private readonly CultureInfo objCulture;

        internal ListViewColumnSorter(CultureInfo culture)
        {
            objCulture = culture;
        }

        internal int SortColumn { get; set; }

        internal SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            string strX = ((ListViewItem)x).SubItems[SortColumn].Text;
            string strY = ((ListViewItem)y).SubItems[SortColumn].Text;
            double dblX, dblY;
            int intResult = double.TryParse(strX, NumberStyles.Float, objCulture, out dblX) && double.TryParse(strY, NumberStyles.Float, objCulture, out dblY)
                ? dblX.CompareTo(dblY) : string.Compare(strX, strY, false, objCulture);
            return Order == SortOrder.Ascending ? intResult : Order == SortOrder.Descending ? -intResult : 0;
        }
    }
}
