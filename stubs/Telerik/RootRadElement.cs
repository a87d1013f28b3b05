// Stand-in for Telerik's RootRadElement (Telerik.WinControls), the root element of a Telerik control.
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RootRadElement
    {
        private readonly TreeView objOwner;

        internal RootRadElement(TreeView owner)
        {
            objOwner = owner;
        }

        /// <summary>A thickness above zero draws a single border around the control.</summary>
        public Padding BorderThickness
        {
            set { objOwner.BorderStyle = value == Padding.Empty ? BorderStyle.None : BorderStyle.FixedSingle; }
        }
    }
}
