// Stand-in for the framework's DTGLabel control: a label showing a caption or an item's value.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGLabel : Label, IRegUnregister, IItemBound
    {
        private readonly ItemBinding binding;

        public DTGLabel()
        {
            binding = new ItemBinding(ShowValue);
        }

        public string ObjectNameLabel { get; set; }

        /// <summary>Decimals shown for a number.</summary>
        public int SetPrecision { get; set; }

        public string Caption { get; set; }

        public string LabelTextID { get; set; }

        public string ToolTipTextID { get; set; }

        /// <summary>Shows the value of ObjectNameLabel; a label without item shows its translated LabelTextID.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            if (!string.IsNullOrEmpty(LabelTextID) && resource != null)
                Text = resource.GetTextFromResource(LabelTextID);
            binding.Register(appletItemManager, resource, new int[0], ObjectNameLabel);
        }

        public void UnRegister()
        {
            binding.UnRegister();
        }

        public void CommitParameterChange()
        {
            binding.Commit();
        }

        ItemBinding IItemBound.Binding
        {
            get { return binding; }
        }

        private void ShowValue()
        {
            if (binding.Has(ObjectNameLabel))
                Text = binding.Text(ObjectNameLabel, SetPrecision);
        }
    }
}
