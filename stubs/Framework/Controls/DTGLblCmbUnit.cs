// Stand-in for the framework's DTGLblCmbUnit control: a caption, a combo box listing the enumeration labels of an item and selecting its value, and the unit.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGLblCmbUnit : LabelFieldUnit
    {
        private readonly ComboBox cboValue = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private List<KeyValuePair<double, string>> lstEntries = new List<KeyValuePair<double, string>>();

        public DTGLblCmbUnit()
        {
            Controls.Add(cboValue);
            cboValue.SelectedIndexChanged += (s, e) =>
            {
                // a choice by mouse or keyboard; the selection ShowField sets holds the item's value already
                if (cboValue.SelectedIndex >= 0 && lstEntries[cboValue.SelectedIndex].Key != Convert.ToDouble(binding.Value(ObjectNameCombo), binding.Culture))
                    binding.Put(ObjectNameCombo, lstEntries[cboValue.SelectedIndex].Key);
            };
        }

        #region Binding
        public string ObjectNameCombo { get; set; }

        public int CycleTimeCombo { get; set; }

        public bool RegisterStatusCombo { get; set; }

        protected override int[] CycleTimes
        {
            get { return new[] { CycleTimeCombo }; }
        }

        protected override string ObjectNameField
        {
            get { return ObjectNameCombo; }
        }

        /// <summary>The item's enumeration entries that its object limit allows (the value as a number when it has no label) with the value selected; a value that is none of the entries makes the control INVALID.</summary>
        protected override void ShowField()
        {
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

        #region Layout
        public ComboParameterIcon SetIcon { get; set; }

        public bool Editable { get; set; }

        public int LeftCombo { get; set; }

        public int ComboWidth { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            cboValue.SetBounds(LeftCombo, 0, Math.Max(ComboWidth, 0), Height);
            base.OnLayout(e);
        }
        #endregion

        #region Combo box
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
