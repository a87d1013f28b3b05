using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using Jigfdt.Fdt100;
using System.Globalization;
using Telerik.WinControls.UI;
using System.Drawing;

namespace SOLVINIX
{
    /// <summary>
    /// The Operate ActiveX view. It holds a navigation tree with an observe page and a trend page,
    /// plus a value status group for HART 7 devices not in HARTPVTV read-only mode. It is both the
    /// view registered at the applet item manager and the resource provider for its child controls.
    /// </summary>
    public sealed class Operate : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region "Variables"

        private IDlgHelp objHelp;

        private string strComponentName = "Operate";
        /// <summary>
        /// Handles of the private FDT items, filled by RegisterObjects. They stay -1 when a
        /// registration fails.
        /// </summary>
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Returned by ContextHelpID. ShowControl sets it for the page shown.
        /// </summary>
        private int intHelpContextId = 1033;

        private DTGSVItems objSvItems;
        private DTGSVItem objSvHartPv;
        private DTGSVItem objStaticPressureCommunicationScaleOut_unit;
        private DTGSVItem objPdpCommunicationScaleOut_unit;
        private DTGSVItem objTotalizer1HartUnit;
        private DTGSVItem objTotalizer2HartUnit;

        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppletItemManager;
        private IDlg objDlg;
        private string strInvokeID;
        private bool blnDisposed;
        private string strControlName;
        /// <summary>
        /// Name of the tree node shown bold. SetNodeFont sets this node back to regular before it
        /// bolds the next one.
        /// </summary>
        private string strLastSelectedNode;

        /// <summary>
        /// Rows of the observe page, built by LoadObserveObjects from the entries that have a
        /// caption.
        /// </summary>
        ObserveObject_struct[] objObserveObjects;

        // Store current frame culture information
        internal CultureInfo objCurrentFrameCulture;

        private IView objIView;

        /// <summary>
        /// These stay -1 until SetAppletItemManagRef reads the current unit. NotifyChanged reloads
        /// the page only when a unit differs from its stored value.
        /// </summary>
        private int intOldPdpCommunicationScaleOutUnit = -1;
        private int intOldStaticPressureScaleOutUnit = -1;
        private int intOldTotalizer1HartUnit = -1;
        private int intOldTotalizer2HartUnit = -1;

        /// <summary>
        /// The last limits forwarded to the matching _temp items. They are read in READWRITE mode
        /// only, otherwise they stay 0.
        /// </summary>
        double dblPDPScaleLoLim = 0;
        double dblPDPScaleHiLim = 0;

        double dblStaticPressureLoLim = 0;
        double dblStaticPressureHiLim = 0;

        double dblPDPScaleOutLoLim = 0;
        double dblPDPScaleOutHiLim = 0;

        double dblStaticPressureOutLoLim = 0;
        double dblStaticPressureOutHiLim = 0;

        string strSeparator;
        string strOperate;
        string strParaObserve;
        string strParaTrend;

        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// Set when the read sequence starts. ReloadOperate does nothing while it is set, and the
        /// sequence-complete event clears it.
        /// </summary>
        private bool blnSequenceInProgress;
        #endregion

        /// <summary>
        /// Holds the connect delegate that BeginInvoke posts to the UI thread.
        /// </summary>
        private MethodInvoker onConnectDelegate;
        string strPV;
        string strQV;
        string strTV;
        string strSV;

        private System.ComponentModel.IContainer components;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private DTGLabel dtglblWindowName;
        private Panel pnlControls;
        private Observe objObserve1;
        private RadTreeView trvOperateTree;
        private TrendControl objTrendControl1;
        private Button button1;
        private GroupBox gbObserveStatus;
        private TableLayoutPanel tableLayoutPanel1;
        private DTGLabelTextUnit dtgLTUPressureStatus;
        private DTGLabelTextUnit dtgLTUSTPresure;
        private DTGLabelTextUnit dtgLTUSensorTemperatureStatus;
        private DTGLabel dtgLblScaledOuputStatusBit;
        private DTGLabelTextUnit dtgLTUScaledOutputStatus;
        private DTGLabelTextUnit dtgLTUTotalizer1Status;
        private DTGLabelTextUnit dtgLTUTotalizer2Status;
        private DTGLabel dtgLabel1;
        private DTGLabel dtgLabel2;
        private DTGLabel dtgLabel3;
        private DTGLabel dtgLabel4;
        private DTGLabel dtgLabel5;

        #region "Operate"
        public Operate()
        {
            InitializeComponent();

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new System.EventHandler(this.IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new System.EventHandler(this.NavigationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.HelpDTMToolStripMenuItem_Click);
            // Stays collapsed until LoadTreeNodes finds pages under the root.
            splitContainer1.Panel1Collapsed = true;

            // Hide the new, import, export, database and user settings menu options
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;

            dtgHeaderBar1.VisibleButtonDataBase = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonToDevice = false;
            dtgHeaderBar1.VisibleButtonFromDevice = false;

            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(this.HelpDTMToolStripMenuItem_Click);

            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);

            dtgHeaderBar1.PrintButtonClick += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
        }

        /// <summary>
        /// The print view is shown only when the applet item manager accepts its registration.
        /// </summary>
        void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes lngRetCode;

            IView objPrintView = new DTMPrintView();

            lngRetCode = objAppletItemManager.fncRegisterView(objPrintView);

