using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using Telerik.WinControls.UI;
using Jigfdt.Fdt100;

namespace SOLVINIX
{
    public sealed class WriteProtection : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {

        private string strComponentName = "Extras";

        private DTGSVItems objSVItems;

        #region members
        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private string strInvokeID;
        private bool blnDisposed;
        private IAppletItemManager objAppletItemManager;
        private IView objIView;
        private IDlgHelp objHelp;
        private bool blnFdtLocked;
        private bool blnIsConnected;
        private int selectLkType;
        private Dlg objDlg;
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        private int intContextHelpId = 1190;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private RadTreeView resetTree;
        private Panel pnlControls;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private Label lblWindowName;
        private GroupBox grpWriteProtection;
        private DTGLblCmbUnit cboWriteLock;
        private GroupBox grpBxDeviceLock;
        private DTGLblCmbUnit dtgLCUDevLock;
        private GroupBox grpBxDevLockStatus;
        private CheckBox chkBxLkdGateway;
        private CheckBox chkBxCfnLkd;
        private CheckBox chkBxLkByPM;
        private CheckBox chkBxLkPmnt;
        private CheckBox chkBxDevLkd;
        private GroupBox gpBxDevLocking;
        private DTGLblCmbUnit dtgLCUDevLocking;
        #endregion

        #region Constructor
        public WriteProtection()
        {
            InitializeComponent();
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);
            // The navigation pane starts collapsed. LoadTreeNodes opens it only when the tree has
            // child nodes.
            splitContainer1.Panel1Collapsed = true;

