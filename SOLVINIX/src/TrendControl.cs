using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// The trend page of Operate: the trend of the observe values that item TREND_FILTER lists.
    /// </summary>
    internal class TrendControl : UserControl
    {
        public DTGTrend dtgTrend1 = new DTGTrend { Dock = DockStyle.Fill };

        public TrendControl()
        {
            Controls.Add(dtgTrend1);
        }
    }
}
