using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using Jigfdt.Fdt100;

namespace SOLVINIX
{
    #region Calibration

    /// <summary>
    /// The Calibration function the frame opens. It hosts the current output calibration page, gives it
    /// the start-always view, the FDT manager and this view's sequence manager, and puts the output back
    /// into standard mode when it closes.
    /// </summary>
    public sealed class Calibration : UserControl, IView, IDtmActiveXControl
    {
        #region Variables

        private IAlwaysView objAlwaysView;
        private IFDTManagerCallback objFDTManagerRef;
        private IAppletItemManager objAppletItemManager;
        private DTGSVItems objSvItems;
        private DTGSequenceManager objSequenceManager;
        private bool blnFdtLocked;
        private CurrentOutput currentOutput = new CurrentOutput();
        private DTGCtrlItemHandler dtgCtrlItemHandler1 = new DTGCtrlItemHandler();

        #endregion

        #region Constructor

        public Calibration()
        {
            ClientSize = currentOutput.Size;
            currentOutput.Dock = DockStyle.Fill;
            Controls.Add(currentOutput);
            Controls.Add(dtgCtrlItemHandler1);
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The page receives objSequenceManager in Init, so this must have run before Init
            // reaches that point.
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objSvItems);
            // The lock flag is registered here so that NotifyChanged hears its changes;
            // ApplyUserAccess reads it under the same name.
            objSvItems.Register(DataTypeId.BOOL, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVItem);
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// The states of the page's sequences go to the page's handlers; a change of the FDT lock
        /// applies the user access again.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications before SetAppletItemManagRef, or for an unknown handle, are rejected.
            DTGSVItem objItem = objSvItems == null ? null : objSvItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null)
            {
                return ViewResult.VIEW_GENERAL_ERROR;
            }
            if (objItem.ItemType == DTGSVItemType.DTGSequence)
            {
                DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                if (objSequence != null)
                {
                    objSequence.RaiseEvent(objItem.ItemName, objSvItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                }
            }
            else if (objItem.ItemName == "&&private_Fdt&&Locked")
            {
                // The notification can arrive off the UI thread, and the controls may only be
                // changed on their own thread.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(ApplyUserAccess));
                }
                else
                {
                    ApplyUserAccess();
                }
            }
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.VIEW_OK;
        }

        #endregion

        #region IDtmActiveXControl

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            objFDTManagerRef = (IFDTManagerCallback)dtm;
            objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
            IView objIView = this;
            // If the frame refuses the view or the form does not start, Init returns false before
            // any page wiring.
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
            {
                return false;
            }
            objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
            if (objAppletItemManager.fncStartFormbyRef(ref objIView, "SOLVINIX.Calibration") != GeneralCodes.OK)
            {
                return false;
            }
            CalCommonObjects.FetchAlwaysView = objAlwaysView;
            currentOutput.SetSequenceManager = objSequenceManager;
            // ApplyResources and ApplyUserAccess below read this view, so it is handed over first.
            currentOutput.SetAlwaysView = objAlwaysView;
            currentOutput.SetFDTManagerRef = objFDTManagerRef;
            objAppletItemManager.fncRegisterView(currentOutput);
            dtgCtrlItemHandler1.Register(objAppletItemManager, (IResource)objAlwaysView);
            currentOutput.ApplyResources();
            // Reads the lock flag once at start; later changes come through NotifyChanged.
            ApplyUserAccess();
            objAlwaysView.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
            return true;
        }

        /// <summary>
        /// Online and not locked, the output is put back into standard mode through the frame's
        /// sequence queue, which outlives this screen.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (objAlwaysView.IsConnected && !blnFdtLocked)
            {
                // true routes SetLevelCurr through the frame's queue; Cleanup, a few steps below,
                // drops the page's sequence manager reference.
                currentOutput.RestoreCalibration(true);
            }
            // Removal works with a new delegate because delegates compare equal by target and
            // method.
            objAlwaysView.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
            dtgCtrlItemHandler1.UnRegister();
            // Cleanup unregisters the page and releases its items, so the restore must come before
            // it.
            currentOutput.Cleanup();
            objAppletItemManager.fncUnRegisterView(this);
            objSvItems.Dispose();
            return true;
        }

        #endregion

        #region Private Methods

        private void ApplyUserAccess()
        {
            blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture);
            currentOutput.ApplyUserAccess(blnFdtLocked);
        }

        /// <summary>
        /// An aborted write of the page's sequences gives the page the device's response code.
        /// </summary>
        private void objAlwaysView_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // Only the page's three write sequences are forwarded; aborts of other sequences are
            // ignored here.
            if (e.SequenceName == "SetLevelCurr" || e.SequenceName == "Seq_Write_CMD_45" || e.SequenceName == "Seq_Write_CMD_46")
            {
                currentOutput.AbortSequenceForRecord(e.ResponseCode);
            }
        }

        #endregion
    }

    #endregion
}
