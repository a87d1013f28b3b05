// Stand-in for the framework's DTGLabelTextUnit control: a caption, a text box showing and editing an item's value, and the unit (an item's label or a fixed text).
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGLabelTextUnit : LabelFieldUnit
    {
        private readonly TextBox txtValue = new TextBox();

        public DTGLabelTextUnit()
        {
            Controls.Add(txtValue);
            txtValue.Validating += (s, e) => TakeEntry();
            txtValue.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) TakeEntry(); };
        }

        #region Binding
        public string ObjectNameText { get; set; }

        public string ObjectNameDispVal { get; set; }

        /// <summary>Decimals shown for a number.</summary>
        public int SetPrecision { get; set; }

        public short CycleTimeText { get; set; }

        public short CycleTimeUnit { get; set; }

        public bool RegisterStatusText { get; set; }

        public string MaxLimt { get; set; }

        public string MinLimt { get; set; }

        public bool OutputCurrent { get; set; }

        protected override string ObjectNameField
        {
            get { return ObjectNameText; }
        }

        protected override int[] CycleTimes
        {
            get { return new int[] { CycleTimeText, CycleTimeUnit }; }
        }

        /// <summary>Writes a pending entry and commits the item.</summary>
        public override void CommitParameterChange()
        {
            TakeEntry();
            base.CommitParameterChange();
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

        protected override void ShowField()
        {
            if (binding.Has(ObjectNameText) && !binding.Invalid)
                txtValue.Text = binding.Text(ObjectNameText, SetPrecision);
            txtValue.BackColor = binding.Invalid ? Color.MistyRose : BackColorControl;
        }
        #endregion

        #region Layout
        public ParameterIcon SetIcon { get; set; }

        public int LeftText { get; set; }

        public int TextWidth { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            txtValue.SetBounds(LeftText, 0, TextWidth, Height);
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
