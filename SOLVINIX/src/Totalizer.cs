using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Totalizer": mode and unit (or free unit text) of totalizers 1 and 2.
    /// No rule of this page hides a group.
    /// </summary>
    internal sealed class Totalizer : ParameterizePage
    {
        private DTGLabelTextUnit txtUnitText1;
        private DTGLabelTextUnit txtUnitText2;

        internal Totalizer()
        {
            InitializeComponent();
        }

        /// <summary>The free unit text of a totalizer is entered only for its unit code 253 (special unit).</summary>
        protected override void OnApplyRules()
        {
            txtUnitText1.Visible = IntValue(DTMConstants.TOTALIZER1HARTUNIT) == DTMConstants.FREEUNITTEXT;
            txtUnitText2.Visible = IntValue(DTMConstants.TOTALIZER2HARTUNIT) == DTMConstants.FREEUNITTEXT;
        }

        protected override void RegisterItems()
        {
            RegisterRuleItem(DTMConstants.TOTALIZER1HARTUNIT);
            RegisterRuleItem(DTMConstants.TOTALIZER2HARTUNIT);
        }

        private void InitializeComponent()
        {
            txtUnitText1 = PageHelper.Text("DTM_FREEUNITTEXT", "totalizer1UnitText", string.Empty, 2);
            txtUnitText2 = PageHelper.Text("DTM_FREEUNITTEXT", "totalizer2UnitText", string.Empty, 2);
            txtUnitText1.TextAlign = txtUnitText2.TextAlign = HorizontalAlignment.Left;
            GroupBox grpTotalizer1 = PageHelper.Group("DTM_TOTALIZER1", 8, 8,
                PageHelper.Combo("DTM_TOTALIZER_MODE", DTMConstants.TOTALIZERMODE_0, 0), PageHelper.Combo("DTM_TOTALIZER_UNIT", DTMConstants.TOTALIZER1HARTUNIT, 1), txtUnitText1);
            GroupBox grpTotalizer2 = PageHelper.Group("DTM_TOTALIZER2", 8, grpTotalizer1.Bottom + 6,
                PageHelper.Combo("DTM_TOTALIZER_MODE", "totalizerMode_1", 0), PageHelper.Combo("DTM_TOTALIZER_UNIT", DTMConstants.TOTALIZER2HARTUNIT, 1), txtUnitText2);
            Controls.AddRange(new Control[] { grpTotalizer1, grpTotalizer2 });
            Name = "Totalizer";
            Size = new Size(665, 270);
        }
    }
}
