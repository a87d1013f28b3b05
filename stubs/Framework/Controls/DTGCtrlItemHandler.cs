// Stand-in for the framework's DTGCtrlItemHandler: binds every DTG control of its form to the items the control names; commits, discards and reports their edits.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGCtrlItemHandler : Control
    {
        private readonly List<IRegUnregister> lstControls = new List<IRegUnregister>();

        public bool RegisterStatus { get; set; }

        /// <summary>Registers each DTG control of the form or user control holding the handler (at any depth).</summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            UnRegister();
            Control root = Parent;
            while (root != null && !(root is UserControl || root is Form) && root.Parent != null)
                root = root.Parent;
            lstControls.AddRange(BoundControls(root));
            lstControls.ForEach(c => c.Register(appletItemManager, resource));
        }

        public void UnRegister()
        {
            lstControls.ForEach(c => c.UnRegister());
            lstControls.Clear();
        }

        /// <summary>The edits become the items' committed values.</summary>
        public void CommitDataChanges()
        {
            Bindings.ForEach(b => b.Commit());
        }

        /// <summary>The items go back to their committed values; invalid entries are dropped.</summary>
        public void DiscardDataChanges()
        {
            Bindings.ForEach(b => b.Discard());
        }

        /// <summary>INVALID when a control holds an entry it could not write, CHANGED when an item has uncommitted edits, else UNCHANGED.</summary>
        public DataState ControlDataModifiedStatus()
        {
            return Bindings.Any(b => b.Invalid) ? DataState.INVALID : Bindings.Any(b => b.Edited) ? DataState.CHANGED : DataState.UNCHANGED;
        }

        private List<ItemBinding> Bindings
        {
            get { return lstControls.Select(c => ((IItemBound)c).Binding).ToList(); }
        }

        private static IEnumerable<IRegUnregister> BoundControls(Control parent)
        {
            foreach (Control control in parent == null ? new Control[0] : parent.Controls.Cast<Control>())
            {
                if (control is IRegUnregister && control is IItemBound)
                    yield return (IRegUnregister)control;
                foreach (IRegUnregister child in BoundControls(control))
                    yield return child;
            }
        }
    }
}
