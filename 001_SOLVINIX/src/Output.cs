using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Output" of the differential pressure (PDP): the scaled output range, its
    /// unit or free unit text, and the transfer function of the output. StaticPressure_Output is
    /// the same page for the static pressure items, which have no transfer function.
    /// </summary>
    internal class Output : UserControl, IView
    {
        private readonly string strUnitItem;
        private DTGSVItems objAppItems;
        private IAlwaysView objAlwaysView;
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

        internal void ApplyResources(IAlwaysView alwaysView)
        {
            PageHelper.ApplyResources(this, alwaysView);
        }

        /// <summary>The free unit text is entered only for the unit code 253 (special unit).</summary>
        internal void ApplyRules()
        {
            if (objAppItems != null)
                txtFreeUnitText.Visible = PageHelper.IntValue(objAppItems, strUnitItem, objAlwaysView) == DTMConstants.FREEUNITTEXT;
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

        private void unitItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(ApplyRules));
            else
                ApplyRules();
        }

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objAlwaysView = ParamCommonObjects.AlwaysView;
            objAppItems.Register(DataTypeId.Enumerated, strUnitItem, false, DTGSVItemType.Parameter).ValueChanged += unitItem_ValueChanged;
            return ViewResult.Ok;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objSvItem = objAppItems == null ? null : objAppItems.GetItemByHandle(lAppletItemHandle);
            if (objSvItem != null)
                objSvItem.RaiseEvent(objAppItems.GetItemCurrentValue(objSvItem), lStateInfo, bShadowValue);
            return ViewResult.Ok;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Destroy()
        {
            if (objAppItems != null)
            {
                objAppItems.Dispose();
                objAppItems = null;
            }
            return ViewResult.Ok;
        }

        #endregion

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
