using System;
using Telerik.WinControls.UI;

namespace SOLVINIX
{
    /// <summary>
    /// Event payload pairing a tree node with an integer; both are set only by the constructor and
    /// are read-only afterwards.
    /// </summary>
    internal sealed class CustomDiagnosisInfo : System.EventArgs
    {
        RadTreeNode objRadTreeNode;
        int intValue = 0;

        internal RadTreeNode RadTreeNodeInfo
        {
            get { return objRadTreeNode; }
        }

        internal int Value
        {
            get { return intValue; }
        }

        /// <summary>
        /// The node is stored as given, so a null node reaches handlers unchanged.
        /// </summary>
        internal CustomDiagnosisInfo(RadTreeNode RadTreeNode, int value)
        {
            intValue = value;
            objRadTreeNode = RadTreeNode;
        }
    }
}
