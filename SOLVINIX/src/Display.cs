using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Display" (local HMI): display mode, the values of the operator view
    /// lines and bargraph, the transfer function and unit (or free unit text) of the displayed PV,
    /// and the contrast. No rule of this page hides a group.
    /// </summary>
    internal sealed class Display : ParameterizePage
    {
        private DTGLblCmbUnit cboLine2;
        private DTGLblCmbUnit cboBargraph;
        private DTGLabelTextUnit txtFreeUnitText;

        internal Display()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Display modes: 0 one line, 1 one line and bargraph, 2 two lines, 3 two lines and
        /// bargraph; the second line and the bargraph value are chosen only when shown. The free
        /// unit text is entered only for the unit code 253 (special unit).
        /// </summary>
        protected override void OnApplyRules()
        {
            int intMode = IntValue(DTMConstants.DISPLAYMODE_1);
            cboLine2.Visible = intMode >= 2;
            cboBargraph.Visible = intMode == 1 || intMode == 3;
            txtFreeUnitText.Visible = IntValue(DTMConstants.PRIMARYVALUEHMISCALEOUT_UNIT) == DTMConstants.FREEUNITTEXT;
        }

        protected override void RegisterItems()
        {
            RegisterRuleItem(DTMConstants.DISPLAYMODE_1);
            RegisterRuleItem(DTMConstants.PRIMARYVALUEHMISCALEOUT_UNIT);
        }

        private void InitializeComponent()
        {
            cboLine2 = PageHelper.Combo("DTM_OPERATORVIEW_LINE2", DTMConstants.MAINOPERATORVIEW_1_2, 2);
            cboBargraph = PageHelper.Combo("DTM_BARGRAPH", DTMConstants.MAINOPERATORVIEW_1_BARGRAPH, 3);
            txtFreeUnitText = PageHelper.Text("DTM_FREEUNITTEXT", DTMConstants.PRIMARYVALUEHMIFREEUNITTEXT, string.Empty, 2);
            txtFreeUnitText.TextAlign = HorizontalAlignment.Left;
            GroupBox grpOperatorView = PageHelper.Group("DTM_OPERATORVIEW", 8, 8, PageHelper.Combo("DTM_DISPLAYMODE", DTMConstants.DISPLAYMODE_1, 0),
                PageHelper.Combo("DTM_OPERATORVIEW_LINE1", DTMConstants.MAINOPERATORVIEW_1_1, 1), cboLine2, cboBargraph);
            GroupBox grpHmiValue = PageHelper.Group("DTM_HMI_PV", 8, grpOperatorView.Bottom + 6, PageHelper.Combo("DTM_TRANSFERFUNCTION", DTMConstants.PRIMARYVALUEHMITRANSFERFUNCTION, 0),
                PageHelper.Combo("DTM_SCALEOUT_UNIT", DTMConstants.PRIMARYVALUEHMISCALEOUT_UNIT, 1), txtFreeUnitText);
            DTGLabelTextUnit txtContrast = PageHelper.Text("DTM_CONTRAST", DTMConstants.CONTRAST, "%", 0);
            txtContrast.SetPrecision = 0;
            GroupBox grpContrast = PageHelper.Group("DTM_CONTRAST", 8, grpHmiValue.Bottom + 6, txtContrast);
            Controls.AddRange(new Control[] { grpOperatorView, grpHmiValue, grpContrast });
            Name = "Display";
            Size = new Size(641, 383);
        }
    }
}
