using System.Windows.Forms;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Objects shared by the simulation and calibration screens.
    /// </summary>
    internal static class CalCommonObjects
    {
        private static IAlwaysView objAlwaysView;

        /// <summary>
        /// The start-always view the texts come from.
        /// </summary>
        internal static IAlwaysView FetchAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Shows the text of the resource key as the sender's tooltip.
        /// </summary>
        internal static void SetTooltips(object sender, string strResKey, ToolTip objToolTip)
        {
            objToolTip.SetToolTip((Control)sender, objAlwaysView.LoadResString(strResKey));
        }
    }
}
