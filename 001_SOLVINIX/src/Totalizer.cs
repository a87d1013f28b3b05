using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Totalizer": mode and unit (or free unit text) of totalizers 1 and 2.
    /// Parameterize calls no ApplyResources here, so the page translates its groups itself.
    /// </summary>
    internal sealed class Totalizer : UserControl, IView
    {
        private DTGSVItems objAppItems;
        private IAlwaysView objAlwaysView;
        private DTGLabelTextUnit txtUnitText1;
        private DTGLabelTextUnit txtUnitText2;

        // Parameterize listens; no rule of this page hides a group.
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal Totalizer()
        {
            InitializeComponent();
        }

        /// <summary>The free unit text of a totalizer is entered only for its unit code 253 (special unit).</summary>
        internal void ApplyRules()
        {
            if (objAppItems == null)
                return;
            txtUnitText1.Visible = PageHelper.IntValue(objAppItems, DTMConstants.TOTALIZER1HARTUNIT, objAlwaysView) == DTMConstants.FREEUNITTEXT;
            txtUnitText2.Visible = PageHelper.IntValue(objAppItems, DTMConstants.TOTALIZER2HARTUNIT, objAlwaysView) == DTMConstants.FREEUNITTEXT;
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
            PageHelper.ApplyResources(this, objAlwaysView);
            objAppItems.Register(DataTypeId.Enumerated, DTMConstants.TOTALIZER1HARTUNIT, false, DTGSVItemType.Parameter).ValueChanged += unitItem_ValueChanged;
            objAppItems.Register(DataTypeId.Enumerated, DTMConstants.TOTALIZER2HARTUNIT, false, DTGSVItemType.Parameter).ValueChanged += unitItem_ValueChanged;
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
