using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

using DRAVEVIO.DTM500.Library;

using GARBEVEX;

namespace SOLVINIX
{
    public sealed class Parameterize : UserControl,
                                                    IDtmActiveXControl,
                                                    IView,
                                                    IResource,
                                                    IContextHelp
    {
        private string strComponentName = "Parameterize";
        private IDlgHelp objHelp;
        private DTGSVItems objSvItems;
        private IFDTManagerCallback objFDTManagerRef;
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private string strInvokeID;
        private bool blnDisposed;
        private double dblDataSet;
        private string strConnectState;
        private string strControlName;
        private IAppletItemManager objAppletItemManager;
        private IView objIView;
        private DTGSequenceManager objSequenceManager;
        private string strControl = string.Empty;
        private bool blnWriteActive;
        private bool blnReadActive;
        private DTGSequence objSeqDownload;
        private DTGSequence objSeqUpload;
        private bool blnAdjustActive;
        private bool blnIsStaticPressureOutput;
        private string strControlPath;
        private RadTreeNode objLastSelectedNode;
        private bool blnDontSave;
        private int intHelpIndex = 1083;
        private DTGSVItem objSensorTemperatureUnitItem;
        private int intOldSensorTempUnitValue;
        private string strSimulationWriteLockMessage;
        private bool blnAdjustComplete = false;
        private bool blnShowControl = false;
        private bool blnFdtLocked;
        private ConnectState connectState;
        private bool blnReadCompleted;
        private int intViewHandle;

        private string strSeparator;
        private string strParameterize;
        private string strParaOverview;
        private string strParaGeneral;
        private string strParaSensorSetup;
        private string strParaOutput;
        private string strParaTransferFunction;
        private string strParaCurrentOutput;
        private string strParaProcessVariables;
        private string strParaSensorMaterial;
        private string strParaTotalizer;
        private string strParaHartMapping;
        private string strParaRemoteSeal;
        private string strParaCurrent;
        private string strParaDisplay;
        private string strParaConfigure;
        private string strStaticPressure;
        private string strPDP;

        private System.ComponentModel.IContainer components;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer;
        private Panel panel1;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private DTGLabel dtglblWindowName;
        private Panel pnlControls;
        private SensorSetup sensorSetup;
        private Totalizer totalizer;
        private StaticPressure_ProcessVariable staticPressure_ProcessVariable;
        private StaticPressure_Output staticPressure_Output;
        private SensorMaterial sensorMaterial;
        private RemoteSeals remoteSeals;
        private ProcessVariable processVariable;
        private Overview overview;
        private Output output;
        private HartMapping hartMapping;
        private General general;
        private Display display;
        private Current_Output current_Output;
        private RadTreeView parameterizeTree;
        private TransferFunction_new transferFunction;

        private enum Enum_Caller
        {
            Cancel,
            Apply,
            OK,
            CloseGUI,
            To_Device
        }

        #region Constructor

        /// <summary>
        /// The header bar menu is trimmed because Easy Setup has no New, Import, Export or database
        /// menus. The tree panel starts collapsed until LoadTreeNodes finds nodes.
        /// </summary>
        public Parameterize()
        {
            InitializeComponent();

            // The designer code also subscribes DeviceButtonClick and DataBaseButtonClick, so the
            // earlier subscriptions are removed first and each handler runs once per click.
            dtgHeaderBar1.DataBaseButtonClick -= new EventHandler(OnDBClicked);
            dtgHeaderBar1.DataBaseButtonClick += new EventHandler(OnDBClicked);
            dtgHeaderBar1.DeviceButtonClick -= new EventHandler(OnDVCClicked);
            dtgHeaderBar1.DeviceButtonClick += new EventHandler(OnDVCClicked);
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);

            splitContainer.Panel1Collapsed = true;

            //Make New/Import and Export invisible in Easysetup                         
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;

            //Make Load/Save from/to database invisible in Easysetup                         
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;

            // US configuration and US all configuration should be hidden
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;

            //Help
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
            dtgHeaderBar1.PrintToolStripMenuItem.Click +=new EventHandler(PrintToolStripMenuItem_Click);
            dtgHeaderBar1.PrintButtonClick +=new EventHandler(PrintToolStripMenuItem_Click);
        }

        #endregion Constructor

