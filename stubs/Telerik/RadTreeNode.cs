// Stand-in for Telerik's RadTreeNode and RadTreeNodeCollection (Telerik.WinControls.UI): WinForms tree nodes that can be hidden and disabled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeNode : TreeNode
    {
        private readonly RadTreeNodeCollection objNodes;
        private bool blnVisible = true;
        private bool blnEnabled = true;

        public RadTreeNode()
        {
            objNodes = new RadTreeNodeCollection(base.Nodes, this);
        }

        public RadTreeNode(string text) : this()
        {
            Text = text;
        }

        /// <summary>The collection that holds this node; null until it is added.</summary>
        internal RadTreeNodeCollection Owner { get; set; }

        /// <summary>All child nodes, hidden ones included.</summary>
        public new RadTreeNodeCollection Nodes { get { return objNodes; } }

        /// <summary>Depth in the tree, 0 for a root node; also for hidden nodes.</summary>
        public new int Level
        {
            get { return Owner == null || Owner.Parent == null ? 0 : Owner.Parent.Level + 1; }
        }

        public Font Font
        {
            set { NodeFont = value; }
        }

        /// <summary>A disabled node is greyed, cannot be selected and raises no NodeMouseUp.</summary>
        public bool Enabled
        {
            get { return blnEnabled; }
            set
            {
                blnEnabled = value;
                ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        public bool Selected
        {
            set
            {
                if (value && TreeView != null)
                {
                    TreeView.SelectedNode = this;
                }
            }
        }

        /// <summary>A hidden node leaves the view with its children and comes back at its place.</summary>
        public bool Visible
        {
            get { return blnVisible; }
            set
            {
                if (value == blnVisible) return;
                blnVisible = value;
                if (Owner != null)
                {
                    Owner.UpdateShown(this);
                }
            }
        }

        /// <summary>The ancestor at the given depth, or null when there is none above this node.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            RadTreeNode objNode = this;
            while (objNode != null && objNode.Level > depth)
            {
                objNode = objNode.Owner == null ? null : objNode.Owner.Parent;
            }
            return objNode == this ? null : objNode;
        }
    }

    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> lstNodes = new List<RadTreeNode>();
        private readonly TreeNodeCollection objShown;

        internal RadTreeNodeCollection(TreeNodeCollection shown, RadTreeNode parent)
        {
            objShown = shown;
            Parent = parent;
        }

        internal RadTreeNode Parent { get; private set; }

        public int Count { get { return lstNodes.Count; } }

        public RadTreeNode this[int index] { get { return lstNodes[index]; } }

        /// <summary>The first node of this name (ignoring case), or null.</summary>
        public RadTreeNode this[string name]
        {
            get { return lstNodes.Find(n => IsNamed(n, name)); }
        }

        public void Add(RadTreeNode node)
        {
            node.Owner = this;
            lstNodes.Add(node);
            if (node.Visible)
            {
                objShown.Add(node);
            }
        }

        /// <summary>Nodes of this name (ignoring case): this level first, then, with searchAll, each child's subtree.</summary>
        public RadTreeNode[] Find(string key, bool searchAll)
        {
            List<RadTreeNode> lstFound = new List<RadTreeNode>();
            Find(key, searchAll, lstFound);
            return lstFound.ToArray();
        }

        private void Find(string key, bool searchAll, List<RadTreeNode> lstFound)
        {
            lstFound.AddRange(lstNodes.FindAll(n => IsNamed(n, key)));
            if (searchAll)
            {
                foreach (RadTreeNode objNode in lstNodes)
                {
                    objNode.Nodes.Find(key, true, lstFound);
                }
            }
        }

        private static bool IsNamed(RadTreeNode node, string name)
        {
            return string.Equals(node.Name, name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Takes the node out of the view, or puts it back after its visible siblings.</summary>
        internal void UpdateShown(RadTreeNode node)
        {
            if (!node.Visible)
            {
                node.Remove();
                return;
            }
            int intIndex = 0;
            foreach (RadTreeNode objNode in lstNodes)
            {
                if (objNode == node) break;
                if (objNode.Visible) intIndex++;
            }
            objShown.Insert(intIndex, node);
        }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            return lstNodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return lstNodes.GetEnumerator();
        }
    }
}
