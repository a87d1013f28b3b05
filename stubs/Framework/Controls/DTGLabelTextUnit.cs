// Stand-in for the framework's DTGLabelTextUnit control: a caption, a text box showing and editing an item's value, and the unit (an item's label or a fixed text).
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGLabelTextUnit : UserControl, IRegUnregister, IItemBound
    {
        private readonly Label lblCaption = new Label();
        private readonly TextBox txtValue = new TextBox();
        private readonly Label lblUnit = new Label();
        private readonly ItemBinding binding;
        private string strCaptionUnit;

        public DTGLabelTextUnit()
        {
            binding = new ItemBinding(ShowValues);
            Controls.AddRange(new Control[] { lblCaption, txtValue, lblUnit });
            txtValue.Validating += (s, e) => TakeEntry();
            txtValue.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) TakeEntry(); };
        }

        #region Binding
        public string ObjectNameText { get; set; }

        public string ObjectNameUnit { get; set; }

        public string ObjectNameDispVal { get; set; }

        /// <summary>Decimals shown for a number.</summary>
        public int SetPrecision { get; set; }

        public short CycleTimeText { get; set; }

        public short CycleTimeUnit { get; set; }

        public bool RegisterStatusText { get; set; }

        public bool RegisterStatusUnit { get; set; }

        public string MaxLimt { get; set; }

        public string MinLimt { get; set; }

        public bool OutputCurrent { get; set; }

        /// <summary>Binds the text box to ObjectNameText and the unit to ObjectNameUnit (when that names an item) and translates the caption.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            if (!string.IsNullOrEmpty(LabelTextId) && resource != null)
                lblCaption.Text = resource.GetTextFromResource(LabelTextId);
            binding.Register(appletItemManager, resource, ObjectNameText, ObjectNameUnit);
        }

        public void UnRegister()
        {
            binding.UnRegister();
        }

        /// <summary>Writes a pending entry and commits the item.</summary>
        public void CommitParameterChange()
        {
            TakeEntry();
            binding.Commit();
        }

        ItemBinding IItemBound.Binding
        {
            get { return binding; }
        }

        /// <summary>The text box: the shown value, or an entry.</summary>
        public override string Text
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        private void TakeEntry()
        {
            if (!txtValue.Modified)
                return;
            txtValue.Modified = false;
            binding.Enter(ObjectNameText, txtValue.Text);
            txtValue.BackColor = binding.Invalid ? Color.MistyRose : BackColorControl;
        }

        private void ShowValues()
        {
            if (binding.Has(ObjectNameText) && !binding.Invalid)
                txtValue.Text = binding.Text(ObjectNameText, SetPrecision);
            txtValue.BackColor = binding.Invalid ? Color.MistyRose : BackColorControl;
            lblUnit.Text = binding.Has(ObjectNameUnit) ? binding.Text(ObjectNameUnit, 0) : string.IsNullOrEmpty(ObjectNameUnit) ? CaptionUnit : ObjectNameUnit;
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

        public ParameterIcon SetIcon { get; set; }

        public bool ShowIcon { get; set; }

        public bool SuppressResize { get; set; }

        public int LeftLabel { get; set; }

        public int LeftText { get; set; }

        public int LeftUnit { get; set; }

        public int WidthLabel { get; set; }

        public int TextWidth { get; set; }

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

        protected override void OnLayout(LayoutEventArgs e)
        {
            lblCaption.SetBounds(LeftLabel, 0, WidthLabel, Height);
            txtValue.SetBounds(LeftText, 0, TextWidth, Height);
            lblUnit.SetBounds(LeftUnit, 0, WidthUnit, Height);
            base.OnLayout(e);
        }
        #endregion

        #region Text box
        public bool ReadOnly
        {
            get { return txtValue.ReadOnly; }
            set { txtValue.ReadOnly = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return txtValue.TextAlign; }
            set { txtValue.TextAlign = value; }
        }

        public int MaxLength
        {
            get { return txtValue.MaxLength; }
            set { txtValue.MaxLength = value; }
        }

        public bool AcceptsReturn { get; set; }

        public AutoCompleteMode AutoCompleteMode { get; set; }

        public AutoCompleteSource AutoCompleteSource { get; set; }

        public new BorderStyle BorderStyle { get; set; }

        public CharacterCasing CharacterCasing { get; set; }

        public bool HideSelection { get; set; }

        public string[] Lines { get; set; }

        public bool Multiline { get; set; }

        public char PasswordChar { get; set; }

        public ScrollBars ScrollBars { get; set; }

        public bool UseSystemPasswordChar { get; set; }

        public bool WordWrap { get; set; }
        #endregion
    }
}
