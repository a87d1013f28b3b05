using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Remote seals": the number of seals (as built, read only), their type and
    /// fill fluid, and the lowest process temperature the fill fluid allows (DTMHelper), in the
    /// sensor temperature unit.
    /// </summary>
    internal sealed class RemoteSeals : UserControl, IView
    {
        private DTGSVItems objAppItems;
        private IAlwaysView objAlwaysView;
        private GroupBox grpFillFluid;
        private DTGLabelTextUnit txtMinTemperature;

        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal RemoteSeals()
        {
            InitializeComponent();
        }

        internal void ApplyResources(IAlwaysView alwaysView)
        {
            PageHelper.ApplyResources(this, alwaysView);
        }

        /// <summary>
        /// The fill fluid group, and its tree node, show for 1 to 4 seals; 0 and the codes 250 to
        /// 253 mean no seal. A fluid DTMHelper has no limit for shows no temperature.
        /// </summary>
        internal void ApplyRules()
        {
            if (objAppItems == null)
                return;
            int intSeals = PageHelper.IntValue(objAppItems, DTMConstants.REMOTESEALNUMBER, objAlwaysView);
            bool blnSeals = intSeals >= DTMConstants.REMOTE_SEAL_NUMBER_ONE && intSeals <= DTMConstants.REMOTE_SEAL_NUMBER_FOUR;
            grpFillFluid.Visible = blnSeals;

            DTMHelper.MinTemp = double.NaN;
            DTMHelper.CalculateTempRangesForFillingFluidRS(PageHelper.IntValue(objAppItems, DTMConstants.SVD_SENSORTEMPERATUREUNIT, objAlwaysView),
                (FillingFluid)PageHelper.IntValue(objAppItems, DTMConstants.SVD_FILLINGFLUIDREMOTESEALS, objAlwaysView));
            txtMinTemperature.Text = double.IsNaN(DTMHelper.MinTemp) ? string.Empty : DTMHelper.MinTemp.ToString("F1", objAlwaysView.CurrentFrameCulture);

            if (OnBusinessRuleExecution != null)
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpFillFluid.Text, blnSeals));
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
            foreach (string strItem in new[] { DTMConstants.REMOTESEALNUMBER, DTMConstants.SVD_FILLINGFLUIDREMOTESEALS, DTMConstants.SVD_SENSORTEMPERATUREUNIT })
                objAppItems.Register(DataTypeId.Enumerated, strItem, false, DTGSVItemType.Parameter).ValueChanged += item_ValueChanged;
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
            DTGLblCmbUnit cboSeals = PageHelper.Combo("DTM_REMOTESEAL_NUMBER", DTMConstants.REMOTESEALNUMBER, 0);
            cboSeals.Enabled = false;
            txtMinTemperature = PageHelper.Text("DTM_MIN_PROCESS_TEMPERATURE", string.Empty, DTMConstants.SVD_SENSORTEMPERATUREUNIT, 1);
            txtMinTemperature.ReadOnly = true;
            GroupBox grpRemoteSeals = PageHelper.Group("DTM_REMOTESEALS", 8, 8, cboSeals, PageHelper.Combo("DTM_REMOTESEAL_TYPE", "remoteSealType", 1));
            grpFillFluid = PageHelper.Group("DTM_REMOTESEAL_FILLFLUID", 8, grpRemoteSeals.Bottom + 6,
                PageHelper.Combo("DTM_FILL_FLUID", DTMConstants.SVD_FILLINGFLUIDREMOTESEALS, 0), txtMinTemperature);
            Controls.AddRange(new Control[] { grpRemoteSeals, grpFillFluid });
            Name = "RemoteSeals";
            Size = new Size(317, 291);
        }
    }
}
