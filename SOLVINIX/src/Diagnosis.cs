using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using Jigfdt.Fdt100;

namespace SOLVINIX
{
    /// <summary>
    /// The Diagnosis screen the frame opens: it hosts the diagnosis overview page (the read-only
    /// page when the device is in HART read-only mode), registers it at the item manager and
    /// offers Apply (write the checked simulation conditions, while the page's simulation is switched
    /// on and allowed) and Close. It scales with its font as the page does, so the page fits it.
    /// </summary>
    public sealed class Diagnosis : UserControl, IDtmActiveXControl, IView
    {
        private const string COMPONENT_NAME = "DRAVEVIO DTM 266 HART->Diagnosis";
        /// <summary>
        /// Only the check box handlers set in Init enable Apply. The read-only page never wires
        /// them, so there Apply stays disabled.
        /// </summary>
        private readonly Button btnApply = new Button { Text = "Apply", Location = new Point(790, 580), Enabled = false };
        private readonly Button btnClose = new Button { Text = "Close", Location = new Point(870, 580) };
        private IAppletItemManager objAppletItemManager;
        private DTGSVItems objSvItems;
        private DTGSequenceManager objSequenceManager;
        private string strInvokeId;

        public Diagnosis()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Size = new Size(963, 610);
            // The cast holds because Apply can only be enabled on the DiagnosisOverview branch.
            btnApply.Click += (s, e) => ((DiagnosisOverview)Page).SwitchOnSimulation();
            // objSvItems exists only once SetAppletItemManagRef has run.
            btnClose.Click += (s, e) => objSvItems.CloseActivex(strInvokeId);
            Controls.Add(btnApply);
            Controls.Add(btnClose);
            ResumeLayout(false);
        }

        /// <summary>The hosted page: a DiagnosisOverview or a DiagnosisOverviewAI880.</summary>
        internal UserControl Page { get; private set; }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback objFDTManagerRef = (IFDTManagerCallback)dtm;
            IAlwaysView objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
            IView objView = this;
            // If registration fails, Init returns false before any page is created.
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objView, invokeId, functionCall))
            {
                DebugTrace.LogError(COMPONENT_NAME, "Returning since not registered.");
                return false;
            }
            objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
            // The pages below receive objSequenceManager as it stands here, and
            // SetAppletItemManagRef sets it.
            if (objAppletItemManager.fncStartFormbyRef(ref objView, GetType().FullName) != GeneralCodes.OK)
            {
                return false;
            }
            // The invoke id used by Close is kept only after both registrations succeed.
            strInvokeId = invokeId;
            if (objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.HARTReadOnlyMode)
            {
                DiagnosisOverviewAI880 objReadOnlyPage = new DiagnosisOverviewAI880();
                objReadOnlyPage.SetStartAlwView(objAlwaysView);
                objReadOnlyPage.SetSequenceManager = objSequenceManager;
                objReadOnlyPage.SetFDTCallBackObject(objFDTManagerRef);
                Page = objReadOnlyPage;
            }
            else
            {
                DiagnosisOverview objOverview = new DiagnosisOverview();
                objOverview.SetStartAlwView(objAlwaysView);
                objOverview.SetSequenceManager = objSequenceManager;
                objOverview.SetFDTCallBackObject(objFDTManagerRef);
                Page = objOverview;
                // The page's check box is looked up by the designer name chkSimOffOn, so renaming
                // it breaks this lookup.
                CheckBox chkSimulation = (CheckBox)objOverview.Controls["chkSimOffOn"];
                // Apply follows both Checked and Enabled. A checked but disabled box still
                // disables Apply.
                EventHandler objApplyState = (s, e) => btnApply.Enabled = chkSimulation.Checked && chkSimulation.Enabled;
                chkSimulation.CheckedChanged += objApplyState;
                chkSimulation.EnabledChanged += objApplyState;
            }
            Controls.Add(Page);
            // Init's result is whether the page registered at the item manager.
            return objAppletItemManager.fncRegisterView((IView)Page) == GeneralCodes.OK;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            ((IView)Page).Destroy();
            // Unregistration runs in the reverse of Init's order: the page first, then this view.
            objAppletItemManager.fncUnRegisterView((IView)Page);
            objAppletItemManager.fncUnRegisterView(this);
            return true;
        }

        #region IView
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each call replaces both objects, and the sequence manager wraps the new items so the
            // two stay paired.
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objSvItems);
            return ViewResult.OK;
        }

        /// <summary>The page's sequences (simulation write) hear their states here.</summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // An unknown handle gives no item and no sequence, and the notification still returns
            // OK.
            DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
            // Sequences are found by item name.
            DTGSequence objSequence = objItem == null ? null : objSequenceManager.GetSequenceByIdentifier(objItem.ItemName);
            if (objSequence != null)
            {
                objSequence.RaiseEvent(objItem.ItemName, objSvItems.GetItemCurrentValue(objItem.ItemName), lStateInfo, bShadowValue);
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Show, Hide and Destroy do nothing and always report OK.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }
        #endregion
    }
}
