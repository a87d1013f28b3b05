using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// What the Parameterize pages share: the IView part (the page's items; a change of a rule item
    /// runs the page's rules on the UI thread), the captions of groups and buttons, and the
    /// business-rule event by which Parameterize shows or hides the tree node of a group.
    /// </summary>
    internal abstract class ParameterizePage : UserControl, IView
    {
        #region data members
        protected DTGSVItems objAppItems;
        protected IAppletItemManager objAppletItemManager;
        protected IAlwaysView objAlwaysView;
        #endregion

        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        /// <summary>Translates the key in the Tag of each group and button of the page.</summary>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            ApplyResources(this, alwaysView);
        }

        /// <summary>Applies the page's rules to the device data; does nothing before the page is registered.</summary>
        internal void ApplyRules()
        {
            if (objAppItems != null)
                OnApplyRules();
        }

        protected virtual void OnApplyRules()
        {
        }

        /// <summary>Registers the page's own items once the page is registered.</summary>
        protected virtual void RegisterItems()
        {
        }

        protected void RegisterRuleItem(string strItemName)
        {
            objAppItems.Register(DataTypeId.Enumerated, strItemName, false, DTGSVItemType.Parameter).ValueChanged += ruleItem_ValueChanged;
        }

        /// <summary>Shows or hides the group; Parameterize does the same with the tree node of its caption.</summary>
        protected void ShowGroup(GroupBox grp, bool blnShow)
        {
            grp.Visible = blnShow;
            if (OnBusinessRuleExecution != null)
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grp.Text, blnShow));
        }

        /// <summary>The item's current value as a whole number (enumerations and unit codes).</summary>
        protected int IntValue(string strItemName)
        {
            return Convert.ToInt32(objAppItems.GetItemCurrentValue(strItemName), objAlwaysView.CurrentFrameCulture);
        }

        /// <summary>Modules measuring a differential pressure; the others (gauge, absolute) have one process side.</summary>
        protected bool IsDifferential
        {
            get
            {
                ModuleSensorType objModuleType = objAlwaysView.ModuleType;
                return objModuleType == ModuleSensorType.DIFFERENTIAL_LENNO || objModuleType == ModuleSensorType.DIFFERENTIAL_MINDEN
                    || objModuleType == ModuleSensorType.GAUGE_DIFFERENTIAL_PRESSURE || objModuleType == ModuleSensorType.ABSOLUTE_DIFFERENTIAL_PRESSURE;
            }
        }

        private static void ApplyResources(Control parent, IAlwaysView alwaysView)
        {
            foreach (Control control in parent.Controls)
            {
                if ((control is GroupBox || control is Button) && control.Tag is string)
                    control.Text = alwaysView.LoadResString((string)control.Tag);
                ApplyResources(control, alwaysView);
            }
        }

        private void ruleItem_ValueChanged(object sender, ValueChangedEventArgs e)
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
            objAppletItemManager = clsAppletItemManager;
            objAlwaysView = ParamCommonObjects.AlwaysView;
            ApplyResources(this, objAlwaysView);
            RegisterItems();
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
    }
}
