// Stand-in for what the framework's DTGLabelTextUnit and DTGLblCmbUnit share: a caption, a field bound to an item, and the unit (an item's label or a fixed text).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public abstract class LabelFieldUnit : UserControl, IRegUnregister, IItemBound
    {
        private readonly Label lblCaption = new Label();
        private readonly Label lblUnit = new Label();
        internal readonly ItemBinding binding;
        private string strCaptionUnit;

        protected LabelFieldUnit()
        {
            binding = new ItemBinding(ShowValues);
            Controls.AddRange(new[] { lblCaption, lblUnit });
        }

        #region Binding
        /// <summary>The item the field shows.</summary>
        protected abstract string ObjectNameField { get; }

        public string ObjectNameUnit { get; set; }

        /// <summary>The update intervals of the field's item and the unit's item; above 0 the item is read cyclically.</summary>
        protected abstract int[] CycleTimes { get; }

        public bool RegisterStatusUnit { get; set; }

        /// <summary>Binds the field and the unit (when ObjectNameUnit names an item) and translates the caption.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            if (!string.IsNullOrEmpty(LabelTextId) && resource != null)
                lblCaption.Text = resource.GetTextFromResource(LabelTextId);
            binding.Register(appletItemManager, resource, CycleTimes, ObjectNameField, ObjectNameUnit);
        }

        public void UnRegister()
        {
            binding.UnRegister();
        }

        public virtual void CommitParameterChange()
        {
            binding.Commit();
        }

        ItemBinding IItemBound.Binding
        {
            get { return binding; }
        }

        /// <summary>Shows the field's item.</summary>
        protected abstract void ShowField();

        private void ShowValues()
        {
            lblUnit.Text = binding.Has(ObjectNameUnit) ? binding.Text(ObjectNameUnit, 0) : string.IsNullOrEmpty(ObjectNameUnit) ? CaptionUnit : ObjectNameUnit;
            ShowField();
        }
        #endregion

        #region Captions and layout
        public string CaptionLabel
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public string CaptionUnit
        {
            get { return strCaptionUnit; }
            set { lblUnit.Text = strCaptionUnit = value; }
        }

        public string LabelTextId { get; set; }

        public string UnitTextId { get; set; }

        public string ToolTipText { get; set; }

        public Image ToolTipIcon { get; set; }

        public bool ShowIcon { get; set; }

        public bool SuppressResize { get; set; }

        public int LeftLabel { get; set; }

        public int LeftUnit { get; set; }

        public int WidthLabel { get; set; }

        public int WidthUnit { get; set; }

        public bool VisibleLabel
        {
            get { return lblCaption.Visible; }
            set { lblCaption.Visible = value; }
        }

        public bool VisibleUnit
        {
            get { return lblUnit.Visible; }
            set { lblUnit.Visible = value; }
        }

        public ContentAlignment AlignmentLabel
        {
            get { return lblCaption.TextAlign; }
            set { lblCaption.TextAlign = value; }
        }

        public ContentAlignment AlignmentUnit
        {
            get { return lblUnit.TextAlign; }
            set { lblUnit.TextAlign = value; }
        }

        public Color BackColorControl { get; set; } = SystemColors.Window;

        public AutoCompleteMode AutoCompleteMode { get; set; }

        public AutoCompleteSource AutoCompleteSource { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            lblCaption.SetBounds(LeftLabel, 0, Math.Max(WidthLabel, 0), Height);
            lblUnit.SetBounds(LeftUnit, 0, Math.Max(WidthUnit, 0), Height);
            base.OnLayout(e);
        }
        #endregion
    }
}