            if (lngRetCode == GeneralCodes.DTM_S_OK)
            {
                objPrintView.Show();
            }
        }

        /// <summary>
        /// Edits are discarded before the control closes.
        /// </summary>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Resource strings come first because LoadTreeNodes ends in ShowObserve, which uses the
        /// translated page names.
        /// </summary>
        void PerformGUIOperartions()
        {
            LoadResourceStrings();
            RegisterEvent();
            LoadTreeNodes();
        }

        /// <summary>
        /// Obtains the handles of the three private FDT items that the About menu writes to. A
        /// failed registration is logged and leaves its handle at -1.
        /// </summary>
        private void RegisterObjects(int viewHandle)
        {
            GeneralCodes retValue = GeneralCodes.DTM_S_OK;
            retValue = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref intFDTInvokeIdHdl, 0, 0);
            if (retValue != GeneralCodes.DTM_S_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.LOG_SEVERITY_ERROR, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTInvokeIdHdl, false);
            }

            retValue = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
            if (retValue != GeneralCodes.DTM_S_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.LOG_SEVERITY_ERROR, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTActiveXViewNameHdl, false);
            }

            retValue = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref intFDTOperationHdl, 0, 0);
            if (retValue != GeneralCodes.DTM_S_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.LOG_SEVERITY_ERROR, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTOperationHdl, false);
            }
        }

        /// <summary>
        /// Writes the invoke id, the about view's class name and the open request into the private
        /// FDT items. Each failed write is reported, and the remaining writes still run.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GeneralCodes lngRetCode;

            lngRetCode = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (lngRetCode != GeneralCodes.DTM_S_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTM_SEVERITY_ERROR, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            lngRetCode = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (lngRetCode != GeneralCodes.DTM_S_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTM_SEVERITY_ERROR, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            lngRetCode = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (lngRetCode != GeneralCodes.DTM_S_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTM_SEVERITY_ERROR, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        /// <summary>
        /// Runs again on every culture change. The status labels return to "-/-" until the next
        /// status read.
        /// </summary>
        private void LoadResourceStrings()
        {
            if (objAlwaysView != null)
            {
                // Get culture sensitive display values for the controls
                this.dtglblWindowName.Text = objAlwaysView.LoadResString(this.dtglblWindowName.Text);

                strSeparator = objAlwaysView.LoadResString("DTM_SEPERATOR");
                strOperate = objAlwaysView.LoadResString("DTM_PARAM_OPERATE");
                strParaObserve = objAlwaysView.LoadResString("DTM_OBSERVE");
                strParaTrend = objAlwaysView.LoadResString("DTM_TREND");
                dtgButtonControl1.Button3Text = objAlwaysView.LoadResString("DTM_CLOSE");
                objCurrentFrameCulture = objAlwaysView.CurrentFrameCulture;

                strQV = objAlwaysView.LoadResString("DTM_QV");
                strPV = objAlwaysView.LoadResString("DTM_PV_HARTMAPPING");
                strSV = objAlwaysView.LoadResString("DTM_SV");
                strTV = objAlwaysView.LoadResString("DTM_TV");
                // The status group is only for HART 7 devices that are not in HARTPVTV read-only
                // mode.
                if (objAlwaysView.HARTRevision == HARTRevisionType.HART7 && objAlwaysView.GetHARTReadOnlyMode != ReadOnlyMode.HARTPVTV)
                {
                    gbObserveStatus.Visible = true;
                }
                else
                {
                    gbObserveStatus.Visible = false;
                }

                gbObserveStatus.Text = objAlwaysView.LoadResString("DTM_OBSERVE_VALUE_STATUS");
                this.dtgLTUPressureStatus.Text = objAlwaysView.LoadResString("DTM_OBSERVE_PRESSURE_STATUS");
                this.dtgLTUSTPresure.Text = objAlwaysView.LoadResString("DTM_OBSERVE_STATICPRESSURE_STATUS");
                this.dtgLTUSensorTemperatureStatus.Text = objAlwaysView.LoadResString("DTM_OBSERVE_SENSORTEMPERATURE_STATUS");
                this.dtgLTUPressureStatus.Text = objAlwaysView.LoadResString("DTM_OBSERVE_PRESSURE_STATUS");                
                this.dtgLTUTotalizer1Status.Text = objAlwaysView.LoadResString("DTM_OBSERVE_TOTALIZER1_STATUS");
                this.dtgLTUTotalizer2Status.Text = objAlwaysView.LoadResString("DTM_OBSERVE_TOTALIZER2_STATUS");                
            }

            // This is outside the null check, so the labels are reset even without an always view.
            this.dtgLabel1.Text = "-/-";
            this.dtgLabel2.Text = "-/-";
            this.dtgLabel3.Text = "-/-";
            this.dtgLabel4.Text = "-/-";
            this.dtgLabel5.Text = "-/-";
            this.dtgLblScaledOuputStatusBit.Text = "-/-";
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        private void ShowHeaderBar()
        {
            if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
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
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    this.dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    this.dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Keeps the identification menu check in step with the header button.
        /// </summary>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Without a help file name, no help window opens; only a log entry is written.
        /// </summary>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strHelpFile = objSvItems.FetchHelpFileName();

            if (strHelpFile.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode, objAlwaysView.CurrentFrameCulture), strHelpFile);

        }

        /// <summary>
        /// Shared by Destroy and PrepareToRelease. The finally block runs even on the early return,
        /// so fncUnRegisterView is called on every call, including repeated ones.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (blnDisposed)
                {
                    return;
                }

                // The child controls unregister before the item collection is disposed.
                this.objTrendControl1.dtgTrend1.UnRegister();
                this.objObserve1.UnRegister();

                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);

                    objSvItems.Dispose();
                    objSvItems = null;
                }

                objFDTManagerRef = null;

                if (objAlwaysView != null)
                {
                    // Detached so that the always view no longer calls into a released control.
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                    objAlwaysView.OnOperateReadSequenceComplete -= new EventHandler<CustomEventArgs>(objAlwaysView_OnOperateReadSequenceComplete);
                    objAlwaysView.OnHARTReadOnlyModeChanged -= new EventHandler<EventArgs>(objAlwaysView_OnHARTReadOnlyModeChanged);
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
                objAppletItemManager.fncUnRegisterView(this);
            }
        }

        void objAlwaysView_OnHARTReadOnlyModeChanged(object sender, EventArgs e)
        {
            // The event can arrive off the UI thread, so the rules are posted to it.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ExecuteHARTROModeRules));
            }
            else
            {
                ExecuteHARTROModeRules();
            }
        }

        /// <summary>
        /// The group is also disabled, so it stays inert when ShowControl or LoadResourceStrings
        /// makes it visible again.
        /// </summary>
        void ExecuteHARTROModeRules()
        {
            gbObserveStatus.Visible = false;
            gbObserveStatus.Enabled = false;
        }

        /// <summary>
        /// Sets the current page without going through ShowControl, so a later ShowControl for the
        /// observe page changes nothing.
        /// </summary>
        private void ShowObserve()
        {
            strControlName = strParaObserve;
            strLastSelectedNode = strParaObserve;            
            dtglblWindowName.Text = strOperate + strSeparator + strParaObserve;
            SetNodeFont(strParaObserve);
        }

        /// <summary>
        /// The message is shown before the control closes; the log entries follow.
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTM_SEVERITY_FATAL, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// A request for the page already shown does nothing.
        /// </summary>
        private void ShowControl(string controlName)
        {
            if (!controlName.Equals(strControlName))
            {
                this.objObserve1.Visible = false;
                this.objTrendControl1.Visible = false;
                
                if (objAlwaysView.HARTRevision == HARTRevisionType.HART7 && objAlwaysView.GetHARTReadOnlyMode != ReadOnlyMode.HARTPVTV)
                {
                    gbObserveStatus.Visible = true;
                }
                else
                {
                    gbObserveStatus.Visible = false;
                }

                strControlName = controlName;

                if (controlName.Equals(strParaObserve))
                {
                    this.objObserve1.Visible = true;
                    intHelpContextId = 1008;
                }
                else if (controlName.Equals(strParaTrend))
                {
                    this.objTrendControl1.Visible = true;
                    // The status group belongs to the observe page only.
                    gbObserveStatus.Visible = false;
                    intHelpContextId = 1009;
                }

                dtglblWindowName.Text = strOperate + strSeparator + controlName;
                SetNodeFont(controlName);

            }
        }

        /// <summary>
        /// Nodes are found by name anywhere in the tree. The root node always stays bold.
        /// </summary>
        private void SetNodeFont(string nodeName)
        {
            RadTreeNode[] node = trvOperateTree.Nodes.Find(strLastSelectedNode, true);

            if (node.Length > 0)
            {
                node[0].Font = new System.Drawing.Font(this.Font, FontStyle.Regular);
            }

            node = trvOperateTree.Nodes.Find(nodeName, true);

            if (node.Length > 0)
            {
                node[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
            }

            if (trvOperateTree.Nodes.Count > 0)
            {
                trvOperateTree.Nodes[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
            }

            strLastSelectedNode = nodeName;

            trvOperateTree.InvalidateLayout();
        }

        /// <summary>
        /// Without a connection no sequence starts and the flag stays false, so ReloadOperate is
        /// not held back.
        /// </summary>
        private void GetRangeValues()
        {
            if (objAlwaysView != null && objAlwaysView.IsConnected)
            {
                objAlwaysView.StartSequenceUsingQueue("ObserveObjects_Read");
                blnSequenceInProgress = true;
            }
        }

        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Nodes without a tag, such as the root, select no page.
                if (e.Node.Tag == null)
                {
                    return;
                }

                // Tags hold resource keys, while ShowControl takes the translated page names.
                switch (e.Node.Tag.ToString())
                {
                    case "DTM_OBSERVE":
                        ShowControl(strParaObserve);
                        break;

                    case "DTM_TREND":
                        ShowControl(strParaTrend);
                        break;
                }

                trvOperateTree.Invalidate(true);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Builds the observe rows and the trend filter. Rows go into a scratch array as long as
        /// the source. Only entries with a caption are copied out, in their order, and i ends as
        /// the number of rows. The filter lists the chosen source rows as "n;" entries and is
        /// written to TREND_FILTER.
        /// </summary>
        private GeneralCodes LoadObserveObjects()
        {
            ObserveObject_struct[] objObserveObjectst = null;
            objObserveObjectst = objSvItems.GetObserveObjects();

            ObserveObject_struct[] objObserveObjectsTmp = new ObserveObject_struct[objObserveObjectst.Length];
            string strFilter = string.Empty;
            int i = 0;
            GeneralCodes lngRetCode = GeneralCodes.DTM_E_ERROR;
            try
            {
                // Filter examples: a 266HD with PV on pressure and unit 253 gives "0;1;2;4;5;". A
                // 266HM with PV on static pressure and another unit gives "0;1;3;4;8;". Any other
                // module with neither PV mapping gives "0;1;4;".
                if (objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.READWRITE)
                {
                    strFilter = "0;1;";
                    i = 0;                    
                    for (; i < (int)CommonConstants.HART_PV_TV_INDEX; i++)
                    {
                        objObserveObjectsTmp[i] = objObserveObjectst[i];
                    }

                    int j = (int)HardcodedIndex.ROWS_TO_OBSERVE_FROM_XMTTYPE;
                    bool blnIsDoorType = false;                    
                    // Only the 266HD and the 266HM take the extra row and the door sensor
                    // temperature row.
                    if (objAlwaysView.ModuleType == ModuleSensorType.MODEL_266HD || objAlwaysView.ModuleType == ModuleSensorType.MODEL_266HM)
                    {
                        if (objAlwaysView.ModuleType == ModuleSensorType.MODEL_266HD)
                        {
                            j = (int)HardcodedIndex.ROWS_TO_OBSERVE_FROM_XMTTYPE;
                        }
                        else if (objAlwaysView.ModuleType == ModuleSensorType.MODEL_266HM)
                        {
                            j = (int)HardcodedIndex.ROWS_TO_OBSERVE_FROM_MULTIPLEXERTYPE;
                        }

                        objObserveObjectsTmp[i] = objObserveObjectst[j];
                        blnIsDoorType = true;
                    }
                    
                    if (blnIsDoorType)
                    {
                        j = (int)HardcodedIndex.ROWS_TO_OBSERVE_FROM_DOOR;
                        i = (int)CommonConstants.SENSOR_TEMP_INDEX_DOOR;
                        objObserveObjectsTmp[i] = objObserveObjectst[j];

                        if (objAlwaysView.ModuleType == ModuleSensorType.MODEL_266HD)
                        {
                            strFilter = strFilter + "2;";
                        }
                        else if (objAlwaysView.ModuleType == ModuleSensorType.MODEL_266HM)
                        {
                            strFilter = strFilter + "3;";
                        }
                    }
                    else
                    {
                        j = (int)HardcodedIndex.SENSOR_TEMP_INDEX;
                        i = (int)CommonConstants.SENSOR_TEMP_INDEX_NORMAL;
                        objObserveObjectsTmp[i] = objObserveObjectst[j];
                    }

                    strFilter = strFilter + "4;";

                    i = i + 1;
                    // Unit code 253 picks the matching *_INDEX row, and any other unit picks the
                    // *OUT_INDEX row. The same rule picks the totalizer rows below, which add
                    // nothing to the filter.
                    if (objAlwaysView.PrimaryHartMapping == HartMappingEnm.PV_P_DP)
                    {
                        if (Convert.ToInt32(objSvItems.GetItemCurrentValue(objPdpCommunicationScaleOut_unit.ItemName, true), objCurrentFrameCulture) == 253)
                        {
                            j = (int)HardcodedIndex.HART_PDP_INDEX;
                            objObserveObjectsTmp[i] = objObserveObjectst[j];
                            strFilter = strFilter + "5;";
                        }
                        else
                        {
                            j = (int)HardcodedIndex.HART_PDPOUT_INDEX;
                            objObserveObjectsTmp[i] = objObserveObjectst[j];
                            strFilter = strFilter + "7;";
                        }
                    }
                    else if (objAlwaysView.PrimaryHartMapping == HartMappingEnm.PV_STATIC_PRESSURE)
                    {
                        if (Convert.ToInt32(objSvItems.GetItemCurrentValue(objStaticPressureCommunicationScaleOut_unit.ItemName, true), objCurrentFrameCulture) == 253)
                        {
                            j = (int)HardcodedIndex.HART_STATICPRESSURE_INDEX;
                            objObserveObjectsTmp[i] = objObserveObjectst[j];
                            strFilter = strFilter + "6;";
                        }
                        else
                        {
                            j = (int)HardcodedIndex.HART_STATICPRESSUREOUT_INDEX;
                            objObserveObjectsTmp[i] = objObserveObjectst[j];
                            strFilter = strFilter + "8;";
                        }
                    }
                    else
                    {
                        // Neither mapping takes a row, so the slot is given back and the first
                        // totalizer reuses it.
                        i = i - 1;
                    }

                    i = i + 1;
                    if (Convert.ToInt32(objSvItems.GetItemCurrentValue(objTotalizer1HartUnit.ItemName, true), objCurrentFrameCulture) == 253)
                    {
                        j = (int)HardcodedIndex.HART_TOTALIZER1_INDEX;
                        objObserveObjectsTmp[i] = objObserveObjectst[j];
                    }
                    else
                    {
                        j = (int)HardcodedIndex.HART_TOTALIZER1OUT_INDEX;
                        objObserveObjectsTmp[i] = objObserveObjectst[j];
                    }

                    i = i + 1;
                    if (Convert.ToInt32(objSvItems.GetItemCurrentValue(objTotalizer2HartUnit.ItemName, true), objCurrentFrameCulture) == 253)
                    {
                        j = (int)HardcodedIndex.HART_TOTALIZER2_INDEX;
                        objObserveObjectsTmp[i] = objObserveObjectst[j];
                    }
                    else
                    {
                        j = (int)HardcodedIndex.HART_TOTALIZER2OUT_INDEX;
                        objObserveObjectsTmp[i] = objObserveObjectst[j];
                    }

                    // The value status row always comes last in this mode.
                    j = (int)ObserveObjects.STS_OBSVALUESTATUS1;
                    i = i + 1;
                    objObserveObjectsTmp[i] = objObserveObjectst[j];
                    i = i + 1;
                }
                else
                {
                    // In the read-only modes, rows 14 to 18 are copied. Rows 15 to 18 are
                    // captioned with the mapped variable's text followed by the HART variable in
                    // brackets, e.g. "<variable>[PV]".
                    strFilter = "9;10;11;12;13;";
                    int objValue = 0;
                    string strENUM = objSvItems.FncEnumFromDdm2String("ENM_PrimaryValueMapping");
                    string strENUM1 = objSvItems.FncEnumFromDdm2String("ENM_SecondaryValueMapping");
                    string displayTextENUM = string.Empty;
                    string displayTex = string.Empty;
                    for (i = 14; i < 19; i++)
                    {
                        string objName = string.Empty;
                        objObserveObjectsTmp[i] = objObserveObjectst[i];
                        switch (i)
                        {
                            case 15:
                                objName = "primaryValueMapping";
                                displayTex = strPV;
                                break;
                            case 16:
                                objName = "secondaryValueMapping";
                                displayTex = strSV;
                                break;
                            case 17:
                                objName = "tertiaryValueMapping";
                                displayTex = strTV;
                                break;
                            case 18:
                                objName = "quaternaryValueMapping";
                                displayTex = strQV;
                                break;
                        }

                        if (!string.IsNullOrEmpty(objName))
                        {
                            objValue = Convert.ToInt32(objSvItems.GetItemCurrentValue(objName, true));

                            if (objName == "primaryValueMapping")
                            {
                                // The PV has its own enumeration; the SV, TV and QV share the
                                // secondary one.
                                displayTextENUM = DTGHelper.FncStringValFromEnmString(ref strENUM, objValue);
                            }
                            else
                            {
                                displayTextENUM = DTGHelper.FncStringValFromEnmString(ref strENUM1, objValue);
                            }
                            objObserveObjectsTmp[i].DisplaySVDObject = objAlwaysView.LoadResString(displayTextENUM) + "[" + displayTex + "]";
                        }
                    }
                    i = (int)CommonConstants.ROWS_TO_OBSERVE;
                }

                // Rows without a caption are left out.
                objObserveObjects = new ObserveObject_struct[i];
                int count = 0;
                for (int k = 0; k < objObserveObjectsTmp.Length; k++)
                {
                    if (objObserveObjectsTmp[k].DisplaySVDObject != null)
                    {
                        objObserveObjects[count++] = objObserveObjectsTmp[k];
                    }
                }

                lngRetCode = PutObjectValue("TREND_FILTER", strFilter, DataTypeId.DATATYPE_STRING, false);
            }
            catch (NullReferenceException exc)
            {
                DebugTrace.LogError(strComponentName, "Error in Operate " + exc.Message);
                return GeneralCodes.DTM_E_ERROR;

            }

            return lngRetCode;
        }

        /// <summary>
        /// Registers the item as intermediate when it is unknown, writes the value, then
        /// unregisters it. An empty name or no item collection gives DTM_E_ERROR.
        /// </summary>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            GeneralCodes lngRetCode = GeneralCodes.DTM_E_ERROR;

            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.TYPE_INTERMEDIATE);
                    }

                    lngRetCode = objSvItems.PutItemValue(objectName, Value);
                }

                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return lngRetCode;
        }

        /// <summary>
        /// Held back while the read sequence runs. The old rows unregister before Init because Init
        /// clears the controls; the trend and the observe rows then register again.
        /// </summary>
        private void ReloadOperate()
        {
            if (blnSequenceInProgress)
            {
                return;
            }
            LoadObserveObjects();
            this.objTrendControl1.dtgTrend1.UnRegister();
            this.objObserve1.UnRegister();

            try
            {
                this.objObserve1.Init(objAppletItemManager, (IResource)this.objAlwaysView, objObserveObjects);
            }
            catch (NullReferenceException)
            {
                DebugTrace.LogError(strComponentName, "Failed to register DTGObserve");
            }
            this.objTrendControl1.dtgTrend1.Register(objAppletItemManager, this);
            this.objObserve1.Register(objAppletItemManager, this);
        }

        /// <summary>
        /// Rebuilds only the row list and the trend filter; the observe page shows them on the next
        /// ReloadOperate.
        /// </summary>
        void svHartPv_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(CallLoadObserveObjects));
            }
            else
            {
                CallLoadObserveObjects();
            }
        }

        void CallLoadObserveObjects()
        {
            LoadObserveObjects();
        }

        void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(LoadResourceStrings));
            }
            else
            {
                LoadResourceStrings();
            }
        }

        void objAlwaysView_OnOperateReadSequenceComplete(object sender, CustomEventArgs e)
        {
            // Cleared before the reload, or ReloadOperate would return at once.
            blnSequenceInProgress = false;

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ReloadOperate));
            }
            else
            {
                ReloadOperate();
            }
        }

        private void RegisterEvent()
        {
            try
            {
                objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                objAlwaysView.OnOperateReadSequenceComplete += new EventHandler<CustomEventArgs>(objAlwaysView_OnOperateReadSequenceComplete);
                objAlwaysView.OnHARTReadOnlyModeChanged += new EventHandler<EventArgs>(objAlwaysView_OnHARTReadOnlyModeChanged);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// The navigation button and panel appear only when the root has child pages; the first
        /// child starts bold.
        /// </summary>
        private void LoadTreeNodes()
        {
            TreeHelper.MakeTree(ref this.trvOperateTree, "Operate", "DTM_PARAM_OPERATE");
            this.dtgHeaderBar1.EnableNavigationButton = false;

            if (trvOperateTree.Nodes.Count == 0)
            {
                return;
            }

            if (trvOperateTree.Nodes[0].Nodes.Count > 0)
            {
                trvOperateTree.Nodes[0].Nodes[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
                this.dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                trvOperateTree.ExpandAll();
            }

            ShowObserve();
        }
        # endregion

        #region IView Implementations
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.View_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.View_OK;
        }

        /// <summary>
        /// Every exception is logged and answered with View_OK; only an unknown handle gives
        /// View_Failed.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (((lStateInfo & 8) != 0) || ((lStateInfo & 16) != 0)) // 8=deleted; 16=functionused
                {
                    return ViewResult.View_OK;
                }

                if (objSvItems == null)
                {
                    return ViewResult.View_OK;
                }

                DTGSVItem objSVItem;
                objSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSVItem == null)
                {
                    return ViewResult.View_Failed;
                }

                object objValue;
                objValue = objSvItems.GetItemCurrentValue(objSVItem);

                switch (objSVItem.ItemName)
                {
                    // The state is converted now and captured by the delegate, so the UI thread
                    // gets the value of this notification.
                    case "&&private&&Connect":
                    {
                        ConnectState connectState = (ConnectState)Convert.ToInt16(objValue, objCurrentFrameCulture);
                        if (this.InvokeRequired)
                        {
                            this.onConnectDelegate = new MethodInvoker(() => { this.OnConnect(connectState); });
                            this.BeginInvoke(this.onConnectDelegate);
                        }
                        else
                        {
                            this.OnConnect(connectState);
                        }
                        break;
                    }

                    // Either release item closes the control when it turns true.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                    {
                        bool blnPrepareRelease;
                        blnPrepareRelease = System.Convert.ToBoolean(objValue, objCurrentFrameCulture);

                        if (blnPrepareRelease == true)
                        {
                            objSvItems.CloseActivex(strInvokeID);
                        }

                        break;
                    }

                    // A disabled value shows "-/-" and its status item is set to CONSTISSED. Once
                    // enabled again, it waits for the next status read.
                    case "SECOND_VAL_ENABLE":
                    {
                        dtgLTUPressureStatus.Enabled = System.Convert.ToBoolean(objValue);
                        
                        if (!System.Convert.ToBoolean(objValue))
                        {
                            this.dtgLabel1.Text = "-/-";
                            this.objSvItems.PutItemValue("pdpUnitValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    break;

                    case "THIRD_VAL_ENABLE":
                    {
                        dtgLTUSTPresure.Enabled = System.Convert.ToBoolean(objValue);
                        
                        if (!System.Convert.ToBoolean(objValue))
                        {
                            this.dtgLabel2.Text = "-/-";
                            this.objSvItems.PutItemValue("staticPressureUnitValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    break;

                    case "FOURTH_VAL_ENABLE":
                    {
                        dtgLTUSensorTemperatureStatus.Enabled = System.Convert.ToBoolean(objValue);
                        
                        if (!System.Convert.ToBoolean(objValue))
                        {
                            this.dtgLabel3.Text = "-/-";
                            this.objSvItems.PutItemValue("sensorTemperatureUnitValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    break;

                    case "FIFTH_VAL_ENABLE":
                    {
                        dtgLTUScaledOutputStatus.Enabled = System.Convert.ToBoolean(objValue);
                        
                        if (!System.Convert.ToBoolean(objValue))
                        {
                            this.dtgLblScaledOuputStatusBit.Text = "-/-";
                            this.objSvItems.PutItemValue("communicationScaleOutValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    
                    break;

                    case "SEVENTH_VAL_ENABLE":
                    {
                        dtgLTUTotalizer1Status.Enabled = System.Convert.ToBoolean(objValue);
                        
                        if (!System.Convert.ToBoolean(objValue))
                        {
                            this.dtgLabel4.Text = "-/-";
                            this.objSvItems.PutItemValue("totalizer1TotalizedValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    
                    break;

                    case "EIGHTH_VAL_ENABLE":
                    {                        
                        dtgLTUTotalizer2Status.Enabled = System.Convert.ToBoolean(objValue);
                        
                        if (!System.Convert.ToBoolean(objValue))
                        {
                            this.dtgLabel5.Text = "-/-";
                            this.objSvItems.PutItemValue("totalizer2TotalizedValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    
                    break;

                    // Only the top two bits of the status count: 0x00 is NONE, 0x40 GOOD, 0x80
                    // FAIR and 0xC0 POOR. For example, 0xC8 & 0xC0 = 0xC0 gives POOR, and the
                    // label shows the raw byte in decimal, 200. Each break leaves the switch. The
                    // status of a disabled value is not shown.
                    case "pdpUnitValueStatus_Read":
                    {
                        int statusToDisplay = Convert.ToInt32(objSvItems.GetItemCurrentValue("pdpUnitValueStatus_Read"));
                        if (dtgLTUPressureStatus.Enabled)
                        {
                            this.dtgLabel1.Text = statusToDisplay.ToString();
                            if ((statusToDisplay & 0xC0) == 0)
                            {
                                objSvItems.PutItemValue("pdpUnitValueStatus1", (int)StatusBits.NONE);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x40)
                            {
                                objSvItems.PutItemValue("pdpUnitValueStatus1", (int)StatusBits.GOOD);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x80)
                            {
                                objSvItems.PutItemValue("pdpUnitValueStatus1", (int)StatusBits.FAIR);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0xC0)
                            {
                                objSvItems.PutItemValue("pdpUnitValueStatus1", (int)StatusBits.POOR);
                                break;
                            }

                            objSvItems.PutItemValue("pdpUnitValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    
                    break;

                    // Same top-two-bit mapping as the pressure status.
                    case "staticPressureUnitValueStatus_Read":
                    {
                        int statusToDisplay = Convert.ToInt32(objSvItems.GetItemCurrentValue("staticPressureUnitValueStatus_Read"));
                        if (this.dtgLTUSTPresure.Enabled)
                        {
                            this.dtgLabel2.Text = statusToDisplay.ToString();
                            if ((statusToDisplay & 0xC0) == 0)
                            {
                                objSvItems.PutItemValue("staticPressureUnitValueStatus1", (int)StatusBits.NONE);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x40)
                            {
                                objSvItems.PutItemValue("staticPressureUnitValueStatus1", (int)StatusBits.GOOD);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x80)
                            {
                                objSvItems.PutItemValue("staticPressureUnitValueStatus1", (int)StatusBits.FAIR);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0xC0)
                            {
                                objSvItems.PutItemValue("staticPressureUnitValueStatus1", (int)StatusBits.POOR);
                                break;
                            }

                            objSvItems.PutItemValue("staticPressureUnitValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    
                    break;

                    case "sensorTemperatureUnitValueStatus_Read":
                    {
                        int statusToDisplay = Convert.ToInt32(objSvItems.GetItemCurrentValue("sensorTemperatureUnitValueStatus_Read"));
                        if (this.dtgLTUSensorTemperatureStatus.Enabled)
                        {
                            this.dtgLabel3.Text = statusToDisplay.ToString();
                            if ((statusToDisplay & 0xC0) == 0)
                            {
                                objSvItems.PutItemValue("sensorTemperatureUnitValueStatus1", (int)StatusBits.NONE);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x40)
                            {
                                objSvItems.PutItemValue("sensorTemperatureUnitValueStatus1", (int)StatusBits.GOOD);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x80)
                            {
                                objSvItems.PutItemValue("sensorTemperatureUnitValueStatus1", (int)StatusBits.FAIR);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0xC0)
                            {
                                objSvItems.PutItemValue("sensorTemperatureUnitValueStatus1", (int)StatusBits.POOR);
                                break;
                            }

                            objSvItems.PutItemValue("sensorTemperatureUnitValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    
                    break;

                    case "communicationScaleOutValueStatus_Read":
                    {
                        int statusToDisplay = Convert.ToInt32(objSvItems.GetItemCurrentValue("communicationScaleOutValueStatus_Read"));
                        if (dtgLTUScaledOutputStatus.Enabled)
                        {
                            this.dtgLblScaledOuputStatusBit.Text = statusToDisplay.ToString();
                            if ((statusToDisplay & 0xC0) == 0)
                            {
                                objSvItems.PutItemValue("communicationScaleOutValueStatus1", (int)StatusBits.NONE);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x40)
                            {
                                objSvItems.PutItemValue("communicationScaleOutValueStatus1", (int)StatusBits.GOOD);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x80)
                            {
                                objSvItems.PutItemValue("communicationScaleOutValueStatus1", (int)StatusBits.FAIR);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0xC0)
                            {
                                objSvItems.PutItemValue("communicationScaleOutValueStatus1", (int)StatusBits.POOR);
                                break;
                            }

                            objSvItems.PutItemValue("communicationScaleOutValueStatus1", (int)StatusBits.CONSTISSED);
                        }
                    }
                    
                    break;

                    case "totalizer1TotalizedValueStatus_Read":
                    {
                        int statusToDisplay = Convert.ToInt32(objSvItems.GetItemCurrentValue("totalizer1TotalizedValueStatus_Read"));
                        if (dtgLTUTotalizer1Status.Enabled)
                        {
                            this.dtgLabel4.Text = statusToDisplay.ToString();
                            if ((statusToDisplay & 0xC0) == 0)
                            {
                                objSvItems.PutItemValue("totalizer1TotalizedValueStatus1", (int)StatusBits.NONE);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x40)
                            {
                                objSvItems.PutItemValue("totalizer1TotalizedValueStatus1", (int)StatusBits.GOOD);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x80)
                            {
                                objSvItems.PutItemValue("totalizer1TotalizedValueStatus1", (int)StatusBits.FAIR);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0xC0)
                            {
                                objSvItems.PutItemValue("totalizer1TotalizedValueStatus1", (int)StatusBits.POOR);
                                break;
                            }

                            objSvItems.PutItemValue("totalizer1TotalizedValueStatus1", (int)StatusBits.CONSTISSED); 
                        }
                    }
                    
                        break;

                    case "totalizer2TotalizedValueStatus_Read":
                    {
                        int statusToDisplay = Convert.ToInt32(objSvItems.GetItemCurrentValue("totalizer2TotalizedValueStatus_Read"));
                        if (dtgLTUTotalizer2Status.Enabled)
                        {
                            this.dtgLabel5.Text = statusToDisplay.ToString();
                            if ((statusToDisplay & 0xC0) == 0)
                            {
                                objSvItems.PutItemValue("totalizer2TotalizedValueStatus1", (int)StatusBits.NONE);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x40)
                            {
                                objSvItems.PutItemValue("totalizer2TotalizedValueStatus1", (int)StatusBits.GOOD);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0x80)
                            {
                                objSvItems.PutItemValue("totalizer2TotalizedValueStatus1", (int)StatusBits.FAIR);
                                break;
                            }

                            if ((statusToDisplay & 0xC0) == 0xC0)
                            {
                                objSvItems.PutItemValue("totalizer2TotalizedValueStatus1", (int)StatusBits.POOR);
                                break;
                            }

                            objSvItems.PutItemValue("totalizer2TotalizedValueStatus1", (int)StatusBits.CONSTISSED);  
                        }
                        
                    }
                    
                    break;

                    // The unit decides which rows LoadObserveObjects picks, so a changed unit
                    // rebuilds the page; the new value is stored either way.
                    case "pdpCommunicationScaleOut_unit":
                        if (intOldPdpCommunicationScaleOutUnit != Convert.ToInt32(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ReloadOperate));
                            }
                            else
                            {
                                ReloadOperate();
                            }
                        }

                        intOldPdpCommunicationScaleOutUnit = Convert.ToInt32(objValue, objAlwaysView.CurrentFrameCulture);
                        break;

                    case "staticPressureCommunicationScaleOut_unit":
                        if (intOldStaticPressureScaleOutUnit != Convert.ToInt32(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ReloadOperate));
                            }
                            else
                            {
                                ReloadOperate();
                            }
                        }

                        intOldStaticPressureScaleOutUnit = Convert.ToInt32(objValue, objAlwaysView.CurrentFrameCulture);
                        break;

                    case "Totalizer1HARTUnit":
                        if (intOldTotalizer1HartUnit != Convert.ToInt32(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ReloadOperate));
                            }
                            else
                            {
                                ReloadOperate();
                            }
                        }

                        intOldTotalizer1HartUnit = Convert.ToInt32(objValue, objAlwaysView.CurrentFrameCulture);
                        break;

                    case "Totalizer2HARTUnit":
                        if (intOldTotalizer2HartUnit != Convert.ToInt32(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ReloadOperate));
                            }
                            else
                            {
                                ReloadOperate();
                            }
                        }

                        intOldTotalizer2HartUnit = Convert.ToInt32(objValue, objAlwaysView.CurrentFrameCulture);
                        break;                    

                    // Limits go on to their _temp items only when they change; an unchanged value
                    // is not written again.
                    case "pdpScaleIn_loLim":
                        if (dblPDPScaleLoLim != Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            PutObjectValue("pdpScaleIn_loLim_temp", objValue, DataTypeId.DATATYPE_FLOAT, false);
                            dblPDPScaleLoLim = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        }

                        break;

                    case "pdpScaleIn_hiLim":
                        if (dblPDPScaleHiLim != Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            PutObjectValue("pdpScaleIn_hiLim_temp", objValue, DataTypeId.DATATYPE_FLOAT, false);
                            dblPDPScaleHiLim = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        }

                        break;

                    case "staticPressureScaleIn_loLim":
                        if (dblStaticPressureLoLim != Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            PutObjectValue("staticPressureScaleIn_loLim_temp", objValue, DataTypeId.DATATYPE_FLOAT, false);
                            dblStaticPressureLoLim = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        }

                        break;

                    case "staticPressureScaleIn_hiLim":
                        if (dblStaticPressureHiLim != Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            PutObjectValue("staticPressureScaleIn_hiLim_temp", objValue, DataTypeId.DATATYPE_FLOAT, false);
                            dblStaticPressureHiLim = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        }

                        break;

                    case "pdpCommunicationScaleOut_loLim":
                        if (dblPDPScaleOutLoLim != Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            PutObjectValue("pdpCommunicationScaleOut_loLim_temp", objValue, DataTypeId.DATATYPE_FLOAT, false);
                            dblPDPScaleOutLoLim = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        }

                        break;

                    case "pdpCommunicationScaleOut_hiLim":
                        if (dblPDPScaleOutHiLim != Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            PutObjectValue("pdpCommunicationScaleOut_hiLim_temp", objValue, DataTypeId.DATATYPE_FLOAT, false);
                            dblPDPScaleOutHiLim = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        }

                        break;

                    case "staticPressureCommunicationScaleOut_loLim":
                        if (dblStaticPressureOutLoLim != Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            PutObjectValue("staticPressureCommunicationScaleOut_loLim_temp", objValue, DataTypeId.DATATYPE_FLOAT, false);
                            dblStaticPressureOutLoLim = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        }

                        break;

                    case "staticPressureCommunicationScaleOut_hiLim":
                        if (dblStaticPressureOutHiLim != Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture))
                        {
                            PutObjectValue("staticPressureCommunicationScaleOut_hiLim_temp", objValue, DataTypeId.DATATYPE_FLOAT, false);
                            dblStaticPressureOutHiLim = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        }

                        break;
                    
                    // Registered for HART 7 but needs no action here.
                    case "FIRST_VAL_ENABLE":
                        break;

                    default:
                    {
                        DTGSVItemType itemType = objSVItem.ItemType;
                        // Intermediate and composite items belong to sequences; an item with no
                        // sequence of that name is dropped.
                        if (itemType == DTGSVItemType.TYPE_INTERMEDIATE || itemType == DTGSVItemType.TYPE_COMPOSITE)
                        {
                            DTGSequence sequence = objSequenceManager.GetSequenceByIdentifier(objSVItem.ItemName);
                            if (sequence != null)
                            {
                                sequence.RaiseEvent(objSVItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                    }
                        break;
                }
                return ViewResult.View_OK;
            }
            catch (Exception exc)
            {
                DebugTrace.LogSoftwareError(exc.Message, strComponentName);
                return ViewResult.View_OK; 
            }
        }

        /// <summary>
        /// Any state but ONLINE_CONNECTED disables the whole control. Connecting enables it and the
        /// device buttons again.
        /// </summary>
        private void OnConnect(ConnectState connectState)
        {
            if (connectState == ConnectState.ONLINE_CONNECTED)
            {
                this.Enabled = true;
                this.dtgHeaderBar1.EnableButtonDevice = true;
                this.dtgHeaderBar1.EnableFromDeviceButton = true;
                this.dtgHeaderBar1.EnableToDeviceButton = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Uses objAlwaysView, so IDtmActiveXControl.Init has to set it before this runs. When
        /// RegisterFDTItems fails, the view reports View_Failed and registers nothing else.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult retValue = ViewResult.View_Failed;

            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objSvItems);

            objDlg = Dlg.GetInstance;

            objAppletItemManager = clsAppletItemManager;

            if (objSvItems.RegisterFDTItems() == false)
            {
                return retValue;
            }

            RegisterObjects(lViewHandle);

            // A changed PV mapping changes which observe rows are chosen.
            objSvHartPv = objSvItems.Register(DataTypeId.DATATYPE_ENUM, "primaryValueMapping", false, DTGSVItemType.TYPE_INTERMEDIATE);
            objSvHartPv.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.svHartPv_ValueChanged);
            objSvItems.Register(DataTypeId.DATATYPE_ENUM, "secondaryValueMapping", false, DTGSVItemType.TYPE_INTERMEDIATE);
            objSvItems.Register(DataTypeId.DATATYPE_ENUM, "tertiaryValueMapping", false, DTGSVItemType.TYPE_INTERMEDIATE);
            objSvItems.Register(DataTypeId.DATATYPE_ENUM, "quaternaryValueMapping", false, DTGSVItemType.TYPE_INTERMEDIATE);

            if (objSvItems.Register(DataTypeId.DATATYPE_ENUM, "&&private&&Connect", false, DTGSVItemType.TYPE_INTERMEDIATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
            }

            if (objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.TYPE_INTERMEDIATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }

            if (objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "&&private&&PreparetoRelease", false, DTGSVItemType.TYPE_INTERMEDIATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");
            }

            this.objPdpCommunicationScaleOut_unit = objSvItems.Register(DataTypeId.DATATYPE_ENUM, "pdpCommunicationScaleOut_unit", true, DTGSVItemType.TYPE_INTERMEDIATE);
            // The units are read at once, so the first notification reloads only on a real change.
            intOldPdpCommunicationScaleOutUnit = Convert.ToInt32(objSvItems.GetItemCurrentValue(objPdpCommunicationScaleOut_unit.ItemName, true), objAlwaysView.CurrentFrameCulture);

            this.objStaticPressureCommunicationScaleOut_unit = objSvItems.Register(DataTypeId.DATATYPE_ENUM, "staticPressureCommunicationScaleOut_unit", true, DTGSVItemType.TYPE_INTERMEDIATE);
            intOldStaticPressureScaleOutUnit = Convert.ToInt32(objSvItems.GetItemCurrentValue(objStaticPressureCommunicationScaleOut_unit.ItemName, true), objAlwaysView.CurrentFrameCulture);

            this.objTotalizer1HartUnit = objSvItems.Register(DataTypeId.DATATYPE_ENUM, "Totalizer1HARTUnit", true, DTGSVItemType.TYPE_INTERMEDIATE);
            intOldTotalizer1HartUnit = Convert.ToInt32(objSvItems.GetItemCurrentValue(objTotalizer1HartUnit.ItemName, true), objAlwaysView.CurrentFrameCulture);

            this.objTotalizer2HartUnit = objSvItems.Register(DataTypeId.DATATYPE_ENUM, "Totalizer2HARTUnit", true, DTGSVItemType.TYPE_INTERMEDIATE);
            intOldTotalizer2HartUnit = Convert.ToInt32(objSvItems.GetItemCurrentValue(objTotalizer2HartUnit.ItemName, true), objAlwaysView.CurrentFrameCulture);

            // The enable and status items are registered for HART 7 only.
            if (objAlwaysView.HARTRevision == HARTRevisionType.HART7)
            {
                objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "FIRST_VAL_ENABLE", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "SECOND_VAL_ENABLE", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "THIRD_VAL_ENABLE", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "FOURTH_VAL_ENABLE", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "FIFTH_VAL_ENABLE", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "SEVENTH_VAL_ENABLE", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM_BIT, "EIGHTH_VAL_ENABLE", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "pdpUnitValueStatus_Read",
                    true, -1, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "staticPressureUnitValueStatus_Read",
                    true, -1, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "sensorTemperatureUnitValueStatus_Read",
                    true, -1, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "communicationScaleOutValueStatus_Read",
                    true, -1, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "totalizer1TotalizedValueStatus_Read", 
                    true, -1, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "totalizer2TotalizedValueStatus_Read", 
                    true, -1, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "pdpUnitValueStatus1", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "staticPressureUnitValueStatus1", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "sensorTemperatureUnitValueStatus1", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "communicationScaleOutValueStatus1", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "totalizer1TotalizedValueStatus1", false, DTGSVItemType.TYPE_INTERMEDIATE);
                objSvItems.Register(DataTypeId.DATATYPE_ENUM, "totalizer2TotalizedValueStatus1", false, DTGSVItemType.TYPE_INTERMEDIATE);
            }

            // The limits are mirrored only in READWRITE mode, the same condition under which Init
            // starts the read sequence.
            if (objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.READWRITE)
            {
                objSvItems.Register(DataTypeId.DATATYPE_FLOAT, "pdpScaleIn_hiLim", true, 0, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                dblPDPScaleHiLim = Convert.ToDouble(objSvItems.GetItemCurrentValue("pdpScaleIn_hiLim", true), objAlwaysView.CurrentFrameCulture);

                objSvItems.Register(DataTypeId.DATATYPE_FLOAT, "pdpScaleIn_loLim", true, 0, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                dblPDPScaleLoLim = Convert.ToDouble(objSvItems.GetItemCurrentValue("pdpScaleIn_loLim", true), objAlwaysView.CurrentFrameCulture);

                objSvItems.Register(DataTypeId.DATATYPE_FLOAT, "staticPressureScaleIn_hiLim", true, 0, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                dblStaticPressureHiLim = Convert.ToDouble(objSvItems.GetItemCurrentValue("staticPressureScaleIn_hiLim", true), objAlwaysView.CurrentFrameCulture);

                objSvItems.Register(DataTypeId.DATATYPE_FLOAT, "staticPressureScaleIn_loLim", true, 0, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                dblStaticPressureLoLim = Convert.ToDouble(objSvItems.GetItemCurrentValue("staticPressureScaleIn_loLim", true), objAlwaysView.CurrentFrameCulture);

                objSvItems.Register(DataTypeId.DATATYPE_FLOAT, "pdpCommunicationScaleOut_hiLim", true, 0, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                dblPDPScaleOutHiLim = Convert.ToDouble(objSvItems.GetItemCurrentValue("pdpCommunicationScaleOut_hiLim", true), objAlwaysView.CurrentFrameCulture);

                objSvItems.Register(DataTypeId.DATATYPE_FLOAT, "pdpCommunicationScaleOut_loLim", true, 0, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                dblPDPScaleOutLoLim = Convert.ToDouble(objSvItems.GetItemCurrentValue("pdpCommunicationScaleOut_loLim", true), objAlwaysView.CurrentFrameCulture);

                objSvItems.Register(DataTypeId.DATATYPE_FLOAT, "staticPressureCommunicationScaleOut_hiLim", true, 0, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                dblStaticPressureOutHiLim = Convert.ToDouble(objSvItems.GetItemCurrentValue("staticPressureCommunicationScaleOut_hiLim", true), objAlwaysView.CurrentFrameCulture);

                objSvItems.Register(DataTypeId.DATATYPE_FLOAT, "staticPressureCommunicationScaleOut_loLim", true, 0, 10, DTGSVItemType.TYPE_INTERMEDIATE);
                dblStaticPressureOutLoLim = Convert.ToDouble(objSvItems.GetItemCurrentValue("staticPressureCommunicationScaleOut_loLim", true), objAlwaysView.CurrentFrameCulture);
            }

            return ViewResult.View_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.View_OK;
        }
        #endregion

        #region IResource Implementations

        /// <summary>
        /// Only true has an effect: the menus, status bar, help button and print button go, and
        /// only the toolbar stays.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value == true)
                {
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
            this.objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            return;
        }

        /// <summary>
        /// Each lookup returns null once Cleanup has cleared the always view.
        /// </summary>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (this.objAlwaysView != null)
            {
                return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
            }
            return null;
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (this.objAlwaysView != null)
            {
                return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
            }
            return null;
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (this.objAlwaysView != null)
            {
                return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
            }
            return null;
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            return;
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            return;
        }
        #endregion

        #region IDtmActiveXControl Implementations
        /// <summary>
        /// Order: the always view is fetched before the view registers, and the applet item manager
        /// before the form starts. TreeHelper gets its references before PerformGUIOperartions
        /// builds the tree. Any failed step returns false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                objFDTManagerRef = (IFDTManagerCallback)dtm;
                bool blnInit = false;
                IDTMStartAlwaysCallback objAlwaysDTMCallback = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objAlwaysDTMCallback;
                objIView = this;
                blnInit = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

                if (blnInit == false)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes lngRetCode;
                lngRetCode = objAppletItemManager.fncStartFormbyRef(ref objIView, "SOLVINIX.Operate");

                if (lngRetCode != GeneralCodes.DTM_S_OK)
                {
                    return false;
                }
                strInvokeID = invokeId;
                TreeHelper.objAlwaysView = objAlwaysView;
                TreeHelper.objSVItems = objSvItems;
                this.Size = new System.Drawing.Size(758, 644);
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(PerformGUIOperartions));
                }
                else
                {
                    PerformGUIOperartions();
                }

                bool execOnce = false;

                try
                {
                    // The rows come later, from ReloadOperate.
                    this.objObserve1.Init(objAppletItemManager, (IResource)this.objAlwaysView);

                    // In READWRITE mode the range read starts first and the page loads when it
                    // completes. In the other modes the page loads at once.
                    if (objAlwaysView != null && objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.READWRITE)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker thisSubProg = new MethodInvoker(delegate() { button1_Click(this, new EventArgs()); });
                            this.BeginInvoke(thisSubProg);
                        }
                        else
                        {
                            button1_Click(this, new EventArgs());
                        }

                        execOnce = true;
                    }
                    else
                    {
                        this.dtgCtrlItemHandler1.Register(objAppletItemManager, this);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(ReloadOperate));
                        }
                        else
                        {
                            ReloadOperate();
                        }
                    }
                }
                catch (NullReferenceException)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register DTGObserve");
                }

                // In READWRITE mode the item handler registers only after the read was requested;
                // if that step throws, the handler stays unregistered.
                if (execOnce)
                {
                    this.dtgCtrlItemHandler1.Register(objAppletItemManager, this);
                }
                this.Visible = true;

                // Set again only when already on the UI thread.
                if (!this.InvokeRequired)
                {
                    this.Size = new System.Drawing.Size(758, 644);
                }

                this.objObserve1.Location = new System.Drawing.Point(3, 12);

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
        # region IContextHelp implementation
        int IContextHelp.ContextHelpID
        {
            get
            {
                return intHelpContextId;
            }
        }
        # endregion

        /// <summary>
        /// A hidden button; its click posts the range read to the UI thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(GetRangeValues));
                }
                else
                {
                    GetRangeValues();
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Cleanup sets objSvItems to null, so the items are disposed here only when Cleanup has
        /// not run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (this.objSvItems != null)
            {
                this.objSvItems.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Close button closes the control for this invoke id.
        /// </summary>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            this.objSvItems.CloseActivex(strInvokeID);
        }

        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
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
        }

        #region Component Designer generated code
        /// <summary>
        /// The status group starts hidden and its rows disabled; the VAL_ENABLE items enable the
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Operate));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.trvOperateTree = new RadTreeView();
            this.pnlControls = new Panel();
            this.gbObserveStatus = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dtgLTUPressureStatus = new DTGLabelTextUnit();
            this.dtgLTUSTPresure = new DTGLabelTextUnit();
            this.dtgLTUSensorTemperatureStatus = new DTGLabelTextUnit();
            this.dtgLTUScaledOutputStatus = new DTGLabelTextUnit();
            this.dtgLTUTotalizer1Status = new DTGLabelTextUnit();
            this.dtgLTUTotalizer2Status = new DTGLabelTextUnit();
            this.dtgLabel1 = new DTGLabel();
            this.dtgLabel2 = new DTGLabel();
            this.dtgLabel3 = new DTGLabel();
            this.dtgLblScaledOuputStatusBit = new DTGLabel();
            this.dtgLabel4 = new DTGLabel();
            this.dtgLabel5 = new DTGLabel();
            this.objObserve1 = new Observe();
            this.objTrendControl1 = new TrendControl();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.panel2 = new Panel();
            this.dtglblWindowName = new DTGLabel();
            this.button1 = new Button();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvOperateTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.gbObserveStatus.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.dtgHeaderBar1.AutoScroll = true;
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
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
            this.dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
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
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.trvOperateTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // trvOperateTree
            // 
            this.trvOperateTree.AccessibleName = "RadTreeView";
            this.trvOperateTree.AccessibleRole = AccessibleRole.List;
            this.trvOperateTree.AllowDefaultContextMenu = false;
            this.trvOperateTree.BackColor = System.Drawing.Color.Transparent;
            this.trvOperateTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trvOperateTree.BackgroundImage")));
            this.trvOperateTree.Dock = DockStyle.Fill;
            this.trvOperateTree.EnableKeyMap = true;
            this.trvOperateTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.trvOperateTree.Location = new System.Drawing.Point(0, 0);
            this.trvOperateTree.Margin = new Padding(0);
            this.trvOperateTree.Name = "trvOperateTree";
            this.trvOperateTree.Padding = new Padding(4);
            this.trvOperateTree.ShowLines = true;
            this.trvOperateTree.Size = new System.Drawing.Size(159, 477);
            this.trvOperateTree.TabIndex = 0;
            this.trvOperateTree.Text = "radTreeView1";
            this.trvOperateTree.ThemeName = "ApplicationDefault";
            this.trvOperateTree.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlControls.BorderStyle = BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.gbObserveStatus);
            this.pnlControls.Controls.Add(this.objObserve1);
            this.pnlControls.Controls.Add(this.objTrendControl1);
            this.pnlControls.Location = new System.Drawing.Point(1, 29);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(592, 412);
            this.pnlControls.TabIndex = 1;
            // 
            // gbObserveStatus
            // 
            this.gbObserveStatus.AutoSize = true;
            this.gbObserveStatus.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gbObserveStatus.Controls.Add(this.tableLayoutPanel1);
            this.gbObserveStatus.Location = new System.Drawing.Point(21, 666);
            this.gbObserveStatus.Name = "gbObserveStatus";
            this.gbObserveStatus.Size = new System.Drawing.Size(600, 182);
            this.gbObserveStatus.TabIndex = 5;
            this.gbObserveStatus.TabStop = false;
            this.gbObserveStatus.Text = "DTM_OBSERVE_VALUE_STATUS";
            this.gbObserveStatus.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75.71214F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.28786F));
            this.tableLayoutPanel1.Controls.Add(this.dtgLTUPressureStatus, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtgLTUSTPresure, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtgLTUSensorTemperatureStatus, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtgLTUScaledOutputStatus, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dtgLTUTotalizer1Status, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dtgLTUTotalizer2Status, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.dtgLabel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtgLabel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtgLabel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtgLblScaledOuputStatusBit, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.dtgLabel4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.dtgLabel5, 1, 5);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25.68807F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 24.29906F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 23.36449F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25.96154F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(594, 163);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dtgLTUPressureStatus
            // 
            this.dtgLTUPressureStatus.AcceptsReturn = false;
            this.dtgLTUPressureStatus.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUPressureStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUPressureStatus.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUPressureStatus.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUPressureStatus.AutoSize = true;
            this.dtgLTUPressureStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUPressureStatus.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUPressureStatus.CaptionLabel = "DTM_OBSERVE_PRESSURE_STATUS";
            this.dtgLTUPressureStatus.CaptionUnit = null;
            this.dtgLTUPressureStatus.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUPressureStatus.CycleTimeText = 0;
            this.dtgLTUPressureStatus.CycleTimeUnit = 0;
            this.dtgLTUPressureStatus.Enabled = false;
            this.dtgLTUPressureStatus.HideSelection = true;
            this.dtgLTUPressureStatus.LabelTextId = "DTM_OBSERVE_PRESSURE_STATUS";
            this.dtgLTUPressureStatus.LeftLabel = 0;
            this.dtgLTUPressureStatus.LeftText = 280;
            this.dtgLTUPressureStatus.LeftUnit = 386;
            this.dtgLTUPressureStatus.Lines = new string[0];
            this.dtgLTUPressureStatus.Location = new System.Drawing.Point(3, 3);
            this.dtgLTUPressureStatus.MaxLength = 32767;
            this.dtgLTUPressureStatus.MaxLimt = "";
            this.dtgLTUPressureStatus.MinLimt = "";
            this.dtgLTUPressureStatus.Multiline = false;
            this.dtgLTUPressureStatus.Name = "dtgLTUPressureStatus";
            this.dtgLTUPressureStatus.ObjectNameDispVal = "";
            this.dtgLTUPressureStatus.ObjectNameText = "pdpUnitValueStatus1";
            this.dtgLTUPressureStatus.ObjectNameUnit = "";
            this.dtgLTUPressureStatus.PasswordChar = '\0';
            this.dtgLTUPressureStatus.ReadOnly = true;
            this.dtgLTUPressureStatus.RegisterStatusText = false;
            this.dtgLTUPressureStatus.RegisterStatusUnit = false;
            this.dtgLTUPressureStatus.ScrollBars = ScrollBars.None;
            this.dtgLTUPressureStatus.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUPressureStatus.SetPrecision = 5;
            this.dtgLTUPressureStatus.ShowIcon = true;
            this.dtgLTUPressureStatus.Size = new System.Drawing.Size(443, 20);
            this.dtgLTUPressureStatus.SuppressResize = true;
            this.dtgLTUPressureStatus.TabIndex = 29;
            this.dtgLTUPressureStatus.Tag = "1";
            this.dtgLTUPressureStatus.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUPressureStatus.TextWidth = 100;
            this.dtgLTUPressureStatus.ToolTipIcon = null;
            this.dtgLTUPressureStatus.ToolTipText = "";
            this.dtgLTUPressureStatus.UnitTextId = "";
            this.dtgLTUPressureStatus.UseSystemPasswordChar = false;
            this.dtgLTUPressureStatus.VisibleLabel = true;
            this.dtgLTUPressureStatus.VisibleUnit = true;
            this.dtgLTUPressureStatus.WidthLabel = 250;
            this.dtgLTUPressureStatus.WidthUnit = 57;
            this.dtgLTUPressureStatus.WordWrap = true;
            // 
            // dtgLTUSTPresure
            // 
            this.dtgLTUSTPresure.AcceptsReturn = false;
            this.dtgLTUSTPresure.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUSTPresure.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUSTPresure.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUSTPresure.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUSTPresure.AutoSize = true;
            this.dtgLTUSTPresure.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUSTPresure.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUSTPresure.CaptionLabel = "DTM_OBSERVE_STATICPRESSURE_STATUS";
            this.dtgLTUSTPresure.CaptionUnit = null;
            this.dtgLTUSTPresure.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUSTPresure.CycleTimeText = 0;
            this.dtgLTUSTPresure.CycleTimeUnit = 0;
            this.dtgLTUSTPresure.Enabled = false;
            this.dtgLTUSTPresure.HideSelection = true;
            this.dtgLTUSTPresure.LabelTextId = "DTM_OBSERVE_STATICPRESSURE_STATUS";
            this.dtgLTUSTPresure.LeftLabel = 0;
            this.dtgLTUSTPresure.LeftText = 280;
            this.dtgLTUSTPresure.LeftUnit = 386;
            this.dtgLTUSTPresure.Lines = new string[0];
            this.dtgLTUSTPresure.Location = new System.Drawing.Point(3, 31);
            this.dtgLTUSTPresure.MaxLength = 32767;
            this.dtgLTUSTPresure.MaxLimt = "";
            this.dtgLTUSTPresure.MinLimt = "";
            this.dtgLTUSTPresure.Multiline = false;
            this.dtgLTUSTPresure.Name = "dtgLTUSTPresure";
            this.dtgLTUSTPresure.ObjectNameDispVal = "";
            this.dtgLTUSTPresure.ObjectNameText = "staticPressureUnitValueStatus1";
            this.dtgLTUSTPresure.ObjectNameUnit = "";
            this.dtgLTUSTPresure.PasswordChar = '\0';
            this.dtgLTUSTPresure.ReadOnly = true;
            this.dtgLTUSTPresure.RegisterStatusText = false;
            this.dtgLTUSTPresure.RegisterStatusUnit = false;
            this.dtgLTUSTPresure.ScrollBars = ScrollBars.None;
            this.dtgLTUSTPresure.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUSTPresure.SetPrecision = 5;
            this.dtgLTUSTPresure.ShowIcon = true;
            this.dtgLTUSTPresure.Size = new System.Drawing.Size(443, 20);
            this.dtgLTUSTPresure.SuppressResize = true;
            this.dtgLTUSTPresure.TabIndex = 30;
            this.dtgLTUSTPresure.Tag = "1";
            this.dtgLTUSTPresure.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUSTPresure.TextWidth = 100;
            this.dtgLTUSTPresure.ToolTipIcon = null;
            this.dtgLTUSTPresure.ToolTipText = "";
            this.dtgLTUSTPresure.UnitTextId = "";
            this.dtgLTUSTPresure.UseSystemPasswordChar = false;
            this.dtgLTUSTPresure.VisibleLabel = true;
            this.dtgLTUSTPresure.VisibleUnit = true;
            this.dtgLTUSTPresure.WidthLabel = 250;
            this.dtgLTUSTPresure.WidthUnit = 57;
            this.dtgLTUSTPresure.WordWrap = true;
            // 
            // dtgLTUSensorTemperatureStatus
            // 
            this.dtgLTUSensorTemperatureStatus.AcceptsReturn = false;
            this.dtgLTUSensorTemperatureStatus.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUSensorTemperatureStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUSensorTemperatureStatus.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUSensorTemperatureStatus.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUSensorTemperatureStatus.AutoSize = true;
            this.dtgLTUSensorTemperatureStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUSensorTemperatureStatus.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUSensorTemperatureStatus.CaptionLabel = "DTM_OBSERVE_SENSORTEMPERATURE_STATUS";
            this.dtgLTUSensorTemperatureStatus.CaptionUnit = null;
            this.dtgLTUSensorTemperatureStatus.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUSensorTemperatureStatus.CycleTimeText = 0;
            this.dtgLTUSensorTemperatureStatus.CycleTimeUnit = 0;
            this.dtgLTUSensorTemperatureStatus.Enabled = false;
            this.dtgLTUSensorTemperatureStatus.HideSelection = true;
            this.dtgLTUSensorTemperatureStatus.LabelTextId = "DTM_OBSERVE_SENSORTEMPERATURE_STATUS";
            this.dtgLTUSensorTemperatureStatus.LeftLabel = 0;
            this.dtgLTUSensorTemperatureStatus.LeftText = 280;
            this.dtgLTUSensorTemperatureStatus.LeftUnit = 386;
            this.dtgLTUSensorTemperatureStatus.Lines = new string[0];
            this.dtgLTUSensorTemperatureStatus.Location = new System.Drawing.Point(3, 58);
            this.dtgLTUSensorTemperatureStatus.MaxLength = 32767;
            this.dtgLTUSensorTemperatureStatus.MaxLimt = "";
            this.dtgLTUSensorTemperatureStatus.MinLimt = "";
            this.dtgLTUSensorTemperatureStatus.Multiline = false;
            this.dtgLTUSensorTemperatureStatus.Name = "dtgLTUSensorTemperatureStatus";
            this.dtgLTUSensorTemperatureStatus.ObjectNameDispVal = "";
            this.dtgLTUSensorTemperatureStatus.ObjectNameText = "sensorTemperatureUnitValueStatus1";
            this.dtgLTUSensorTemperatureStatus.ObjectNameUnit = "";
            this.dtgLTUSensorTemperatureStatus.PasswordChar = '\0';
            this.dtgLTUSensorTemperatureStatus.ReadOnly = true;
            this.dtgLTUSensorTemperatureStatus.RegisterStatusText = false;
            this.dtgLTUSensorTemperatureStatus.RegisterStatusUnit = false;
            this.dtgLTUSensorTemperatureStatus.ScrollBars = ScrollBars.None;
            this.dtgLTUSensorTemperatureStatus.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUSensorTemperatureStatus.SetPrecision = 5;
            this.dtgLTUSensorTemperatureStatus.ShowIcon = true;
            this.dtgLTUSensorTemperatureStatus.Size = new System.Drawing.Size(443, 20);
            this.dtgLTUSensorTemperatureStatus.SuppressResize = true;
            this.dtgLTUSensorTemperatureStatus.TabIndex = 31;
            this.dtgLTUSensorTemperatureStatus.Tag = "1";
            this.dtgLTUSensorTemperatureStatus.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUSensorTemperatureStatus.TextWidth = 100;
            this.dtgLTUSensorTemperatureStatus.ToolTipIcon = null;
            this.dtgLTUSensorTemperatureStatus.ToolTipText = "";
            this.dtgLTUSensorTemperatureStatus.UnitTextId = "";
            this.dtgLTUSensorTemperatureStatus.UseSystemPasswordChar = false;
            this.dtgLTUSensorTemperatureStatus.VisibleLabel = true;
            this.dtgLTUSensorTemperatureStatus.VisibleUnit = true;
            this.dtgLTUSensorTemperatureStatus.WidthLabel = 250;
            this.dtgLTUSensorTemperatureStatus.WidthUnit = 57;
            this.dtgLTUSensorTemperatureStatus.WordWrap = true;
            // 
            // dtgLTUScaledOutputStatus
            // 
            this.dtgLTUScaledOutputStatus.AcceptsReturn = false;
            this.dtgLTUScaledOutputStatus.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUScaledOutputStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUScaledOutputStatus.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUScaledOutputStatus.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUScaledOutputStatus.AutoSize = true;
            this.dtgLTUScaledOutputStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUScaledOutputStatus.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUScaledOutputStatus.CaptionLabel = "DTM_OBSERVE_SCALEDOUTPUT_STATUS";
            this.dtgLTUScaledOutputStatus.CaptionUnit = null;
            this.dtgLTUScaledOutputStatus.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUScaledOutputStatus.CycleTimeText = 0;
            this.dtgLTUScaledOutputStatus.CycleTimeUnit = 0;
            this.dtgLTUScaledOutputStatus.Enabled = false;
            this.dtgLTUScaledOutputStatus.HideSelection = true;
            this.dtgLTUScaledOutputStatus.LabelTextId = "DTM_OBSERVE_SCALEDOUTPUT_STATUS";
            this.dtgLTUScaledOutputStatus.LeftLabel = 0;
            this.dtgLTUScaledOutputStatus.LeftText = 280;
            this.dtgLTUScaledOutputStatus.LeftUnit = 386;
            this.dtgLTUScaledOutputStatus.Lines = new string[0];
            this.dtgLTUScaledOutputStatus.Location = new System.Drawing.Point(3, 84);
            this.dtgLTUScaledOutputStatus.MaxLength = 32767;
            this.dtgLTUScaledOutputStatus.MaxLimt = "";
            this.dtgLTUScaledOutputStatus.MinLimt = "";
            this.dtgLTUScaledOutputStatus.Multiline = false;
            this.dtgLTUScaledOutputStatus.Name = "dtgLTUScaledOutputStatus";
            this.dtgLTUScaledOutputStatus.ObjectNameDispVal = "";
            this.dtgLTUScaledOutputStatus.ObjectNameText = "communicationScaleOutValueStatus1";
            this.dtgLTUScaledOutputStatus.ObjectNameUnit = "";
            this.dtgLTUScaledOutputStatus.PasswordChar = '\0';
            this.dtgLTUScaledOutputStatus.ReadOnly = true;
            this.dtgLTUScaledOutputStatus.RegisterStatusText = false;
            this.dtgLTUScaledOutputStatus.RegisterStatusUnit = false;
            this.dtgLTUScaledOutputStatus.ScrollBars = ScrollBars.None;
            this.dtgLTUScaledOutputStatus.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUScaledOutputStatus.SetPrecision = 5;
            this.dtgLTUScaledOutputStatus.ShowIcon = true;
            this.dtgLTUScaledOutputStatus.Size = new System.Drawing.Size(443, 20);
            this.dtgLTUScaledOutputStatus.SuppressResize = true;
            this.dtgLTUScaledOutputStatus.TabIndex = 32;
            this.dtgLTUScaledOutputStatus.Tag = "1";
            this.dtgLTUScaledOutputStatus.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUScaledOutputStatus.TextWidth = 100;
            this.dtgLTUScaledOutputStatus.ToolTipIcon = null;
            this.dtgLTUScaledOutputStatus.ToolTipText = "";
            this.dtgLTUScaledOutputStatus.UnitTextId = "";
            this.dtgLTUScaledOutputStatus.UseSystemPasswordChar = false;
            this.dtgLTUScaledOutputStatus.VisibleLabel = true;
            this.dtgLTUScaledOutputStatus.VisibleUnit = true;
            this.dtgLTUScaledOutputStatus.WidthLabel = 250;
            this.dtgLTUScaledOutputStatus.WidthUnit = 57;
            this.dtgLTUScaledOutputStatus.WordWrap = true;
            // 
            // dtgLTUTotalizer1Status
            // 
            this.dtgLTUTotalizer1Status.AcceptsReturn = false;
            this.dtgLTUTotalizer1Status.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUTotalizer1Status.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUTotalizer1Status.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUTotalizer1Status.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUTotalizer1Status.AutoSize = true;
            this.dtgLTUTotalizer1Status.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUTotalizer1Status.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUTotalizer1Status.CaptionLabel = "DTM_OBSERVE_TOTALIZER1_STATUS";
            this.dtgLTUTotalizer1Status.CaptionUnit = null;
            this.dtgLTUTotalizer1Status.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUTotalizer1Status.CycleTimeText = 0;
            this.dtgLTUTotalizer1Status.CycleTimeUnit = 0;
            this.dtgLTUTotalizer1Status.Enabled = false;
            this.dtgLTUTotalizer1Status.HideSelection = true;
            this.dtgLTUTotalizer1Status.LabelTextId = "DTM_OBSERVE_TOTALIZER1_STATUS";
            this.dtgLTUTotalizer1Status.LeftLabel = 0;
            this.dtgLTUTotalizer1Status.LeftText = 280;
            this.dtgLTUTotalizer1Status.LeftUnit = 386;
            this.dtgLTUTotalizer1Status.Lines = new string[0];
            this.dtgLTUTotalizer1Status.Location = new System.Drawing.Point(3, 113);
            this.dtgLTUTotalizer1Status.MaxLength = 32767;
            this.dtgLTUTotalizer1Status.MaxLimt = "";
            this.dtgLTUTotalizer1Status.MinLimt = "";
            this.dtgLTUTotalizer1Status.Multiline = false;
            this.dtgLTUTotalizer1Status.Name = "dtgLTUTotalizer1Status";
            this.dtgLTUTotalizer1Status.ObjectNameDispVal = "";
            this.dtgLTUTotalizer1Status.ObjectNameText = "totalizer1TotalizedValueStatus1";
            this.dtgLTUTotalizer1Status.ObjectNameUnit = "";
            this.dtgLTUTotalizer1Status.PasswordChar = '\0';
            this.dtgLTUTotalizer1Status.ReadOnly = true;
            this.dtgLTUTotalizer1Status.RegisterStatusText = false;
            this.dtgLTUTotalizer1Status.RegisterStatusUnit = false;
            this.dtgLTUTotalizer1Status.ScrollBars = ScrollBars.None;
            this.dtgLTUTotalizer1Status.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUTotalizer1Status.SetPrecision = 5;
            this.dtgLTUTotalizer1Status.ShowIcon = true;
            this.dtgLTUTotalizer1Status.Size = new System.Drawing.Size(443, 20);
            this.dtgLTUTotalizer1Status.SuppressResize = true;
            this.dtgLTUTotalizer1Status.TabIndex = 29;
            this.dtgLTUTotalizer1Status.Tag = "1";
            this.dtgLTUTotalizer1Status.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUTotalizer1Status.TextWidth = 100;
            this.dtgLTUTotalizer1Status.ToolTipIcon = null;
            this.dtgLTUTotalizer1Status.ToolTipText = "";
            this.dtgLTUTotalizer1Status.UnitTextId = "";
            this.dtgLTUTotalizer1Status.UseSystemPasswordChar = false;
            this.dtgLTUTotalizer1Status.VisibleLabel = true;
            this.dtgLTUTotalizer1Status.VisibleUnit = true;
            this.dtgLTUTotalizer1Status.WidthLabel = 250;
            this.dtgLTUTotalizer1Status.WidthUnit = 57;
            this.dtgLTUTotalizer1Status.WordWrap = true;
            // 
            // dtgLTUTotalizer2Status
            // 
            this.dtgLTUTotalizer2Status.AcceptsReturn = false;
            this.dtgLTUTotalizer2Status.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUTotalizer2Status.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUTotalizer2Status.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUTotalizer2Status.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUTotalizer2Status.AutoSize = true;
            this.dtgLTUTotalizer2Status.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUTotalizer2Status.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUTotalizer2Status.CaptionLabel = "DTM_OBSERVE_TOTALIZER2_STATUS";
            this.dtgLTUTotalizer2Status.CaptionUnit = null;
            this.dtgLTUTotalizer2Status.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUTotalizer2Status.CycleTimeText = 0;
            this.dtgLTUTotalizer2Status.CycleTimeUnit = 0;
            this.dtgLTUTotalizer2Status.Enabled = false;
            this.dtgLTUTotalizer2Status.HideSelection = true;
            this.dtgLTUTotalizer2Status.LabelTextId = "DTM_OBSERVE_TOTALIZER2_STATUS";
            this.dtgLTUTotalizer2Status.LeftLabel = 0;
            this.dtgLTUTotalizer2Status.LeftText = 280;
            this.dtgLTUTotalizer2Status.LeftUnit = 386;
            this.dtgLTUTotalizer2Status.Lines = new string[0];
            this.dtgLTUTotalizer2Status.Location = new System.Drawing.Point(3, 141);
            this.dtgLTUTotalizer2Status.MaxLength = 32767;
            this.dtgLTUTotalizer2Status.MaxLimt = "";
            this.dtgLTUTotalizer2Status.MinLimt = "";
            this.dtgLTUTotalizer2Status.Multiline = false;
            this.dtgLTUTotalizer2Status.Name = "dtgLTUTotalizer2Status";
            this.dtgLTUTotalizer2Status.ObjectNameDispVal = "";
            this.dtgLTUTotalizer2Status.ObjectNameText = "totalizer2TotalizedValueStatus1";
            this.dtgLTUTotalizer2Status.ObjectNameUnit = "";
            this.dtgLTUTotalizer2Status.PasswordChar = '\0';
            this.dtgLTUTotalizer2Status.ReadOnly = true;
            this.dtgLTUTotalizer2Status.RegisterStatusText = false;
            this.dtgLTUTotalizer2Status.RegisterStatusUnit = false;
            this.dtgLTUTotalizer2Status.ScrollBars = ScrollBars.None;
            this.dtgLTUTotalizer2Status.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUTotalizer2Status.SetPrecision = 5;
            this.dtgLTUTotalizer2Status.ShowIcon = true;
            this.dtgLTUTotalizer2Status.Size = new System.Drawing.Size(443, 20);
            this.dtgLTUTotalizer2Status.SuppressResize = true;
            this.dtgLTUTotalizer2Status.TabIndex = 29;
            this.dtgLTUTotalizer2Status.Tag = "1";
            this.dtgLTUTotalizer2Status.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUTotalizer2Status.TextWidth = 100;
            this.dtgLTUTotalizer2Status.ToolTipIcon = null;
            this.dtgLTUTotalizer2Status.ToolTipText = "";
            this.dtgLTUTotalizer2Status.UnitTextId = "";
            this.dtgLTUTotalizer2Status.UseSystemPasswordChar = false;
            this.dtgLTUTotalizer2Status.VisibleLabel = true;
            this.dtgLTUTotalizer2Status.VisibleUnit = true;
            this.dtgLTUTotalizer2Status.WidthLabel = 250;
            this.dtgLTUTotalizer2Status.WidthUnit = 57;
            this.dtgLTUTotalizer2Status.WordWrap = true;
            // 
            // dtgLabel1
            // 
            this.dtgLabel1.AutoSize = true;
            this.dtgLabel1.Caption = "PdpStatus";
            this.dtgLabel1.Dock = DockStyle.Fill;
            this.dtgLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgLabel1.LabelTextID = "";
            this.dtgLabel1.Location = new System.Drawing.Point(452, 0);
            this.dtgLabel1.Name = "dtgLabel1";
            this.dtgLabel1.ObjectNameLabel = "pdpUnitValueStatus_Read";
            this.dtgLabel1.SetPrecision = 0;
            this.dtgLabel1.Size = new System.Drawing.Size(139, 28);
            this.dtgLabel1.TabIndex = 36;
            this.dtgLabel1.Text = "PdpStatus";
            this.dtgLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabel1.ToolTipTextID = "";
            // 
            // dtgLabel2
            // 
            this.dtgLabel2.AutoSize = true;
            this.dtgLabel2.Caption = "StaticPressureStatus";
            this.dtgLabel2.Dock = DockStyle.Fill;
            this.dtgLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgLabel2.LabelTextID = "";
            this.dtgLabel2.Location = new System.Drawing.Point(452, 28);
            this.dtgLabel2.Name = "dtgLabel2";
            this.dtgLabel2.ObjectNameLabel = "staticPressureUnitValueStatus_Read";
            this.dtgLabel2.SetPrecision = 0;
            this.dtgLabel2.Size = new System.Drawing.Size(139, 27);
            this.dtgLabel2.TabIndex = 37;
            this.dtgLabel2.Text = "StaticPressureStatus";
            this.dtgLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabel2.ToolTipTextID = "";
            // 
            // dtgLabel3
            // 
            this.dtgLabel3.AutoSize = true;
            this.dtgLabel3.Caption = "SensorTempStatus";
            this.dtgLabel3.Dock = DockStyle.Fill;
            this.dtgLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgLabel3.LabelTextID = "";
            this.dtgLabel3.Location = new System.Drawing.Point(452, 55);
            this.dtgLabel3.Name = "dtgLabel3";
            this.dtgLabel3.ObjectNameLabel = "sensorTemperatureUnitValueStatus_Read";
            this.dtgLabel3.SetPrecision = 0;
            this.dtgLabel3.Size = new System.Drawing.Size(139, 26);
            this.dtgLabel3.TabIndex = 38;
            this.dtgLabel3.Text = "SensorTempStatus";
            this.dtgLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabel3.ToolTipTextID = "";
            // 
            // dtgLblScaledOuputStatusBit
            // 
            this.dtgLblScaledOuputStatusBit.AutoSize = true;
            this.dtgLblScaledOuputStatusBit.Caption = "ScaledOutputStatus";
            this.dtgLblScaledOuputStatusBit.Dock = DockStyle.Fill;
            this.dtgLblScaledOuputStatusBit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgLblScaledOuputStatusBit.LabelTextID = "";
            this.dtgLblScaledOuputStatusBit.Location = new System.Drawing.Point(452, 81);
            this.dtgLblScaledOuputStatusBit.Name = "dtgLblScaledOuputStatusBit";
            this.dtgLblScaledOuputStatusBit.ObjectNameLabel = "communicationScaleOutValueStatus_Read";
            this.dtgLblScaledOuputStatusBit.SetPrecision = 0;
            this.dtgLblScaledOuputStatusBit.Size = new System.Drawing.Size(139, 29);
            this.dtgLblScaledOuputStatusBit.TabIndex = 33;
            this.dtgLblScaledOuputStatusBit.Text = "ScaledOutputStatus";
            this.dtgLblScaledOuputStatusBit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblScaledOuputStatusBit.ToolTipTextID = "";
            // 
            // dtgLabel4
            // 
            this.dtgLabel4.AutoSize = true;
            this.dtgLabel4.Caption = "Totalizer1Status";
            this.dtgLabel4.Dock = DockStyle.Fill;
            this.dtgLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgLabel4.LabelTextID = "";
            this.dtgLabel4.Location = new System.Drawing.Point(452, 110);
            this.dtgLabel4.Name = "dtgLabel4";
            this.dtgLabel4.ObjectNameLabel = "totalizer1TotalizedValueStatus_Read";
            this.dtgLabel4.SetPrecision = 0;
            this.dtgLabel4.Size = new System.Drawing.Size(139, 28);
            this.dtgLabel4.TabIndex = 38;
            this.dtgLabel4.Text = "Totalizer1Status";
            this.dtgLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabel4.ToolTipTextID = "";
            // 
            // dtgLabel5
            // 
            this.dtgLabel5.AutoSize = true;
            this.dtgLabel5.Caption = "Totalizer2Status";
            this.dtgLabel5.Dock = DockStyle.Fill;
            this.dtgLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgLabel5.LabelTextID = "";
            this.dtgLabel5.Location = new System.Drawing.Point(452, 138);
            this.dtgLabel5.Name = "dtgLabel5";
            this.dtgLabel5.ObjectNameLabel = "totalizer2TotalizedValueStatus_Read";
            this.dtgLabel5.SetPrecision = 0;
            this.dtgLabel5.Size = new System.Drawing.Size(139, 25);
            this.dtgLabel5.TabIndex = 38;
            this.dtgLabel5.Text = "Totalizer2Status";
            this.dtgLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabel5.ToolTipTextID = "";
            // 
            // objObserve1
            // 
            this.objObserve1.AutoScroll = true;
            this.objObserve1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.objObserve1.Location = new System.Drawing.Point(3, 12);
            this.objObserve1.Margin = new Padding(0);
            this.objObserve1.Name = "objObserve1";
            this.objObserve1.ObjectNameObserve = "ObserveView";
            this.objObserve1.Size = new System.Drawing.Size(626, 650);
            this.objObserve1.TabIndex = 2;
            // 
            // objTrendControl1
            // 
            this.objTrendControl1.AutoScroll = true;
            this.objTrendControl1.AutoSize = true;
            this.objTrendControl1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.objTrendControl1.Location = new System.Drawing.Point(-1, 2);
            this.objTrendControl1.Name = "objTrendControl1";
            this.objTrendControl1.Size = new System.Drawing.Size(644, 481);
            this.objTrendControl1.TabIndex = 3;
            this.objTrendControl1.Visible = false;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = false;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = false;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 2;
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Caption = "DTM_OBSERVE";
            this.dtglblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtglblWindowName.LabelTextID = "";
            this.dtglblWindowName.Location = new System.Drawing.Point(5, 5);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.ObjectNameLabel = "";
            this.dtglblWindowName.SetPrecision = 0;
            this.dtglblWindowName.Size = new System.Drawing.Size(121, 16);
            this.dtglblWindowName.TabIndex = 0;
            this.dtglblWindowName.Text = "DTM_OBSERVE";
            this.dtglblWindowName.ToolTipTextID = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(50, 234);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(162, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Margin = new Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Operate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.button1);
            this.Name = "Operate";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvOperateTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.pnlControls.PerformLayout();
            this.gbObserveStatus.ResumeLayout(false);
            this.gbObserveStatus.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
