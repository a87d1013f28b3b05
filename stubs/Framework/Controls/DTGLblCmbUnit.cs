// Stand-in for the framework's DTGLblCmbUnit control: a caption, a combo box listing the enumeration labels of an item and selecting its value, and the unit.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGLblCmbUnit : UserControl, IRegUnregister, IItemBound
    {
        private readonly Label lblCaption = new Label();
        private readonly ComboBox cboValue = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Label lblUnit = new Label();
        private readonly ItemBinding binding;
        private List<KeyValuePair<double, string>> lstEntries = new List<KeyValuePair<double, string>>();

        public DTGLblCmbUnit()
        {
            binding = new ItemBinding(ShowValues);
            Controls.AddRange(new Control[] { lblCaption, cboValue, lblUnit });
            cboValue.SelectionChangeCommitted += (s, e) => binding.Put(ObjectNameCombo, lstEntries[cboValue.SelectedIndex].Key);
        }

        #region Binding
        public string ObjectNameCombo { get; set; }

        public string ObjectNameUnit { get; set; }

        public int CycleTimeCombo { get; set; }

        public bool RegisterStatusCombo { get; set; }

        public bool RegisterStatusUnit { get; set; }

        /// <summary>Binds the combo box to ObjectNameCombo and the unit to ObjectNameUnit (when that names an item) and translates the caption.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            if (!string.IsNullOrEmpty(LabelTextId) && resource != null)
                lblCaption.Text = resource.GetTextFromResource(LabelTextId);
            binding.Register(appletItemManager, resource, ObjectNameCombo, ObjectNameUnit);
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

        /// <summary>The item's enumeration entries that its object limit allows (the value as a number when it has no label) with the value selected; a value that is none of the entries makes the control INVALID.</summary>
        private void ShowValues()
        {
            lblUnit.Text = binding.Has(ObjectNameUnit) ? binding.Text(ObjectNameUnit, 0) : string.IsNullOrEmpty(ObjectNameUnit) ? CaptionUnit : ObjectNameUnit;
            if (!binding.Has(ObjectNameCombo))
                return;
            lstEntries = binding.Entries(ObjectNameCombo).Where(e => binding.Allowed(ObjectNameCombo, e.Key)).ToList();
            double value = Convert.ToDouble(binding.Value(ObjectNameCombo), binding.Culture);
            binding.Invalid = lstEntries.Count > 0 && !lstEntries.Any(e => e.Key == value);
            if (!lstEntries.Any(e => e.Key == value))
                lstEntries.Add(new KeyValuePair<double, string>(value, binding.Text(ObjectNameCombo, 0)));
            cboValue.Items.Clear();
            cboValue.Items.AddRange(lstEntries.Select(e => (object)e.Value).ToArray());
            cboValue.SelectedIndex = lstEntries.FindIndex(e => e.Key == value);
        }
        #endregion

        #region Captions and layout
        public string CaptionLabel
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public string CaptionUnit { get; set; }

        public string LabelTextId { get; set; }

        public string UnitTextId { get; set; }

        public string ToolTipText { get; set; }

        public Image ToolTipIcon { get; set; }

        public ComboParameterIcon SetIcon { get; set; }

        public bool ShowIcon { get; set; }

        public bool SuppressResize { get; set; }

        public bool Editable { get; set; }

        public int LeftLabel { get; set; }

        public int LeftCombo { get; set; }

        public int LeftUnit { get; set; }

        public int WidthLabel { get; set; }

        public int ComboWidth { get; set; }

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

        public Color BackColorControl { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            lblCaption.SetBounds(LeftLabel, 0, Math.Max(WidthLabel, 0), Height);
            cboValue.SetBounds(LeftCombo, 0, Math.Max(ComboWidth, 0), Height);
            lblUnit.SetBounds(LeftUnit, 0, Math.Max(WidthUnit, 0), Height);
            base.OnLayout(e);
        }
        #endregion

        #region Combo box
        public AutoCompleteMode AutoCompleteMode { get; set; }

        public AutoCompleteSource AutoCompleteSource { get; set; }

        public object DataSource { get; set; }

        public DrawMode DrawMode { get; set; }

        public int DropDownHeight { get; set; }

        public ComboBoxStyle DropDownStyle { get; set; }

        public int DropDownWidth { get; set; }

        public FlatStyle FlatStyle { get; set; }

        public IFormatProvider FormatInfo { get; set; }

        public bool FormattingEnabled { get; set; }

        public bool IntegralHeight { get; set; }

        public int ItemHeight { get; set; }

        public int MaxDropDownItems { get; set; }

        public int MaxLength { get; set; }

        public int SelectedIndex { get; set; }

        public object SelectedItem { get; set; }

        public object SelectedValue { get; set; }

        public bool Sorted { get; set; }
        #endregion
    }
}
