/*
 * Runs a device simulation window hosted as an FDT ActiveX control. Init registers the view,
 * queues GUI setup and a simulation read, and the read-complete handler then maps the device's
 * diagnosis bits onto check boxes, text boxes and enable items. NotifyChanged receives item
 * changes and marshals UI work onto the control's thread with BeginInvoke. Apply snapshots old
 * values with SaveOldValues, writes the entered values and starts Seq_Write_All. An abort,
 * reported per record through HandleResponseHART or by the always view's abort event, restores
 * that snapshot. The OK, Cancel, Close and release paths can end an active simulation through
 * CloseSimulation, and Cleanup unhooks events and disposes objSvItems.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using GARBEVEX;
using SOLVINIX.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Telerik.WinControls.UI;
using System.Diagnostics;
using Telerik.WinControls;

namespace SOLVINIX
{
    /// <summary>
    /// Simulation window of the DTM.
    /// </summary>
    public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region - Private member variables -

        /// <summary>
        /// Item wrapper for this view. It is created in SetAppletItemManagRef and used for every
        /// item read and write. Cleanup or Dispose disposes it and sets it to null, after which
        /// NotifyChanged answers View_Error.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Source tag passed to every DebugTrace call and error dialog raised from this class.
        /// </summary>
        private string strComponentName = "Simulation";
        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// Returned unchanged through IContextHelp.ContextHelpID; nothing in this class changes it.
        /// </summary>
        private int intHelpIndex = 1160;
        /// <summary>
        /// Set by Init once the form has started. It is passed to CloseActivex on every closing
        /// path and written into the invoke-id handle by the About menu.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Guards the main body of Cleanup so it runs once. A second Cleanup call still clears
        /// CommunicationActive and still unregisters the view in its finally block.
        /// </summary>
        private bool blnDisposed;
        private IAppletItemManager objAppletItemManager;
        private IView objIView;
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// These three handles are filled through ref parameters by RegisterUnregisterObjects and
        /// stay -1 if their registration fails. AboutToolStripMenuItem_Click writes string values
        /// through them.
        /// </summary>
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;       
        /// <summary>
        /// Name of the last sequence DownloadToDevice started. AbortSequenceForRecord looks it up,
        /// and an empty value means there is nothing to abort.
        /// </summary>
        private string strCurrentSequence = string.Empty;
        /// <summary>
        /// These three localized texts are set in ApplyResources and later used as keys to find
        /// nodes in the navigation tree.
        /// </summary>
        private string strSimulateFlowCalc;
        private string strSimulateInputValue;
        private string strSimulateOutputValue;
        /// <summary>
        /// Stays null until ApplyResources runs. Convert and Double.Parse calls that receive it as
        /// format provider then fall back to the current thread culture.
        /// </summary>
        internal System.Globalization.CultureInfo objCurrentFrameCulture = null;
        private DTGRecordManager objRecordMgr;
        private ResponseCodesReader objResCodeReader;
        /// <summary>
        /// True while IsCalibrationActive has switched simulation off because of calibration. It
        /// lets that switch-off and the later switch-back each happen once, not on every
        /// Simulate_Calibrate notification.
        /// </summary>
        bool blnStatus = false;
        /// <summary>
        /// Set when OK, Cancel, CloseSimulation or PrepareToRelease has handled closing, and
        /// cleared by SaveOldValues. PrepareToRelease skips its warning when it is set, and abort
        /// handling shows the extra response-code-7 warning only when it is set.
        /// </summary>
        private bool blnOKCancelClicked;
        /// <summary>
        /// The next nine fields are a snapshot taken by SaveOldValues before a write.
        /// ResetOldValuesOnAbort and the abort handlers write them back when the device rejects the
        /// write.
        /// </summary>
        private double dblPdpPressureOldValue;
        private double dblStaticPressureOldValue;
        private double dblSensorTempOldValue;
        private double dblCurrOutOldValue;
        private int intPdpPressureModeChecked;
        private int intStaticPressureModeChecked;
        private int intSensorTempModeChecked;
        private int intCurrOutModeChecked;
        private int intMainSimulationMode;
        private IDlgHelp objHelp;
        /// <summary>
        /// Lock state read from the private Locked item. ApplyUserAccess uses it to hide the apply
        /// buttons, and PrepareToRelease uses it to skip the simulation-end prompt.
        /// </summary>
        private bool blnFdtLocked;
        /// <summary>
        /// Kept in a field so the closure built in NotifyChanged for a connect change stays
        /// referenced until BeginInvoke runs it.
        /// </summary>
        private MethodInvoker onConnectDelegate;
        /// <summary>
        /// Prefixed to an item name to address that item's lower or upper limit item. For example,
        /// MINLIMIT + "fixedOutputValue" gives the lower limit of fixedOutputValue.
        /// </summary>
        private const string MINLIMIT = "&&CurrentLimitMin&&";
        private const string MAXLIMIT = "&&CurrentLimitMax&&";
        #endregion

        #region Constructor

        /// <summary>
        /// Simulation
        /// Constructor of Simulation window
        /// </summary>
        public Simulation()
        {
            // The designer controls must exist before the handler wiring and visibility settings
            // below touch them.
            InitializeComponent();
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.NavigationToolStripMenuItem_Click);
            // Both menu items start checked, but the navigation panel starts collapsed two lines
            // below. LoadTreeNodes opens it only when the tree has more than one child node.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;//(by default show the navigation)
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;//(by default show the identification)
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);
            splitContainer1.Panel1Collapsed = true;
            // Menu entries this window does not support are hidden rather than disabled, so they
            // never appear.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.AboutToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.CloseToolStripMenuItem_Click);
            dtgHeaderBar1.PrintButtonClick += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            // F1 help requests go to the same handler as the help menu and help button, so all
            // three open the same help file.
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
            this.objHelp = new DlgHelp();
        }

        #endregion

        #region - IView interace Implementation -

        /// <summary>
        /// Destroy()
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Destroy()
        {
            // Destroy does no more than Cleanup, so releasing through the view interface and
            // through PrepareToRelease frees the same resources.
            Cleanup();
            return ViewResult.View_OK;
        }

        /// <summary>
        /// Hide()
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Hide()
        {
            // Hide and Show only report success. Visibility is driven by the host and by
            // LoadTreeNodes.
            return ViewResult.View_OK;
        }

        /// <summary>
        /// NotifyChanged()
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo,
        int lUserlong)
        {
            try
            {
                // A zero state word carries no change to handle, so the call returns at once
                // without touching objSvItems.
                if (lStateInfo == 0)
                {
                    return ViewResult.View_OK;
                }
                // objSvItems is null before SetAppletItemManagRef and after Cleanup, so late
                // notifications answer View_Error instead of throwing.
                if (objSvItems == null)
                {
                    return ViewResult.View_Error;
                }
                // Bits 8 and 16 are tested one at a time. For example, lStateInfo 24 has bit 8 set
                // and returns at the first test, while 4 passes both tests and is handled below.
                if ((lStateInfo & 8) == 8)
                {
                    return ViewResult.View_OK;
                }
                if ((lStateInfo & 16) == 16)
                {
                    return ViewResult.View_OK;
                }
                // Handles that do not belong to an item registered in objSvItems give null and
                // answer View_Error.
                DTGSVItem itemChanged = this.objSvItems.GetItemByHandle(lAppletItemHandle);
                if (itemChanged == null)
                {
                    return ViewResult.View_Error;
                }
                // The current value is read once here and reused by the cases that convert it. The
                // Locked case reads its item again by name.
                object value = objSvItems.GetItemCurrentValue(itemChanged);
                switch (itemChanged.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        // The lock flag is parsed with the frame culture's number format before
                        // ApplyUserAccess redraws the buttons. ApplyUserAccess then reads the same
                        // item again.
                        blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                        // Notifications can arrive off the UI thread. BeginInvoke queues the
                        // button update on the control's thread instead of touching controls from
                        // the caller's thread.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.ApplyUserAccess);
                        }
                        else
                        {
                            ApplyUserAccess();
                        }
                        break;
                    case "&&private&&Connect":
                        // The value is narrowed to Int16 before the cast to ConnectState. While
                        // objCurrentFrameCulture is still null, the current thread culture is
                        // used.
                        ConnectState connectState = (ConnectState)(Convert.ToInt16(value, objCurrentFrameCulture));
                        if (this.InvokeRequired)
                        {
                            // The lambda captures the local connectState, so the queued call sees
                            // the state from this notification even if another one arrives first.
                            this.onConnectDelegate = () => { OnConnect(connectState); };
                            this.BeginInvoke(this.onConnectDelegate);
                        }
                        else
                        {
                            OnConnect(connectState);
                        }
                        break;
                    case "Simulate_Calibrate":
                        if (this.InvokeRequired)
                        {
                            // Passing false means a calibration switch-off caused by a
                            // notification shows no message box, unlike the read-complete path.
                            MethodInvoker h = () => { IsCalibrationActive(false); };
                            this.BeginInvoke(h);
                        }
                        else
                        {
                            IsCalibrationActive(false);
                        }
                        break;
                    case "CommitSimulation":
                        // Only a true value commits. Writing false back re-arms the item, so the
                        // next true triggers another commit.
                        if (Convert.ToBoolean(value, objAlwaysView.CurrentFrameCulture) == true)
                        {
                            //Commits the data changes in the DTM When value is true
                            dtgCtrlItemHandler1.CommitDataChanges();
                            objSvItems.PutItemValue("CommitSimulation", false);
                        }
                        break;
                    case "&&private&&PreparetoReleaseComm":
                        // Both release items close the control the same way once their value
                        // converts to true. False values are ignored.
                        bool isCommSimulationCloded = Convert.ToBoolean(value, objCurrentFrameCulture);
                        if (isCommSimulationCloded)
                        {
                            //  Closes the ActiveX control from the device manager.
                            objSvItems.CloseActivex(this.strInvokeID);
                        }
                        break;
                    case "&&private&&PreparetoRelease":
                        bool isSimulationClosed = Convert.ToBoolean(value, objCurrentFrameCulture);
                        if (isSimulationClosed )
                        {
                            //  Closes the ActiveX control from the device manager.
                            objSvItems.CloseActivex(this.strInvokeID);
                        }
                        break;
                    //ITEM-01018 1101 
                    case "SimulationModeEnable":

                        // Only a value of 0 reacts, by disabling the data simulation group.
                        // Non-zero values do not re-enable it here.
                        if (Convert.ToInt32(value, objAlwaysView.CurrentFrameCulture) == 0)
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)this.DisableSimulation);
                            }
                            else
                            {
                                this.DisableSimulation();
                            }
                        }

                        break;

                    default:
                        {
                            // calculation tree objects.
                            if (itemChanged.ItemType == DTGSVItemType.DTGSVItem_Sequence)
                            {
                                DTGSequence sequence = objSequenceManager.GetSequenceByIdentifier(itemChanged.ItemName);
                                if (sequence != null)
                                {
                                    sequence.RaiseEvent(itemChanged.ItemName, value, lStateInfo, bShadowValue);
                                }
                                break;
                            }
                            else if (itemChanged.ItemType == DTGSVItemType.DTGSVItem_Record)
                            {
                                DTGRecord currentRecord = objRecordMgr.GetRecordByIdentifier(itemChanged.ItemName);
                                if (currentRecord != null)
                                {
                                    currentRecord.RaiseEvent(itemChanged.ItemName, value, lStateInfo, bShadowValue);
                                }
                                break;
                            }
                            break;

                        }
                }
                // Handled and ignored notifications both answer View_OK. Only the
                // missing-collection and unknown-handle cases return View_Error.
                return ViewResult.View_OK;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported as View_OK, so a failure while handling a
                // change never shows up as an error for the caller.
                DebugTrace.LogError(strComponentName, ex.Message);
                return ViewResult.View_OK;
            }
        }
        //ITEM-01018 1101 
        void DisableSimulation()
        {
            // Only the group box is disabled. The mode check box and the items keep their values.
            grpDataSimulation.Enabled = false;
        }
        /// <summary>
        /// OnConnect
        /// </summary>
        /// <param name="connectState"></param>
        private void OnConnect(ConnectState connectState)
        {
            // When connected, the whole control and the three device buttons are enabled. In any
            // other state they are disabled, in reverse order.
            if (connectState == ConnectState.CONNECTED)
            {
                this.Enabled = true;
                this.dtgHeaderBar1.EnableButtonDevice = true;
                this.dtgHeaderBar1.EnableFromDeviceButton = true;
                this.dtgHeaderBar1.EnableToDeviceButton = true;
            }
            else
            {
                this.dtgHeaderBar1.EnableToDeviceButton = false;
                this.dtgHeaderBar1.EnableFromDeviceButton = false;
                this.dtgHeaderBar1.EnableButtonDevice = false;
                this.Enabled = false;
            }
        }
        /// <summary>
        /// SetAppletItemManaRef()
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager
        clsAppletItemManager)
        {
            // Starts as View_Error and is only returned when FDT item registration fails. Every
            // other path returns View_OK.
            DRAVEVIO.DTM500.Library.ViewResult intRetVal = ViewResult.View_Error;
            // objSvItems must exist first, because the sequence and record managers created next
            // both wrap it.
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objSvItems);
            objDlg = Dlg.GetInstance;
            objAppletItemManager = clsAppletItemManager;
            objRecordMgr = new DTGRecordManager(objSvItems);
            // RegisterUnregisterObjects needs objAppletItemManager and objDlg, which the two
            // preceding assignments provide.
            this.RegisterUnregisterObjects(lViewHandle);
            // Reads objAlwaysView, so this method relies on Init having set that field before it
            // registered the view.
            objResCodeReader = objAlwaysView.ResCodeReader;
            // If FDT item registration fails, the notify items below are never registered, so this
            // view will not react to them.
            if (!objSvItems.RegisterFDTItems())
            {
                return intRetVal;
            }
            // Registration failures below are only logged. The method still answers View_OK.
            RegisterNotifyObjects();
            //Private Objects have to be applied on the System Level
            if (objSvItems.Register(DataTypeId.BOOL, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVItem_AppletItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }
            return ViewResult.View_OK;
        }
        /// <summary>
        /// Show()
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Show()
        {
            return ViewResult.View_OK;
        }

        #endregion

        #region - IContextHelp interace Implementation -

        /// <summary>
        /// ContextHelpID()
        /// Help index Property
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // The help id is a fixed field value; no code in this class assigns it after
            // construction.
            get { return intHelpIndex; }
        }
        #endregion

        #region - IDtmActiveXControl Member Implementation -

        /// <summary>
        /// Init()
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // dtm is cast with as, so a DTM that does not implement IFDTManagerCallback leaves
                // null. The next call then throws NullReferenceException, which the catch at the
                // end turns into CloseOnError.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool result = false;
                IDTMStartAlwaysCallback alwaysView = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)alwaysView;
                objIView = this;
                // The view is passed by ref through objIView. A false result ends Init before any
                // UI or item work.
                result = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!result)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                // The always view is also published to shared static holders, here and for
                // TreeHelper below, so helper code reaches the same instance.
                CalCommonObjects.FetchAlwaysView = objAlwaysView;
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                dtgCtrlItemHandler1.Register(objAppletItemManager, this);
                // Starting the form through the item manager must succeed before strInvokeID is
                // kept and simulation is flagged active.
                GeneralCodes returnValue = objAppletItemManager.fncStartFormbyRef(ref objIView, "SOLVINIX.Simulation");
                if (returnValue != GeneralCodes.OK)
                {
                    return false;
                }
                strInvokeID = invokeId;
                // Marks simulation as active on the shared always view. PrepareToRelease sets it
                // back to false.
                objAlwaysView.IsSimulationActive = true;
                TreeHelper.objAlwaysView = objAlwaysView;
                TreeHelper.objSVItems = objSvItems;

                // PerformGUIOperations is queued before the read below. BeginInvoke runs queued
                // calls in order, so events and culture are set up before the read sequence
                // starts.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)this.PerformGUIOperations);
                }
                else
                {
                    this.PerformGUIOperations();
                }

                //Invokes the Simulation Read Sequence.
                if (this.InvokeRequired)
                {

                    // The simulation read is started through the click handler, which marshals
                    // SimulationRead itself if needed.
                    MethodInvoker h = () => { button1_Click(this, new EventArgs()); };
                    this.BeginInvoke(h);
                }
                else
                {
                    button1_Click(this, new EventArgs());
                }

                // The fixed size is only applied when already on the UI thread. Queued calls do
                // not resize the control.
                if (!this.InvokeRequired)
                {
                    this.Size = new Size(758, 644);
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught. CloseOnError shows a fatal message and
                // runs the Cancel path before Init reports false.
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// PrepareToRelease()
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // When disconnected, there is nothing to reset on the device, so the control cleans up
            // and releases without prompting.
            if (objAlwaysView.IsConnected == false)
            {
                Cleanup();
                return true;
            }
            // Cleared before any prompt, so the shared flag is false even if the control fails
            // later in this method.
            objAlwaysView.IsSimulationActive = false;
            // The end-of-simulation notice and reset only run when no OK or Cancel has already
            // handled closing, the device is not locked and the user is not a viewer.
            if (blnOKCancelClicked != true && (blnFdtLocked != true) && (objAlwaysView.UserLevel != SV4USER.SV4USER_VIEWER))
            {
                if (chkSimulationModeOnOff.Checked)
                {
                    objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_ACT_TRM_SIMULATION"),
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information,
                                     MessageBoxDefaultButton.Button1,
                                     0,
                                     objAlwaysView.LoadResString("DTM_SIMULATION"), string.Empty);
                    // CloseSimulation resets the items and, while connected, downloads them, so
                    // the device leaves simulation before the control goes away.
                    CloseSimulation();
                }
            }
            // Setting the flag before committing keeps later abort handling from treating this as
            // an Apply in progress.
            blnOKCancelClicked = true;
            this.dtgCtrlItemHandler1.CommitDataChanges();
            Cleanup();
            return true;
        }
        #endregion

        #region - Button Event handler Methods -

        /// <summary>
        /// dtgHeaderBar1_PrintButtonClick()
        /// Event handler for Print Click Event
        /// Opens up the print view
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // A new print view is created on each click and registered with the item manager. It
            // is only shown when registration returns OK.
            GeneralCodes intRet = GeneralCodes.OK;
            IView objIView = new DTMPrintView();
            intRet = objAppletItemManager.fncRegisterView(objIView);
            if (intRet == GeneralCodes.OK)
            {
                objIView.Show();
            }
        }
        #endregion

        #region - PuctGetMethods -

        /// <summary>
        /// PutObjectValue()
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="Value"></param>
        /// <param name="dataType"></param>
        /// <param name="blnShadow"></param>
        /// <returns></returns>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            // Err_Item_Not_Found is returned unchanged when the name is empty or objSvItems is
            // null, since no write happens then.
            GeneralCodes intRet = GeneralCodes.Err_Item_Not_Found;
            DTGSVItem dtgItem;
            try
            {
                if ((string.IsNullOrEmpty(objectName) == false) && (objSvItems != null))
                {
                    dtgItem = objSvItems.GetItemByName(objectName);
                    //Add AppletItem as not existing or registered for applets.
                    if (dtgItem == null)
                    {
                        // Items not yet known are registered temporarily with the given type and
                        // shadow flag, so a write can reach them.
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DTGSVItem_AppletItem);
                    }
                    // The returned code is what callers such as ResetItemValues log.
                    intRet = this.objSvItems.PutItemValue(objectName, Value);
                }
                // The item is unregistered after the write whether or not this call registered it.
                // Items that must keep sending notifications, such as SimulationModeEnable, are
                // therefore written through objSvItems.PutItemValue directly.
                dtgItem = objSvItems.GetItemByName(objectName);
                objSvItems.UnRegister(dtgItem);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return intRet;
        }
        /// <summary>
        /// GetObjectValue()
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="dataType"></param>
        /// <param name="blnShadow"></param>
        /// <param name="blnGetOldValue"></param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
        {
            // A plain new object is returned when the name is empty or objSvItems is null, because
            // no read happens then.
            object obValue = new object();
            DTGSVItem dtgItem;
            try
            {
                if ((string.IsNullOrEmpty(objectName) == false) && (objSvItems != null))
                {
                    dtgItem = objSvItems.GetItemByName(objectName);
                    //Add AppletItem as not existing or registered for applets.
                    if (dtgItem == null)
                    {
                        // Like PutObjectValue, the item is registered temporarily with the given
                        // type and shadow flag, then unregistered after the read.
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DTGSVItem_AppletItem);
                    }
                    // blnGetOldValue picks the item's old value instead of its current one.
                    // SaveOldValues uses old values for its abort snapshot.
                    if(blnGetOldValue)
                        obValue = this.objSvItems.GetItemOldValue(objectName);
                    else
                        obValue = this.objSvItems.GetItemCurrentValue(objectName);
                    dtgItem = objSvItems.GetItemByName(objectName);
                    objSvItems.UnRegister(dtgItem);
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return obValue;
        }

        /// <summary>
        /// Acts as a two-state switch using blnStatus. For example, Simulate_Calibrate 1 with
        /// calibration active and blnStatus false switches simulation off and sets blnStatus. When
        /// calibration later ends with blnStatus true, EnableSimulation(true) runs and blnStatus is
        /// cleared.
        /// </summary>
        private void IsCalibrationActive(bool showmessage)
        {
            // All three conditions must hold. A Simulate_Calibrate of 1 while the always view
            // reports no calibration does nothing.
            if (Convert.ToInt32(objSvItems.GetItemCurrentValue("Simulate_Calibrate"), objAlwaysView.CurrentFrameCulture) == 1 && (objAlwaysView.IsCalibrationActive == true) && (blnStatus == false))
            {
                // EnableSimulation performs the same reset for true and false. The flag only
                // decides whether the calibration message can appear.
                EnableSimulation(false, showmessage);
                blnStatus = true;
            }
            else if ((objAlwaysView.IsCalibrationActive == false) && (blnStatus == true))
            {
                EnableSimulation(true, showmessage);
                blnStatus = false;
            }
        }

        /// <summary>
        /// RegisterNotifyObjects()
        /// Registers the applet items this window gets notified about.
        /// </summary>
        private void RegisterNotifyObjects()
        {
            // Each registration makes NotifyChanged receive changes of that item. The first three
            // are INT items and the last three BOOL. A failure is only logged, and registration
            // goes on with the next item.
            if (objSvItems.Register(DataTypeId.INT, "SimulationModeEnable", false, DTGSVItemType.DTGSVItem_AppletItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register SimulationModeEnable");
            }
            if (objSvItems.Register(DataTypeId.INT, "Simulate_Calibrate", false, DTGSVItemType.DTGSVItem_AppletItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register Simulate_Calibrate");
            }
            if (objSvItems.Register(DataTypeId.INT, "&&private&&Connect", false, DTGSVItemType.DTGSVItem_AppletItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register &&private&&Connect");
            }
            if (objSvItems.Register(DataTypeId.BOOL, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTGSVItem_AppletItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register &&private&&PreparetoReleaseComm");
            }
            if (objSvItems.Register(DataTypeId.BOOL, "&&private&&PreparetoRelease", false, DTGSVItemType.DTGSVItem_AppletItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register &&private&&PreparetoRelease");
            }
            if (objSvItems.Register(DataTypeId.BOOL, "CommitSimulation", false, DTGSVItemType.DTGSVItem_AppletItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register CommitSimulation");
            }
        }//RegisterNotifyObjects

        /// <summary>
        /// RegisterUnregisterObjects()
        /// Fetches the handles of the FDT applet items.
        /// </summary>
        /// <param name="viewHandle">viewHandle</param>
        private void RegisterUnregisterObjects(int viewHandle)
        {
            // Each item is registered only to obtain its handle through the ref parameter and then
            // unregistered at once. The handle is kept for the writes in
            // AboutToolStripMenuItem_Click.
            GeneralCodes retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref intFDTInvokeIdHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                // Failures are shown at information level and leave the matching handle at -1. The
                // next registration still runs.
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.INFORMATION, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTInvokeIdHdl, false);
            }
            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.INFORMATION, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTActiveXViewNameHdl, false);
            }
            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref intFDTOperationHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.INFORMATION, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
                // The early return skips only the unregister, since nothing else follows this last
                // registration.
                return;
            }
            objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTOperationHdl, false);
        }//RegisterUnregisterObjects

        /// <summary>
        /// ApplyUserAccess()
        /// Shows the buttons as per the lock state and the user level.
        /// </summary>
        private void ApplyUserAccess()
        {
            // The lock flag is read again here, so this method also works when it is called
            // directly from PerformGUIOperations.
            blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
            // Printing is re-enabled first, so only the observer case below turns it off again.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            // When locked, only button 2 is shown, labelled Close. When unlocked, buttons 1 to 3
            // are shown and button 2 reads Cancel.
            if (blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }
            // The user-level switch runs after the lock check and overrides it. An unlocked
            // observer ends with only Close and no printing. A viewer keeps the device button but
            // loses writing to the device.
            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.SV4USER_VIEWER:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.SV4USER_OBSERVER:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                default:
                    break;
            }
        }//ApplyUserAccess

        #region Start "Simulation Mode"
        /// <summary>
        /// IsSimulationActive runs first, so the controls reflect the device state before a running
        /// calibration can switch simulation off again.
        /// </summary>
        private void HandleCalibrationSimulationActive(bool showmessage)
        {
            IsSimulationActive();
            IsCalibrationActive(showmessage);
        }
        #endregion

        private void IsSimulationActive()
        {
            //Input Simulation
            SimulationType simulationActive = Helper.GetDiagnosisBit((int[])GetObjectValue("diagnosisDeviceStatus", DataTypeId.INT_ARRAY, true, false));
            // For CurrentOutputOnly the method returns here. Controls, enable items and the commit
            // at the end are all skipped.
            if (simulationActive == SimulationType.CurrentOutputOnly)
            {
                return;
            }
            else if (simulationActive == SimulationType.BOTH || simulationActive == SimulationType.INPUT_SIMULATION_ACTIVE ||
                simulationActive == SimulationType.LOOP_TEST)
            {
                objSvItems.PutItemValue("SimulationModeEnable", true);
                PutObjectValue("AllSimulationEnable", true, DataTypeId.INT, false);
                grpDataSimulation.Enabled = true;
            }
            else
            {
                objSvItems.PutItemValue("SimulationModeEnable", false);
                PutObjectValue("AllSimulationEnable", false, DataTypeId.INT, false);
                grpDataSimulation.Enabled = false;
            }
            // Each input text box follows its own enable item. Only the value 1 enables it; 0 or
            // any other number disables it.
            if (Convert.ToInt32(GetObjectValue("pdpSimulationEnable", DataTypeId.INT, true, false), objCurrentFrameCulture) == 1)
            {
                txtPressureValue.Enabled = true;
            }
            else
            {
                txtPressureValue.Enabled = false;
            }
            if (Convert.ToInt32(GetObjectValue("sensorTemperatureSimulationEnable", DataTypeId.INT, true, false), objCurrentFrameCulture) == 1)
            {
                txtSnsrTemperature.Enabled = true;
            }
            else
            {
                txtSnsrTemperature.Enabled = false;
            }
            if (Convert.ToInt32(GetObjectValue("staticPressureSimulationEnable", DataTypeId.INT, true, false), objCurrentFrameCulture) == 1)
            {
                txtStaticPressure.Enabled = true;
            }
            else
            {
                txtStaticPressure.Enabled = false;
            }
            //Output Simulation
            if (simulationActive == SimulationType.BOTH || simulationActive == SimulationType.LOOP_TEST)
            {
                PutObjectValue("CurOutSimEnable", true, DataTypeId.INT, false);
                txtCurOutput.Enabled = true;
                // The fixed output starts at the device's actual output value, so enabling output
                // simulation does not move the output at once.
                PutObjectValue("fixedOutputValue", GetObjectValue("actualOutputValue", DataTypeId.FLOAT, true, false), DataTypeId.FLOAT, false);
            }
            else
            {
                PutObjectValue("CurOutSimEnable", false, DataTypeId.INT, false);
                txtCurOutput.Enabled = false;
                PutObjectValue("fixedOutputValue", 0, DataTypeId.FLOAT, false);
            }
            // The commit applies every item change made above in one step.
            dtgCtrlItemHandler1.CommitDataChanges();
        }
        #endregion

        #region - Event Handler Methods -

        /// <summary>
        /// dtgButtonControl1_CancelButtonClick()
        /// Event Handler for Cancel Button Click.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Set first, so a later PrepareToRelease does not prompt again after the user has
                // answered here.
                this.blnOKCancelClicked = true;
                // With simulation off, pending edits are discarded and the control closes without
                // a prompt or a device write.
                if (!this.chkSimulationModeOnOff.Checked)
                {
                    this.dtgCtrlItemHandler1.DiscardDataChanges();
                    this.objSvItems.CloseActivex(strInvokeID);
                }
                else
                {
                    // Display the message box.
                    DialogResult result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"),
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1,
                                 0,
                                 objAlwaysView.LoadResString("DTM_MBOX_SIMULATION"), "");

                    // User does not want to end the simulation.
                    if (result == DialogResult.No || result == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        // Discarding comes before CloseSimulation, so only the reset values
                        // written there reach the device.
                        dtgCtrlItemHandler1.DiscardDataChanges();
                        CloseSimulation();
                        objSvItems.CloseActivex(strInvokeID);
                    }
                }
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        } //dtgButtonControl1_CancelButtonClick

        /// <summary>
        /// dtgButtonControl1_OkButtonClick()
        /// Event Handler for OK Button Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            #region Start "Reset of the simulations when the window closes"
            // With simulation off, OK closes the control directly without committing.
            // blnOKCancelClicked stays unchanged on this path.
            if (!this.chkSimulationModeOnOff.Checked)
            {
                this.objSvItems.CloseActivex(strInvokeID);
                return;
            }
            // The flag is set before CloseGUI, so closing from here is not prompted again in
            // PrepareToRelease.
            blnOKCancelClicked = true;
            CloseGUI();
            #endregion
        }//dtgButtonControl1_OkButtonClick

        private void CloseGUI()
        {
            #region Start "Reset of the simulations when the window closes"
            // Only the connected case can reset the device. When disconnected, the control simply
            // closes.
            if (objAlwaysView.IsConnected)
            {
                // Connected with simulation off: nothing happens here. The callers close that case
                // themselves before they call this method.
                if (this.chkSimulationModeOnOff.Checked)
                {
                    DialogResult result = DialogResult.No;
                    result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1,
                            0,
                        objAlwaysView.LoadResString("DTM_SIMULATION"), "");
                    // Only Yes or OK ends the simulation and closes. Any other answer leaves the
                    // window open with simulation on.
                    if (result == DialogResult.OK || result == DialogResult.Yes)
                    {
                        // Unchecking and committing come before CloseSimulation, so the mode item
                        // and the committed state agree before the reset download.
                        this.chkSimulationModeOnOff.CheckState = CheckState.Unchecked;
                        dtgCtrlItemHandler1.CommitDataChanges();
                        if (objSvItems != null && objAlwaysView != null)
                        {
                            CloseSimulation();
                        }
                        this.objSvItems.CloseActivex(strInvokeID);
                        return;
                    }
                }
            }
            else
            {
                this.objSvItems.CloseActivex(strInvokeID);
            }
            #endregion
        }//CloseGUI

        /// <summary>
        /// dtgButtonControl1_ApplyButtonClick()
        /// Event Handler for Apply Button Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Apply only writes while simulation is on. When it is off, the text boxes are not
                // touched either.
                if (this.chkSimulationModeOnOff.Checked == true)
                {
                    if (objAlwaysView.IsConnected == true)
                    {
                        // SaveOldValues runs before SetItemValues, so the snapshot holds the
                        // values before this Apply. An abort then restores them.
                        SaveOldValues();                        
                        SetItemValues();
                        // A failed start is logged and clears the always view's
                        // CommunicationActive flag. The entered values stay in the items.
                        GeneralCodes retVal = DownloadToDevice("Seq_Write_All");
                        if (retVal != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(strComponentName, " Error in Starting Sequence Seq_Write_All  return Code " + retVal);
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                    // Runs even when disconnected, so each text box is enabled exactly when its
                    // check box is checked.
                    EnableDisableTextBox();
                }
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex);
            }

        }//dtgButtonControl1_ApplyButtonClick

        private void SaveOldValues()
        {
            // Old rather than current values are read. The four values are FLOAT items; the
            // enables are shadow INT items.
            dblPdpPressureOldValue = Convert.ToDouble(GetObjectValue("pdpSimulation_value", DataTypeId.FLOAT, false, true), objAlwaysView.CurrentFrameCulture);
            dblStaticPressureOldValue = Convert.ToDouble(GetObjectValue("staticPressureSimulation_value", DataTypeId.FLOAT, false, true), objAlwaysView.CurrentFrameCulture);
            dblSensorTempOldValue = Convert.ToDouble(GetObjectValue("sensorTemperatureSimulation_value", DataTypeId.FLOAT, false, true), objAlwaysView.CurrentFrameCulture);
            dblCurrOutOldValue = Convert.ToDouble(GetObjectValue("fixedOutputValue", DataTypeId.FLOAT, false, true), objAlwaysView.CurrentFrameCulture);
            intPdpPressureModeChecked = Convert.ToInt32(GetObjectValue("pdpSimulationEnable", DataTypeId.INT, true, true), objAlwaysView.CurrentFrameCulture);
            intStaticPressureModeChecked = Convert.ToInt32(GetObjectValue("staticPressureSimulationEnable", DataTypeId.INT, true, true), objAlwaysView.CurrentFrameCulture);
            intSensorTempModeChecked = Convert.ToInt32(GetObjectValue("sensorTemperatureSimulationEnable", DataTypeId.INT, true, true), objAlwaysView.CurrentFrameCulture);
            intCurrOutModeChecked = Convert.ToInt32(GetObjectValue("CurOutSimEnable", DataTypeId.INT, true, true), objAlwaysView.CurrentFrameCulture);
            //ITEM-01018 1101 
            intMainSimulationMode = Convert.ToInt32(objSvItems.GetItemOldValue("SimulationModeEnable"), objAlwaysView.CurrentFrameCulture);
            //ITEM-01018 1101 
            this.blnOKCancelClicked = false;
            // The commit makes the snapshotted state the committed baseline before SetItemValues
            // writes new values.
            this.dtgCtrlItemHandler1.CommitDataChanges();
        }

        /// <summary>
        /// Enables or disables the value text boxes as per their check boxes
        /// </summary>
        private void EnableDisableTextBox()
        {
            try
            {
                // Each value box is enabled exactly when its check box is checked; current output
                // follows chkOutputSimulation.
                bool check = chkPressureValue.Checked;
                txtPressureValue.Enabled = check;
                check = chkSnsrTemperature.Checked;
                txtSnsrTemperature.Enabled = check;
                check = chkStaticPressure.Checked;
                txtStaticPressure.Enabled = check;
                check = chkOutputSimulation.Checked;
                txtCurOutput.Enabled = check;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught and logged. Boxes already updated keep
                // their new state.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        } //EnableDisableTextBox

        /// <summary>
        /// dtgHeaderBar1_NavigationClick()
        /// Event Handler for Navigation button click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Keeps the menu check mark and the collapsed state of the navigation panel in step
            // with the header bar's navigation button.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer1.Panel1Collapsed = true;
            }
        }//dtgHeaderBar1_NavigationClick

        /// <summary>
        /// record_OnRecordStateChanged()
        /// Record state changed event callback.
        /// Event is raised from Records for every state change. 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Retrieves the sender record object.
            DTGRecord currentRecord = sender as DTGRecord;
            // Events whose sender is not a DTGRecord are ignored.
            if (currentRecord == null)
            {
                return;
            }
            // Responses are only handled while connected, so record states that arrive after a
            // disconnect are dropped. The handler is removed again in UnRegisterRecordEvents.
            if (objAlwaysView.IsConnected)
            {
                HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
            }
        }//record_OnRecordStateChanged

        /// <summary>
        /// ResetOldValuesOnAbort()
        /// </summary>
        /// <param name="bPressure">bPressure</param>
        /// <param name="bStaticPress">bStaticPress</param>
        /// <param name="bSnsrTemp">bSnsrTemp</param>
        /// <param name="bCurrOutput">bCurrOutput</param>
        private void ResetOldValuesOnAbort(bool bPressure, bool bStaticPress, bool bSnsrTemp, bool bCurrOutput)
        {
            // For each true flag, the value and enable item are restored from the snapshot. The
            // matching click handler then runs again so its text box follows its check box.
            if (bPressure)
            {
                PutObjectValue("pdpSimulation_value", dblPdpPressureOldValue, DataTypeId.FLOAT, false);
                PutObjectValue("pdpSimulationEnable", intPdpPressureModeChecked, DataTypeId.INT, false);
                // The click handlers ignore their event arguments, so passing null is enough.
                chkPressureValue_Click(this, null);
            }
            if (bStaticPress)
            {
                PutObjectValue("staticPressureSimulation_value", dblStaticPressureOldValue, DataTypeId.FLOAT, false);
                PutObjectValue("staticPressureSimulationEnable", intStaticPressureModeChecked, DataTypeId.INT, false);
                chkStaticPressure_Click(this, null);
            }
            if (bSnsrTemp)
            {
                PutObjectValue("sensorTemperatureSimulation_value", dblSensorTempOldValue, DataTypeId.FLOAT, false);
                PutObjectValue("sensorTemperatureSimulationEnable", intSensorTempModeChecked, DataTypeId.INT, false);
                chkSnsrTemperature_Click(this, null);
            }
            if (bCurrOutput)
            {
                PutObjectValue("fixedOutputValue", dblCurrOutOldValue, DataTypeId.FLOAT, false);
                PutObjectValue("CurOutSimEnable", intCurrOutModeChecked, DataTypeId.INT, false);
                chkOutputSimulation_Click(this, null);
            }
        }//ResetOldValuesOnAbort

        /// <summary>
        /// HandleResponseHART()
        /// </summary>
        /// <param name="currentRecord">currentRecord</param>
        /// <param name="state">state</param>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            int rc = 0;
            bool bStopSeq = false;
            RecordState recordState = RecordState.ToNextState;
            // The helper decides from the record's response whether the sequence must stop, fills
            // the next record state and the response code, and returns an error message if any.
            string errorMsg = Helper.HandleResponseHART(currentRecord, state, ref bStopSeq, objResCodeReader, ref recordState ,ref rc);
            if (bStopSeq)
            {
                // 255: update failed
                if (rc != 255)
                {
                    currentRecord.DoAction(recordState);
                    return;
                }
                else
                {
                    // For 255, the stored sequence is aborted first and then the record itself is
                    // aborted.
                    AbortSequenceForRecord();
                    currentRecord.DoAction(RecordState.AbortRecord);
                    return;
                }
            }
            else if (string.IsNullOrEmpty(errorMsg) == false && recordState == RecordState.AbortRecord)
            {
                objDlg.DTGMessageBox(errorMsg,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Information,
                                                 MessageBoxDefaultButton.Button1,
                                                 0,
                                                 objAlwaysView.LoadResString("DTM_SIMULATION"),
                                                 string.Empty);
                // 7: invalid selection
                if (rc == 7)
                {
                    ResetOldValuesOnAbort(true, true, true, true);
                }
                else
                {
                    switch (currentRecord.Identifier)
                    {
                        case "HART_CMD_132_R_CMD_133_W_SLOT_0":
                            ResetOldValuesOnAbort(true, false, false, false);
                            break;
                        case "HART_CMD_132_R_CMD_133_W_SLOT_1":
                            ResetOldValuesOnAbort(false, true, false, false);
                            break;
                        case "HART_CMD_132_R_CMD_133_W_SLOT_2":
                            ResetOldValuesOnAbort(false, false, true, false);
                            break;
                        case "HART_CMD_040_W":
                            ResetOldValuesOnAbort(false, false, false, true);
                            break;
                        default:
                            break;
                    }
                }
                //ITEM-01018 1101
                objSvItems.PutItemValue("SimulationModeEnable", intMainSimulationMode);
                //ITEM-01018 1101
                
                if (intPdpPressureModeChecked == 1 && intStaticPressureModeChecked == 1 && intSensorTempModeChecked == 1)
                {
                    PutObjectValue("AllSimulationEnable", true, DataTypeId.INT, false);
                }
                else
                {
                    PutObjectValue("AllSimulationEnable", false, DataTypeId.INT, false);
                }

                // The group follows the mode check box, not the restored main-mode item.
                if (this.chkSimulationModeOnOff.CheckState == CheckState.Checked)
                {
                    grpDataSimulation.Enabled = true;
                }
                else
                {
                    grpDataSimulation.Enabled = false;
                }

                dtgCtrlItemHandler1.CommitDataChanges();
                // The extra warning appears only for code 7 while blnOKCancelClicked is set, so an
                // Apply, which clears the flag in SaveOldValues, does not show it.
                if (rc == 7 && blnOKCancelClicked == true)
                {
                    objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SIMCAL_MESSAGE"),
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Warning,
                                              MessageBoxDefaultButton.Button1,
                                              0,
                                              objAlwaysView.LoadResString("DTM_SIMULATION"),
                                              "");

                }

            }
            else
            {
                // Without a stop or an abort message, the record simply moves on to the state the
                // helper chose.
                currentRecord.DoAction(recordState);
            }
        }//HandleResponseHART

        /// <summary>
        /// AbortSequenceForRecord()
        /// </summary>
        private void AbortSequenceForRecord()
        {
            // Nothing is aborted when no sequence has been started through DownloadToDevice yet.
            if (string.IsNullOrEmpty(strCurrentSequence))
            {
                return;
            }
            DTGSequence currentSequence = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);

            if (currentSequence != null)
            {
                // A failed abort is only logged. The caller still aborts the record afterwards.
                GeneralCodes retCode = currentSequence.DOAction(Sequence.AbortSequence);
                if (retCode != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Unable to unregister " + currentSequence.Identifier + " Ret val " + retCode);
                }
            }
        }//AbortSequenceForRecord
        #endregion

        #region - objAlwaysView Event Handler Methods - 

        /// <summary>
        /// objAlwaysView_OnAbortSequence()
        /// Event handler for aborting Sequence
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void objAlwaysView_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // The communication flag is cleared for every abort event, including events for other
            // sequences and events with missing names.
            if ((objAlwaysView != null) && (objAlwaysView.CommunicationActive == true))
            {
                objAlwaysView.CommunicationActive = false;
            }
            // Without both names, the event cannot be matched to a record, so no values are
            // restored.
            if (e.SequenceName == null
                || e.RecordName == null)
            {
                return;
            }
            // Only Seq_Write_All aborts are handled, compared case-insensitively. The restore
            // steps below follow HandleResponseHART, but use the event's response code and record
            // name.
            if (e.SequenceName.Equals("Seq_Write_All", StringComparison.InvariantCultureIgnoreCase))
            {
                //Abort Sequence Event will come only from Complete Write Sequence
                //So, setting all item values to old values and handling the abort seq
                // 7: invalid selection
                if (e.ResponseCode == 7)
                {
                    ResetOldValuesOnAbort(true, true, true, true);
                }
                else
                {
                    switch (e.RecordName)
                    {
                        case "HART_CMD_132_R_CMD_133_W_SLOT_0":
                            ResetOldValuesOnAbort(true, false, false, false);
                            break;
                        case "HART_CMD_132_R_CMD_133_W_SLOT_1":
                            ResetOldValuesOnAbort(false, true, false, false);
                            break;
                        case "HART_CMD_132_R_CMD_133_W_SLOT_2":
                            ResetOldValuesOnAbort(false, false, true, false);
                            break;
                        case "HART_CMD_040_W":
                            ResetOldValuesOnAbort(false, false, false, true);
                            break;
                        default:
                            break;
                    }
                }
                //ITEM-01018 1101
                objSvItems.PutItemValue("SimulationModeEnable", intMainSimulationMode);
                //ITEM-01018 1101
                if (intPdpPressureModeChecked == 1 && intStaticPressureModeChecked == 1 && intSensorTempModeChecked == 1)
                {
                    PutObjectValue("AllSimulationEnable", true, DataTypeId.INT, false);
                }
                else
                {
                    PutObjectValue("AllSimulationEnable", false, DataTypeId.INT, false);
                }
                if (this.chkSimulationModeOnOff.CheckState == CheckState.Checked)
                {
                    grpDataSimulation.Enabled = true;
                }
                else
                {
                    grpDataSimulation.Enabled = false;
                }

                dtgCtrlItemHandler1.CommitDataChanges();
                // The warning shows only for code 7 with blnOKCancelClicked set, the same rule as
                // in HandleResponseHART.
                if (e.ResponseCode == 7 && blnOKCancelClicked == true)
                {
                    objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SIMCAL_MESSAGE"),
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Warning,
                                              MessageBoxDefaultButton.Button1,
                                              0,
                                              objAlwaysView.LoadResString("DTM_SIMULATION"),
                                              "");

                }
            }

        }//objAlwaysView_OnAbortSequence

        /// <summary>
        /// objAlwaysView_OnSimulationReadSequenceComplete()
        /// Event handler for Simulation Read Sequence
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void objAlwaysView_OnSimulationReadSequenceComplete(object sender, CustomEventArgs e)
        {
            // The handler can still fire after Cleanup has cleared objAlwaysView, and then does
            // nothing.
            if (objAlwaysView == null)
            {
                return;
            }

            // The output limits are written before the simulation state is evaluated.
            // ResetItemValues later lowers the lower limit to 0.
            PutObjectValue(MINLIMIT + "fixedOutputValue", 3.5, DataTypeId.FLOAT, false);
            PutObjectValue(MAXLIMIT + "fixedOutputValue", 23.6, DataTypeId.FLOAT, false);
            // The event can arrive off the UI thread, so the state evaluation is queued with
            // BeginInvoke. True lets a running calibration show its message.
            if (this.InvokeRequired)
            {

                MethodInvoker h = () => { HandleCalibrationSimulationActive(true); };
                this.BeginInvoke(h);
            }
            else
            {
                HandleCalibrationSimulationActive(true);
            }
            // When the evaluation was queued, the item-list change call here can run before
            // HandleCalibrationSimulationActive has updated the items.
            objAlwaysView.CallFDTItemListChanged();
        }//objAlwaysView_OnSimulationReadSequenceComplete
        #endregion

        #region- CustomEvents-

        /// <summary>
        /// Register Cyclic Controls
        /// </summary>
        private void RegisterCyclicControls()
        {
            // Each device-value box is unregistered before it is registered again, with cycle
            // settings of 5, so repeated calls do not register it twice.
            this.txtPressureDevValue.UnRegister();
            this.txtPressureDevValue.CycleTimeText = 5;
            this.txtPressureDevValue.CycleTimeUnit = 5;
            this.txtPressureDevValue.Register(objAppletItemManager, this);
            this.txtSnsrTemperatureDevValue.UnRegister();
            this.txtSnsrTemperatureDevValue.CycleTimeText = 5;
            this.txtSnsrTemperatureDevValue.CycleTimeUnit = 5;
            this.txtSnsrTemperatureDevValue.Register(objAppletItemManager, this);
            this.txtStaticPressureDevValue.UnRegister();
            this.txtStaticPressureDevValue.CycleTimeText = 5;
            this.txtStaticPressureDevValue.CycleTimeUnit = 5;
            this.txtStaticPressureDevValue.Register(objAppletItemManager, this);
            this.txtCurOutputDevValue.UnRegister();
            this.txtCurOutputDevValue.CycleTimeText = 5;
            this.txtCurOutputDevValue.CycleTimeUnit = 5;
            this.txtCurOutputDevValue.Register(objAppletItemManager, this);            
        }//RegisterCyclicControls

        /// <summary>
        /// ApplyResources
        /// </summary>
        private void ApplyResources()
        {
            if (objAlwaysView != null)
            {
                // The static pressure controls are shown only for the two strain-gauge module
                // types and hidden for all others.
                if (objAlwaysView.ModuleType == ModuleSensorType.ProductLeve_Stain_Gauge || objAlwaysView.ModuleType == ModuleSensorType.ProductLeve_Stain_Gauge_WithGasDensity)
                {
                    ShowStaticPressure(true);
                }
                else
                {
                    ShowStaticPressure(false);
                }
                // The label's current text serves as the resource key for its localized text.
                this.lblWindowName.Text = objAlwaysView.LoadResString(lblWindowName.Text);
                // The frame culture is captured here, and the Convert and Parse calls that pass
                // objCurrentFrameCulture use it afterwards.
                objCurrentFrameCulture = objAlwaysView.CurrentFrameCulture;
                grpDataSimulation.Text = objAlwaysView.LoadResString("DTM_DATA_SIMULATION");
                grpInputSimulation.Text = objAlwaysView.LoadResString("DTM_INPUT_SIMULATION");
                grpOutputSimulation.Text = objAlwaysView.LoadResString("DTM_OUTPUTSIMULATION");
                // These three texts are kept as tree node keys for LoadTreeNodes. The first uses
                // the same resource as the group caption set above.
                strSimulateFlowCalc = objAlwaysView.LoadResString("DTM_DATA_SIMULATION");
                strSimulateInputValue = objAlwaysView.LoadResString("DTM_INPUT_SIMULATION");
                strSimulateOutputValue = objAlwaysView.LoadResString("DTM_OUTPUT_SIMULATION");
                // The four device-value boxes get the read-only icon because they display values
                // read from the device.
                txtPressureDevValue.SetIcon = ParameterIcon.ReadOnly;
                txtSnsrTemperatureDevValue.SetIcon = ParameterIcon.ReadOnly;
                txtStaticPressureDevValue.SetIcon = ParameterIcon.ReadOnly;
                txtCurOutputDevValue.SetIcon = ParameterIcon.ReadOnly;
            }
        }

        #endregion

        #region Header Bar and Navigation Tree Methods

        /// <summary>
        /// ToolBarToolStripMenuItem_Click
        /// Event Handler method for ToolBar Button's Click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-applies the header layout from the current toolbar and identification check
            // marks.
            this.ShowHeaderBar();
        }//ToolBarToolStripMenuItem_Click

        /// <summary>
        /// IdentficationToolStripMenuItem_Click
        /// Event Handler method for ToolStripMenuItem Click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the menu check state to the identification button before re-applying the
            // header layout.
            if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                this.dtgHeaderBar1.CheckIdentificationButton = false;
            }
            this.ShowHeaderBar();
        }//IdentficationToolStripMenuItem_Click

        /// <summary>
        /// HeaderBar()
        /// UI Orientation
        /// </summary>
        private void ShowHeaderBar()
        {
            // The four combinations of the toolbar and identification check marks each set one
            // header property. For example, toolbar unchecked with identification unchecked shows
            // only the menu bar.
            if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    this.dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    this.dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == System.Windows.Forms.CheckState.Unchecked)
                {
                    this.dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    this.dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }//ShowHeaderBar

        /// <summary>
        /// dtgHeaderBar1_HeaderClick()
        /// EventHandler for Hide Identification button.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // Mirrors the identification button into the menu check state, then re-applies the
            // header layout.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            this.ShowHeaderBar();
        }//dtgHeaderBar1_HeaderClick

        /// <summary>
        /// NavigationToolStripMenuItem_Click
        /// Event Handler method for Navigation Button Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the menu check state into the navigation button and the collapsed state of
            // the navigation panel.
            if (this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked == true)
            {
                this.dtgHeaderBar1.CheckNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                this.dtgHeaderBar1.CheckNavigationButton = false;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }//NavigationToolStripMenuItem_Click

        /// <summary>
        /// HelpDTMToolStripMenuItem_Click
        /// Event Handler method for Help Button Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty help file name is logged and no help opens.
            string strHelpFile = objSvItems.FetchHelpFileName();
            if (strHelpFile.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            // The always view's country code is converted to an int with the frame culture and
            // passed along with the help file name.
            this.objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode, objAlwaysView.CurrentFrameCulture), strHelpFile);
        }//HelpDTMToolStripMenuItem_Click

        #endregion

        #region Clean up

        /// <summary>
        /// Clean up resources
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // CommunicationActive is cleared before the blnDisposed check, so repeated calls
                // still clear it.
                if (objAlwaysView.CommunicationActive == true)
                {
                    objAlwaysView.CommunicationActive = false;
                }
                if (blnDisposed == true)
                {
                    return;
                }
                // The control item handler is unregistered before objSvItems is disposed.
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (objSvItems != null)
                {
                    // Record handlers are removed while objSvItems and the record manager are
                    // still usable, before the view is unregistered and the collection disposed.
                    UnRegisterRecordEvents();
                    // UnRegister this control from SvApplet manager
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    //added to free resources
                    this.objSvItems.Dispose();
                    this.objSvItems = null;
                }
                if (objAlwaysView != null)
                {
                    // Unsubscribing keeps the shared always view from calling into this control
                    // after release. It removes one subscription per handler.
                    this.objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                    this.objAlwaysView.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
                    this.objAlwaysView.OnSimulationReadSequenceComplete -= new EventHandler<CustomEventArgs>(objAlwaysView_OnSimulationReadSequenceComplete);
                    objAlwaysView = null;
                }
                this.objFDTManagerRef = null;
                this.dtgCtrlItemHandler1 = null;
                // Set only when the body gets this far. If a NullReferenceException occurs first,
                // a later Cleanup tries again.
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            finally
            {
                // The finally block unregisters the view through objAppletItemManager whether the
                // body finished, threw or returned early.
                objAppletItemManager.fncUnRegisterView(this);
            }
        } //Cleanup

        /// <summary>
        /// CloseOnError()
        /// Handles Specific errors while closing
        /// </summary>
        /// <param name="ex">ex</param>
        private void CloseOnError(System.NullReferenceException ex)
        {
            // After the fatal message, the Cancel path runs, so a simulation that is on is offered
            // to be ended before the control closes.
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERR_MEDIUM, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            //close on confirmation - which inturn, closes simulation screen.
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            // The message and the stack trace are logged after the close attempt.
            DebugTrace.LogError(strComponentName, "NullReferenceException:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }//CloseOnError

        #endregion

        #region Simulation Screen Handler Methods

        /// <summary>
        /// chkSimulationModeOn_1_Click()
        /// Event Handler for Simulation On/Off Check box.
        /// On/Off Check, Puts the value in memory and triggers events.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void chkSimulationModeOn_1_Click(object sender, EventArgs e)
        {
            // While calibration is active, simulation cannot start. The check box is reset, the
            // mode item is written false and the change is committed on the check box.
            if (objAlwaysView.IsCalibrationActive)
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString("CAL_ACTIVE_SIM_FAIL"),
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Information,
                                  MessageBoxDefaultButton.Button1,
                                  0,
                                  objAlwaysView.LoadResString("DTM_SIMULATION"), "");
                if (this.chkSimulationModeOnOff.Checked)
                {
                    this.chkSimulationModeOnOff.CheckState = CheckState.Unchecked;
                    objSvItems.PutItemValue("SimulationModeEnable", false);
                    chkSimulationModeOnOff.CommitParameterChange();
                }
                return;
            }
            // The state after the click decides the branch. A check asks to start; an uncheck asks
            // to end.
            if (this.chkSimulationModeOnOff.CheckState == CheckState.Checked)
            {
                // The default button is No, so simulation starts only on an explicit Yes.
                if ((objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_START_SIMULATION"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2,
                            0,
                            objAlwaysView.LoadResString("DTM_SIMULATION"), string.Empty)) == DialogResult.Yes)
                {
                    // Starting only enables the group and clears the input enables. Nothing
                    // reaches the device until Apply starts Seq_Write_All.
                    grpDataSimulation.Enabled = true;
                    this.SetInputSimValues(false);
                    PutObjectValue("AllSimulationEnable", false, DataTypeId.INT, false);
                }
                else
                {
                    // On No, the check box is reverted and the mode item is written false
                    // directly, so it keeps notifying.
                    this.chkSimulationModeOnOff.Checked = false;
                    objSvItems.PutItemValue("SimulationModeEnable", false);
                }
            }
            else if (this.chkSimulationModeOnOff.CheckState == CheckState.Unchecked)
            {
                // Display the message box.
                if ((objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1,
                    0,
                    objAlwaysView.LoadResString("DTM_MBOX_SIMULATION"), "")) == DialogResult.Yes)
                {
                    // Ending takes a snapshot first, so an abort of the reset download can restore
                    // the state from before the end.
                    SaveOldValues();
                    grpDataSimulation.Enabled = false;
                    this.SetInputSimValues(false);
                    this.chkSimulationModeOnOff.Checked = false;
                    //ITEM-01018 1101
                    objSvItems.PutItemValue("SimulationModeEnable", false);
                    //ITEM-01018 1101
                    PutObjectValue("AllSimulationEnable", false, DataTypeId.INT, false);
                    PutObjectValue("CurOutSimEnable", false, DataTypeId.INT, false);
                    // The values are reset to 0 here before CloseSimulation resets them again and
                    // starts the download.
                    ResetItemValues();
                    CloseSimulation();
                    dtgCtrlItemHandler1.CommitDataChanges();
                }
                else
                {
                    // Declining to end re-checks the box and writes true back to the mode item,
                    // keeping the group enabled.
                    this.chkSimulationModeOnOff.Checked = true;
                    //ITEM-01018 1101
                    objSvItems.PutItemValue("SimulationModeEnable", true);
                    //ITEM-01018 1101
                    grpDataSimulation.Enabled = true;
                }
            }

        }//chkSimulationModeOn_1_Click

        /// <summary>
        /// ResetItemValues
        /// </summary>
        private void ResetItemValues()
        {
            // Each reset writes 0 and only logs a failure, then goes on with the next item. The
            // log call passes the message as its first argument.
            GeneralCodes retVal = PutObjectValue("pdpSimulation_value", 0, DataTypeId.FLOAT, false);
            if (retVal != GeneralCodes.OK)
            {
                DebugTrace.LogError("Error in putting Pres val " + retVal, "Simulation");
            }
            retVal = PutObjectValue("sensorTemperatureSimulation_value", 0, DataTypeId.FLOAT, false);
            if (retVal != GeneralCodes.OK)
            {
                DebugTrace.LogError("Error in putting Sens Temp " + retVal, "Simulation");
            }
            retVal = PutObjectValue("staticPressureSimulation_value", 0, DataTypeId.FLOAT, false);
            if (retVal != GeneralCodes.OK)
            {
                DebugTrace.LogError("Error in putting Static Pres val " + retVal, "Simulation");
            }
            // The lower output limit is lowered to 0 and the upper one set to 23.6 before
            // fixedOutputValue itself is set to 0. The read-complete handler sets the lower limit
            // to 3.5 instead.
            PutObjectValue(MINLIMIT + "fixedOutputValue", 0, DataTypeId.FLOAT, false);
            PutObjectValue(MAXLIMIT + "fixedOutputValue", 23.6, DataTypeId.FLOAT, false);
            retVal = PutObjectValue("fixedOutputValue", 0, DataTypeId.FLOAT, false);
            if (retVal != GeneralCodes.OK)
            {
                DebugTrace.LogError("Error in putting cur output " + retVal, "Simulation");
            }
        }//ResetItemValues

        /// <summary>
        /// SetItemValues
        /// </summary>
        private void SetItemValues()
        {

            if (this.chkPressureValue.Checked)
            {
                // Text is parsed with the frame culture. Text that does not parse throws
                // FormatException, which the Apply handler's catch does not cover. An unchecked
                // box writes 0.
                PutObjectValue("pdpSimulation_value", Double.Parse(this.txtPressureValue.Text, objCurrentFrameCulture), DataTypeId.FLOAT, false);
            }
            else
            {
                PutObjectValue("pdpSimulation_value", 0, DataTypeId.FLOAT, false);
            }
            // Each slot receives the unit code of its device variable: slot 0 for PDP, slot 1 for
            // SP and slot 2 for ST. It is written whether or not the value is simulated.
            double valueUnits = Convert.ToDouble(GetObjectValue("deviceVariableUnitsCode_PDP", DataTypeId.INT, false, false), objCurrentFrameCulture);
            PutObjectValue("simulationUnitSlot_0", valueUnits, DataTypeId.INT, false);
            valueUnits = 0;//Set 0 as ideal value to all 3 simu feasability
            if (this.chkStaticPressure.Checked)
            {
                // Static pressure keeps its text value only for the two strain-gauge module types.
                // Any other module writes 0 even when the box is checked.
                if (objAlwaysView.ModuleType == ModuleSensorType.ProductLeve_Stain_Gauge || objAlwaysView.ModuleType == ModuleSensorType.ProductLeve_Stain_Gauge_WithGasDensity)
                {
                    PutObjectValue("staticPressureSimulation_value", Double.Parse(this.txtStaticPressure.Text, objCurrentFrameCulture), DataTypeId.FLOAT, false);
                }
                else
                {
                    PutObjectValue("staticPressureSimulation_value", 0, DataTypeId.FLOAT, false);
                }
            }
            else
            {
                PutObjectValue("staticPressureSimulation_value", 0, DataTypeId.FLOAT, false);
            }
            valueUnits = Convert.ToDouble(GetObjectValue("deviceVariableUnitsCode_SP", DataTypeId.INT, false, false), objCurrentFrameCulture);
            PutObjectValue("simulationUnitSlot_1", valueUnits, DataTypeId.INT, false);
            valueUnits = 0;//Set 0 as ideal value to all 3 simu feasability
            if (this.chkSnsrTemperature.Checked)
            {
                // Sensor temperature is written through objSvItems directly, without
                // PutObjectValue's temporary registration.
                objSvItems.PutItemValue("sensorTemperatureSimulation_value", Double.Parse(this.txtSnsrTemperature.Text, objCurrentFrameCulture));
            }
            else
            {
                PutObjectValue("sensorTemperatureSimulation_value", 0, DataTypeId.FLOAT, false);
            }
            valueUnits = Convert.ToDouble(GetObjectValue("deviceVariableUnitsCode_ST", DataTypeId.INT, false, false), objCurrentFrameCulture);
            PutObjectValue("simulationUnitSlot_2", valueUnits, DataTypeId.INT, false);
            valueUnits = 0;//Set 0 as ideal value to all 3 simu feasability
            if (this.chkOutputSimulation.Checked)
            {
                // The current output is parsed the same way. Unchecked output simulation writes 0.
                PutObjectValue("fixedOutputValue", Double.Parse(this.txtCurOutput.Text, objCurrentFrameCulture), DataTypeId.FLOAT, false);
            }
            else
            {
                PutObjectValue("fixedOutputValue", 0, DataTypeId.FLOAT, false);
            }
        }//SetItemValues

        /// <summary>
        /// CloseSimulation
        /// </summary>
        private void CloseSimulation()
        {
            try
            {
                GeneralCodes retVal = GeneralCodes.Err_Item_Not_Found;
                // All enables and the main mode are switched off before the values are reset, so
                // the download below writes simulation off together with zero values.
                PutObjectValue("AllSimulationEnable", false, DataTypeId.INT, false);
                //ITEM-01018 1101
                this.objSvItems.PutItemValue(this.chkSimulationModeOnOff.ObjectNameCheck, false);
                //ITEM-01018 1101  
                PutObjectValue("CurOutSimEnable", false, DataTypeId.INT, false);
                grpDataSimulation.Enabled = false;
                this.SetInputSimValues(false);

                ResetItemValues();
                // Only a connected device is written. When disconnected, just the items and
                // controls are reset.
                if (objAlwaysView.IsConnected == true)
                {
                    retVal = DownloadToDevice("Seq_Write_All");
                    if (retVal != GeneralCodes.OK)
                    {
                        DebugTrace.LogError(strComponentName, " Error in Starting Sequence Seq_Write_All  return Code " + retVal);
                        objAlwaysView.CommunicationActive = false;
                    }
                    // SimMode is toggled rather than set, so each connected close flips it.
                    objAlwaysView.SimMode = !objAlwaysView.SimMode;
                }
                // Marks closing as handled, so PrepareToRelease skips its prompt and a code-7
                // abort shows the warning.
                blnOKCancelClicked = true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error in CloseSimulation()   " + ex.Message);
            }
        }

        /// <summary>
        /// EnableSimulation
        /// </summary>
        /// <param name="value"></param>
        /// <param name="showmessage"></param>
        /// Handles enabling/disabling of the Simulation screen
        private void EnableSimulation(bool value, bool showmessage)
        {
            try
            {
                // The calibration message can only appear for false while connected and with
                // showmessage set. The reset below runs in every case.
                if ((value == false) && (objAlwaysView.IsConnected == true))
                {
                    if (showmessage)
                    {
                        objDlg.DTGMessageBox(objAlwaysView.LoadResString("CAL_ACTIVE_SIM_FAIL"),
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Information,
                                          MessageBoxDefaultButton.Button1,
                                          0,
                                          objAlwaysView.LoadResString("DTM_SIMULATION"), "");
                    }
                }
                PutObjectValue("AllSimulationEnable", false, DataTypeId.INT, false);
                objSvItems.PutItemValue("SimulationModeEnable", false);
                PutObjectValue("CurOutSimEnable", false, DataTypeId.INT, false);
                grpDataSimulation.Enabled = false;
                this.SetInputSimValues(false);
                // Both check boxes are cleared in addition to the items, so the UI matches the
                // zeroed values committed below.
                this.chkOutputSimulation.Checked = false;
                this.chkSimulationModeOnOff.Checked = false;
                ResetItemValues();
                dtgCtrlItemHandler1.CommitDataChanges();
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error in CloseSimulation()   " + ex.Message);
            }
        }//EnableSimulation

        /// <summary>
        /// UncheckAllCheckBox()
        /// </summary>
        /// <param name="status">status</param>
        private void UncheckAllCheckBox(bool status)
        {
            // Sets the "all inputs" box and the three input enables to the same state.
            this.chkSetAllInputSimulationOn.Checked = status;
            SetInputSimValues(status);
        }//UncheckAllCheckBox

        /// <summary>
        /// DownloadToDevice()
        /// Starts the sequence of the respective changes
        /// </summary>
        private GeneralCodes DownloadToDevice(string sequence)
        {
            GeneralCodes intRetVal = GeneralCodes.Err_General;

            // An empty sequence name returns Err_General without starting anything.
            if (!string.IsNullOrEmpty(sequence))
            {
                // The name is remembered before the request, so AbortSequenceForRecord can find
                // this sequence if a record fails.
                strCurrentSequence = sequence;
                //Call Sequence for Writing
                if (!objFDTManagerRef.NormalSequenceRequest(System.Guid.NewGuid().ToString(), sequence))
                {
                    // A refused request clears CommunicationActive and shows an error dialog. The
                    // caller still receives a non-OK code.
                    objAlwaysView.CommunicationActive = false;
                    if ((int)intRetVal == -2142633982)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.WARNING, "There is no change in the values, Sequence is no needed!");
                    }
                    else if ((int)intRetVal == -2142633983)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.WARNING, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERR_MEDIUM, "Error in Starting Sequence");
                    }
                }
                else
                {
                    intRetVal = GeneralCodes.OK;
                }
            }
            return intRetVal;
        }//DownloadToDevice

        /// <summary>
        /// chkSetAllInputSimulationOn_Click()
        /// Event Handler for Check Box to set all input simuation checks.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void chkSetAllInputSimulationOn_Click(object sender, EventArgs e)
        {
            // Only checking has an effect: all three input enables become 1 and their text boxes
            // are enabled. Unchecking leaves items and boxes as they are.
            bool bCheckStatus = this.chkSetAllInputSimulationOn.Checked;

            if (bCheckStatus == true)
            {
                PutObjectValue("pdpSimulationEnable", 1, DataTypeId.INT, false);
                PutObjectValue("sensorTemperatureSimulationEnable", 1, DataTypeId.INT, false);
                PutObjectValue("staticPressureSimulationEnable", 1, DataTypeId.INT, false);

                txtPressureValue.Enabled = bCheckStatus;
                txtStaticPressure.Enabled = bCheckStatus;
                txtSnsrTemperature.Enabled = bCheckStatus;
            }
        }//chkSetAllInputSimulationOn_Click

        private void SetInputSimValues(bool state)
        {
            // The flag is mapped to 1 or 0 for the three input enable items.
            int value = 0;
            if (state)
                value = 1;
            PutObjectValue("pdpSimulationEnable", value, DataTypeId.INT, false);
            PutObjectValue("sensorTemperatureSimulationEnable", value, DataTypeId.INT, false);
            PutObjectValue("staticPressureSimulationEnable", value, DataTypeId.INT, false);
            // Text boxes are only disabled on false, including the current output box. True leaves
            // their enabled state unchanged.
            if (!state)
            {
                txtPressureValue.Enabled = state;
                txtStaticPressure.Enabled = state;
                txtSnsrTemperature.Enabled = state;
                txtCurOutput.Enabled = state;
            }

        }

        private void chkPressureValue_Click(object sender, EventArgs e)
        {
            // The value box follows its check box. When all three input boxes are unchecked, the
            // "all inputs" box is cleared too, but it is not set when all three are checked.
            txtPressureValue.Enabled = chkPressureValue.Checked;
            if (chkPressureValue.Checked == false && chkStaticPressure.Checked == false && chkSnsrTemperature.Checked == false)
            {
                chkSetAllInputSimulationOn.Checked = false;
            }
        }
        private void chkSnsrTemperature_Click(object sender, EventArgs e)
        {
            // Same rule as the pressure box: enable its text box, and clear the "all inputs" box
            // once no input remains checked.
            txtSnsrTemperature.Enabled = chkSnsrTemperature.Checked;
            if (chkPressureValue.Checked == false && chkStaticPressure.Checked == false && chkSnsrTemperature.Checked == false)
            {
                chkSetAllInputSimulationOn.Checked = false;
            }
        }
        private void chkStaticPressure_Click(object sender, EventArgs e)
        {
            // Same rule for static pressure.
            txtStaticPressure.Enabled = chkStaticPressure.Checked;
            if (chkPressureValue.Checked == false && chkStaticPressure.Checked == false && chkSnsrTemperature.Checked == false)
            {
                chkSetAllInputSimulationOn.Checked = false;
            }
        }
        private void chkOutputSimulation_Click(object sender, EventArgs e)
        {
            // Output simulation has no "all" box, so only its text box follows the check.
            txtCurOutput.Enabled = chkOutputSimulation.Checked;
        }

        private void chkPressureValue_MouseHover(object sender, EventArgs e)
        {
            // Each hover handler passes its own resource key for the shared tooltip.
            CalCommonObjects.SetTooltips(sender, "SIM_PRES_TLP", toolTip1);
        }

        private void chkSnsrTemperature_MouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "SIM_SNSR_TEMP_TLP", toolTip1);
        }

        private void chkStaticPressure_MouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "SIM_STAT_PRES_TLP", toolTip1);
        }

        private void chkOutputSimulation_MouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "SIM_OUTPUT_SIM_TLP", toolTip1);
        }
        #endregion

        #region- Obsolete/Not in use Event Handlers -

        #region IResource Methods
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Without an always view, the resource id itself is returned as the text. Icons and
            // images return null instead.
            if (objAlwaysView == null)
                return ResourceId;
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// NextClickedinEasySetup()
        /// Not used by this window.
        /// </summary>
        /// <param name="NextControlIndex"></param>
        /// <param name="IsLastControl"></param>
        /// <param name="IsError"></param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                //CRDev00009760 - remove excess menu 
                if (value == true)
                {
                    // When launched from MDI, the header menu is emptied and the status bar,
                    // separator, help and print buttons are hidden. A false value changes nothing.
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit events are forwarded to the FDT manager reference that Init set.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }
        #endregion

        void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // The culture change can arrive off the UI thread, so ApplyResources is queued with
            // BeginInvoke when needed.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)this.ApplyResources);
            }
            else
            {
                ApplyResources();
            }
        }//objAlwaysView_CultureChanged


        #endregion

        /// <summary>
        /// Registers the events of the always view.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Each call adds one more subscription per event, and Cleanup removes one. A null
                // always view throws, which is caught and logged.
                this.objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                this.objAlwaysView.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(this.objAlwaysView_OnAbortSequence);
                this.objAlwaysView.OnSimulationReadSequenceComplete += new EventHandler<CustomEventArgs>(this.objAlwaysView_OnSimulationReadSequenceComplete);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "NullReferenceException in RegisterEvent");
                DebugTrace.LogError(strComponentName, "NullReferenceException:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        #region Tree Methods

        /// <summary>
        /// LoadTreeNodes()
        /// </summary>
        private void LoadTreeNodes()
        {
            // The navigation button stays disabled unless the first root node has more than one
            // child.
            TreeHelper.MakeTree(ref simulationTree, "Simulation", "DTM_SIMULATION");
            this.dtgHeaderBar1.EnableNavigationButton = false;
            // An empty tree returns before the control is made visible.
            if (simulationTree.Nodes.Count == 0)
            {
                return;
            }
            if (simulationTree.Nodes[0].Nodes.Count > 1)
            {
                // With several children, the root is made bold, the navigation panel opened and
                // the tree expanded.
                simulationTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                this.dtgHeaderBar1.EnableNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
                simulationTree.ExpandAll();
            }
            // The keys are the localized texts stored by ApplyResources, so these lookups depend
            // on ApplyResources having run first.
            ShowHideTreeNode(strSimulateInputValue, true);
            ShowHideTreeNode(strSimulateOutputValue, true);
            ShowHideTreeNode(strSimulateFlowCalc, true);
            SetNodeText(strSimulateOutputValue, objAlwaysView.LoadResString("DTM_DATA_SIMULATION"));
            ShowHideTreeNode(strSimulateFlowCalc, true);
            SetNodeText(strSimulateOutputValue, objAlwaysView.LoadResString("DTM_DATA_SIMULATION"));
            this.Visible = true;
        } //LoadTreeNodes

        private void ShowHideTreeNode(string key, bool show)
        {
            // Find searches only the direct children of the first root node, and only the first
            // match is changed. A key without a match does nothing.
            RadTreeNode[] nodesFound = simulationTree.Nodes[0].Nodes.Find(key, false);
            if (nodesFound.Length > 0)
            {
                nodesFound[0].Visible = show;
            }
        }//ShowHideTreeNode

        /// <summary>
        /// PerformGUIOperations()
        /// </summary>
        private void PerformGUIOperations()
        {
            //register events
            RegisterEvent();
            //Apply resources to controls.
            ApplyResources();
            //Apply user access.
            ApplyUserAccess();
            //Load Tree items.
            LoadTreeNodes();
            
            // Whatever the device reports, the window opens with simulation off in both the
            // controls and the items. The read-complete handler then re-applies the device state.
            grpDataSimulation.Enabled = false;
            SetInputSimValues(false);

            chkOutputSimulation.Checked = false;
            chkSimulationModeOnOff.Checked = false;
            chkSetAllInputSimulationOn.Checked = false;
            // The mode item is written directly through objSvItems, keeping its notify
            // registration.
            objSvItems.PutItemValue(chkSimulationModeOnOff.ObjectNameCheck, false);
            PutObjectValue("AllSimulationEnable", false, DataTypeId.INT, false);
            PutObjectValue("CurOutSimEnable", false, DataTypeId.INT, false);
            // The commit applies the off state of all items at once.
            dtgCtrlItemHandler1.CommitDataChanges();
            //Enable Current output always in 266
            txtCurOutputDevValue.OutputCurrent = true;
        }
        /// <summary>
        /// UnRegisterRecordEvents()
        /// </summary>
        private void UnRegisterRecordEvents()
        {
            // A null record list is logged and nothing is unsubscribed.
            List<DTGRecord> records = objRecordMgr.FetchAllRegisteredRecords();
            if (records == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord current in records)
            {
                // Removing a handler that was never added has no effect, so records without a
                // subscription are safe to pass.
                current.RecordStateChanged -= new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            }
        }//UnRegisterRecordEvents

        /// <summary>
        /// SetNodeText()
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="text">text</param>
        private void SetNodeText(string key, string text)
        {
            // Same lookup rule as ShowHideTreeNode: direct children of the first root only, first
            // match only.
            RadTreeNode[] nodesFound = simulationTree.Nodes[0].Nodes.Find(key, false);
            if (nodesFound.Length > 0)
            {
                nodesFound[0].Text = text;
            }
        }//SetNodeText
        #endregion

        #region - Menu Event Handler Methods -

        /// <summary>
        /// CloseToolStripMenuItem_Click()
        /// CloseToolStripMenuItem_Click event Handler method
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike OK, Close discards pending edits before either closing path.
            dtgCtrlItemHandler1.DiscardDataChanges();
            // As with OK: with simulation on, CloseGUI closes, while connected only when the user
            // ends the simulation.
            if (!this.chkSimulationModeOnOff.Checked)
            {
                this.objSvItems.CloseActivex(strInvokeID);
                return;
            }
            CloseGUI();
        }

        /// <summary>
        /// AboutToolStripMenuItem_Click()
        /// About Display
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Three string values go to the handles obtained in RegisterUnregisterObjects: the
            // invoke id, the about view's type name and an operation name. Each failure shows a
            // low-severity message, and the next write still runs.
            GeneralCodes retVal = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (retVal != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERR_LOW, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }
            retVal = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (retVal != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERR_LOW, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }
            retVal = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (retVal != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERR_LOW, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }//AboutToolStripMenuItem_Click
        #endregion

        private void ShowStaticPressure(bool blnShow)
        {
            // The check box, the value box and the device-value box are shown or hidden together.
            chkStaticPressure.Visible = blnShow;
            txtStaticPressure.Visible = blnShow;
            txtStaticPressureDevValue.Visible = blnShow;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The read is marshalled onto the UI thread when needed. Exceptions from a direct
                // call are only logged.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)this.SimulationRead);
                }
                else
                {
                    this.SimulationRead();
                }

            }

            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        private void SimulationRead()
        {
            // When disconnected, no read is queued. The sequence is queued through the always view
            // instead of being started directly.
            if (objAlwaysView.IsConnected)
            {
                //Invokes Seq_Read_Simulation Sequence
                objAlwaysView.StartSequenceUsingQueue("Seq_Read_Simulation");
            }
        }

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components when disposing. objSvItems is also disposed here if
            // Cleanup has not already disposed it and set it to null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (this.objSvItems != null)
            {
                this.objSvItems.Dispose();
                this.objSvItems = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }//Simulation
}//SOLVINIX