        #region Menu Events
        // ToolBar Menu Option
        private void ShowHeaderBar()
        {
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
        #endregion Menu Events

        #region Methods

        #region LoadResourceStrings

        private void LoadResourceStrings()
        {
            if (objAlwaysView != null)
            {
                dtglblWindowName.Text = objAlwaysView.LoadResString(dtglblWindowName.Text);
                strSeparator = objAlwaysView.LoadResString("DTM_SEPERATOR");
                strParameterize = objAlwaysView.LoadResString("DTM_PARAMETERIZE");
                strParaOverview = objAlwaysView.LoadResString("DTM_OVERVIEW");
                strParaGeneral = objAlwaysView.LoadResString("DTM_PARA_GENERAL");
                strParaSensorSetup = objAlwaysView.LoadResString("DTM_PARA_SENSORSETUP");
                strParaOutput = objAlwaysView.LoadResString("DTM_OUTPUT");
                strParaTransferFunction = objAlwaysView.LoadResString("DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION");
                strParaCurrentOutput = objAlwaysView.LoadResString("DTM_CURR_OUTPUT");
                strParaProcessVariables = objAlwaysView.LoadResString("DTM_PROCESSVARIABLE_NOBREAK");
                strParaHartMapping = objAlwaysView.LoadResString("DTM_HART_MAPPING_NOBREAK");
                strParaSensorMaterial = objAlwaysView.LoadResString("DTM_SENSOR_MATERIAL");
                strParaTotalizer = objAlwaysView.LoadResString("PRM_TOTALIZER");
                strParaRemoteSeal = objAlwaysView.LoadResString("DTM_REMOTESEAL");
                strStaticPressure = objAlwaysView.LoadResString("DTM_STATICPRESSURE");
                strPDP = objAlwaysView.LoadResString("DTM_PDP");

                strParaCurrent = objAlwaysView.LoadResString("DTM_PARA_CURRENT");
                strParaDisplay = objAlwaysView.LoadResString("DTM_DISPLAY");
                strParaConfigure = objAlwaysView.LoadResString("DTM_CONFIGURE");
                strSimulationWriteLockMessage = objAlwaysView.LoadResString("PARA_WRITELOCK_MESSAGE1") + "\n" + objAlwaysView.LoadResString("PARA_WRITELOCK_MESSAGE2");
            }
        }

        #endregion LoadResourceStrings

        #region Apply User Access

        /// <summary>
        /// Button access is built in layers: the lock and read-only state first, then the user role
        /// overrides. Guest loses everything except Close. Operator may read from the device but
        /// not write or save. Manager and technician get the device buttons back only when
        /// connected and not read-only.
        /// </summary>
        private void ApplyUserAccess()
        {
            //Lock FDT
            blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);

            ReadOnlyMode readOnlyMode = objAlwaysView.GetHARTReadOnlyMode;
            bool blnReadOnly = readOnlyMode == ReadOnlyMode.READ_ONLY_MODE_ENABLED;
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !blnFdtLocked && objAlwaysView.IsConnected && !blnReadOnly;
            dtgHeaderBar1.EnableButtonDevice = objAlwaysView.IsConnected && !blnReadOnly;
            dtgHeaderBar1.EnableToDeviceButton = !blnFdtLocked && objAlwaysView.IsConnected && !blnReadOnly;
            dtgHeaderBar1.EnableFromDeviceButton = objAlwaysView.IsConnected && !blnReadOnly;
            // Locked or read-only leaves only a Close button. Otherwise OK, Cancel and Apply are
            // shown.
            if (blnFdtLocked || readOnlyMode == ReadOnlyMode.READ_ONLY_MODE_ENABLED)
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

            //Changes for User Role: Guest
            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.SV4_GUEST:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    
                    break;

                //Changes for User Role: Operator
                case SV4USER.SV4_OPERATOR:

                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    
                    break;

                //Changes for User Role: Manager/Technician
                case SV4USER.SV4_MANAGER:
                case SV4USER.SV4_TECHNICIAN:
                    if (!blnReadOnly && objAlwaysView.IsConnected)
                    {
                        dtgHeaderBar1.EnableButtonDevice = true;
                        dtgHeaderBar1.EnableToDeviceButton = true;
                        dtgHeaderBar1.EnableFromDeviceButton = true;
                    }
                    break;

                default:
                    break;
            }
            processVariable.ApplyUserAcess(readOnlyMode);
            staticPressure_ProcessVariable.ApplyUserAcess(readOnlyMode);
            transferFunction.ApplyUserAccess(readOnlyMode);

        }
        #endregion Apply User Access

        #region Clean Up

        /// <summary>
        /// Releases the applet registrations and detaches the event handlers. blnDisposed makes
        /// repeated calls return at once. The finally block also disposes objSvItems if the try
        /// block was interrupted after a NullReferenceException.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (blnDisposed) return;
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                if (objSvItems != null)
                {
                    UnRegisterViews();
                    objSvItems.Dispose();
                    objSvItems = null;
                }

                objFDTManagerRef = null;

                if (objAlwaysView != null)
                {
                    // A new delegate removes the earlier subscription because delegates to the
                    // same method on the same instance compare equal.
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                    objAlwaysView.OnUploadCompleted -= new EventHandler<CustomEventArgs>(objAlwaysView_OnUploadCompleted);
                    objAlwaysView.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
                    objAlwaysView.OnParameterizeReadSequenceComplete -= new EventHandler<CustomEventArgs>(objAlwaysView_OnParameterizeReadSequenceComplete);
                    objAlwaysView.OnHARTReadOnlyModeChanged -= new EventHandler<EventArgs>(objAlwaysView_OnHARTReadOnlyModeChanged);
                }
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;

                objAppletItemManager = null;
                objSequenceManager = null;
                objSeqDownload = null;
                objSeqUpload = null;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            finally
            {
                if (objSvItems != null)
                {
                    UnRegisterViews();
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }
        #endregion Clean Up

        #region AssignParamCommObjects

        /// <summary>
        /// Pages read the shared lock state and frame view from ParamCommonObjects, so these must
        /// be set before any page is registered.
        /// </summary>
        private void AssignParamCommObjects()
        {
            ParamCommonObjects.ParameterizeObject = this;
            ParamCommonObjects.AlwaysView = objAlwaysView;
            ParamCommonObjects.FDTLock = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
        }
        #endregion AssignParamCommObjects

        #region DownloadToDevice
        /// <summary>
        /// Picks the download sequence by module type; pressure sensors use the static-pressure
        /// variant. To_Device forces the sequence, and the other callers start it normally.
        /// SEQUENCING_NEVER_NEEDED counts as success. For any other failure, the current sequence
        /// name is cleared and CommunicationActive is reset so the UI does not stay busy.
        /// </summary>
        private GeneralCodes DownloadToDevice(Enum_Caller caller)
        {
            // The unit codes have to be in the device variable items before the sequence reads
            // them.
            AssignUnitsBeforeDownload();
            string sequenceName;
            if (objAlwaysView.ModuleType != ModuleSensorType.DIFFERENTIAL_LENNO)
            {
                sequenceName = "Parameterize_Download_NoWrite";
            }
            else
            {
                sequenceName = "Parameterize_Download_NoWrite_PStat";
            }
            Helper.CurrentSequenceName = sequenceName;
            GeneralCodes lngErrorHandle;
            if (caller == Enum_Caller.To_Device)
            {
                lngErrorHandle = objAlwaysView.ForceSequence(sequenceName);
            }
            else
            {
                lngErrorHandle = objAlwaysView.StartSequence(sequenceName);
            }

            if (lngErrorHandle != GeneralCodes.SA_OK)
            {
                if (lngErrorHandle == GeneralCodes.SEQUENCING_NEVER_NEEDED)
                {
                    DebugTrace.LogError(strComponentName, " Sequence not needed");
                    return GeneralCodes.SA_OK;
                }
                else
                {
                    Helper.CurrentSequenceName = string.Empty;
                    objAlwaysView.CommunicationActive = false;
                    if (lngErrorHandle == GeneralCodes.ALREADY_REGISTERED)
                        DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                    return GeneralCodes.SA_FAIL;
                }
            }
            return GeneralCodes.SA_OK;
        }

        #endregion DownloadToDevice

        #region UploadFromDevice
        private GeneralCodes UploadFromDevice()
        {
            GeneralCodes lngErrorHandle = objAlwaysView.StartSequence("Parameterize_Upload");
            if (lngErrorHandle != GeneralCodes.SA_OK)
            {
                Cursor = Cursors.Default;
                DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                return GeneralCodes.SA_FAIL;
            }
            return GeneralCodes.SA_OK;
        }
        #endregion UploadFromDevice

        #region CloseOnError

        /// <summary>
        /// Shows a fatal error only when the frame view exists, then closes through the Cancel path
        /// so that edits are discarded and no save prompt appears.
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            if (objAlwaysView != null)
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FATAL, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }
        #endregion CloseOnError

        #region Controls/Nodes Methods

        #region ShowControl
        /// <summary>
        /// Hides every page and shows only the one matching controlName. It also sets the context
        /// help id and the title path. The Output and Process Variables pages share a caption;
        /// blnIsStaticPressureOutput chooses between the PDP and static pressure variants. A name
        /// that matches no page leaves all pages hidden, but the title and fonts are still updated.
        /// </summary>
        private void ShowControl(string controlName)
        {
            foreach (UserControl uc in pnlControls.Controls)
            {
                uc.Visible = false;
            }
            strControlName = controlName;
            strControlPath = string.Empty;
            if (controlName.Equals(strParaOverview, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1083;
                overview.Visible = true;
                overview.ApplyRules();
                // This subscribes every time Overview is shown. The handler unsubscribes once in
                // its finally block, so each subscription is used for a single click.
                overview.OnOverviewButtonClicked += new EventHandler<OverviewEventArgs>(overview_gPaP1_OnOverviewButtonClicked);
                overview.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaGeneral, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1084;
                general.Visible = true;
                general.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaSensorSetup, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1085;
                sensorSetup.Visible = true;
                sensorSetup.ApplyRules();
                sensorSetup.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaOutput, StringComparison.InvariantCultureIgnoreCase) && !blnIsStaticPressureOutput)
            {
                intHelpIndex = 1117;
                output.Visible = true;
                output.Dock = DockStyle.Fill;
                output.ApplyRules();
                strControlPath = strSeparator + " " + strPDP + " ";
            }
            else if (controlName.Equals(strParaOutput, StringComparison.InvariantCultureIgnoreCase) && blnIsStaticPressureOutput)
            {
                intHelpIndex = 1131;
                staticPressure_Output.Visible = true;
                staticPressure_Output.ApplyRules();
                staticPressure_Output.Dock = DockStyle.Fill;
                strControlPath = strSeparator + strStaticPressure;
            }

            else if (controlName.Equals(strParaTransferFunction, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1108;
                transferFunction.Visible = true;
                transferFunction.Dock = DockStyle.Fill;
                strControlPath = strSeparator + " " + strPDP + " ";
            }
            else if (controlName.Equals(strParaCurrentOutput, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1134;
                current_Output.Visible = true;
                current_Output.ApplyRules();
                current_Output.Dock = DockStyle.Fill;
            }

            else if (controlName.Equals(strParaHartMapping, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1120;
                hartMapping.Visible = true;
                hartMapping.ApplyRules();
                hartMapping.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaProcessVariables, StringComparison.InvariantCultureIgnoreCase) && !blnIsStaticPressureOutput)
            {
                intHelpIndex = 1100;
                processVariable.Visible = true;
                processVariable.Dock = DockStyle.Fill;
                strControlPath = strSeparator + " " + strPDP + " ";
            }
            else if (controlName.Equals(strParaProcessVariables, StringComparison.InvariantCultureIgnoreCase) && blnIsStaticPressureOutput)
            {
                intHelpIndex = 1123;
                staticPressure_ProcessVariable.Visible = true;
                staticPressure_ProcessVariable.Dock = DockStyle.Fill;
                strControlPath = strSeparator + strStaticPressure;
            }
            else if (controlName.Equals(strParaSensorMaterial, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1091;
                sensorMaterial.Visible = true;
                sensorMaterial.ApplyRules();
                sensorMaterial.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaTotalizer, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1138;
                totalizer.Visible = true;
                totalizer.ApplyRules();
                totalizer.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaRemoteSeal, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1096;
                remoteSeals.Visible = true;
                remoteSeals.ApplyRules();
                remoteSeals.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaDisplay, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1143;
                display.Visible = true;
                display.ApplyRules();
                display.Dock = DockStyle.Fill;
            }

            // Example: with separator ">", path "> PDP " and page "Output", the title reads
            // "Parameterize> PDP  > Output - Online".
            dtglblWindowName.Text = strParameterize + strControlPath + " " + strSeparator + " " + controlName + strConnectState;
            SetNodeFont(controlName);
        }
        #endregion ShowControl

        #region BoldNode
        private void BoldNode()
        {
            objLastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
        }
        #endregion BoldNode

        #region SetNodeFont
        /// <summary>
        /// Resets every node down to grandchild depth to regular font, then bolds the selected
        /// node, its parent and the root. Pages that appear under both PDP and static pressure
        /// return two matches. Index 0 is taken as the PDP entry and index 1 as the static pressure
        /// entry.
        /// </summary>
        private void SetNodeFont(string nodeName)
        {
            RadTreeNode[] nodeArray = parameterizeTree.Nodes.Find(nodeName, true);

            if (parameterizeTree.Nodes.Count > 0)
            foreach (RadTreeNode tn in parameterizeTree.Nodes[0].Nodes)
            {
                tn.Font = new Font(this.Font, FontStyle.Regular);
                foreach (RadTreeNode childTn in tn.Nodes)
                {
                    childTn.Font = new Font(this.Font, FontStyle.Regular);
                    foreach (RadTreeNode grandChildTn in childTn.Nodes)
                    {
                        grandChildTn.Font = new Font(this.Font, FontStyle.Regular);
                    }
                }
            }
            // An empty Find result, such as before the tree is built, skips the bolding below.
            if (nodeArray.Length > 1 || (nodeArray.Length > 0 && nodeArray[0].Text.Equals(strParaTransferFunction, StringComparison.InvariantCultureIgnoreCase)))
            {
                if (!blnIsStaticPressureOutput)
                {
                    nodeArray[0].Font = new Font(this.Font, FontStyle.Bold);
                    objLastSelectedNode = nodeArray[0];
                    nodeArray[0].GetParentByDepth(nodeArray[0].Level - 1).Font = new Font(this.Font, FontStyle.Bold);
                }
                else
                {
                    if (nodeArray.Length >= 2)
                    {
                        nodeArray[1].Font = new Font(this.Font, FontStyle.Bold);
                        objLastSelectedNode = nodeArray[1];
                        nodeArray[1].GetParentByDepth(nodeArray[0].Level - 1).Font = new Font(this.Font, FontStyle.Bold);
                    }
                }
            }
            else 
            if (nodeArray.Length > 0)
            {
                nodeArray[0].Font = new Font(this.Font, FontStyle.Bold);
                objLastSelectedNode = nodeArray[0];
            }
            if (parameterizeTree.Nodes.Count > 0)
            {
                parameterizeTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            }

            parameterizeTree.InvalidateLayout();
        }
        #endregion SetNodeFont

        #region LoadTree
        /// <summary>
        /// MakeTree fills the tree by ref. An empty result keeps the navigation button disabled and
        /// the tree panel collapsed, and it returns before the control is made visible.
        /// </summary>
        private void LoadTreeNodes()
        {
            TreeHelper.MakeTree(ref parameterizeTree, "Parameterize", "DTM_PARAMETERIZE");

            dtgHeaderBar1.EnableNavigationButton = false;
            if (parameterizeTree.Nodes.Count == 0) return;

            parameterizeTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            dtgHeaderBar1.EnableNavigationButton = true;
            splitContainer.Panel1Collapsed = false;

            foreach (RadTreeNode tn in parameterizeTree.Nodes[0].Nodes)
            {
                tn.Collapse();
            }
            parameterizeTree.Nodes[0].Expand();
            // These indexers look up by node key. They assume MakeTree created both the PDP and
            // static pressure nodes under the root.
            parameterizeTree.Nodes[0].Nodes[strPDP].Expand();
            parameterizeTree.Nodes[0].Nodes[strStaticPressure].Expand();

            ExecuteTreeNodeRules();
            Visible = true;
            Cursor = Cursors.Default;

        }

        #endregion LoadTreeNodes

        #region ExecuteTreeNodeRules

        /// <summary>
        /// The tree depends on device data. Remote seals are shown for a seal count of 2, 3 or 4,
        /// and hidden for 0 and 250 to 253. Any other value leaves the current visibility
        /// unchanged.
        /// </summary>
        private void ExecuteTreeNodeRules()
        {
            // A failed read returns a bare object. Convert.ToInt32 then throws, and nothing here
            // catches it.
            int count = Convert.ToInt32(GetObjectValue("remoteSealNumber", DataTypeId.ENUM, false), objAlwaysView.CurrentFrameCulture);
            if (count == 2 || count == 3 || count == 4)
            {
                ShowHideTreeNode(strParaRemoteSeal, true);

            }
            else if (count == 251 || count == 0 || count == 252 ||
                     count == 253 || count == 250)
            {
                ShowHideTreeNode(strParaRemoteSeal, false);
            }

            // The static pressure branch and its pages exist only for pressure sensor modules. The
            // totalizer also appears for level sensors.
            if (objAlwaysView.ModuleType == ModuleSensorType.DIFFERENTIAL_LENNO)
            {
                ShowHideConfigTreeNode(strParaProcessVariables, strStaticPressure, true);
                ShowHideConfigTreeNode(strParaOutput, strStaticPressure, true );
                ShowHideTreeNode(strStaticPressure, true);
            }
            else
            {
                ShowHideConfigTreeNode(strParaProcessVariables, strStaticPressure, false);
                ShowHideConfigTreeNode(strParaOutput, strStaticPressure, false);
                ShowHideTreeNode(strStaticPressure, false);
            }

            if ((objAlwaysView.ModuleType == ModuleSensorType.DIFFERENTIAL_LENNO) ||
                (objAlwaysView.ModuleType == ModuleSensorType.LEVEL_SENSOR))
            {
                ShowHideTreeNode(strParaTotalizer, true);
            }
            else
            {
                ShowHideTreeNode(strParaTotalizer, false);
            }
            parameterizeTree.InvalidateLayout();
        }

        #endregion ExecuteTreeNodeRules

        #region ExecuteHARTROModeRules

        /// <summary>
        /// First re-shows every node and overview button that read-only mode may have hidden. It
        /// then hides the ones that apply under read-only mode. Without the first pass, nodes
        /// hidden in an earlier read-only state would stay hidden after the mode is turned off.
        /// </summary>
        private void ExecuteHARTROModeRules()
        {
            if (objAlwaysView != null)
            {
                // The module and seal-count rules decide Totalizer and Remote Seals outside read-only mode.
                ExecuteTreeNodeRules();
                //Only Display button needs to be hidden in ReadOnlyMode
                ShowHideTreeNode(strParaDisplay, true);
                overview.EnableDisableDisplayButton = true;

                //Only PDP, Total, SM, RS need to be hidden if primary is DP
                ShowHideConfigTreeNode(strParaProcessVariables, strPDP, true);
                ShowHideConfigTreeNode(strParaTransferFunction, strPDP, true);
                ShowHideConfigTreeNode(strParaOutput, strPDP, true);
                ShowHideTreeNode(strPDP, true);
                overview.EnableDisablePdpButtons = true;

                overview.EnableDisableTotalizerButton = true;

                ShowHideTreeNode(strParaSensorMaterial, true);
                overview.EnableDisableSensorMaterialButton = true;

                ShowHideTreeNode(strParaGeneral, true);
                overview.EnableDisableGeneralButton = true;

                //Only PRTS need to be hidden if primary is not HP
                if (objAlwaysView.ModuleType == ModuleSensorType.DIFFERENTIAL_LENNO)
                {
                    ShowHideConfigTreeNode(strParaProcessVariables, strStaticPressure, true);
                    ShowHideConfigTreeNode(strParaOutput, strStaticPressure, true);
                    ShowHideTreeNode(strStaticPressure, true);
                    overview.EnableDisableSpButtons = true;
                }
                if (objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.READ_ONLY_MODE_ENABLED)
                {
                    //off sub nodes for HP
                    ShowHideTreeNode(strParaDisplay, false);
                    overview.EnableDisableDisplayButton = false;
                    ShowHideTreeNode(strParaTotalizer, false);
                    overview.EnableDisableTotalizerButton = false;
                    ShowHideTreeNode(strParaSensorMaterial, false);
                    overview.EnableDisableSensorMaterialButton = false;
                    ShowHideTreeNode(strParaRemoteSeal, false);
                    ShowHideTreeNode(strParaGeneral, false);

                    overview.EnableDisableGeneralButton = false;
                    //off sub nodes for DP
                    if (objAlwaysView.PrimaryHartMapping == HartMappingEnm.PV_P_DP)
                    {
                        ShowHideConfigTreeNode(strParaProcessVariables, strStaticPressure, false);
                        ShowHideConfigTreeNode(strParaOutput, strStaticPressure, false);
                        ShowHideTreeNode(strStaticPressure, false);
                        overview.EnableDisableSpButtons = false;
                    }
                    if (objAlwaysView.PrimaryHartMapping == HartMappingEnm.PV_STATIC_PRESSURE)
                    {
                        ShowHideConfigTreeNode(strParaProcessVariables, strPDP, false);
                        ShowHideConfigTreeNode(strParaTransferFunction, strPDP, false);
                        ShowHideConfigTreeNode(strParaOutput, strPDP, false);
                        ShowHideTreeNode(strPDP, false);
                        overview.EnableDisablePdpButtons = false;
                    }
                }
                parameterizeTree.InvalidateLayout();

                // Each page applies its own read-only rules. Off the UI thread, these calls are
                // queued and run after this method returns.
                if (processVariable != null)
                {
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(processVariable.ExecuteHARTROModeRules));
                    }
                    else
                    {
                        processVariable.ExecuteHARTROModeRules();
                    }
                }
                if (staticPressure_ProcessVariable != null)
                {
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(staticPressure_ProcessVariable.ExecuteHARTROModeRules));
                    }
                    else
                    {
                        staticPressure_ProcessVariable.ExecuteHARTROModeRules();
                    }
                }
                if (staticPressure_Output != null)
                {
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(staticPressure_Output.ExecuteHARTROModeRules));
                    }
                    else
                    {
                        staticPressure_Output.ExecuteHARTROModeRules();
                    }
                }
                if (output != null)
                {
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(output.ExecuteHARTROModeRules));
                    }
                    else
                    {
                        output.ExecuteHARTROModeRules();
                    }
                }
                if (sensorSetup != null)
                {
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(sensorSetup.ExecuteHARTROModeRules));
                    }
                    else
                    {
                        sensorSetup.ExecuteHARTROModeRules();
                    }
                }
                if (current_Output != null)
                {
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(current_Output.ExecuteHARTROModeRules));
                    }
                    else
                    {
                        current_Output.ExecuteHARTROModeRules();
                    }
                }
            }
        }
        #endregion ExecuteHARTROModeRules

        #region Tree Nodes

        #region EnableDisableTreeNode

        private void EnableDisableTreeNode(string key, bool enable)
        {
            if (parameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] nodeArray = parameterizeTree.Nodes[0].Nodes.Find(key, false);
                if (nodeArray.Length > 0)
                {
                    foreach (RadTreeNode tn in nodeArray[0].Nodes)
                    {
                        tn.Enabled = enable;
                    }
                    nodeArray[0].Enabled = enable;
                }
            }
        }

        #endregion EnableDisableTreeNode

        #region EnableDisableConfigTreeNode

        private void EnableDisableConfigTreeNode(string key, string configNode, bool enable)
        {
            if (parameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] nodeArray = parameterizeTree.Nodes[0].Nodes[strParaConfigure].Nodes[configNode].Nodes.Find(key, false);
                if (nodeArray.Length > 0)
                {
                    foreach (RadTreeNode tn in nodeArray[0].Nodes)
                    {
                        tn.Enabled = enable;
                    }
                    nodeArray[0].Enabled = enable;
                }
            }
        }

        #endregion EnableDisableConfigTreeNode

        #region IsTreeNodeEnabled

        /// <summary>
        /// For a config node, this reports the enabled state of the first child of the matching
        /// node. A match with no children returns false.
        /// </summary>
        private bool IsNodeEnabled(string key, string configNode)
        {
            if (parameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] nodeArray;
                if (configNode.Length > 0)
                {
                    nodeArray = parameterizeTree.Nodes[0].Nodes[strParaConfigure].Nodes[configNode].Nodes.Find(key, false);
                    if (nodeArray.Length > 0)
                    {
                        foreach (RadTreeNode tn in nodeArray[0].Nodes)
                        {
                            return tn.Enabled;
                        }
                    }
                }
                else
                {
                    nodeArray = parameterizeTree.Nodes[0].Nodes.Find(key, false);
                    if (nodeArray.Length > 0)
                    {
                        return nodeArray[0].Enabled;
                    }
                }
            }
            return false;
        }

        #endregion IsTreeNodeEnabled

        #region ShowHideTreeNode

        private void ShowHideTreeNode(string key, bool show)
        {
            if (parameterizeTree == null) return;
            if (parameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] nodeArray = parameterizeTree.Nodes[0].Nodes.Find(key, false);
                if (nodeArray.Length > 0)
                {
                    nodeArray[0].Visible = show;
                }
            }
        }

        #endregion ShowHideTreeNode

        #region ShowHideChildTreeNode

        /// <summary>
        /// Searches the first two levels below the top-level nodes and changes only the first node
        /// whose name matches.
        /// </summary>
        private void ShowHideChildTreeNode(string key, bool show)
        {
            if (parameterizeTree == null) return;
            foreach (RadTreeNode tn in parameterizeTree.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childtn in tn.Nodes)
                {
                    if (childtn.Name == key)
                    {
                        childtn.Visible = show;
                        parameterizeTree.InvalidateLayout();
                        return;
                    }
                    else
                    {
                        foreach (RadTreeNode grandChildtn in childtn.Nodes)
                        {
                            if (grandChildtn.Name == key)
                            {
                                grandChildtn.Visible = show;
                                parameterizeTree.InvalidateLayout();
                                return;
                            }
                        }
                    }
                }
            }
        }

        #endregion ShowHideChildTreeNode

        #region ShowHideConfigTreeNode

        /// <summary>
        /// The configNode key must exist under the root, or the indexer result is null and this
        /// throws.
        /// </summary>
        private void ShowHideConfigTreeNode(string key, string configNode, bool show)
        {
            if (parameterizeTree == null) return;
            if (parameterizeTree.Nodes.Count > 0)
            {
                if (parameterizeTree.Nodes[0].Nodes[configNode].Nodes.Find(key, false).Length > 0)
                {
                    RadTreeNode[] nodeArray = parameterizeTree.Nodes[0].Nodes[configNode].Nodes.Find(key, false);
                    if (nodeArray.Length > 0)
                    {
                        nodeArray[0].Visible = show;
                    }
                }
            }
        }

        #endregion ShowHideConfigTreeNode

        #region SetNodeText

        private void SetNodeText(string key, string text)
        {
            if (parameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] nodeArray = parameterizeTree.Nodes[0].Nodes.Find(key, false);
                if (nodeArray.Length > 0)
                {
                    nodeArray[0].Text = text;
                }
            }
        }

        #endregion SetNodeText

        #endregion Tree Nodes

        #endregion Controls/Nodes Methods

        #region SaveChanges

        /// <summary>
        /// Decides what to do with pending edits, based on their state and on which button or close
        /// path called it. When FDT is locked or HART read-only mode is on, it returns before any
        /// prompt or commit, so edits are neither saved nor discarded here.
        /// </summary>
        private void SaveChanges(Enum_Caller caller, string sequenceName)
        {
            //If FDT is locked / Read only mode is enabled save changes popup should not come
            if (blnFdtLocked || objAlwaysView != null && objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.READ_ONLY_MODE_ENABLED ) return;
            DataState stdModified = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            DialogResult dlgResult = DialogResult.None;
            switch (stdModified)
            {
                // For invalid data, Yes discards the edits and closes. No leaves the control open
                // with the invalid edits kept.
                case DataState.DATA_INVALID:
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0) == DialogResult.Yes)
                    {
                        dtgCtrlItemHandler1.DiscardDataChanges();
                        blnDontSave = true;
                        objSvItems.CloseActivex(strInvokeID);

                    }
                    break;
                case DataState.DATA_MODIFIED:
                    dlgResult = DialogResult.None;
                    // The current sequence name is cleared before any new download. This keeps a
                    // stale name from being attributed to a sequence started below.
                    Helper.CurrentSequenceName = string.Empty;
                    switch (caller)
                    {
                        case Enum_Caller.CloseGUI:
                            //No "Save Changes" dialog when FDT is locked or for the operator role
                            if (!blnFdtLocked && objAlwaysView.UserLevel != SV4USER.SV4_OPERATOR)
                            {
                                dlgResult = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button1,
                                                        0,
                                                        objAlwaysView.LoadResString("DTM_CHANGED_DATA"),
                                                        string.Empty, 0);
                                if (dlgResult == DialogResult.Yes)
                                {
                                    ConditionalClose(caller, sequenceName);

                                }
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }
                            }
                            break;
                        case Enum_Caller.Apply:
                            dtgCtrlItemHandler1.CommitDataChanges();
                            // if the DataSet is Instance
                            if (dblDataSet == 1)
                            {
                                objSvItems.CompareDeviceAndInstanceDataset();
                            }
                            // if the DataSet is device
                            if (objAlwaysView.IsConnected)
                            {
                                // Apply writes to the device only when the device is both
                                // connected and the selected source. For a stored data set, Apply
                                // only commits.
                                if (dblDataSet == 2)
                                {
                                    GeneralCodes enmRC = DownloadToDevice(caller);
                                    if (enmRC != GeneralCodes.SA_OK)
                                    {
                                        DebugTrace.LogError(strComponentName,
                                                            " Error starting Sequence " + sequenceName +
                                                            "\nReason: " + enmRC);
                                    }
                                    else
                                    {
                                        DebugTrace.LogError(strComponentName,
                                                            "Started Sequence " + sequenceName + " succesfully");
                                    }
                                }
                            }
                            break;

                        case Enum_Caller.OK:
                            ConditionalClose(caller, sequenceName);
                            break;

                        // Cancel and To_Device return without touching the data.
                        default:
                            return;

                    }
                    break;

                // On a syntax error, or any other unhandled state, the data is not saved. Apply
                // keeps the control open; every other caller closes it.
                case DataState.SYNTAX_ERROR:
                    blnDontSave = true;
                    if (caller != Enum_Caller.Apply)
                    {
                        objSvItems.CloseActivex(strInvokeID);
                    }
                    break;

                default:
                    blnDontSave = true;
                    if (caller != Enum_Caller.Apply)
                    {
                        objSvItems.CloseActivex(strInvokeID);
                    }
                    break;
            }
        }

        /// <summary>
        /// Commits the edits and, depending on the data source and the connection, offers to
        /// synchronise the stored data set and the device. OK gets a Cancel choice that keeps the
        /// control open. CloseGUI gets only Yes and No.
        /// </summary>
        private void ConditionalClose(Enum_Caller caller, string sequenceName)
        {
            DialogResult dlgResult = DialogResult.None;
            dtgCtrlItemHandler1.CommitDataChanges();
            // if the DataSet is Instance
            if (dblDataSet == 1)
            {
                objSvItems.CompareDeviceAndInstanceDataset();
            }
            if (objAlwaysView.IsConnected)
            {
                if (caller == Enum_Caller.OK)
                {
                    dlgResult = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1,
                        0, objAlwaysView.LoadResString("DTM_SYNC"), string.Empty, 0);
                }
                else if (caller == Enum_Caller.CloseGUI)
                {
                    dlgResult = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1,
                                0, objAlwaysView.LoadResString("DTM_SYNC"), string.Empty, 0);
                }
                // When connected: answering Yes with the instance source requests the sequence
                // through the FDT frame. Yes with the device source first saves to the database
                // and then starts the sequence directly.
                if (dlgResult == DialogResult.Yes)
                {
                    if (dblDataSet == 1)
                    {
                        bool bStatus;
                        bStatus = objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                        if (!bStatus)
                        {
                            DebugTrace.LogError(strComponentName,
                                                " Error starting Sequence " + sequenceName);
                        }
                        else
                        {
                            DebugTrace.LogError(strComponentName,
                                                "Started Sequence " + sequenceName + " succesfully");
                        }
                    }
                    // if the DataSet is device
                    else if (dblDataSet == 2)
                    {
                        GeneralCodes lngReturn = objSvItems.SaveToDatabase(string.Empty);
                        // The result of SaveToDatabase is overwritten here, so only a failure to
                        // start the sequence is logged.
                        lngReturn = objAlwaysView.StartSequence(sequenceName);
                        if (lngReturn != GeneralCodes.SA_OK)
                        {
                            DebugTrace.LogError(strComponentName,
                                                " Error starting Sequence " + sequenceName +
                                                "\nReason: " + lngReturn);
                        }
                        else
                        {
                            DebugTrace.LogError(strComponentName,
                                                "Started Sequence " + sequenceName + " succesfully");
                        }
                    }
                }
                else
                {
                    // Answering No, or getting no prompt at all, still requests the sequence when
                    // the device is the source. With the instance source, nothing is written.
                    if (dblDataSet == 2)
                    {
                        bool bStatus = objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                        if (!bStatus)
                        {
                            DebugTrace.LogError(strComponentName,
                                                " Error starting Sequence " + sequenceName);
                        }
                        else
                        {
                            DebugTrace.LogError(strComponentName,
                                                "Started Sequence " + sequenceName + " succesfully");
                        }
                    }
                }
            }
            else
            {
                dlgResult = DialogResult.None;
                //DTM is not Connected
                if (objAlwaysView.IsCommunicationSet())
                {
                    if (caller == Enum_Caller.OK)
                    {
                        dlgResult = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                            MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            0, objAlwaysView.LoadResString("DTM_SYNC"), string.Empty, 0);
                    }
                    else if (caller == Enum_Caller.CloseGUI)
                    {
                        dlgResult = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1,
                                    0, objAlwaysView.LoadResString("DTM_SYNC"), string.Empty, 0);
                    }
                    if (dlgResult == DialogResult.Yes)
                    {
                        bool bStatus = objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                        if (!bStatus)
                        {
                            DebugTrace.LogError(strComponentName,
                                                " Error starting Sequence " + sequenceName);
                        }
                        else
                        {
                            DebugTrace.LogError(strComponentName,
                                                "Started Sequence " + sequenceName + " succesfully");
                        }
                    }
                }
            }
            // OK closes unless the user chose Cancel. CloseGUI leaves closing to PrepareToRelease.
            if (caller == Enum_Caller.OK)
            {
                if (dlgResult != DialogResult.Cancel)
                {
                    // This is set before CloseActivex so that the PrepareToRelease triggered by
                    // closing does not run SaveChanges again.
                    blnDontSave = true;
                    objSvItems.CloseActivex(strInvokeID);
                }
            }
        }

        #endregion SaveChanges

        #region RegisterViews

        /// <summary>
        /// Every page is registered with the applet item manager so it receives item notifications.
        /// The pages that change the tree raise OnBusinessRuleExecution. The sequence manager is
        /// passed to the pages that run their own sequences. Event registration on the frame view
        /// comes last.
        /// </summary>
        private void RegisterViews()
        {
            objSvItems.AppletItemManager.fncRegisterView(overview);

            sensorSetup.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            objSvItems.AppletItemManager.fncRegisterView(sensorSetup);

            sensorMaterial.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            objSvItems.AppletItemManager.fncRegisterView(sensorMaterial);

            objSvItems.AppletItemManager.fncRegisterView(general);
            general.ApplyResources(objAlwaysView);

            objSvItems.AppletItemManager.fncRegisterView(remoteSeals);
            remoteSeals.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            remoteSeals.ApplyResources(objAlwaysView);

            objSvItems.AppletItemManager.fncRegisterView(hartMapping);
            hartMapping.ApplyResources(objAlwaysView);

            display.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            objSvItems.AppletItemManager.fncRegisterView(display);

            objSvItems.AppletItemManager.fncRegisterView(output);
            output.ApplyResources(objAlwaysView);

            processVariable.SetSequenceManager = objSequenceManager;
            objSvItems.AppletItemManager.fncRegisterView(processVariable);
            processVariable.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            processVariable.ApplyResources(objAlwaysView);
            staticPressure_ProcessVariable.SetSequenceManager = objSequenceManager;
            objSvItems.AppletItemManager.fncRegisterView(staticPressure_ProcessVariable);
            staticPressure_ProcessVariable.ApplyResources(objAlwaysView);

            objSvItems.AppletItemManager.fncRegisterView(staticPressure_Output);
            staticPressure_Output.ApplyResources(objAlwaysView);

            totalizer.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            objSvItems.AppletItemManager.fncRegisterView(totalizer);

            objSvItems.AppletItemManager.fncRegisterView(current_Output);
            current_Output.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);

            transferFunction.SetSequenceManager = objSequenceManager;
            objSvItems.AppletItemManager.fncRegisterView(transferFunction);
            transferFunction.ApplyResources(objAlwaysView);

            RegisterEvent();
        }
        /// <summary>
        /// The control name and show flag are captured for each queued call, so every event
        /// applies its own values.
        /// </summary>
        private void OnBusinessRuleExecution(object sender, BusinessRuleEventArgs e)
        {
            strControl = e.ControlName;
            blnShowControl = e.Show;
            if (InvokeRequired)
            {
                string controlName = e.ControlName;
                bool show = e.Show;
                BeginInvoke(new MethodInvoker(delegate { ShowHideChildTreeNode(controlName, show); }));
            }
            else
            {
                HandleBusinessRuleExecution();
            }
        }

        private void HandleBusinessRuleExecution()
        {
            ShowHideChildTreeNode(strControl, blnShowControl);
        }

        #endregion RegisterViews

        #region Register Events

        private void RegisterEvent()
        {
            try
            {
               objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                objAlwaysView.OnUploadCompleted += new EventHandler<CustomEventArgs>(objAlwaysView_OnUploadCompleted);
                objAlwaysView.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
                objAlwaysView.OnParameterizeReadSequenceComplete += new EventHandler<CustomEventArgs>(objAlwaysView_OnParameterizeReadSequenceComplete);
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
        /// Can arrive on any thread. Both steps are queued in order, so button access is updated
        /// before the tree and page rules.
        /// </summary>
        private void objAlwaysView_OnHARTReadOnlyModeChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ApplyUserAccess));
            }
            else
            {
                ApplyUserAccess();
            }
           
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ExecuteHARTROModeRules));
            }
            else
            {
                ExecuteHARTROModeRules();
            }
        }
        private void objAlwaysView_OnParameterizeReadSequenceComplete(object sender, CustomEventArgs e)
        {
        }
       #endregion Register Events

        #region UnRegisterViews

        /// <summary>
        /// Mirrors RegisterViews and also unregisters this control itself.
        /// </summary>
        private void UnRegisterViews()
        {
            objSvItems.AppletItemManager.fncUnRegisterView(this);
            objSvItems.AppletItemManager.fncUnRegisterView(overview);
            objSvItems.AppletItemManager.fncUnRegisterView(sensorSetup);
            objSvItems.AppletItemManager.fncUnRegisterView(sensorMaterial);
            objSvItems.AppletItemManager.fncUnRegisterView(general);
            objSvItems.AppletItemManager.fncUnRegisterView(remoteSeals);
            objSvItems.AppletItemManager.fncUnRegisterView(hartMapping);
            objSvItems.AppletItemManager.fncUnRegisterView(display);
            objSvItems.AppletItemManager.fncUnRegisterView(output);
            objSvItems.AppletItemManager.fncUnRegisterView(processVariable);
            objSvItems.AppletItemManager.fncUnRegisterView(staticPressure_ProcessVariable);
            objSvItems.AppletItemManager.fncUnRegisterView(staticPressure_Output);
            objSvItems.AppletItemManager.fncUnRegisterView(totalizer);
            objSvItems.AppletItemManager.fncUnRegisterView(current_Output);
            objSvItems.AppletItemManager.fncUnRegisterView(transferFunction);
        }

        #endregion UnRegisterViews

        #region Events

        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            LoadResourceStrings();
        }

        /// <summary>
        /// The tree routes clicks by the node Tag resource key, not by the display text, so that
        /// routing does not depend on the language. A click on the root only reselects the last
        /// page node.
        /// </summary>
        private void parameterizeTree_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                if (e.Node.Text.Equals(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), StringComparison.InvariantCultureIgnoreCase))
                {
                    objLastSelectedNode.Selected = true;
                    return;
                }
                // This is reset on every click. Only the shared Process Variables and Output keys
                // set it again, based on whether the parent or grandparent is the PDP node.
                blnIsStaticPressureOutput = false;
                if (e.Node.Tag == null)
                    return;
                switch (e.Node.Tag.ToString())
                {
                    case "DTM_PARA_GENERAL":
                        ShowControl(strParaGeneral);
                        break;

                    case "DTM_PARA_SENSORSETUP":
                        ShowControl(strParaSensorSetup);
                        break;

                    case "DTM_PROCESSVARIABLE_NOBREAK":
                    case "DTM_PARAMETERIZE_DIFFPRESSURE_OUTPUT":
                        string nodeKey = e.Node.Tag.ToString();
                        // A node under PDP, one or two levels up, opens the PDP variant. Anything
                        // else opens the static pressure variant.
                        if ((e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, strPDP)) ||
                            (e.Node.GetParentByDepth(e.Node.Level - 2) != null && string.Equals(e.Node.GetParentByDepth(e.Node.Level - 2).Text, strPDP)))
                        {
                            blnIsStaticPressureOutput = false;
                        }
                        else
                        {
                            blnIsStaticPressureOutput = true;
                        }
                        if (nodeKey.Equals("DTM_PROCESSVARIABLE_NOBREAK", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ShowControl(strParaProcessVariables);
                            break;
                        }
                        ShowControl(strParaOutput);
                        break;

                    case "DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION":
                        ShowControl(strParaTransferFunction);
                        break;

                    case "DTM_DISPLAY":
                        ShowControl(strParaDisplay);
                        break;

                    case "DTM_CURR_OUTPUT":
                        ShowControl(strParaCurrentOutput);
                        break;

                    case "DTM_PARA_CURRENT":
                        ShowControl(strParaCurrent);
                        break;

                    case "DTM_OVERVIEW":
                        ShowControl(strParaOverview);
                        break;

                    case "DTM_REMOTESEAL":
                        ShowControl(strParaRemoteSeal);
                        break;

                    case "PRM_TOTALIZER":
                        ShowControl(strParaTotalizer);
                        break;

                    case "DTM_SENSOR_MATERIAL":
                        ShowControl(strParaSensorMaterial);
                        break;

                    case "DTM_HART_MAPPING_NOBREAK":
                        ShowControl(strParaHartMapping);
                        break;

                    default:
                        break;
                }

            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        #region AssignUnitsBeforeDownload

        /// <summary>
        /// Fixes the generic codes 0, 1 and 2 for PDP, SP and ST, and copies each scale-in unit
        /// into the matching device variable unit item. The three blocks are independent, and a
        /// failed put is not checked.
        /// </summary>
        private void AssignUnitsBeforeDownload()
        {
            PutObjectValue("deviceVariableGenericCode_PDP", 0, DataTypeId.ENUM, false);
            object objvalue = GetObjectValue("pdpScaleIn_unit", DataTypeId.ENUM, false);
            PutObjectValue("deviceVariableUnitsCode_PDP", objvalue, DataTypeId.ENUM, false);

            PutObjectValue("deviceVariableGenericCode_SP", 1, DataTypeId.ENUM, false);
            objvalue = GetObjectValue("staticPressureScaleIn_unit", DataTypeId.ENUM, false);
            PutObjectValue("deviceVariableUnitsCode_SP", objvalue, DataTypeId.ENUM, false);

            PutObjectValue("deviceVariableGenericCode_ST", 2, DataTypeId.ENUM, false);
            // The temperature unit is read through the item registered at startup, so that item
            // must exist when this runs.
            objvalue = objSvItems.GetItemCurrentValue(objSensorTemperatureUnitItem.ItemName);
            PutObjectValue("deviceVariableUnitsCode_ST", objvalue, DataTypeId.ENUM, false);
        }
        #endregion AssignUnitsBeforeDownload

        #endregion Events

        #endregion Methods

        #region Interface

        #region IView

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.VW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VW_OK;
        }

        /// <summary>
        /// Called by the applet item manager for every observed item change. A state of zero is
        /// ignored before any lookup, so only real state changes reach the handlers below. Every
        /// exception is logged and still answered with VW_OK, so the caller never sees a failure
        /// from this view.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (lStateInfo == 0)
                    return ViewResult.VW_OK;
                DTGSVItem objSvItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                    return ViewResult.VW_INVALIDPARAMETER;
                object objValue = objSvItems.GetItemCurrentValue(objSvItem);
                
                // The connect item is handled here and then falls through to the switch below. Its
                // name matches none of the cases there, so it goes on to the item-type dispatch.
                if (objSvItem.ItemName == "&&private&&Connect")
                {
                    connectState = ConnectState.NOT_CONNECTED;
                    // The value is converted with the frame culture, not the current thread
                    // culture, so the parse matches the format the frame uses.
                    connectState = (ConnectState) Convert.ToInt16(objSvItems.GetItemCurrentValue("&&private&&Connect"),
                                                objAlwaysView.CurrentFrameCulture);
                    // This may be called off the UI thread. OnConnect changes header bar buttons,
                    // so it is marshalled with BeginInvoke and runs later, not before this method
                    // returns.
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(OnConnect));
                    }
                    else
                    {
                        OnConnect();
                    }
                }
                switch (objSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                        ParamCommonObjects.FDTLock = blnFdtLocked;

                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(ApplyUserAccess));
                        }
                        else
                        {
                            ApplyUserAccess();
                        }
                        return ViewResult.VW_OK;
                    case "&&private&&CurrentSource":
                        // A data set of 2 means the device is the data source, and any other value
                        // means the stored data set. The title suffix follows the same split.
                        dblDataSet = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                        MethodInvoker updateSource = delegate
                        {
                            if (dblDataSet == 2)
                            {
                                dtgHeaderBar1.CheckDevice = true;
                                dtgHeaderBar1.CheckDataBase = false;
                                strConnectState = " - " + objAlwaysView.LoadResString("DTM_ONLINE");
                            }
                            else
                            {
                                dtgHeaderBar1.CheckDevice = false;
                                dtgHeaderBar1.CheckDataBase = true;
                                strConnectState = " - " + objAlwaysView.LoadResString("DTM_OFFLINE");
                            }
                            // The title is rebuilt only after a page has been shown, because the path
                            // and page name come from the last ShowControl call.
                            if (strControlName.Length > 0)
                            {
                                dtglblWindowName.Text = strParameterize + strControlPath + " " + strSeparator + " " + strControlName + strConnectState;
                            }
                        };
                        if (InvokeRequired)
                        {
                            BeginInvoke(updateSource);
                        }
                        else
                        {
                            updateSource();
                        }
                        return ViewResult.VW_OK;
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Only a true value closes the control. False is acknowledged and ignored.
                        bool bPrepareToRelease = Convert.ToBoolean(objValue, objAlwaysView.CurrentFrameCulture);
                        if (!bPrepareToRelease)
                            return ViewResult.VW_OK;
                        objSvItems.CloseActivex(strInvokeID);
                        return ViewResult.VW_OK;
                    default:
                        break;
                }
                // Sequence items are routed to their registered sequence by name. Monitor items
                // raise their own event. A sequence with no registered entry is dropped silently.
                switch (objSvItem.ItemType)
                {
                    // if the item is a sequence
                    case DTGSVItemType.SEQUENCE_ITEM:
                        DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                        if (objSequence != null)
                        {
                            objSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                    // if the item is monitor item
                    case DTGSVItemType.MONITOR_ITEM:
                        objSvItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                        break;
                    default:
                        break;
                }
                return ViewResult.VW_OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError("Parameterize", ex.Message);
                return ViewResult.VW_OK;
            }
        }
        /// <summary>
        /// Online enables access again and refreshes the overview if it is the current page. Any
        /// other state disables all device buttons.
        /// </summary>
        private void OnConnect()
        {
            if (connectState == ConnectState.CONNECTED_ONLINE)
            {
                ApplyUserAccess();
                if (strControlName == strParaOverview)
                {
                    ShowControl(strParaOverview);
                }
            }
            else
            {
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableButtonDevice = false;
            }
        }

        /// <summary>
        /// Called by the applet item manager during Init, before the tree and views are built.
        /// Everything that reads objSvItems later depends on this having run.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult returnCode = ViewResult.VW_INVALIDPARAMETER;
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objSvItems);
            intViewHandle = lViewHandle;
            objDlg = Dlg.GetInstance;

            // If the FDT items cannot be registered, the view reports an invalid parameter and
            // registers none of the private items.
            if (!objSvItems.RegisterFDTItems())
            {
                return returnCode;
            }
            // A failed registration of a private item is only logged. The view still opens, but
            // notifications for that item will not arrive.
            if (objSvItems.Register(DataTypeId.VAR_BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.MONITOR_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }
            if (objSvItems.Register(DataTypeId.ENUM, "&&private&&Connect", false, DTGSVItemType.MONITOR_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
            }
            if (objSvItems.Register(DataTypeId.ENUM, "&&private&&CurrentSource", false, DTGSVItemType.MONITOR_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item current source");
            }
            if (objSvItems.Register(DataTypeId.VAR_BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.MONITOR_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }
            if (objSvItems.Register(DataTypeId.VAR_BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.MONITOR_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");
            }
            // The result here is used without a null check. Later unit handling reads its
            // ItemName.
            objSensorTemperatureUnitItem = objSvItems.Register(DataTypeId.ENUM, "sensorTemperatureUnit", false, DTGSVItemType.MONITOR_ITEM);
            objSensorTemperatureUnitItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(sensorTemperatureUnitItem_ValueChanged);
            // This keeps the starting unit code so the change handler only reacts when the value
            // actually differs.
            intOldSensorTempUnitValue = Convert.ToInt32(objSvItems.GetItemCurrentValue(objSensorTemperatureUnitItem.ItemName), objAlwaysView.CurrentFrameCulture);

            objAppletItemManager = clsAppletItemManager;
            return ViewResult.VW_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VW_OK;
        }

        #endregion IView

        #region IResource

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView != null)
                return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
            else return ResourceId;
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView != null)
                return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
            else return null;
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView != null)
                return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
            else return null;
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        /// When launched from MDI, all menus, the status bar, help and print are removed and only
        /// the toolbar remains. False changes nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value == true)
                {
                    //Remove all the menus present in easysetup
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    //show only toolbar within easysetup
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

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

        #endregion IResource

        #region IDtmActiveXControl

        /// <summary>
        /// Entry point from the FDT frame. The order matters: the view is registered, then the form
        /// is started, which calls SetAppletItemManagRef and creates objSvItems. Only after that
        /// can the common objects, resource strings and tree be set up, because they read items
        /// through objSvItems.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The control stays hidden with a wait cursor until LoadTreeNodes finishes and
                // sets it visible again.
                Visible = false;
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegisteredView = false;
                IDTMStartAlwaysCallback startAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = startAlways as IAlwaysView;
                objIView = this;
                // The result is passed by ref, so the frame may replace the reference it holds. A
                // false result ends Init before any applet item is used.
                blnRegisteredView = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnRegisteredView)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes lngReturn = objAppletItemManager.fncStartFormbyRef(ref objIView, "SOLVINIX.Parameterize");
                if (lngReturn != GeneralCodes.SA_OK)
                    return false;
                strInvokeID = invokeId;
                // TreeHelper is static and holds these references for MakeTree. It must be
                // assigned before LoadTreeNodes runs.
                TreeHelper.objAlwaysView = objAlwaysView;
                TreeHelper.objSVItems = objSvItems;
                AssignParamCommObjects();
                // The page and node captions come from these strings. ShowControl and the tree
                // lookups compare against them, so they must be loaded before either is used.
                LoadResourceStrings();
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(LoadTreeNodes));
                }
                else
                {
                    LoadTreeNodes();
                }

                // The control item handler has to be registered before Save, Apply or Cancel query
                // or discard modified data.
                dtgCtrlItemHandler1.Register(objAppletItemManager, this);

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RegisterViews));
                }
                else
                {
                    RegisterViews();                    
                }

                // Overview is shown first. If LoadTreeNodes was queued with BeginInvoke,
                // SetNodeFont here may run before the tree exists.
                ShowControl(strParaOverview);
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(ApplyUserAccess));
                }
                else
                {
                    ApplyUserAccess();
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(ExecuteHARTROModeRules));
                }
                else
                {
                    ExecuteHARTROModeRules();
                }

                // The fixed size is set only when Init already runs on the UI thread.
                if (!InvokeRequired)
                {
                    Size = new Size(758, 644);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is rethrown as its inner exception. An exception with no inner
                // exception is rethrown as is.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }
        }
        
        /// <summary>
        /// Called by the frame before the control is released. blnDontSave is set by Cancel, OK and
        /// the invalid or syntax-error paths so that closing does not ask to save a second time.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (!blnDontSave)
            {
                string sequenceName;
                if (objAlwaysView.ModuleType != ModuleSensorType.DIFFERENTIAL_LENNO)
                {
                    sequenceName = "Parameterize_Download_NoWrite";
                }
                else
                {
                    sequenceName = "Parameterize_Download_NoWrite_PStat";
                }
                // The units must be copied into the device variable items before SaveChanges
                // commits and downloads them.
                AssignUnitsBeforeDownload(); SaveChanges(Enum_Caller.CloseGUI, sequenceName);
            }
            // Cleanup runs whether or not saving was offered. Its blnDisposed flag makes a second
            // call return early.
            Cleanup();
            return true;
        }

        #endregion IDtmActiveXControl

        #region IContextHelp

        int IContextHelp.ContextHelpID
        {
            get
            {
                return intHelpIndex;
            }
        }
        #endregion IContextHelp

        #endregion Interface

        #region Observed Monitor Items


        /// <summary>
        /// Keeps the ST unit code in step with the sensor temperature unit. Nothing is written when
        /// the new value equals the last one seen. Example: going from 32 to 33 writes 33 and
        /// remembers 33; a second 33 writes nothing.
        /// </summary>
        private void sensorTemperatureUnitItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (intOldSensorTempUnitValue != Convert.ToInt32(e.Value, objAlwaysView.CurrentFrameCulture))
            {
                PutObjectValue("deviceVariableGenericCode_ST", 2, DataTypeId.ENUM, false);
                PutObjectValue("deviceVariableUnitsCode_ST", objSvItems.GetItemCurrentValue(objSensorTemperatureUnitItem.ItemName), DataTypeId.ENUM, false);
                intOldSensorTempUnitValue = Convert.ToInt32(e.Value, objAlwaysView.CurrentFrameCulture);
            }
        }
        #endregion Observed Monitor Items

        #region Events on Mid Buttons

        /// <summary>
        /// The sender carries the page caption. An empty control name or "PV" opens the PDP
        /// variant, and "StaticPres" opens the static pressure variant. Any other name opens
        /// nothing.
        /// </summary>
        private void overview_gPaP1_OnOverviewButtonClicked(object sender, OverviewEventArgs e)
        {
            try
            {
                string nodeName = Convert.ToString(sender, objAlwaysView.CurrentFrameCulture);
                blnIsStaticPressureOutput = false;
                if (string.IsNullOrEmpty(e.ControlName))
                {
                    ShowControl(nodeName);
                }
                else if (e.ControlName.Equals("PV",StringComparison.InvariantCultureIgnoreCase))
                {
                    ShowControl(nodeName);
                }
                else if (e.ControlName.Equals("StaticPres",StringComparison.InvariantCultureIgnoreCase))
                {
                    blnIsStaticPressureOutput = true;
                    ShowControl(nodeName);
                }

            }
            catch (NullReferenceException nullEx)
            {
                DebugTrace.LogError(strComponentName, nullEx.Message);
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FATAL, nullEx.Message);
            }
            finally
            {
               overview.OnOverviewButtonClicked -= new EventHandler<OverviewEventArgs>(overview_gPaP1_OnOverviewButtonClicked);
            }
        }

        #endregion Events on Mid Buttons

        #region MenuEvents

        
        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GeneralCodes lngRetCode = GeneralCodes.SA_FALSE;
            IView viewPrint = new DTMPrintView();
            lngRetCode = objAppletItemManager.fncRegisterView(viewPrint);
            if (lngRetCode == GeneralCodes.SA_OK)
            {
                viewPrint.Show();
            }     
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each FDT private item is registered only to obtain its handle and is then
            // unregistered at once. The values below are written using those handles. The written
            // operation asks the frame to open the About control.
            GeneralCodes lngReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, intViewHandle, ref intFDTInvokeIdHdl, 0, 0);
            if (lngReturn != GeneralCodes.SA_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTInvokeIdHdl, false);
            }
            lngReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, intViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
            if (lngReturn != GeneralCodes.SA_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTActiveXViewNameHdl, false);
            }
            lngReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, intViewHandle, ref intFDTOperationHdl, 0, 0);
            if (lngReturn != GeneralCodes.SA_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTOperationHdl, false);
            }
            lngReturn = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (lngReturn != GeneralCodes.SA_OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.FAIL, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            lngReturn = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (lngReturn != GeneralCodes.SA_OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.FAIL, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }
            lngReturn = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (lngReturn != GeneralCodes.SA_OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.FAIL, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSvItems.CloseActivex(strInvokeID);
        }
        #endregion MenuEvents

        #region Events raised from SuperVision

        private void objAlwaysView_OnUploadCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(HandleUploadComplete));
            }
            else
            {
                HandleUploadComplete();
            }
        }

        /// <summary>
        /// After an upload, the tree rules, overview rules and read-only rules are re-run against
        /// the new device data. When queued, they run in that order.
        /// </summary>
        private void HandleUploadComplete()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ExecuteTreeNodeRules));
            }
            else
            {
                ExecuteTreeNodeRules();

            }
            if (overview != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(overview.ApplyRules));
                }
                else
                {
                    overview.ApplyRules();
                }            
            }
            blnReadCompleted = true;


            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ExecuteHARTROModeRules));
            }
            else
            {
                ExecuteHARTROModeRules();
            }
        }

        /// <summary>
        /// After an abort, communication is marked idle and the control is enabled again with a
        /// normal cursor.
        /// </summary>
        private void objAlwaysView_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            if (objAlwaysView != null)
            {
                objAlwaysView.CommunicationActive = false;
            }
            Cursor = Cursors.Default;
            Enabled = true;
            
           
        }

        #endregion Events raised from SuperVision

        #region Events for Database and Device
        /// <summary>
        /// Switching the source is skipped when it is already selected. The header check marks
        /// change only when the put succeeds.
        /// </summary>
        private void OnDBClicked(object sender, EventArgs e)
        {
            GeneralCodes lngReturn = GeneralCodes.SA_FALSE;
            if (dblDataSet == 1) return;
            lngReturn = objSvItems.PutItemValue("&&private&&CurrentSource", 1d);
            if (lngReturn == GeneralCodes.SA_OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.INFO, "Sucess in changing data-source to DB");
                dtgHeaderBar1.CheckDevice = false;
                dtgHeaderBar1.CheckDataBase = true;
            }
            else
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.FAIL, "Failure in changing data-source to DB");
        }

        private void OnDVCClicked(object sender, EventArgs e)
        {
            GeneralCodes lngReturn = GeneralCodes.SA_FALSE;
            if (dblDataSet == 2) return;
            lngReturn = objSvItems.PutItemValue("&&private&&CurrentSource", 2d);
            // The upload starts even when switching the source failed.
            objAlwaysView.UploadFromDevice();
            if (lngReturn == GeneralCodes.SA_OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.INFO, "Success in changing data-source to Device");
                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.FAIL, "Failure in changing data-source to Device");
        }
        #endregion Events for Database and Device

        #region Methods For ButtonControl

        #region HeaderBar

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
                dtgHeaderBar1.CheckIdentificationButton = true;
            else
                dtgHeaderBar1.CheckIdentificationButton = false;
            ShowHeaderBar();
        }
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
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
                splitContainer.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Without a help file name, only a log entry is written. The country code selects the help
        /// language.
        /// </summary>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string dtmHelpFile = objSvItems.FetchHelpFileName(); //get the help file path
            if (dtmHelpFile.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode, objAlwaysView.CurrentFrameCulture), dtmHelpFile);
        }
        #endregion HeaderBar

        #region ButtonControl

        #region Cancel
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (null != dtgCtrlItemHandler1)
                    dtgCtrlItemHandler1.DiscardDataChanges();
                blnDontSave = true;
                if (objSvItems != null)
                {
                    objSvItems.CloseActivex(strInvokeID);
                }
                Cleanup();
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }
        #endregion  Cancel

        #region OK
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                blnDontSave = false;
                string sequenceName;
                if (objAlwaysView.ModuleType != ModuleSensorType.DIFFERENTIAL_LENNO)
                {
                    sequenceName = "Parameterize_Download_NoWrite";
                }
                else
                {
                    sequenceName = "Parameterize_Download_NoWrite_PStat";
                }
                AssignUnitsBeforeDownload();
                SaveChanges(Enum_Caller.OK, sequenceName);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }
        #endregion  OK

        #region Apply
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                blnDontSave = false;
                string sequenceName;
                if (objAlwaysView.ModuleType != ModuleSensorType.DIFFERENTIAL_LENNO)
                {
                    sequenceName = "Parameterize_Download_NoWrite";
                }
                else
                {
                    sequenceName = "Parameterize_Download_NoWrite_PStat";
                }
                AssignUnitsBeforeDownload();
                SaveChanges(Enum_Caller.Apply, sequenceName);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Upload sequence state machine. On the first idle after reading, it adjusts once. On the
        /// next idle, it unregisters the sequence. blnAdjustActive guards against starting the
        /// adjust again while it is still running.
        /// </summary>
        private void objSeqUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.STATE_ACTIVATE_REQUESTED:
                        objSeqUpload.DOAction(Sequence.ACTION_ACTIVATED);
                        break;

                    case Sequence.STATE_READING:
                        blnReadActive = true;
                        break;

                    case Sequence.STATE_IDLE:
                        if (blnReadActive && !blnAdjustActive)
                        {
                            blnAdjustActive = true;
                            blnAdjustComplete = true;
                            objSeqUpload.Adjust();
                            blnAdjustActive = false;
                            blnReadActive = false;
                        }
                        else if (blnAdjustComplete)
                        {
                            blnAdjustComplete = false;
                            objSequenceManager.UnRegisterSequence(objSeqUpload.Identifier);
                        }
                        break;

                    default:
                        if (e.SeqState != Sequence.STATE_IDLE && objSeqUpload != null)
                        {
                            objSeqUpload.DOAction(Sequence.ACTION_ACTIVATED);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.STATE_IDLE && objSeqUpload != null)
                {
                    objSeqUpload.DOAction(Sequence.ACTION_ACTIVATED);
                }
            }
        }

        /// <summary>
        /// Download sequence state machine. Writing sets blnWriteActive, and idle clears it. Any
        /// other state, and any exception, re-activates the sequence.
        /// </summary>
        private void objSeqDownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.ACTION_ACTIVATED:
                        objSeqDownload.DOAction(Sequence.ACTION_ACTIVATED);
                        break;

                    case Sequence.STATE_WRITING:
                        blnWriteActive = true;
                        break;

                    case Sequence.STATE_IDLE:
                        if (blnWriteActive)
                        {
                            blnWriteActive = false;
                        }
                        break;

                    default:
                        if (e.SeqState != Sequence.STATE_IDLE && objSeqDownload != null)
                        {
                            objSeqDownload.DOAction(Sequence.ACTION_ACTIVATED);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.STATE_IDLE && objSeqDownload != null)
                {
                    objSeqDownload.DOAction(Sequence.ACTION_ACTIVATED);
                }
            }
        }
        #endregion Apply

        #endregion ButtonControl

        #endregion Methods For ButtonControl

        #region Methods for ButtonDevice

        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// The download is only attempted when connected, and it is forced.
        /// </summary>
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (objAlwaysView.IsConnected)
                {
                    GeneralCodes lngErrorHandle = DownloadToDevice(Enum_Caller.To_Device);
                    if (lngErrorHandle != GeneralCodes.SA_OK)
                    {
                        Cursor = Cursors.Default;
                        DebugTrace.LogError(strComponentName,
                                            "Error in starting the sequence-" + lngErrorHandle);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            if (objAlwaysView.IsConnected)
            {
                UploadFromDevice();
            }
        }
        #endregion Methods for ButtonDevice

        #region Generic Methods for Reading/Setting parameters

        /// <summary>
        /// Registers the item only for the duration of one read and then unregisters it. This also
        /// happens for items that were already registered, so a caller must not rely on a named
        /// item staying registered. If the read fails, the result is a bare new object, not null.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object returnValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.MONITOR_ITEM);
                    }
                    returnValue = objSvItems.GetItemCurrentValue(objectName);
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return returnValue;

        }

        /// <summary>
        /// Same temporary registration as GetObjectValue. The result is SA_FAIL when the name is
        /// empty or objSvItems is missing.
        /// </summary>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            GeneralCodes retval = GeneralCodes.SA_FAIL;
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.MONITOR_ITEM);
                    }
                    retval = objSvItems.PutItemValue(objectName, Value);
                }
                // This runs outside the name check. An empty name or a null objSvItems ends in the
                // NullReferenceException handler.
                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return retval;

        }
        #endregion Generic Methods for Reading/Setting parameters

        #region Dispose

        /// <summary>
        /// objSvItems is disposed here only when components exist, and it is set to null so that
        /// Cleanup skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (objSvItems != null)
                {
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameterize));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer = new SplitContainer();
            this.panel1 = new Panel();
            this.parameterizeTree = new RadTreeView();
            this.pnlControls = new Panel();
            this.hartMapping = new HartMapping();
            this.current_Output = new Current_Output();
            this.output = new Output();
            this.staticPressure_Output = new StaticPressure_Output();
            this.sensorMaterial = new SensorMaterial();
            this.remoteSeals = new RemoteSeals();
            this.processVariable = new ProcessVariable();
            this.overview = new Overview();
            this.general = new General();
            this.display = new Display();
            this.sensorSetup = new SensorSetup();
            this.transferFunction = new TransferFunction_new();
            this.totalizer = new Totalizer();
            this.staticPressure_ProcessVariable = new StaticPressure_ProcessVariable();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.panel2 = new Panel();
            this.dtglblWindowName = new DTGLabel();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameterizeTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = Color.Azure;
            this.dtgCtrlItemHandler1.Location = new Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = Color.White;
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
            this.dtgHeaderBar1.Location = new Point(0, 0);
            this.dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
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
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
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
            this.dtgHeaderBar1.DeviceButtonClick += new EventHandler(this.OnDVCClicked);
            this.dtgHeaderBar1.FromDeviceClick += new EventHandler(this.dtgHeaderBar1_FromDeviceClick);
            this.dtgHeaderBar1.ToDeviceButtonClick += new EventHandler(this.dtgHeaderBar1_ToDeviceButtonClick);
            this.dtgHeaderBar1.HideNavClick += new EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.DataBaseButtonClick += new EventHandler(this.OnDBClicked);
            this.dtgHeaderBar1.HideIdentificationClick += new EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 117);
            this.splitContainer.Margin = new Padding(0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.panel1);
            this.splitContainer.Panel1.Margin = new Padding(0, 0, 0, 2);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer.Panel2.Controls.Add(this.panel2);
            this.splitContainer.Size = new Size(758, 505);
            this.splitContainer.SplitterDistance = 161;
            this.splitContainer.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.parameterizeTree);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // parameterizeTree
            // 
            this.parameterizeTree.AccessibleName = "RadTreeView";
            this.parameterizeTree.AccessibleRole = AccessibleRole.List;
            this.parameterizeTree.AllowDefaultContextMenu = false;
            this.parameterizeTree.BackColor = Color.Transparent;
            this.parameterizeTree.BackgroundImage = ((Image)(resources.GetObject("parameterizeTree.BackgroundImage")));
            this.parameterizeTree.Dock = DockStyle.Fill;
            this.parameterizeTree.EnableKeyMap = true;
            this.parameterizeTree.Font = new Font("Tahoma", 8.6F);
            this.parameterizeTree.Location = new Point(0, 0);
            this.parameterizeTree.Margin = new Padding(0);
            this.parameterizeTree.Name = "parameterizeTree";
            this.parameterizeTree.Padding = new Padding(4);
            this.parameterizeTree.ShowLines = true;
            this.parameterizeTree.Size = new Size(159, 499);
            this.parameterizeTree.TabIndex = 0;
            this.parameterizeTree.Text = "radTreeView1";
            this.parameterizeTree.ThemeName = "ApplicationDefault";
            this.parameterizeTree.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.parameterizeTree_NodeMouseUp);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = Color.FromArgb(240, 240, 240);
            this.pnlControls.BorderStyle = BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.transferFunction);
            this.pnlControls.Controls.Add(this.current_Output);
            this.pnlControls.Controls.Add(this.sensorSetup);
            this.pnlControls.Controls.Add(this.totalizer);
            this.pnlControls.Controls.Add(this.staticPressure_ProcessVariable);
            this.pnlControls.Controls.Add(this.output);
            this.pnlControls.Controls.Add(this.staticPressure_Output);
            this.pnlControls.Controls.Add(this.sensorMaterial);
            this.pnlControls.Controls.Add(this.remoteSeals);
            this.pnlControls.Controls.Add(this.processVariable);
            this.pnlControls.Controls.Add(this.overview);
            this.pnlControls.Controls.Add(this.hartMapping);
            this.pnlControls.Controls.Add(this.general);
            this.pnlControls.Controls.Add(this.display);
            this.pnlControls.Location = new Point(0, 28);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new Size(593, 437);
            this.pnlControls.TabIndex = 1;
            // 
            // output
            // 
            this.output.AutoScroll = true;
            this.output.BackColor = Color.FromArgb(240, 240, 240);
            this.output.Location = new Point(24, 24);
            this.output.Name = "output";
            this.output.Size = new Size(628, 217);
            this.output.TabIndex = 4;
            // 
            // staticPressure_Output
            // 
            this.staticPressure_Output.AutoScroll = true;
            this.staticPressure_Output.BackColor = Color.FromArgb(240, 240, 240);
            this.staticPressure_Output.Location = new Point(8, 8);
            this.staticPressure_Output.Name = "staticPressure_Output";
            this.staticPressure_Output.Size = new Size(584, 336);
            this.staticPressure_Output.TabIndex = 9;
            // 
            // sensorMaterial
            // 
            this.sensorMaterial.AutoScroll = true;
            this.sensorMaterial.BackColor = Color.FromArgb(240, 240, 240);
            this.sensorMaterial.Location = new Point(0, 0);
            this.sensorMaterial.Name = "sensorMaterial";
            this.sensorMaterial.Size = new Size(652, 241);
            this.sensorMaterial.TabIndex = 8;
            // 
            // remoteSeals
            // 
            this.remoteSeals.AutoScroll = true;
            this.remoteSeals.BackColor = Color.FromArgb(240, 240, 240);
            this.remoteSeals.Location = new Point(8, 8);
            this.remoteSeals.Name = "remoteSeals";
            this.remoteSeals.Size = new Size(317, 291);
            this.remoteSeals.TabIndex = 7;
            // 
            // processVariable
            // 
            this.processVariable.AutoScroll = true;
            this.processVariable.BackColor = Color.FromArgb(240, 240, 240);
            this.processVariable.Location = new Point(0, 0);
            this.processVariable.Name = "processVariable";
            this.processVariable.Size = new Size(718, 426);
            this.processVariable.TabIndex = 6;
            // 
            // overview
            // 
            this.overview.AutoScroll = true;
            this.overview.BackColor = Color.FromArgb(240, 240, 240);
            this.overview.BackgroundImageLayout = ImageLayout.Stretch;
            this.overview.Location = new Point(0, 0);
            this.overview.Name = "overview";
            this.overview.Size = new Size(635, 380);
            this.overview.TabIndex = 5;
            // 
            // hartMapping
            // 
            this.hartMapping.AutoScroll = true;
            this.hartMapping.BackColor = Color.FromArgb(240, 240, 240);
            this.hartMapping.Location = new Point(16, 16);
            this.hartMapping.Name = "hartMapping";
            this.hartMapping.Size = new Size(311, 163);
            this.hartMapping.TabIndex = 3;
            // 
            // general
            // 
            this.general.AutoScroll = true;
            this.general.BackColor = Color.FromArgb(240, 240, 240);
            this.general.Location = new Point(8, 8);
            this.general.Name = "general";
            this.general.Size = new Size(325, 106);
            this.general.TabIndex = 2;
            // 
            // display
            // 
            this.display.AutoScroll = true;
            this.display.BackColor = Color.FromArgb(240, 240, 240);
            this.display.Location = new Point(0, 0);
            this.display.Name = "display";
            this.display.Size = new Size(641, 383);
            this.display.TabIndex = 1;
            // 
            // current_Output
            // 
            this.current_Output.AutoScroll = true;
            this.current_Output.BackColor = Color.FromArgb(240, 240, 240);
            this.current_Output.Location = new Point(0, 0);
            this.current_Output.Name = "current_Output";
            this.current_Output.Size = new Size(365, 288);
            this.current_Output.TabIndex = 0;
            // 
            // sensorSetup
            // 
            this.sensorSetup.AutoScroll = true;
            this.sensorSetup.BackColor = Color.FromArgb(240, 240, 240);
            this.sensorSetup.Location = new Point(0, 0);
            this.sensorSetup.Name = "sensorSetup";
            this.sensorSetup.Size = new Size(718, 263);
            this.sensorSetup.TabIndex = 13;
            // 
            // totalizer
            // 
            this.totalizer.AutoScroll = true;
            this.totalizer.BackColor = Color.FromArgb(240, 240, 240);
            this.totalizer.Location = new Point(0, 0);
            this.totalizer.Name = "totalizer";
            this.totalizer.Size = new Size(665, 270);
            this.totalizer.TabIndex = 11;
            // 
            // staticPressure_ProcessVariable
            // 
            this.staticPressure_ProcessVariable.AutoScroll = true;
            this.staticPressure_ProcessVariable.BackColor = Color.FromArgb(240, 240, 240);
            this.staticPressure_ProcessVariable.Location = new Point(0, 0);
            this.staticPressure_ProcessVariable.Name = "staticPressure_ProcessVariable";
            this.staticPressure_ProcessVariable.Size = new Size(625, 379);
            this.staticPressure_ProcessVariable.TabIndex = 10;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new Point(0, 469);
            this.dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(593, 33);
            this.dtgButtonControl1.TabIndex = 2;
            this.dtgButtonControl1.Button1Click += new EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Caption = "DTM_DIAG_OVERVIEW";
            this.dtglblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtglblWindowName.LabelTextID = "";
            this.dtglblWindowName.Location = new Point(18, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.ObjectNameLabel = "";
            this.dtglblWindowName.SetPrecision = 0;
            this.dtglblWindowName.Size = new Size(173, 16);
            this.dtglblWindowName.TabIndex = 0;
            this.dtglblWindowName.Text = "DTM_DIAG_OVERVIEW";
            this.dtglblWindowName.ToolTipTextID = "";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.DISCONNECTED;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.DATABASE;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.NO_DIAGNOSIS;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.NOT_SET;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new Point(0, 622);
            this.dtgStatusBar1.Margin = new Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new Size(758, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // transferFunction
            // 
            this.transferFunction.AutoScroll = true;
            this.transferFunction.BackColor = Color.FromArgb(240, 240, 240);
            this.transferFunction.Location = new Point(-181, -161);
            this.transferFunction.Name = "transferFunction";
            this.transferFunction.Size = new Size(660, 573);
            this.transferFunction.TabIndex = 14;
            // 
            // Parameterize
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Parameterize";
            this.Size = new Size(758, 644);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parameterizeTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
