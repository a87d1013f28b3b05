using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Output" of the differential pressure (PDP): the scaled output range, its
    /// unit or free unit text, and the transfer function of the output. StaticPressure_Output is
    /// the same page for the static pressure items, which have no transfer function.
    /// </summary>
    internal class Output : ParameterizePage
    {
        private readonly string strUnitItem;
        private GroupBox grpScaling;
        private GroupBox grpTransferFunction;
        private DTGLabelTextUnit txtFreeUnitText;

        internal Output()
            : this("pdp")
        {
        }

        /// <param name="strVariable">item prefix of the variable: pdp or staticPressure</param>
        protected Output(string strVariable)
        {
            strUnitItem = strVariable + "CommunicationScaleOut_unit";
            InitializeComponent(strVariable);
        }

        /// <summary>The free unit text is entered only for the unit code 253 (special unit).</summary>
        protected override void OnApplyRules()
        {
            txtFreeUnitText.Visible = IntValue(strUnitItem) == DTMConstants.FREEUNITTEXT;
        }

        protected override void RegisterItems()
        {
            RegisterRuleItem(strUnitItem);
        }

        /// <summary>In HART read-only mode the output settings cannot be changed.</summary>
        internal void ExecuteHARTROModeRules()
        {
            if (objAlwaysView == null)
                return;
            grpScaling.Enabled = objAlwaysView.GetHARTReadOnlyMode != ReadOnlyMode.ReadOnly;
            if (grpTransferFunction != null)
                grpTransferFunction.Enabled = grpScaling.Enabled;
        }

        private void InitializeComponent(string strVariable)
        {
            txtFreeUnitText = PageHelper.Text("DTM_FREEUNITTEXT", strVariable + "CommunicationScaleOutFreeUnitText", string.Empty, 3);
            txtFreeUnitText.TextAlign = HorizontalAlignment.Left;
            grpScaling = PageHelper.Group("DTM_OUTPUT_SCALING", 8, 8,
                PageHelper.Combo("DTM_SCALEOUT_UNIT", strUnitItem, 0),
                PageHelper.Text("DTM_SCALEOUT_LOWER", strVariable + "CommunicationScaleOut_loLim", strUnitItem, 1),
                PageHelper.Text("DTM_SCALEOUT_UPPER", strVariable + "CommunicationScaleOut_hiLim", strUnitItem, 2),
                txtFreeUnitText);
            Controls.Add(grpScaling);
            if (strVariable == "pdp")
            {
                grpTransferFunction = PageHelper.Group("DTM_TRANSFERFUNCTION", 8, grpScaling.Bottom + 6,
                    PageHelper.Combo("DTM_TRANSFERFUNCTION", DTMConstants.PDPCOMMUNICATIONTRANSFERFUNCTION, 0));
                Controls.Add(grpTransferFunction);
            }
            Name = GetType().Name;
            Size = new Size(628, 217);
        }
    }
}
