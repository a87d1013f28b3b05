// Stand-in for the framework's DTGCheckBox control: a check box showing an item's value (true or non-zero = checked) and writing a change back.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGCheckBox : CheckBox, IRegUnregister, IItemBound
    {
        private readonly ItemBinding binding;
        private bool blnShowing;

        public DTGCheckBox()
        {
            binding = new ItemBinding(ShowValue);
        }

        public string ObjectNameCheck { get; set; }

        public int CycleTimeCheck { get; set; }

        public bool RegisterStatus { get; set; }

        public string CaptionTextID { get; set; }

        public string CheckBoxText { get; set; }

        public string ToolTipText { get; set; }

        public Image ToolTipIcon { get; set; }

        public ChkParameterIcon SetIcon { get; set; }

        public bool ShowIcon { get; set; }

        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            if (!string.IsNullOrEmpty(CaptionTextID) && resource != null)
                Text = resource.GetTextFromResource(CaptionTextID);
            binding.Register(appletItemManager, resource, new[] { CycleTimeCheck }, ObjectNameCheck);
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
            blnShowing = true;
            if (binding.Has(ObjectNameCheck))
                Checked = Convert.ToBoolean(binding.Value(ObjectNameCheck), CultureInfo.InvariantCulture);
            blnShowing = false;
        }

        /// <summary>A change made by a click or by code (not by showing the item) is written to the item.</summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (!blnShowing)
                binding.Put(ObjectNameCheck, Checked);
            base.OnCheckedChanged(e);
        }
    }
}
