// Stand-in for Telerik's RadTreeView and RadTreeViewMouseEventArgs (Telerik.WinControls.UI), on a WinForms TreeView.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeView : TreeView, ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        /// <summary>Raised when a mouse button is released over an enabled node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        private readonly RadTreeNodeCollection objNodes;

        public RadTreeView()
        {
            objNodes = new RadTreeNodeCollection(base.Nodes, null);
            RootElement = new RootRadElement(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>All root nodes, hidden ones included; the view shows the visible ones.</summary>
        public new RadTreeNodeCollection Nodes { get { return objNodes; } }

        public RootRadElement RootElement { get; private set; }

        public string ThemeName { get; set; }

        public bool AllowDefaultContextMenu { get; set; }

        public bool EnableKeyMap { get; set; }

        public void InvalidateLayout()
        {
            Invalidate();
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            RadTreeNode objNode = e.Node as RadTreeNode;
            if (objNode != null && !objNode.Enabled)
            {
                e.Cancel = true;
            }
            base.OnBeforeSelect(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RadTreeNode objNode = GetNodeAt(e.Location) as RadTreeNode;
            if (objNode != null && objNode.Enabled && NodeMouseUp != null)
            {
                NodeMouseUp(this, new RadTreeViewMouseEventArgs(objNode));
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RadTreeViewMouseEventArgs : System.EventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }
}
