using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Display" (local HMI): display mode, the values of the operator view
    /// lines and bargraph, the transfer function and unit (or free unit text) of the displayed PV,
    /// and the contrast. Parameterize calls no ApplyResources here, so the page translates its
    /// groups itself.
    /// </summary>
    internal sealed class Display : UserControl, IView
    {
        private DTGSVItems objAppItems;
        private IAlwaysView objAlwaysView;
        private DTGLblCmbUnit cboLine2;
        private DTGLblCmbUnit cboBargraph;
        private DTGLabelTextUnit txtFreeUnitText;

        // Parameterize listens; no rule of this page hides a group.
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal Display()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Display modes: 0 one line, 1 one line and bargraph, 2 two lines, 3 two lines and
        /// bargraph; the second line and the bargraph value are chosen only when shown. The free
        /// unit text is entered only for the unit code 253 (special unit).
        /// </summary>
        internal void ApplyRules()
        {
            if (objAppItems == null)
                return;
            int intMode = PageHelper.IntValue(objAppItems, DTMConstants.DISPLAYMODE_1, objAlwaysView);
            cboLine2.Visible = intMode >= 2;
            cboBargraph.Visible = intMode == 1 || intMode == 3;
            txtFreeUnitText.Visible = PageHelper.IntValue(objAppItems, DTMConstants.PRIMARYVALUEHMISCALEOUT_UNIT, objAlwaysView) == DTMConstants.FREEUNITTEXT;
        }

        private void item_ValueChanged(object sender, ValueChangedEventArgs e)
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
            PageHelper.ApplyResources(this, objAlwaysView);
            objAppItems.Register(DataTypeId.Enumerated, DTMConstants.DISPLAYMODE_1, false, DTGSVItemType.Parameter).ValueChanged += item_ValueChanged;
            objAppItems.Register(DataTypeId.Enumerated, DTMConstants.PRIMARYVALUEHMISCALEOUT_UNIT, false, DTGSVItemType.Parameter).ValueChanged += item_ValueChanged;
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