            //Hide menu items not used in this view
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.EnableButtonOptions = true;
            dtgHeaderBar1.EnableFromDeviceButton = true;
            dtgHeaderBar1.VisibleButtonOptions = false;

            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);
            dtgHeaderBar1.PrintButtonClick += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
        }
        #endregion

        /// <summary>
        /// The print view is shown only when the applet item manager accepts its registration.
        /// </summary>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes objGeneralCodes = GeneralCodes.INTERNAL_ERROR;
            IView objIView = new DTMPrintView();
            objGeneralCodes = objAppletItemManager.fncRegisterView(objIView);
            if (objGeneralCodes == GeneralCodes.SUCCESS)
            {
                objIView.Show();
            }
        }

        #region Private Method
        /// <summary>
        /// Texts are looked up using each control's current Text as the resource key. All four
        /// groups are then hidden and disabled, and exactly one lock editor is shown again, chosen
        /// by HART revision and the 721 flag.
        /// </summary>
        private void ApplyResources()
        {
            if (objAlwaysView != null)
            {
                // HART 7 devices get the device-lock title whatever the label holds. Other devices
                // translate the label's own key.
                if(objAlwaysView.HARTRevision == 7)
                {
                    lblWindowName.Text =objAlwaysView.LoadResString("DTM_DEVICELOCK");
                }
                else
                lblWindowName.Text = objAlwaysView.LoadResString(lblWindowName.Text);
                grpWriteProtection.Text = objAlwaysView.LoadResString(grpWriteProtection.Text);       
                grpBxDeviceLock.Text = objAlwaysView.LoadResString(grpBxDeviceLock.Text);  
                gpBxDevLocking.Text=objAlwaysView.LoadResString(gpBxDevLocking.Text);  
                grpBxDevLockStatus.Text=objAlwaysView.LoadResString(grpBxDevLockStatus.Text);                 
                chkBxDevLkd.Text=objAlwaysView.LoadResString(chkBxDevLkd.Text);                
                chkBxLkPmnt.Text=objAlwaysView.LoadResString(chkBxLkPmnt.Text);                
                chkBxLkByPM.Text=objAlwaysView.LoadResString(chkBxLkByPM.Text);                
                chkBxCfnLkd.Text=objAlwaysView.LoadResString(chkBxCfnLkd.Text);                
                chkBxLkdGateway.Text=objAlwaysView.LoadResString(chkBxLkdGateway.Text);
                grpBxDeviceLock.Enabled = false;
                grpBxDeviceLock.Visible = false;
                grpWriteProtection.Enabled = false;
                grpWriteProtection.Visible = false;
                gpBxDevLocking.Enabled = false;
                gpBxDevLocking.Visible = false;
                grpBxDevLockStatus.Enabled = false;
                grpBxDevLockStatus.Visible = false;
                
                if(objAlwaysView.HARTRevision==7&&objAlwaysView.isSwVer721)
                {
                    gpBxDevLocking.Enabled=true;
                    gpBxDevLocking.Visible=true; 
                    // The status group is made visible but stays disabled, so its check boxes only
                    // display device flags and cannot be edited.
                    grpBxDevLockStatus.Visible = true;
                    return;
                }
                if(objAlwaysView.HARTRevision==7 && !objAlwaysView.isSwVer721)
                {
                    grpBxDeviceLock.Enabled=true;
                    grpBxDeviceLock.Visible=true;
                    grpBxDevLockStatus.Visible = true;
                    return;
                }
                    // Devices that are not HART 7 get only the write-protection combo, with no
                    // lock status.
                    grpWriteProtection.Enabled = true;
                    grpWriteProtection.Visible = true;
            }
        }

        /// <summary>
        /// This runs again whenever the FDT lock item changes. The values set at the top are
        /// defaults, and the switch then overrides them for read-only and locked users. Other user
        /// levels keep the defaults.
        /// </summary>
        private void ApplyUserAccess()
        {
            //DTM RERFACT CHANGE 13/01/2010: FDT 2.0, getting FDT_Lock information from DTGSVItems
            blnFdtLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);

            //Always enable Print
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            // Save to database stays available only while the frame has not locked the instance.
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !(blnFdtLocked);

            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.USER_READONLY:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                case SV4USER.USER_LOCKED:
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }
        }
         #endregion
                       
        #region Header Clilck Methods
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edits are discarded before closing, so closing never writes them.
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSVItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// The three puts together ask the frame to open the About view. Each failure is reported
        /// but does not stop the puts that follow. They use the handles from RegisterObjects, which
        /// are -1 if registration failed.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GeneralCodes objResultError = GeneralCodes.INTERNAL_ERROR;

            //Set Invoke Id
            objResultError = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (objResultError != GeneralCodes.SUCCESS)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERROR, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));

            //Set ActiveX View Name
            objResultError = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (objResultError != GeneralCodes.SUCCESS)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERROR, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));

            //Set ActiveX Method
            objResultError = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (objResultError != GeneralCodes.SUCCESS)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERROR, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
        }

        //Identification click event
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
                dtgHeaderBar1.CheckIdentificationButton = true;
            else
                dtgHeaderBar1.CheckIdentificationButton = false;
            ShowHeaderBar();
        }

        //Toolbar click event
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        //Show header bar
        private void ShowHeaderBar()
        {
            // The header layout follows two menu checks, toolbar and identification. Each
            // combination sets one display mode flag.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        /// <summary>
        /// This keeps the Identification menu check in step with the header button, then relayouts
        /// the header.
        /// </summary>
        void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton == true)
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            else
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            ShowHeaderBar();
        }

        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty help path is only logged, and no help is shown.
            string strHelpFileNameWithPath = objSVItems.FetchHelpFileName();
            if (strHelpFileNameWithPath.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHelpFileNameWithPath);
        }
        #endregion

        #region Cleanup
        private void Cleanup()
        {
            try
            {
                // Destroy and PrepareToRelease both call this, so the flag makes every call after
                // the first do nothing.
                if (blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                {
                    //Unregister ctrl items
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }

                //Free up the ref
                objFDTManagerRef = null;

                if (objAlwaysView != null)
                {
                    objAlwaysView.CultureChanged -= objAlwaysView_CultureChanged;
                    objAlwaysView.OnWriteLockCompleted -= objAlwaysView_OnWriteLockCompleted;
                }
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            finally
            {
                // This repeats the release when an exception stopped the try block before
                // objSVItems was cleared. After a normal pass objSVItems is already null and this
                // block is skipped.
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }
            }
        }

        /// <summary>
        /// This method would close the DTM on error callback from SAV
        /// using the Cancel Button click handling
        /// </summary>
        private void CloseOnError(NullReferenceException ex)
        {
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.CRITICAL, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            dtgButtonControl1_CancelButtonClick(new object(), new System.EventArgs());
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }
        #endregion

        #region ButtonControl1 Handling

        void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
            if (dtgCtrlItemHandler1.ControlDataModifiedStatus() != DataState.INVALID)
                objSVItems.CloseActivex(strInvokeID);
        }

        void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
         // selectLkType keeps the deviceLock value read here.
         objSVItems.GetItemCurrentUIntValue("deviceLock",ref selectLkType );
           
        // Only HART 7 devices without the 721 flag take this path. Every value, 255 (unlock)
        // included, is committed and then "WriteDeviceLock" is forced when connected.
        if(objAlwaysView.HARTRevision==7 && !objAlwaysView.isSwVer721)
           {
               if(selectLkType==255)
               {
                    //The 'Unlock' option selected. It is written like the other choices.
                    dtgCtrlItemHandler1.CommitDataChanges();
                    objAlwaysView.ForceSequence("WriteDeviceLock");
               }
               else
               {
                   dtgCtrlItemHandler1.CommitDataChanges();
                  if (objAlwaysView.IsConnected)
                   {
                    GeneralCodes objGeneralCodesResult = GeneralCodes.INTERNAL_ERROR;
                    objGeneralCodesResult = objAlwaysView.ForceSequence("WriteDeviceLock");


                    if (objGeneralCodesResult != GeneralCodes.SUCCESS)
                    {
                       DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                    }
                }
               }
           }
        else
            SaveChanges();


        
        }

        /// <summary>
        /// After a lock write completes, deviceLock is put back to 255 and committed, so the combo
        /// shows the unlock value again.
        /// </summary>
        private void UpdateDeviceLockState()
        {
            objSVItems.PutItemValue("deviceLock", 255);
            dtgCtrlItemHandler1.CommitDataChanges();
        }

        private void SaveChanges()
        {
            DataState eState = DataState.UNCHANGED;

            eState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            GeneralCodes objGeneralCodesResult = GeneralCodes.SUCCESS;
            switch (eState)
            {
                // For invalid data, answering Yes discards the edits and closes the view.
                // Answering No keeps the view open with the data unchanged.
                case DataState.INVALID:
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"),
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                         MessageBoxDefaultButton.Button1, 0,
                                                         objAlwaysView.LoadResString("DTM_INVALID_DATA")) == DialogResult.Yes)
                    {
                        dtgCtrlItemHandler1.DiscardDataChanges();
                        objSVItems.CloseActivex(strInvokeID);
                    }
                    break;

                case DataState.CHANGED:
                    // Edits are always committed to the items, but they reach the device only
                    // while connected. A failed sequence start is only logged.
                    dtgCtrlItemHandler1.CommitDataChanges();
                    if (objAlwaysView.IsConnected)
                    {
                        objGeneralCodesResult = GeneralCodes.INTERNAL_ERROR;
                        // The sequence is chosen in this order: "WriteDeviceLocking" for HART 7
                        // with the 721 flag, "WriteDeviceLock" for other HART 7 devices, and
                        // "WriteProtection_Write" for all remaining cases.
                        if(objAlwaysView.HARTRevision==7&&objAlwaysView.isSwVer721)
                            objGeneralCodesResult = objAlwaysView.ForceSequence("WriteDeviceLocking");
                        else if(objAlwaysView.HARTRevision==7 && !objAlwaysView.isSwVer721)
                            objGeneralCodesResult = objAlwaysView.ForceSequence("WriteDeviceLock");
                        else
                            objGeneralCodesResult = objAlwaysView.ForceSequence("WriteProtection_Write");
                        

                        if (objGeneralCodesResult != GeneralCodes.SUCCESS)
                        {
                            DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                //Do not commit Control Item changes
                dtgCtrlItemHandler1.DiscardDataChanges();
                objSVItems.CloseActivex(strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }
        #endregion

        #region Navigation Button Handling
        /// <summary>
        /// This keeps the Navigation menu check in step with the header button. The tree pane is
        /// collapsed whenever it is off.
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {

            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }
        #endregion

        #region CultureChanged
        /// <summary>
        /// Culture Changed
        /// </summary>
        void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            ApplyResources();
        }

        /// <summary>
        /// ApplyResources runs before ApplyUserAccess, so visibility is settled before access
        /// rights are applied. LoadTreeNodes needs the TreeHelper fields set in Init.
        /// </summary>
        private void PerformGUIOperations()
        {
            ApplyResources();
            RegisterEvent();
            ApplyUserAccess();
            LoadTreeNodes();
        }

        private void RegisterEvent()
        {
            try
            {
                // Both handlers are attached once per view. A null objAlwaysView is logged rather
                // than thrown.
                objAlwaysView.CultureChanged += objAlwaysView_CultureChanged;
                objAlwaysView.OnWriteLockCompleted += new EventHandler<CustomEventArgs>(objAlwaysView_OnWriteLockCompleted);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "NullReferenceException in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
            
        }
        #endregion
        #region From Device Click
        void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            if (objAlwaysView.IsConnected)
            {
                // HART 7 devices without the 721 flag read the lock status. All other devices read
                // write protection. Nothing happens while disconnected.
                if (objAlwaysView.HARTRevision == 7 && !objAlwaysView.isSwVer721)
                {
                    objAlwaysView.StartSequence("ReadDeviceLockStatus");
                }
                else
                {
                 objAlwaysView.StartSequence("WriteProtection_Read");
                }
            }
        }


        #endregion
        #region Private Method
        void objAlwaysView_OnWriteLockCompleted(object sender, CustomEventArgs e)
        {
            // This reset applies only to HART 7 devices without the 721 flag. The completion event
            // may be raised on another thread, so the update is posted to the UI thread.
            if (objAlwaysView.HARTRevision == 7 && !objAlwaysView.isSwVer721)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker method = new MethodInvoker(UpdateDeviceLockState);
                    this.BeginInvoke(method);
                }
                else
                    UpdateDeviceLockState();
            }
        }

        /// <summary>
        /// populate Navigation Menu
        /// </summary>
        private void LoadTreeNodes()
        {
            // Navigation is disabled unless the built tree has a root node with at least one
            // child. In that case the first child is selected and the pane is opened.
            bool retValue = false;
            //add tree view
            TreeHelper.MakeTree(ref resetTree, "DTM_WRITEPROTECTION", "DTM_WRITEPROTECTION");
            this.dtgHeaderBar1.EnableNavigationButton = retValue;
            if (resetTree.Nodes.Count == 0)
                return;
            resetTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            if (resetTree.Nodes[0].Nodes.Count > 0)
            {
                resetTree.Nodes[0].Nodes[0].Selected = true;
                
                this.dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                resetTree.ExpandAll();
            }
        }

        private void UpdateConnectionView()
        {
            EnableDisableView(blnIsConnected);
        }
        #endregion
        
        #region IView method implementation
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.SUCCESS;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.SUCCESS;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                object objValue;
                DTGSVItem objDTGSVItem;
                bool blnPreparetoReleaseComm;
                MethodInvoker objMethodInvoker1 = null;
                //DTM RERFACT CHANGE 13/01/2010: FDT 2.0, Trigger observe view only when applet item value changes
                if (lStateInfo == 0 || (lStateInfo & 8) != 0 || (lStateInfo & 16) != 0)
                {
                    return ViewResult.SUCCESS;
                }

                // Any exception from here on, including a Convert overflow on a value above 32767,
                // is logged by the outer catch. SUCCESS is still returned, so the host never sees
                // the failure.
                objDTGSVItem = objSVItems.GetItemByHandle(lAppletItemHandle);
                objValue = objSVItems.GetItemCurrentValue(objDTGSVItem);
                switch (objDTGSVItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        blnFdtLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                        ApplyUserAccess();
                        break;

                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Either release item closes this view when it turns true. False is
                        // ignored.
                        blnPreparetoReleaseComm = Convert.ToBoolean(objValue, objAlwaysView.CurrentFrameCulture);
                        if (blnPreparetoReleaseComm)
                            objSVItems.CloseActivex(strInvokeID);
                        break;
                    case "&&private&&Connect":
                        {
                            // Any state other than CONNECTED counts as disconnected, which
                            // disables the whole control.
                            ConnectState eConnectState = (ConnectState)Convert.ToInt16(objValue, objAlwaysView.CurrentFrameCulture);
                            if (eConnectState == ConnectState.CONNECTED)
                                blnIsConnected = true;
                            else
                                blnIsConnected = false;

                            // Notifications can arrive off the UI thread, so the Enabled change is
                            // posted to the UI thread. It runs inline only when already there.
                            if (this.InvokeRequired)
                            {
                                // Create a MethodInvoker to hold the delegate for this function.
                                if (objMethodInvoker1 == null)
                                    objMethodInvoker1 = new MethodInvoker(UpdateConnectionView);

                                this.BeginInvoke(objMethodInvoker1);
                            }
                            else
                                EnableDisableView(blnIsConnected);
                        }
                        break;
                    case "deviceLockStatus":
                        // Worked example: a status of 5 becomes "101", so the last char sets
                        // chkBxDevLkd, the second-last clears chkBxLkPmnt and the third-last sets
                        // chkBxLkByPM. The string has no leading zeros, so high flags may have no
                        // char; that read throws IndexOutOfRangeException, which the empty catches
                        // absorb, leaving the box unchecked from the reset above.
                        string strStatus = Convert.ToString(Convert.ToInt16(objValue), 2);
                        char[] statusArray = strStatus.ToCharArray();
                        int statusArrayLength = statusArray.Length;
                        //Arrange values in sltLKS as informed in DD with position.
                        chkBxDevLkd.Checked = false;
                        chkBxLkPmnt.Checked = false;
                        chkBxLkByPM.Checked = false;
                        chkBxCfnLkd.Checked = false;
                        chkBxLkdGateway.Checked = false;

                        try
                        {
                            // The rightmost char is bit 0, and each box reads one place further
                            // left, up to bit 4 for chkBxLkdGateway. Bits above 4 are ignored.
                            chkBxDevLkd.Checked = (statusArray[statusArrayLength - 1] == '1');
                        }
                        catch (IndexOutOfRangeException) { }
                        try
                        {
                            chkBxLkPmnt.Checked = (statusArray[statusArrayLength - 2] == '1');
                        }
                        catch (IndexOutOfRangeException) { }
                        try
                        {
                            chkBxLkByPM.Checked = (statusArray[statusArrayLength - 3] == '1');
                        }
                        catch (IndexOutOfRangeException) { }
                        try
                        {
                            chkBxCfnLkd.Checked = (statusArray[statusArrayLength - 4] == '1');
                        }
                        catch (IndexOutOfRangeException) { }
                        try
                        {
                            chkBxLkdGateway.Checked = (statusArray[statusArrayLength - 5] == '1');
                        }
                        catch (IndexOutOfRangeException) { }
                        break;
                    default:
                        break;
                }

                return ViewResult.SUCCESS;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, ex.Message);
                return ViewResult.SUCCESS;
            }
        }

        private void EnableDisableView(bool value)
        {
            this.Enabled = value;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objDlg = Dlg.GetInstance;
            // Without the FDT items the view reports ERROR, and nothing after this point is
            // registered.
            if (objSVItems.RegisterFDTItems() == false)
            {
                return ViewResult.ERROR;
            }
            RegisterObjects(lViewHandle);

            // Registration failures for these items are only logged, and the view still reports
            // SUCCESS. A missing item is then never notified.
            if (objSVItems.Register(DataTypeId.DATATYPE_UNS16, "&&private&&Connect",
                                false, DTGSVItemType.APPLETITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
            }

            /* Register the Applet Item as PreparetoRelease */
            if (objSVItems.Register(DataTypeId.DATATYPE_BOOL, "&&private&&PreparetoReleaseComm",
                                                false, DTGSVItemType.APPLETITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }

            /* Register the Applet Item as PreparetoRelease */
            if (objSVItems.Register(DataTypeId.DATATYPE_BOOL, "&&private&&PreparetoRelease",
                                                false, DTGSVItemType.APPLETITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");
            }

            /* DTM RERFACT CHANGE 13/01/2010: FDT 2.0, Register Private applet item to get FDT_Lock information */
            if (objSVItems.Register(DataTypeId.DATATYPE_BOOL, "&&private_Fdt&&Locked",
                                                false, DTGSVItemType.APPLETITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }

            if (objSVItems.Register(DataTypeId.DATATYPE_UNS16, "deviceLockStatus",
                                                false, DTGSVItemType.APPLETITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item deviceLockStatus");
            }

            if (objSVItems.Register(DataTypeId.DATATYPE_UNS16, "deviceLock",
                                                false, DTGSVItemType.APPLETITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item deviceLock");
            }


            return ViewResult.SUCCESS;
        }

        private void RegisterObjects(int viewHandle)
        {

            #region FDT_InvokeId
            // Each item is registered only to obtain its handle and is then unregistered at once.
            // The handle is kept for the About request. On failure the handle stays -1.
            GeneralCodes objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId",false, viewHandle, ref intFDTInvokeIdHdl, 0, 0);
            if (objGeneralCodes != GeneralCodes.SUCCESS)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FATAL, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTInvokeIdHdl, false);
            #endregion
            #region FDT_ActiveX_Viewname
            objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false,
                viewHandle, ref intFDTActiveXViewNameHdl, 0, 0
                );
            if (objGeneralCodes != GeneralCodes.SUCCESS)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FATAL, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTActiveXViewNameHdl, false);
            #endregion

            #region FDT_Operation
            objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false,
                viewHandle, ref intFDTOperationHdl, 0, 0
                );
            if (objGeneralCodes != GeneralCodes.SUCCESS)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FATAL, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
                // Only a failure on the operation item ends this method early. The two earlier
                // failures just report and go on.
                return;
            }
            objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTOperationHdl, false);
            #endregion
        }


        ViewResult IView.Show()
        {
            return ViewResult.SUCCESS;
        }

        int IContextHelp.ContextHelpID
        {
            get { return intContextHelpId; }
        }
        #endregion
        #region IActiveXControl method implementation
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A dtm that is not an IFDTManagerCallback leaves the reference null. The next
                // call then throws a NullReferenceException, which goes to CloseOnError.
                this.objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnRetVal = false;

                //DTM RERFACT CHANGE 13/01/2010: FDT 2.0, Changed order of sequence so that Variables are initialized before view registration.
                //Reasoning: SAV variables should be set for the view handle before view notification is called
                IDTMStartAlwaysCallback objStartAlwaysInterface = objFDTManagerRef.FetchStartAlwaysView();
                this.objAlwaysView = (IAlwaysView)objStartAlwaysInterface;

                objIView = this;
                blnRetVal = this.objFDTManagerRef.InvokeSVAppletRegisterView(ref this.objIView, invokeId, functionCall);
                if (!blnRetVal)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                this.objAppletItemManager = this.objFDTManagerRef.FetchAppletItemmanager();

                // strInvokeID is set only after both registrations succeed. Until then, close
                // requests carry a null id.
                GeneralCodes objResult = this.objAppletItemManager.fncStartFormbyRef(ref this.objIView, this.GetType().FullName);
                if (objResult != GeneralCodes.SUCCESS)
                {
                    return false;
                }

                strInvokeID = invokeId;

                // TreeHelper holds these in static fields that LoadTreeNodes reads, so they must
                // be set before the GUI operations run.
                TreeHelper.objAlwaysView = this.objAlwaysView;
                TreeHelper.objSVItems = this.objSVItems;
                //Perform GUI operations on the UI thread
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(PerformGUIOperations));
                }
                else
                    PerformGUIOperations(); 

                // This fixed size matches the designer size and is applied only on the UI thread.
                if (!this.InvokeRequired) //Do not size during Simulation
                    this.Size = new System.Drawing.Size(758, 644);

                dtgCtrlItemHandler1.Register(objAppletItemManager, this);

                #region Start Sequence
                // The initial read starts only while connected. It uses the same revision choice
                // as the From Device button.
                if (objAlwaysView.IsConnected)
                {
                    if (objAlwaysView.HARTRevision == 7 && !objAlwaysView.isSwVer721)
                    {
                        objAlwaysView.StartSequence("ReadDeviceLockStatus");
                    }
                    else
                    {
                         objAlwaysView.StartSequence("WriteProtection_Read");
                    }
                }
                #endregion
                return true;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }
        #endregion
        #region IResource implementation
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Each resource lookup returns null once Cleanup has cleared objAlwaysView.
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true changes anything. The menu strip is cleared and the toolbar is reduced
                // to the From Device button.
                if (value)
                {
                    #region "Easy setup info form"

                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDataBase = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;

                    #endregion
                }
            }
        }

        //DTM RERFACT CHANGE 13/01/2010: FDT 2.0, added the method to trigger Audittrail action
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }
        #endregion
        #region Disposal
        protected override void Dispose(bool disposing)
        {
            // objSVItems is disposed here only when Cleanup has not already done it. It is set to
            // null after disposal, so it is never disposed twice.
            if (disposing && components != null)
            {
                components.Dispose();
                if (objSVItems != null)
                {
                    objSVItems.Dispose();
                    objSVItems = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WriteProtection));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.resetTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.grpBxDevLockStatus = new System.Windows.Forms.GroupBox();
            this.chkBxLkdGateway = new System.Windows.Forms.CheckBox();
            this.chkBxCfnLkd = new System.Windows.Forms.CheckBox();
            this.chkBxLkByPM = new System.Windows.Forms.CheckBox();
            this.chkBxLkPmnt = new System.Windows.Forms.CheckBox();
            this.chkBxDevLkd = new System.Windows.Forms.CheckBox();
            this.gpBxDevLocking = new System.Windows.Forms.GroupBox();
            this.dtgLCUDevLocking = new DTGLblCmbUnit();
            this.grpWriteProtection = new System.Windows.Forms.GroupBox();
            this.cboWriteLock = new DTGLblCmbUnit();
            this.grpBxDeviceLock = new System.Windows.Forms.GroupBox();
            this.dtgLCUDevLock = new DTGLblCmbUnit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resetTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.grpBxDevLockStatus.SuspendLayout();
            this.gpBxDevLocking.SuspendLayout();
            this.grpWriteProtection.SuspendLayout();
            this.grpBxDeviceLock.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = false;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.dtgHeaderBar1_FromDeviceClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.resetTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // resetTree
            // 
            this.resetTree.AccessibleName = "RadTreeView";
            this.resetTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.resetTree.AllowDefaultContextMenu = false;
            this.resetTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.resetTree.BackColor = System.Drawing.Color.Transparent;
            this.resetTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resetTree.BackgroundImage")));
            this.resetTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.resetTree.Location = new System.Drawing.Point(0, 0);
            this.resetTree.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.resetTree.Name = "resetTree";
            this.resetTree.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.resetTree.ShowLines = true;
            this.resetTree.Size = new System.Drawing.Size(159, 482);
            this.resetTree.TabIndex = 0;
            this.resetTree.Text = "radTreeView1";
            this.resetTree.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.grpBxDevLockStatus);
            this.pnlControls.Controls.Add(this.gpBxDevLocking);
            this.pnlControls.Controls.Add(this.grpWriteProtection);
            this.pnlControls.Controls.Add(this.grpBxDeviceLock);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(593, 412);
            this.pnlControls.TabIndex = 2;
            // 
            // grpBxDevLockStatus
            // 
            this.grpBxDevLockStatus.Controls.Add(this.chkBxLkdGateway);
            this.grpBxDevLockStatus.Controls.Add(this.chkBxCfnLkd);
            this.grpBxDevLockStatus.Controls.Add(this.chkBxLkByPM);
            this.grpBxDevLockStatus.Controls.Add(this.chkBxLkPmnt);
            this.grpBxDevLockStatus.Controls.Add(this.chkBxDevLkd);
            this.grpBxDevLockStatus.Enabled = false;
            this.grpBxDevLockStatus.Location = new System.Drawing.Point(24, 79);
            this.grpBxDevLockStatus.Name = "grpBxDevLockStatus";
            this.grpBxDevLockStatus.Size = new System.Drawing.Size(556, 135);
            this.grpBxDevLockStatus.TabIndex = 2;
            this.grpBxDevLockStatus.TabStop = false;
            this.grpBxDevLockStatus.Text = "DTM_EXTRAS_DEVLOCKSTATUS";
            // 
            // chkBxLkdGateway
            // 
            this.chkBxLkdGateway.AutoSize = true;
            this.chkBxLkdGateway.Location = new System.Drawing.Point(20, 111);
            this.chkBxLkdGateway.Name = "chkBxLkdGateway";
            this.chkBxLkdGateway.Size = new System.Drawing.Size(253, 17);
            this.chkBxLkdGateway.TabIndex = 4;
            this.chkBxLkdGateway.Text = "DTM_EXTRAS_DEVICE_LOCKED_GATEWAY";
            this.chkBxLkdGateway.UseVisualStyleBackColor = true;
            // 
            // chkBxCfnLkd
            // 
            this.chkBxCfnLkd.AutoSize = true;
            this.chkBxCfnLkd.Location = new System.Drawing.Point(20, 88);
            this.chkBxCfnLkd.Name = "chkBxCfnLkd";
            this.chkBxCfnLkd.Size = new System.Drawing.Size(239, 17);
            this.chkBxCfnLkd.TabIndex = 3;
            this.chkBxCfnLkd.Text = "DTM_EXTRAS_DEVICE_CONFIG_LOCKED";
            this.chkBxCfnLkd.UseVisualStyleBackColor = true;
            // 
            // chkBxLkByPM
            // 
            this.chkBxLkByPM.AutoSize = true;
            this.chkBxLkByPM.Location = new System.Drawing.Point(20, 65);
            this.chkBxLkByPM.Name = "chkBxLkByPM";
            this.chkBxLkByPM.Size = new System.Drawing.Size(293, 17);
            this.chkBxLkByPM.TabIndex = 2;
            this.chkBxLkByPM.Text = "DTM_EXTRAS_DEVICE_LOCKED_PRIMARYMASTER";
            this.chkBxLkByPM.UseVisualStyleBackColor = true;
            // 
            // chkBxLkPmnt
            // 
            this.chkBxLkPmnt.AutoSize = true;
            this.chkBxLkPmnt.Location = new System.Drawing.Point(20, 42);
            this.chkBxLkPmnt.Name = "chkBxLkPmnt";
            this.chkBxLkPmnt.Size = new System.Drawing.Size(252, 17);
            this.chkBxLkPmnt.TabIndex = 1;
            this.chkBxLkPmnt.Text = "DTM_EXTRAS_DEVICE_LOCK_PERMANENT";
            this.chkBxLkPmnt.UseVisualStyleBackColor = true;
            // 
            // chkBxDevLkd
            // 
            this.chkBxDevLkd.AutoSize = true;
            this.chkBxDevLkd.Location = new System.Drawing.Point(20, 19);
            this.chkBxDevLkd.Name = "chkBxDevLkd";
            this.chkBxDevLkd.Size = new System.Drawing.Size(193, 17);
            this.chkBxDevLkd.TabIndex = 0;
            this.chkBxDevLkd.Text = "DTM_EXTRAS_DEVICE_LOCKED";
            this.chkBxDevLkd.UseVisualStyleBackColor = true;
            // 
            // gpBxDevLocking
            // 
            this.gpBxDevLocking.Controls.Add(this.dtgLCUDevLocking);
            this.gpBxDevLocking.Enabled = false;
            this.gpBxDevLocking.Location = new System.Drawing.Point(24, 17);
            this.gpBxDevLocking.Name = "gpBxDevLocking";
            this.gpBxDevLocking.Size = new System.Drawing.Size(556, 56);
            this.gpBxDevLocking.TabIndex = 2;
            this.gpBxDevLocking.TabStop = false;
            this.gpBxDevLocking.Text = "DTM_DEVICELOCKING";
            this.gpBxDevLocking.Visible = false;
            // 
            // dtgLCUDevLocking
            // 
            this.dtgLCUDevLocking.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUDevLocking.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUDevLocking.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUDevLocking.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUDevLocking.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUDevLocking.CaptionLabel = "DTM_DEVICELOCKING";
            this.dtgLCUDevLocking.CaptionUnit = null;
            this.dtgLCUDevLocking.ComboWidth = 216;
            this.dtgLCUDevLocking.CycleTimeCombo = 0;
            this.dtgLCUDevLocking.DataSource = null;
            this.dtgLCUDevLocking.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUDevLocking.DropDownHeight = 106;
            this.dtgLCUDevLocking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUDevLocking.DropDownWidth = 140;
            this.dtgLCUDevLocking.Editable = true;
            this.dtgLCUDevLocking.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUDevLocking.FormatInfo = null;
            this.dtgLCUDevLocking.FormattingEnabled = true;
            this.dtgLCUDevLocking.IntegralHeight = true;
            this.dtgLCUDevLocking.ItemHeight = 13;
            this.dtgLCUDevLocking.LabelTextId = "DTM_DEVICELOCKING";
            this.dtgLCUDevLocking.LeftCombo = 145;
            this.dtgLCUDevLocking.LeftLabel = 0;
            this.dtgLCUDevLocking.LeftUnit = 367;
            this.dtgLCUDevLocking.Location = new System.Drawing.Point(14, 19);
            this.dtgLCUDevLocking.MaxDropDownItems = 8;
            this.dtgLCUDevLocking.MaxLength = 0;
            this.dtgLCUDevLocking.Name = "dtgLCUDevLocking";
            this.dtgLCUDevLocking.ObjectNameCombo = "swWriteProtection_DevLock";
            this.dtgLCUDevLocking.ObjectNameUnit = "";
            this.dtgLCUDevLocking.RegisterStatusCombo = false;
            this.dtgLCUDevLocking.RegisterStatusUnit = false;
            this.dtgLCUDevLocking.SelectedIndex = -1;
            this.dtgLCUDevLocking.SelectedItem = null;
            this.dtgLCUDevLocking.SelectedValue = null;
            this.dtgLCUDevLocking.SetIcon = ComboParameterIcon.NONE;
            this.dtgLCUDevLocking.ShowIcon = true;
            this.dtgLCUDevLocking.Size = new System.Drawing.Size(362, 21);
            this.dtgLCUDevLocking.Sorted = false;
            this.dtgLCUDevLocking.SuppressResize = true;
            this.dtgLCUDevLocking.TabIndex = 1;
            this.dtgLCUDevLocking.ToolTipIcon = null;
            this.dtgLCUDevLocking.ToolTipText = "TOOLTIP_PARA_GEN_SOFTPROTECTION";
            this.dtgLCUDevLocking.UnitTextId = "";
            this.dtgLCUDevLocking.VisibleLabel = true;
            this.dtgLCUDevLocking.VisibleUnit = false;
            this.dtgLCUDevLocking.WidthLabel = 115;
            this.dtgLCUDevLocking.WidthUnit = 31;
            // 
            // grpWriteProtection
            // 
            this.grpWriteProtection.Controls.Add(this.cboWriteLock);
            this.grpWriteProtection.Location = new System.Drawing.Point(21, 17);
            this.grpWriteProtection.Name = "grpWriteProtection";
            this.grpWriteProtection.Size = new System.Drawing.Size(546, 56);
            this.grpWriteProtection.TabIndex = 0;
            this.grpWriteProtection.TabStop = false;
            this.grpWriteProtection.Text = "DTM_WRITEPROTECTION";
            // 
            // cboWriteLock
            // 
            this.cboWriteLock.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboWriteLock.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboWriteLock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboWriteLock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboWriteLock.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboWriteLock.CaptionLabel = "DTM_WRITEPROTECTION";
            this.cboWriteLock.CaptionUnit = null;
            this.cboWriteLock.ComboWidth = 210;
            this.cboWriteLock.CycleTimeCombo = 0;
            this.cboWriteLock.DataSource = null;
            this.cboWriteLock.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboWriteLock.DropDownHeight = 106;
            this.cboWriteLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWriteLock.DropDownWidth = 140;
            this.cboWriteLock.Editable = true;
            this.cboWriteLock.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboWriteLock.FormatInfo = null;
            this.cboWriteLock.FormattingEnabled = true;
            this.cboWriteLock.IntegralHeight = true;
            this.cboWriteLock.ItemHeight = 13;
            this.cboWriteLock.LabelTextId = "DTM_WRITEPROTECTION";
            this.cboWriteLock.LeftCombo = 145;
            this.cboWriteLock.LeftLabel = 0;
            this.cboWriteLock.LeftUnit = 361;
            this.cboWriteLock.Location = new System.Drawing.Point(6, 19);
            this.cboWriteLock.MaxDropDownItems = 8;
            this.cboWriteLock.MaxLength = 0;
            this.cboWriteLock.Name = "cboWriteLock";
            this.cboWriteLock.ObjectNameCombo = "swWriteProtection";
            this.cboWriteLock.ObjectNameUnit = "";
            this.cboWriteLock.RegisterStatusCombo = false;
            this.cboWriteLock.RegisterStatusUnit = false;
            this.cboWriteLock.SelectedIndex = -1;
            this.cboWriteLock.SelectedItem = null;
            this.cboWriteLock.SelectedValue = null;
            this.cboWriteLock.SetIcon = ComboParameterIcon.NONE;
            this.cboWriteLock.ShowIcon = true;
            this.cboWriteLock.Size = new System.Drawing.Size(355, 21);
            this.cboWriteLock.Sorted = false;
            this.cboWriteLock.SuppressResize = true;
            this.cboWriteLock.TabIndex = 1;
            this.cboWriteLock.ToolTipIcon = null;
            this.cboWriteLock.ToolTipText = "TOOLTIP_PARA_GEN_SOFTPROTECTION";
            this.cboWriteLock.UnitTextId = "";
            this.cboWriteLock.VisibleLabel = true;
            this.cboWriteLock.VisibleUnit = false;
            this.cboWriteLock.WidthLabel = 115;
            this.cboWriteLock.WidthUnit = 30;
            // 
            // grpBxDeviceLock
            // 
            this.grpBxDeviceLock.Controls.Add(this.dtgLCUDevLock);
            this.grpBxDeviceLock.Enabled = false;
            this.grpBxDeviceLock.Location = new System.Drawing.Point(21, 17);
            this.grpBxDeviceLock.Name = "grpBxDeviceLock";
            this.grpBxDeviceLock.Size = new System.Drawing.Size(559, 56);
            this.grpBxDeviceLock.TabIndex = 1;
            this.grpBxDeviceLock.TabStop = false;
            this.grpBxDeviceLock.Text = "DTM_DEVICELOCK";
            this.grpBxDeviceLock.Visible = false;
            // 
            // dtgLCUDevLock
            // 
            this.dtgLCUDevLock.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUDevLock.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUDevLock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUDevLock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUDevLock.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUDevLock.CaptionLabel = "DTM_DEVICELOCK";
            this.dtgLCUDevLock.CaptionUnit = null;
            this.dtgLCUDevLock.ComboWidth = 230;
            this.dtgLCUDevLock.CycleTimeCombo = 0;
            this.dtgLCUDevLock.DataSource = null;
            this.dtgLCUDevLock.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUDevLock.DropDownHeight = 106;
            this.dtgLCUDevLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUDevLock.DropDownWidth = 140;
            this.dtgLCUDevLock.Editable = true;
            this.dtgLCUDevLock.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUDevLock.FormatInfo = null;
            this.dtgLCUDevLock.FormattingEnabled = true;
            this.dtgLCUDevLock.IntegralHeight = true;
            this.dtgLCUDevLock.ItemHeight = 13;
            this.dtgLCUDevLock.LabelTextId = "DTM_DEVICELOCK";
            this.dtgLCUDevLock.LeftCombo = 145;
            this.dtgLCUDevLock.LeftLabel = 0;
            this.dtgLCUDevLock.LeftUnit = 381;
            this.dtgLCUDevLock.Location = new System.Drawing.Point(17, 19);
            this.dtgLCUDevLock.MaxDropDownItems = 8;
            this.dtgLCUDevLock.MaxLength = 0;
            this.dtgLCUDevLock.Name = "dtgLCUDevLock";
            this.dtgLCUDevLock.ObjectNameCombo = "deviceLock";
            this.dtgLCUDevLock.ObjectNameUnit = "";
            this.dtgLCUDevLock.RegisterStatusCombo = false;
            this.dtgLCUDevLock.RegisterStatusUnit = false;
            this.dtgLCUDevLock.SelectedIndex = -1;
            this.dtgLCUDevLock.SelectedItem = null;
            this.dtgLCUDevLock.SelectedValue = null;
            this.dtgLCUDevLock.SetIcon = ComboParameterIcon.NONE;
            this.dtgLCUDevLock.ShowIcon = true;
            this.dtgLCUDevLock.Size = new System.Drawing.Size(375, 21);
            this.dtgLCUDevLock.Sorted = false;
            this.dtgLCUDevLock.SuppressResize = true;
            this.dtgLCUDevLock.TabIndex = 1;
            this.dtgLCUDevLock.ToolTipIcon = null;
            this.dtgLCUDevLock.ToolTipText = "";
            this.dtgLCUDevLock.UnitTextId = "";
            this.dtgLCUDevLock.VisibleLabel = true;
            this.dtgLCUDevLock.VisibleUnit = false;
            this.dtgLCUDevLock.WidthLabel = 115;
            this.dtgLCUDevLock.WidthUnit = 33;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(18, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(196, 16);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "DTM_WRITEPROTECTION";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.DISCONNECTED;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.NONE;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.NONE;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.UNKNOWN;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // WriteProtection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "WriteProtection";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resetTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.grpBxDevLockStatus.ResumeLayout(false);
            this.grpBxDevLockStatus.PerformLayout();
            this.gpBxDevLocking.ResumeLayout(false);
            this.grpWriteProtection.ResumeLayout(false);
            this.grpBxDeviceLock.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
