using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Windows.Forms;
using System.Xml.XPath;

using DRAVEVIO.DTM500.Library;

using GARBEVEX;

using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace SOLVINIX
{
    public sealed class DiagnosisOverviewAI880 : UserControl, IView, DRAVEVIO.DTM500.Library.IResource
    {
        #region Fields

        private const string COMPONENT_NAME = "Fabrikam DTM 266 HART->Diagnosis->Overview";

        // Diagnosis Update Interval
        private const short DIAG_UPDATEINTERVAL = 10;

        // HART/Profibus Diagnosis
        private const int intHARTDIAG = 0;

        private int[] intarrDiagExtTmp = new int[8];
        private readonly byte[] bytarrDiagExtbytes = new byte[8];

        private readonly int[] intarrDiagSimln = new int[8];
        private readonly byte[] bytarrDiagSimln = new byte[8];

        private DRAVEVIO.DTM500.Library.DTGSVItems objDtgItems;
        // custom sequence manager
        private DRAVEVIO.DTM500.Library.DTGSequenceManager objSeqManager;

        private ListViewColumnSorter objListviewSorter;
        private DRAVEVIO.DTM500.Library.IFDTManagerCallback objFDTManagerRef;
        private DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager;
        internal IAlwaysView objAlwaysView;
        private DRAVEVIO.DTM500.Library.IDlg objDlg;

        private readonly double[] dblarrConditionCodes30 = new double[14];
        private readonly double[] dblarrOldConditionCodes30 = new double[14];
        private readonly double[] dblarrConditionCodes35 = new double[14];
        private readonly double[] dblarrOldConditionCodes35 = new double[14];
        private readonly double[] dblarrConditionCodes34 = new double[14];
        private readonly double[] dblarrOldConditionCodes34 = new double[14];
        private readonly double[] dblarrConditionCodes38 = new double[14];
        private readonly double[] dblarrOldConditionCodes38 = new double[14];
        private readonly double[] dblarrConditionCodes36 = new double[14];
        private readonly double[] dblarrOldConditionCodes36 = new double[14];
        private readonly double[] dblarrConditionCodes41 = new double[14];
        private readonly double[] dblarrOldConditionCodes41 = new double[14];
        private readonly double[] dblarrConditionCodes16 = new double[14];
        private readonly double[] dblarrOldConditionCodes16 = new double[14];
        private readonly double[] dblarrConditionCodes37 = new double[14];
        private readonly double[] dblarrOldConditionCodes37 = new double[14];
        private readonly double[] dblarrConditionCodes42 = new double[14];
        private readonly double[] dblarrOldConditionCodes42 = new double[14];

        private bool blnArrOldConditionCodes30Init;
        private bool blnArrOldConditionCodes35Init;
        private bool blnArrOldConditionCodes34Init;
        private bool blnArrOldConditionCodes38Init;
        private bool blnArrOldConditionCodes36Init;
        private bool blnArrOldConditionCodes41Init;
        private bool blnArrOldConditionCodes16Init;
        private bool blnArrOldConditionCodes37Init;
        private bool blnArrOldConditionCodes42Init;

        private readonly List<string> strCommand48BitsSet = new List<string>();
        private readonly string[] strCommand48OldBits = new string[43];

        private List<string> lstAlarms;

        private List<string> lstExAlarms;

        private int intSimulationStatus;

        private CultureInfo objCurrentCulture;
        private bool blnInitializing;

        // Holds the name of the active tree.
        private string strActiveTree;
        // Holds Enumerators for each Branch.
        private string strEnmString;

        // Simulation Mode
        internal bool blnSimlnMode;

        // FDT access Lock;
        private bool blnFdtLocked;

        private string strCommand199Responses;

        //Used for context sequence
        private DTGSequence objWriteDiagSimulation;
        private bool blnWriteActive;


        //To unregister the items from Diagnosis Overview
        private bool blnunregister;

        private bool blndontunregister;

        //To store all alarms list and time/last timestamp
        private string alarmPDPLastTime;
        private string alarmPDPTime;
        private int alarmPDPCounter;

        private string alarmSPLastTime;
        private string alarmSPTime;
        private int alarmSPCounter;

        private string alarmSTLastTime;
        private string alarmSTTime;
        private int alarmSTCounter;
        private bool blnReadLastTimeFromDevice;

        //Shadow veriables to register initial values for alarm collection flag {38,16,30,35,37,41,42,34,36}
        private bool blnRegistered38Shadow;
        private bool blnRegistered16Shadow;
        private bool blnRegistered30Shadow;
        private bool blnRegistered35Shadow;
        private bool blnRegistered37Shadow;
        private bool blnRegistered41Shadow;
        private bool blnRegistered42Shadow;
        private bool blnRegistered34Shadow;
        private bool blnRegistered36Shadow;

        //Variables to track parent alarm written into Alarm collection
        private bool IsParentBit38Set = false;
        private bool IsParentBit16Set = false;
        private bool IsParentBit30Set = false;
        private bool IsParentBit35Set = false;
        private bool IsParentBit37Set = false;
        private bool IsParentBit41Set = false;
        private bool IsParentBit42Set = false;
        private bool IsParentBit34Set = false;
        private bool IsParentBit36Set = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imglstIcons;
        private System.Windows.Forms.GroupBox gbxDiagnosisRecording;
        private DiagnosisTree diagOverviewTree;
        private PrintableListView prntlstviewDiagnosisRec;
        private System.Windows.Forms.ColumnHeader clmSeverity;
        private System.Windows.Forms.ColumnHeader clmCondition;
        private System.Windows.Forms.ColumnHeader clmPosCause;
        private System.Windows.Forms.ColumnHeader clmSugAction;
        private System.Windows.Forms.ColumnHeader clmTimeStamp;
        private System.Windows.Forms.CheckBox ChkStartProtolRec;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ColumnHeader clmCount;
        private System.Windows.Forms.ColumnHeader clmLastTimestamp;

        #endregion

        #region Extended properties

        internal string ActiveTree
        {
            get { return strActiveTree; }
        }

        internal DTGSequenceManager SetSequenceManager
        {
            set { objSeqManager = value; }
        }

        #endregion

        #region Construct

        public DiagnosisOverviewAI880()
        {
            InitializeComponent();

            lstAlarms = new List<string>();
            lstExAlarms = new List<string>();
        }

        #endregion

        #region Methods

        internal void UpdateDisplay()
        {
            //Update braches and sub branches and its children also
            gbxDiagnosisRecording.Text = objAlwaysView.LoadResString("DTM_DIAG_REC");
            ChkStartProtolRec.Text = objAlwaysView.LoadResString(ChkStartProtolRec.Text);

            prntlstviewDiagnosisRec.Columns[0].Text = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY");
            prntlstviewDiagnosisRec.Columns[1].Text = objAlwaysView.LoadResString("DTM_DIAG_COND");
            prntlstviewDiagnosisRec.Columns[2].Text = objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
            prntlstviewDiagnosisRec.Columns[3].Text = objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
            prntlstviewDiagnosisRec.Columns[4].Text = objAlwaysView.LoadResString("DTM_ALARMCOUNT");
            prntlstviewDiagnosisRec.Columns[5].Text = objAlwaysView.LoadResString("DTM_TIMECOUNTER");
            prntlstviewDiagnosisRec.Columns[6].Text = objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ICComDlg cmnDlg = ((IDlg)Dlg.GetInstance).ComDlg;

                cmnDlg.AddExtension = true;
                cmnDlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                cmnDlg.DefaultExt = ".csv";
                cmnDlg.Title = objAlwaysView.LoadResString("SAVE_AS");

                DialogResult result = (DialogResult)cmnDlg.ShowSaveFileDialog();
                if (result == DialogResult.Cancel)
                    return;

                string sFilename = cmnDlg.FileName;
                // The writer is closed only on the success path. A file that cannot be written is
                // reported below.
                StreamWriter objWriter = new StreamWriter(sFilename);

                // The header has five fields, matching the five cells written per row below.
                string strData = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY") + "," + objAlwaysView.LoadResString("DTM_DIAG_COND") + "," + objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") +
                                 "," +
                                 objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + "," + objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
                objWriter.WriteLine(strData);

                for (int i = 0; i < prntlstviewDiagnosisRec.Items.Count; i++)
                {
                    strData = "";
                    ListViewItem objCurrentItem = prntlstviewDiagnosisRec.Items[i];
                    System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                    // The first four cells are written, then the last-timestamp cell (index 6);
                    // the alarm count and time counter are not exported.
                    foreach (int j in new int[] { 0, 1, 2, 3, 6 })
                    {
                        // The builder is empty only before the first cell, so a comma precedes
                        // every later cell. An empty first cell is followed by no comma.
                        if (string.IsNullOrEmpty(strBuilder.ToString()))
                            strBuilder.Append(objCurrentItem.SubItems[j].Text);
                        else
                        {
                            strBuilder.Append(",");
                            strBuilder.Append(objCurrentItem.SubItems[j].Text);
                        }
                    }

                    objWriter.WriteLine(strBuilder.ToString());
                }
                objWriter.Close();
            }
            catch (NullReferenceException eX)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagOverview:" + eX.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + eX.StackTrace);
            }
            catch (IOException eX)
            {
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.MajorError, eX.Message);
            }
            catch (UnauthorizedAccessException eX)
            {
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.MajorError, eX.Message);
            }

        }

        private void prntlstviewDiagnosisRec_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Clicking the column that is already sorted toggles its order. Clicking a new
                // column sorts it ascending.
                if (e.Column == objListviewSorter.SortColumn)
                {
                    if (objListviewSorter.Order == SortOrder.Ascending)
                        objListviewSorter.Order = SortOrder.Descending;
                    else
                        objListviewSorter.Order = SortOrder.Ascending;
                }
                else
                {
                    objListviewSorter.SortColumn = e.Column;
                    objListviewSorter.Order = SortOrder.Ascending;
                }
                prntlstviewDiagnosisRec.Sort();
            }
            catch (NullReferenceException eX)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagOverview:" + eX.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + eX.StackTrace);
            } 
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            prntlstviewDiagnosisRec.Print();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult iDlgReturn = Dlg.GetInstance.DTGMessageBox(objAlwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 0, objAlwaysView.LoadResString("DTM_DIAGNOSIS"), "", 0);

            // Any answer other than No, such as closing the box, goes on to clear the list.
            if (iDlgReturn == DialogResult.No)
                return;
            // Both key lists are cleared together with the rows, so every alarm is recorded as a
            // new row again afterwards.
            prntlstviewDiagnosisRec.Items.Clear();
            lstAlarms.Clear();
            lstExAlarms.Clear();
            ListViewupdated();
        }

        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip((Control)sender, objAlwaysView.LoadResString("PRINT"));
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip((Control)sender, objAlwaysView.LoadResString("SAVE"));
        }

        private void btnDelete_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip((Control)sender, objAlwaysView.LoadResString("DELETE"));
        }

        private void ChkStartProtolRec_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableRecordingGrid();
        }

        #endregion

        #region Interface Members

        ViewResult IView.Destroy()
        {
            // objDtgItems is disposed here and again in Dispose if it is still set. Dispose sets
            // it to null, but Destroy does not.
            if (objDtgItems != null)
                objDtgItems.Dispose();
            CleanUp();
            return ViewResult.Ok;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Item notifications that arrive while the view is still registering items and
                // building the tree are ignored. Without this check, the bit mapping below would
                // run against items that are not yet registered.
                if (blnInitializing)
                    return ViewResult.Ok;
                DTGSVItem objCurItem = objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objCurItem == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.NotOk;
                }
                // This assignment is kept for its side effect only. Each case below reads its own
                // value by item name.
                object objValue = objDtgItems.GetItemCurrentValue(objCurItem.ItemName);

                if (objCurItem != null)
                {
                    switch (objCurItem.ItemName)
                    {
                        case "&&private_Fdt&&Locked":
                            blnFdtLocked =
                                Convert.ToBoolean(objDtgItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                                  objCurrentCulture.NumberFormat);
                            if (InvokeRequired)
                            {
                                BeginInvoke(new MethodInvoker(CheckAcess));
                            }
                            else
                            {
                                CheckAcess();
                            }
                            break;
                        case "diagnosisDeviceStatus":
                            // diagnosisDeviceStatus is read as an int array. Indexes 0, 2, 3, 4
                            // and 5 are used below, so the device must supply at least six
                            // entries.
                            intarrDiagExtTmp = (int[])objDtgItems.GetItemCurrentValue("diagnosisDeviceStatus");

                            #region Diagnosis Timestamp

                            // Each status bit is copied into its alarm item, and the item is
                            // written only when its value differs. This avoids repeated writes,
                            // and the change notifications they may trigger, on every poll.
                            if ((intarrDiagExtTmp[0] & (int)FieldBits.DIAG0_SENSOR_IN_FAIL_MODE) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_SENSOR_FAIL")) != 1)
                                {
                                    objDtgItems.PutItemValue("PDP_SENSOR_FAIL", 1);
                                }
                               
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_SENSOR_FAIL")) != 0)
                                {
                                    objDtgItems.PutItemValue("PDP_SENSOR_FAIL", 0);
                                }
                            }
                            // Static Pressure Sensor failed
                            if ((intarrDiagExtTmp[0] & (int)FieldBits.DIAG0_SP_SENSOR_DEFECT) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STATIC_PRESS_SENSOR_FAIL")) != 1)
                                {
                                    objDtgItems.PutItemValue("STATIC_PRESS_SENSOR_FAIL", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STATIC_PRESS_SENSOR_FAIL")) != 0)
                                {
                                    objDtgItems.PutItemValue("STATIC_PRESS_SENSOR_FAIL", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[0] & (int)FieldBits.DIAG0_ST_SENSOR_DEFECT) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_TEMP_FAIL")) != 1)
                                {
                                    objDtgItems.PutItemValue("SENSOR_TEMP_FAIL", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_TEMP_FAIL")) != 0)
                                {
                                    objDtgItems.PutItemValue("SENSOR_TEMP_FAIL", 0);
                                }
                            }
                            
                            if ((intarrDiagExtTmp[0] & (int)FieldBits.DIAG0_PDP_OUT_OF_CHANGE) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_OUT_LIMIT")) != 1)
                                {
                                    //set the alarm collection bit forcefully
                                    if (!ChkStartProtolRec.Checked)
                                        ChkStartProtolRec.Checked = true;

                                    objDtgItems.PutItemValue("PDP_OUT_LIMIT", 1);
                                    // The counter item is registered only on a 0-to-1 change of
                                    // the alarm. It is polled at half the diagnosis interval,
                                    // which is 10 / 2 = 5. UpdateDiagnosisRecording unregisters it
                                    // again once the alarm row has been written.
                                    if (ChkStartProtolRec.Checked)
                                    objDtgItems.Register(DataTypeId.INT, "diagnosisConditionDetailsAlarmCounter_4", true, 0, DIAG_UPDATEINTERVAL / 2, DTGSVItemType.NVMValue);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_OUT_LIMIT")) != 0)
                                {
                                    objDtgItems.PutItemValue("PDP_OUT_LIMIT", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[0] & (int)FieldBits.DIAG0_SP_OUT_OF_CHANGE) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STATIC_PRESS_OUT_LIMIT")) != 1)
                                {
                                    //set the alarm collection bit forcefully
                                    if (!ChkStartProtolRec.Checked)
                                        ChkStartProtolRec.Checked = true;

                                    objDtgItems.PutItemValue("STATIC_PRESS_OUT_LIMIT", 1);
                                    if (ChkStartProtolRec.Checked)
                                    objDtgItems.Register(DataTypeId.INT, "diagnosisConditionDetailsAlarmCounter_5", true, 0, DIAG_UPDATEINTERVAL / 2, DTGSVItemType.NVMValue);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STATIC_PRESS_OUT_LIMIT")) != 0)
                                {
                                    objDtgItems.PutItemValue("STATIC_PRESS_OUT_LIMIT", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[0] & (int)FieldBits.DIAG0_ST_OUT_OF_CHANGE) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENS_TEMP_OUT_LIMIT")) != 1)
                                {
                                    //set the alarm collection bit forcefully
                                    if (!ChkStartProtolRec.Checked)
                                        ChkStartProtolRec.Checked = true;

                                    objDtgItems.PutItemValue("SENS_TEMP_OUT_LIMIT", 1);

                                    if (ChkStartProtolRec.Checked)
                                        objDtgItems.Register(DataTypeId.INT, "diagnosisConditionDetailsAlarmCounter_6", true, 0, DIAG_UPDATEINTERVAL / 2, DTGSVItemType.NVMValue);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENS_TEMP_OUT_LIMIT")) != 0)
                                {
                                    objDtgItems.PutItemValue("SENS_TEMP_OUT_LIMIT", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[2] & (int)FieldBits.DIAG2_INVALIDSENSOR) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_INVALID")) != 1)
                                {
                                    // The IsParentBit flags follow the 0/1 state written to their
                                    // parent alarm items and change only together with them.
                                    IsParentBit16Set = true;
                                    objDtgItems.PutItemValue("SENSOR_INVALID", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_INVALID")) != 0)
                                {
                                    IsParentBit16Set = false;
                                    objDtgItems.PutItemValue("SENSOR_INVALID", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[2] & (int)FieldBits.DIAG2_NVM_OTP_EPROM_DEFECT) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_MEM_FAIL")) != 1)
                                {
                                    objDtgItems.PutItemValue("SENSOR_MEM_FAIL", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_MEM_FAIL")) != 0)
                                {
                                    objDtgItems.PutItemValue("SENSOR_MEM_FAIL", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[2] & (int)FieldBits.DIAG2_SENSOR_EP_INVALID) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("NON_VOL_MEM_BURN_ERROR_SENSOR")) != 1)
                                {
                                    objDtgItems.PutItemValue("NON_VOL_MEM_BURN_ERROR_SENSOR", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("NON_VOL_MEM_BURN_ERROR_SENSOR")) != 0)
                                {
                                    objDtgItems.PutItemValue("NON_VOL_MEM_BURN_ERROR_SENSOR", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[2] & (int)FieldBits.DIAG2_TEST_EQUIPMENT_CONNECTED) != 0)
                            {
                                    if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_INTERF_ERROR")) != 1)
                                    {
                                        objDtgItems.PutItemValue("ELEC_INTERF_ERROR", 1);
                                    }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_INTERF_ERROR")) != 0)
                                {
                                    objDtgItems.PutItemValue("ELEC_INTERF_ERROR", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[2] & (int)FieldBits.DIAG2_MEM_FAIL) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MEM_FAILURE")) != 1)
                                {
                                    objDtgItems.PutItemValue("MEM_FAILURE", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MEM_FAILURE")) != 0)
                                {
                                    objDtgItems.PutItemValue("MEM_FAILURE", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[3] & (int)FieldBits.DIAG3_PFM_EP_INVALID) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("NON_VOL_MEMBURN_ERROR")) != 1)
                                {
                                    objDtgItems.PutItemValue("NON_VOL_MEMBURN_ERROR", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("NON_VOL_MEMBURN_ERROR")) != 0)
                                {
                                    objDtgItems.PutItemValue("NON_VOL_MEMBURN_ERROR", 0);
                                }
                            }
                            
                            if ((intarrDiagExtTmp[3] & (int)FieldBits.DIAG3_INPUT_SIM_ON) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("INP_SIMLN_ACTIVE")) != 1)
                                {
                                    IsParentBit30Set = true;
                                    objDtgItems.PutItemValue("INP_SIMLN_ACTIVE", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("INP_SIMLN_ACTIVE")) != 0)
                                {
                                    IsParentBit30Set = false;
                                    objDtgItems.PutItemValue("INP_SIMLN_ACTIVE", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[3] & (int)FieldBits.DIAG3_SET_PRESS_HIGHER) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MAX_WORK_PRESS_EXCEED")) != 1)
                                {
                                    objDtgItems.PutItemValue("MAX_WORK_PRESS_EXCEED", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MAX_WORK_PRESS_EXCEED")) != 0)
                                {
                                    objDtgItems.PutItemValue("MAX_WORK_PRESS_EXCEED", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & (int)FieldBits.DIAG4_PDP_IN_HIGH_RANGE) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PRESS_OVERANGE")) != 1)
                                {
                                    objDtgItems.PutItemValue("PRESS_OVERANGE", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PRESS_OVERANGE")) != 0)
                                {
                                    objDtgItems.PutItemValue("PRESS_OVERANGE", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & (int)FieldBits.DIAG4_LOOP_TEST_RUNNING) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("LOOP_TEST")) != 1)
                                {
                                    objDtgItems.PutItemValue("LOOP_TEST", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("LOOP_TEST")) != 0)
                                {
                                    objDtgItems.PutItemValue("LOOP_TEST", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & (int)FieldBits.DIAG4_CURRENT_OUT_FIXED) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ANALOG_OUT_SATURATED")) != 1)
                                {
                                    IsParentBit34Set = true;
                                    objDtgItems.PutItemValue("ANALOG_OUT_SATURATED", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ANALOG_OUT_SATURATED")) != 0)
                                {
                                    IsParentBit34Set = false;
                                    objDtgItems.PutItemValue("ANALOG_OUT_SATURATED", 0);
                                }
                            }


                            if ((intarrDiagExtTmp[4] & (int)FieldBits.DIAG4_OUT_CURRENT_UNRELIABLE) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("UNREL_OUT_CURR")) != 1)
                                {
                                    IsParentBit35Set = true;
                                    objDtgItems.PutItemValue("UNREL_OUT_CURR", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("UNREL_OUT_CURR")) != 0)
                                {
                                    IsParentBit35Set = false;
                                    objDtgItems.PutItemValue("UNREL_OUT_CURR", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & (int)FieldBits.DIAG4_POWER_SUPPLY_MARGINAL) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("POWER_SUPPLY_WARNING")) != 1)
                                {
                                    IsParentBit36Set = true;
                                    objDtgItems.PutItemValue("POWER_SUPPLY_WARNING", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("POWER_SUPPLY_WARNING")) != 0)
                                {
                                    IsParentBit36Set = false;
                                    objDtgItems.PutItemValue("POWER_SUPPLY_WARNING", 0);
                                }
                            }


                            if ((intarrDiagExtTmp[4] & (int)FieldBits.DIAG4_CONFIG_ERR) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("CONFIG_ERROR")) != 1)
                                {
                                    IsParentBit37Set = true;
                                    objDtgItems.PutItemValue("CONFIG_ERROR", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("CONFIG_ERROR")) != 0)
                                {
                                    IsParentBit37Set = false;
                                    objDtgItems.PutItemValue("CONFIG_ERROR", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & (int)FieldBits.DIAG4_PILD) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PILD_OUTPUT")) != 1)
                                {
                                    IsParentBit38Set = true;
                                    objDtgItems.PutItemValue("PILD_OUTPUT", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PILD_OUTPUT")) != 0)
                                {
                                    IsParentBit38Set = false;
                                    objDtgItems.PutItemValue("PILD_OUTPUT", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & (int)FieldBits.DIAG4_DEVICE_OPER_CHANGED) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("CHANGED_OPER_COND")) != 1)
                                {
                                    objDtgItems.PutItemValue("CHANGED_OPER_COND", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("CHANGED_OPER_COND")) != 0)
                                {
                                    objDtgItems.PutItemValue("CHANGED_OPER_COND", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[5] & (int)FieldBits.DIAG5_READBACK_ERROR) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("OUT_READBACK_FAILURE")) != 1)
                                {
                                    objDtgItems.PutItemValue("OUT_READBACK_FAILURE", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("OUT_READBACK_FAILURE")) != 0)
                                {
                                    objDtgItems.PutItemValue("OUT_READBACK_FAILURE", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[5] & (int)FieldBits.DIAG5_ELEC_TEMP_OUT_OF_LIMITS_HIGH) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_LIMIT")) != 1)
                                {
                                    IsParentBit41Set = true;
                                    objDtgItems.PutItemValue("ELEC_TEMP_OUT_LIMIT", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_LIMIT")) != 0)
                                {
                                    IsParentBit41Set = false;
                                    objDtgItems.PutItemValue("ELEC_TEMP_OUT_LIMIT", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[5] & (int)FieldBits.DIAG5_RXD_INFO) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_INFO")) != 1)
                                {
                                    IsParentBit42Set = true;
                                    objDtgItems.PutItemValue("REPLACE_INFO", 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_INFO")) != 0)
                                {
                                    IsParentBit42Set = false;
                                    objDtgItems.PutItemValue("REPLACE_INFO", 0);
                                }
                            }


                            #endregion
                            break;
                        case "&&Record_Response&&HART_CMD_048_R":
                            int[] intArrCmd48 = new int[16];
                            intArrCmd48 = (int[])objDtgItems.GetItemCurrentValue("&&Record_Response&&HART_CMD_048_R");
                            // When both inspected bytes of the command 48 response are zero, the
                            // whole update is skipped. The literal 0 converts implicitly to
                            // ViewResult.
                            if (intArrCmd48[2] == 0 && intArrCmd48[0] == 0) return 0;

                            // Bit6 of the additional status in byte 2 drives CONFIG_CHANGED, which
                            // is written only when its current value differs.
                            if ((intArrCmd48[2] & (int)CmdAdditonalStatus48.Bit6) == (short)CmdAdditonalStatus48.Bit6)
                            {
                                bool configCh = Convert.ToBoolean(objDtgItems.GetItemCurrentValue("CONFIG_CHANGED"), objAlwaysView.CurrentFrameCulture);
                                
                                if (!configCh)
                                {
                                    objDtgItems.PutItemValue("CONFIG_CHANGED", 1);
                                }
                            }
                            else
                            {
                                bool configCh = Convert.ToBoolean(objDtgItems.GetItemCurrentValue("CONFIG_CHANGED"), objAlwaysView.CurrentFrameCulture);

                                if (configCh) 
                                {
                                    objDtgItems.PutItemValue("CONFIG_CHANGED", 0);
                                }
                            }
                        break;
                    }
                }
                return ViewResult.Ok;
            }
            catch (NullReferenceException errnull)
            {
                // Null and invalid-cast failures are traced as fatal but still report Ok, so one
                // bad notification does not fail the view.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Diagnosis Overview", Severity.FATAL_ERROR, errnull.Message);
                return ViewResult.Ok;
            }
            catch (InvalidCastException eInv)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Diagnosis Overview", Severity.FATAL_ERROR, eInv.Message + eInv.StackTrace);
                return ViewResult.Ok;
            }
        }

        //Entry point into the derived Applet
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // If an exception is caught below, the method still returns this initial NotOk.
            ViewResult objViewResult = ViewResult.NotOk;
            bool blnRetValue = true;

            try
            {
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.NotOk;
                }
                objAppManager = clsAppletItemManager;
                // objAlwaysView must already have been set through SetStartAlwView. It is
                // dereferenced here and in every later step.
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                //Register the diagnosis tree as a view
                clsAppletItemManager.fncRegisterView(diagOverviewTree);

                objDlg = Dlg.GetInstance;

                // This must run before any alarm row is built, because it decides whether the
                // out-of-limit timestamps come from the device.
                CheckSoftwareVersion();
                ShowOverview();
                // InitializeOverview clears blnInitializing when it finishes, so the flag is set
                // again right after it to keep notifications ignored during the registrations
                // below.
                InitializeOverview();

                blnInitializing = true;

                //Event Registration
                objAlwaysView.CultureChanged += objAlwaysView_CultureChanged;

                //Initializing Observe variables
                strCommand199Responses = objDtgItems.FncEnumFromDdm2String("CMD_199_Response");
                
                #region"Register Items"

                objDtgItems.Register(DataTypeId.BOOL, "ALARM_BELL_ENABLE", false, DTGSVItemType.NVMValue);

                // Strings with special characters shall be handle differently
                DTGSVItem objTemp = objDtgItems.Register(DataTypeId.BOOL, "&&private_Fdt&&Locked", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register PRIV_APPLETITEM_FDT_LOCKED");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ELEC_INTERF_ERROR", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ELEC_INTERF_ERROR_SIMULATION", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_ELEC_INTERF_ERROR_SIMULATION");

                objTemp = objDtgItems.Register(DataTypeId.INT, "NON_VOL_MEMBURN_ERROR", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "UNREL_OUT_CURR", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "DIG_ANALOG_CONV_PRO", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "WRONG_DEV_CONFIG", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "SENSOR_INVALID", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "MIS_PRI_SIGNAL", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "INVALID_SENSOR", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                objTemp = objDtgItems.Register(DataTypeId.INT, "SENSOR_MEM_FAIL", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "PDP_SENSOR_FAIL", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "STATIC_PRESS_SENSOR_FAIL", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "SENSOR_TEMP_FAIL", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "NON_VOL_MEM_BURN_ERROR_SENSOR", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "LOOP_TEST", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "INP_SIMLN_ACTIVE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "PDP_SIMLN_ACTIVE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "STAT_PRESS_SIMLN_ACTIVE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "SENS_TEMP_SIMLN_ACTIVE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "CONFIG_ERROR", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_CONFIG_ERROR");

                objTemp = objDtgItems.Register(DataTypeId.INT, "TREND_CONFIG_ERROR", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "TOTAL_CONFIG_ERROR", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "CONFIG_CHANGED", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "PRESS_OVERANGE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "PDP_OUT_LIMIT", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "STATIC_PRESS_OUT_LIMIT", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "SENS_TEMP_OUT_LIMIT", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "MAX_WORK_PRESS_EXCEED", false, DTGSVItemType.NVMValue);
                if (objTemp == null)

                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ANALOG_OUT_HIGH_SATURATED", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ANALOG_OUT_LOW_SATURATED", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ANALOG_OUT_SATURATED", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "PRI_VAL_OUT_RANGE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "PRI_VAL_OUT_LOW_RANGE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "PRI_VAL_OUT_HIGH_RANGE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
				
                objTemp = objDtgItems.Register(DataTypeId.INT, "PILD_OUTPUT", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
				
				objTemp = objDtgItems.Register(DataTypeId.INT, "IMPULSE_LINES_PLUG", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "IMPULSE_LINES_HIGH_PLUG", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "IMPULSE_LINES_LOW_PLUG", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ONE_UNDETECT_IMPULSE_LINE_PLUG", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");

                objTemp = objDtgItems.Register(DataTypeId.INT, "CHANGED_OPER_COND", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register CHANGED_OPER_COND");

                objTemp = objDtgItems.Register(DataTypeId.INT, "POWER_SUPPLY_WARNING", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register POWER_SUPPLY_WARNING");

                objTemp = objDtgItems.Register(DataTypeId.INT, "POWER_SUPPLY_LOW", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register POWER_SUPPLY_HIGH");

                objTemp = objDtgItems.Register(DataTypeId.INT, "POWER_SUPPLY_HIGH", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register POWER_SUPPLY_HIGH");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ELEC_TEMP_OUT_LIMIT", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ELEC_TEMP_OUT_LIMIT");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ELEC_TEMP_OUT_LOW_LIMIT", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ELEC_TEMP_OUT_LOW_LIMIT");

                objTemp = objDtgItems.Register(DataTypeId.INT, "REPLACE_INFO", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register REPLACE_INFO");

                objTemp = objDtgItems.Register(DataTypeId.INT, "REPLACE_REQ_BOTH_DIRECTION_VALID", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register REPLACE_REQ_BOTH_DIRECTION_VALID");

                objTemp = objDtgItems.Register(DataTypeId.INT, "REPLACE_REQ_FE_CB_NOT_APPLICABLE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register REPLACE_REQ_FE_CB_NOT_APPLICABLE");

                objTemp = objDtgItems.Register(DataTypeId.INT, "REPLACE_ENABLED_FE_CB_NOT_APPLICABLE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register REPLACE_ENABLED_FE_CB_NOT_APPLICABLE");

                objTemp = objDtgItems.Register(DataTypeId.INT, "MEM_FAILURE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_MEM_FAIL");

                objTemp = objDtgItems.Register(DataTypeId.INT, "OUT_READBACK_FAILURE", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_OUT_READBACK_FAILURE");

                objTemp = objDtgItems.Register(DataTypeId.INT, "ELEC_TEMP_OUT_HIGH_LIMIT", false, DTGSVItemType.NVMValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_ELEC_TEMP_OUT_HIGH_LIMIT");

            
                // The command 48 response item is registered without polling. Its notifications
                // arrive only when the response record is refreshed.
                objTemp = objDtgItems.Register(DataTypeId.LIST, "&&Record_Response&&HART_CMD_048_R",false,DTGSVItemType.NonManageValue);
                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT HART_CMD_48_DIAGNOSIS");

                // diagnosisDeviceStatus is the only item here registered with polling, at
                // DIAG_UPDATEINTERVAL. It drives all the alarm items set in NotifyChanged.
                objTemp = objDtgItems.Register(DataTypeId.LIST, "diagnosisDeviceStatus", true, 0, DIAG_UPDATEINTERVAL, DTGSVItemType.NVMValue);

                if (objTemp == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT" + "diagnosisDeviceStatus");

                #endregion

                // Access is checked before the FDT lock value has been read, so it starts from
                // blnFdtLocked being false. It is checked again when the lock item changes.
                CheckAcess();

                //Set the FDT Flag to diagnosed when component is started.
                objDtgItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.RED_DIAGNOSED);

                // The default 0 values are written before notifications are re-enabled, so the
                // tree shows 0 rather than an undefined value for bits without a response yet.
                InitOverviewDiag();

                // From here on, item notifications are processed.
                blnInitializing = false;

                if (blnRetValue == true)
                {
                    objViewResult = ViewResult.Ok;
                }
                else
                {
                    objViewResult = ViewResult.NotOk;
                }
                return objViewResult;
            }
            catch (NullReferenceException eX)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagOverview:" + eX.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + eX.StackTrace);
                return objViewResult;
            }
        }

        private void CheckSoftwareVersion()
        {
            // Without an always-view or a revision string, blnReadLastTimeFromDevice stays false,
            // and out-of-limit rows are stamped with the local time.
            if (objAlwaysView != null && objAlwaysView.SoftwareRevision != null)
            {
                // The revision is expected to be "major.minor.patch". Only the minor and patch
                // parts are compared; the major part is ignored. For example, "1.1.15" and "1.2.0"
                // turn on reading the last time from the device, while "1.1.14" turns it off. With
                // fewer than three parts, the flag keeps its previous value, which is false unless
                // set earlier.
                string[] arrVersion = objAlwaysView.SoftwareRevision.Split('.');
                if (arrVersion.Length >= 3)
                {
                    // Convert.ToInt32 throws FormatException on a non-numeric part, and that is
                    // not caught here.
                    if (System.Convert.ToInt32(arrVersion[1]) > 1)
                    {
                        blnReadLastTimeFromDevice = true;
                    }
                    else if (System.Convert.ToInt32(arrVersion[1]) == 1)
                    {
                        if (System.Convert.ToInt32(arrVersion[2]) >= 15)
                        {
                            blnReadLastTimeFromDevice = true;
                        }
                        else if (System.Convert.ToInt32(arrVersion[2]) < 15)
                        {
                            blnReadLastTimeFromDevice = false;
                        }
                    }

                }
            }
        }

        void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            UpdateDisplay();
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        #endregion

        #region Private functions

        private void InitializeOverview()
        {
            UpdateDisplay();

            // The sorter compares using the device culture that SetAppletItemManagRef stores, so
            // this must run after objCurrentCulture is set.
            objListviewSorter = new ListViewColumnSorter(objCurrentCulture);
            prntlstviewDiagnosisRec.ListViewItemSorter = objListviewSorter;

            diagOverviewTree.UpdateDiagRecordingEventHandler += diagOverviewTree_UpdateDiagRecordingEventHandler;
            diagOverviewTree.AlarmRemovedHandler += RemoveAlarmFromRecording;
            // The tree reads this configuration file during Initialize below, so the name must be
            // assigned first.
            diagOverviewTree.ConfigFileName = "DRAVEVIO DTM 266-HART DiagnosisConfig_ReadOnly.xml";
            ShowOverview();

            // The tree's Initialize can raise item notifications, and those are ignored while this
            // flag is set.
            blnInitializing = true;
            diagOverviewTree.Initialize(objAlwaysView, DiagnosisControlType.Overview);
            blnInitializing = false;
        }

        private void RemoveAlarmFromRecording(object sender, CustomDiagnosisInfo e)
        {
            // Clearing an alarm is only tracked while recording is switched on.
            if (ChkStartProtolRec.CheckState == CheckState.Unchecked)
                return;
            // This cast assumes every tree node passed in carries a DiagNodeProperties in its Tag.
            DiagNodeProperties objDiagNode = (DiagNodeProperties)e.RadTreeNodeInfo.Tag;

            #region "Case-9: Once the specified alarm went from 1 to 0"

            // This handles an alarm going from 1 to 0. The first time it clears, the alarm's
            // display text is only noted in lstExAlarms, and only if a row for it already exists.
            // From then on, each clear turns the row's Tag from true to false, and
            // UpdateDiagnosisRecording relies on that flag to count the next re-raise.
            if (!lstExAlarms.Contains(objDiagNode.DisplayText))
            {
                //If the alarm is already recorded in success.
                if (FindListViewItem(objDiagNode.DisplayText) != null)
                    lstExAlarms.Add(objDiagNode.DisplayText);
            }
            else
            {
                //Alarm already recorded once, so just update the previously
                //recorded alarm.
                ListViewItem objViewItem = FindListViewItem(objDiagNode.DisplayText);
                if (objViewItem == null)
                    return;
                // The row is moved only when its Tag is true, meaning it was re-raised since the
                // last clear. A row that is already cleared, or was never re-raised, is left where
                // it is.
                if (objViewItem.Tag != null && Convert.ToBoolean(objViewItem.Tag, objAlwaysView.CurrentFrameCulture))
                    objViewItem.Tag = false;
                else
                    return;
                prntlstviewDiagnosisRec.Items.Remove(objViewItem);
                prntlstviewDiagnosisRec.Items.Insert(0, objViewItem);
            }

            #endregion
        }

        private ListViewItem FindListViewItem(string sName)
        {
            foreach (ListViewItem objItem in prntlstviewDiagnosisRec.Items)
            {
                // Rows are matched by the text in column 1, which holds the display text with
                // commas replaced by ';'.
                if (objItem.SubItems[1].Text.Equals(sName))
                    return objItem;
            }
            return null;
        }

        private void diagOverviewTree_UpdateDiagRecordingEventHandler(object sender, CustomDiagnosisInfo e)
        {
            // With recording off, an active alarm (nonzero value) still rings the bell but is not
            // recorded. A value of 0 never rings.
            if (ChkStartProtolRec.CheckState == CheckState.Unchecked)
            {
                // A value of 0 means the alarm is not active, so nothing is rung or recorded.
                if (e.Value == 0)
                    return;
                RingAlarm();
                return;
            }
            try
            {
                if (e.Value == 0)
                    return;
                // This cast assumes every tree node passed in carries a DiagNodeProperties in its
                // Tag.
                DiagNodeProperties objDiagNode = (DiagNodeProperties)e.RadTreeNodeInfo.Tag;

                RingAlarm();
                UpdateDiagnosisRecording(objDiagNode, e.Value);
            }
            catch (NullReferenceException eX)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagOverview:" + eX.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + eX.StackTrace);
            }
            catch (Exception ex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                // The error dialog may be used before SetAppletItemManagRef has assigned objDlg,
                // hence the lazy fetch above.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.MajorError, ex.Message + ex.StackTrace);
            }
        }

        private void UpdateDiagnosisRecording(DiagNodeProperties diagNodeProp, int value)
        {
            if (diagNodeProp == null)
                return;

            string[] strArrListItems = new string[7];

            //Alarm present in the recording list

            if (lstExAlarms.Contains(diagNodeProp.DisplayText))
            {
                ListViewItem objViewItem = FindListViewItem(diagNodeProp.DisplayText);
                if (objViewItem == null)
                    return;
                int intCounter = 0;
                // Tag false marks a row whose alarm has gone back to 0 since it was recorded. Only
                // such a row is counted again when the alarm returns. Tag true, or no tag, means
                // the row is still active, so a repeated nonzero notification does not increase
                // the count.
                if (objViewItem.Tag != null &&
                    !Convert.ToBoolean(objViewItem.Tag, objAlwaysView.CurrentFrameCulture))
                    intCounter = (int.Parse(objViewItem.SubItems[4].Text, objAlwaysView.CurrentFrameCulture) + 1);
                else
                    return;
                // The row is removed and re-inserted at index 0 so that the most recently
                // re-raised alarm is shown on top.
                prntlstviewDiagnosisRec.Items.Remove(objViewItem);
                objViewItem.SubItems[4].Text = intCounter.ToString(objAlwaysView.CurrentFrameCulture);
                // Column 5 is reset to "-" for a re-raised alarm. Column 6 takes the local time
                // with '/' replaced by '.', as every locally stamped row does.
                objViewItem.SubItems[5].Text = "-";
                // DateTime.Now is formatted with the frame culture, so the stored text, and the
                // sort order of this column, depend on that culture.
                objViewItem.SubItems[6].Text = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                // Assigned the true value in order to differentiate already existing items from the new one. 
                objViewItem.Tag = true;
                prntlstviewDiagnosisRec.Items.Insert(0, objViewItem);
                return;
            }

            //Alarm not present in the recording list
            if (lstAlarms.Contains(diagNodeProp.Name))
                return;
            lstAlarms.Add(diagNodeProp.Name);

            // The row is filled from the message condition whose value equals the alarm value as
            // text. Commas are replaced with ';' so the CSV export, which joins cells with ',',
            // keeps one field per cell.
            foreach (MessageConditionStruct objMsgConStruct in diagNodeProp.MessageCondition)
            {
                // Values are compared as text formatted with the frame culture, so the condition
                // values must be written in the same form.
                if (objMsgConStruct.value == value.ToString(objAlwaysView.CurrentFrameCulture))
                {
                    strArrListItems[0] = objMsgConStruct.severity.Replace(',', ';');
                    strArrListItems[1] = diagNodeProp.DisplayText.Replace(',', ';');
                    strArrListItems[2] = objMsgConStruct.diagCause.Replace(',', ';');
                    strArrListItems[3] = objMsgConStruct.diagAction.Replace(',', ';');

                    // These three out-of-limit alarms take their count and time-counter cells from
                    // the alarm fields instead of starting at 1. When blnReadLastTimeFromDevice is
                    // set, their last timestamp also comes from those fields rather than the local
                    // clock.
                    if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT" || diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT" || diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
                    {
                        if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT")
                        {
                            strArrListItems[4] = alarmPDPCounter.ToString(objAlwaysView.CurrentFrameCulture);
                            strArrListItems[5] = alarmPDPTime;
                            if (blnReadLastTimeFromDevice)
                                strArrListItems[6] = alarmPDPLastTime;
                            else
                                strArrListItems[6] = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                        }
                        else if (diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT")
                        {
                            strArrListItems[4] = alarmSPCounter.ToString(objAlwaysView.CurrentFrameCulture);
                            strArrListItems[5] = alarmSPTime;
                            if (blnReadLastTimeFromDevice)
                                strArrListItems[6] = alarmSPLastTime;
                            else
                                strArrListItems[6] = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                        }

                        else if (diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
                        {
                            strArrListItems[4] = alarmSTCounter.ToString(objAlwaysView.CurrentFrameCulture);   
                            strArrListItems[5] = alarmSTTime;
                            if (blnReadLastTimeFromDevice)
                                strArrListItems[6] = alarmSTLastTime;
                            else
                                strArrListItems[6] = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                        }
                    }
                    else
                    { 
                        // Every other alarm starts with a count of 1, no time counter, and the
                        // local time as its timestamp.
                        strArrListItems[4] = "1";
                        strArrListItems[5] = "-";
                        strArrListItems[6] = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                    }
                }
            }

            ListViewItem objViewItemNew = new ListViewItem(strArrListItems);
            // A new row starts with Tag false, which RemoveAlarmFromRecording and the re-raise
            // branch above rely on to tell new rows from re-raised ones.
            objViewItemNew.Tag = false;

            // The recording list is capped. Once it holds 100 rows, it is sorted on column 4 and
            // cut down to its first 49 rows, so the new row inserted below brings it to 50. For
            // example, 100 rows means indices 99 down to 49 are removed, which is 51 rows, leaving
            // 49.
            if (prntlstviewDiagnosisRec.Items.Count >= 100)
            {
                // Column 4 is the column that UpdateDisplay labels as the alarm count. The sort
                // goes through the click handler, so if the list is already sorted on column 4,
                // this call reverses its current order rather than forcing ascending. Which rows
                // survive the trim therefore depends on the previous sort state.
                ColumnClickEventArgs eSortOnCondition = new ColumnClickEventArgs(4);
                prntlstviewDiagnosisRec_ColumnClick(new object(), eSortOnCondition);
                // Rows are removed from the end backwards, so each removal leaves the indices
                // still to be visited unchanged.
                for (int intCounter = prntlstviewDiagnosisRec.Items.Count - 1; intCounter >= 49; intCounter--)
                {
                    prntlstviewDiagnosisRec.Items.RemoveAt(intCounter);
                }
            }
            prntlstviewDiagnosisRec.Items.Insert(0, objViewItemNew);
            ListViewupdated();

            // The counter item registered when an out-of-limit bit is first set is unregistered
            // here, once that alarm has been written to the list. Another registration happens
            // only when the bit is set again.
            if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT")
            {
                // The item is looked up by name before unregistering, because it exists only if
                // the matching out-of-limit bit was seen while recording was on.
                if (objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_4") != null)
                {
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_4"), true);
                }
            }
            else if (diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT")
            {
                if (objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_5") != null)
                {
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_5"), true);
                }
            }

            else if (diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
            {
                if (objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_6") != null)
                {
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_6"), true);
                }
            }
        }

        private void ShowOverview()
        {
            strActiveTree = objAlwaysView.LoadResString("DIAG_OVERVIEW");

            diagOverviewTree.Visible = true;
            EnableDisableRecordingGrid();
        }

        private void EnableDisableRecordingGrid()
        {
            // This sets all three buttons from the checkbox alone. ListViewupdated later narrows
            // them down to whether the list has rows.
            bool isEnabled = ChkStartProtolRec.Checked;
            prntlstviewDiagnosisRec.Enabled = isEnabled;
            btnDelete.Enabled = isEnabled;
            btnPrint.Enabled = isEnabled;
            btnSave.Enabled = isEnabled;
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
        }

        internal void SetFDTCallBackObject(IFDTManagerCallback FDTManagerCallBack)
        {
            objFDTManagerRef = FDTManagerCallBack;
        }

        internal void CleanUp()
        {
            // The tree is unregistered only if SetAppletItemManagRef got far enough to store the
            // manager.
            if (objAppManager != null)
            {
                //Clean up all Radtree nodes
                diagOverviewTree.ClearNodes();
                diagOverviewTree.CleanUp();
                objAppManager.fncUnRegisterView(diagOverviewTree);
                objAlwaysView.CultureChanged -= objAlwaysView_CultureChanged;
            }
        }

        private void ListViewupdated()
        {
            // Print, save and delete are enabled only while the list has rows. This overrides the
            // checkbox-based state after every change to the list.
            if (prntlstviewDiagnosisRec.Items.Count > 0)
            {
                btnDelete.Enabled = true;
                btnPrint.Enabled = true;
                btnSave.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
            }
        }

        private void InitOverviewDiag()
        {
            string strCommand48Bits;
            string strBitName;

            //Default 48 bits are "0" at first place even without any response command to avoid displaying "?"
            int i = 0;
            strBitName = objDtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");
            // The loop writes 0 into the items named by enumerators 0 to 41 of Diagnosis_Bit_Def,
            // which is 42 entries. Empty names are skipped.
            for (; i <= 41; i++)
            {
                strCommand48Bits = DTGHelper.FncStringValFromEnmString(ref strBitName, i);
                if (!string.IsNullOrEmpty(strCommand48Bits))
                    objDtgItems.PutItemValue(strCommand48Bits, 0);
            }
        }
        private void RingAlarm()
        {
            // The bell sounds only when ALARM_BELL_ENABLE converts to true.
            object oVal = objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
            bool bOn = Convert.ToBoolean(oVal, objCurrentCulture.NumberFormat);
            if (bOn)
            {
                SystemSounds.Asterisk.Play();
            }
        }

        internal void ClearAllNodes()
        {
            diagOverviewTree.ClearNodes();
        }

        private void CheckAcess()
        {
            // Recording can be toggled by maintenance and specialist users unless the FDT is
            // locked, and by operators always. Every other user level is always blocked.
            if (blnFdtLocked || (objAlwaysView.UserLevel != SV4USER.SV_USER_MAINTENANCE && objAlwaysView.UserLevel != SV4USER.SV_USER_SPECIALIST))
            {
                if (objAlwaysView.UserLevel == SV4USER.SV_USER_OPERATOR)
                {
                    ChkStartProtolRec.Enabled = true;
                }
                else
                {
                    ChkStartProtolRec.Enabled = false;
                }
            }
            else
            {
                ChkStartProtolRec.Enabled = true;
            }
        }
        #endregion





        System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId)
        {
            return (System.Drawing.Icon)(objAlwaysView.LoadResIcon(ResourceId));
        }

        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId)
        {
            return (System.Drawing.Image)(objAlwaysView.LoadResImage(ResourceId));
        }

        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId)
        {
            // GetTextFromResource returns null before SetStartAlwView has been called.
            if (objAlwaysView == null)
                return null;
            else
                return (objAlwaysView.LoadResString(ResourceId));
        }
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {

        }
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            set
            {

            }
        }
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {

        }

        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }
        #region Override Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // objDtgItems is disposed only when designer components exist, and is set to null
                // so that a later Dispose call skips it.
                if (objDtgItems != null)
                {
                    objDtgItems.Dispose();
                    objDtgItems = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisOverviewAI880));
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.gbxDiagnosisRecording = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.diagOverviewTree = new DiagnosisTree();
            this.ChkStartProtolRec = new System.Windows.Forms.CheckBox();
            this.prntlstviewDiagnosisRec = new PrintableListView();
            this.clmSeverity = new System.Windows.Forms.ColumnHeader();
            this.clmCondition = new System.Windows.Forms.ColumnHeader();
            this.clmPosCause = new System.Windows.Forms.ColumnHeader();
            this.clmSugAction = new System.Windows.Forms.ColumnHeader();
            this.clmTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.clmCount = new System.Windows.Forms.ColumnHeader();
            this.clmLastTimestamp = new System.Windows.Forms.ColumnHeader();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbxDiagnosisRecording.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "");
            this.imglstIcons.Images.SetKeyName(1, "");
            this.imglstIcons.Images.SetKeyName(2, "");
            this.imglstIcons.Images.SetKeyName(3, "");
            this.imglstIcons.Images.SetKeyName(4, "");
            this.imglstIcons.Images.SetKeyName(5, "Blank.ico");
            // 
            // gbxDiagnosisRecording
            // 
            this.gbxDiagnosisRecording.Controls.Add(this.btnPrint);
            this.gbxDiagnosisRecording.Controls.Add(this.btnSave);
            this.gbxDiagnosisRecording.Controls.Add(this.btnDelete);
            this.gbxDiagnosisRecording.Controls.Add(this.ChkStartProtolRec);
            this.gbxDiagnosisRecording.Controls.Add(this.prntlstviewDiagnosisRec);
            this.gbxDiagnosisRecording.Location = new System.Drawing.Point(20, 362);
            this.gbxDiagnosisRecording.Name = "gbxDiagnosisRecording";
            this.gbxDiagnosisRecording.Size = new System.Drawing.Size(924, 195);
            this.gbxDiagnosisRecording.TabIndex = 1;
            this.gbxDiagnosisRecording.TabStop = false;
            this.gbxDiagnosisRecording.Text = "DIA_DIAGNOSISRECORDING";
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.Enabled = false;
            this.btnPrint.ImageKey = "(none)";
            this.btnPrint.ImageList = this.imglstIcons;
            this.btnPrint.Location = new System.Drawing.Point(837, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(19, 19);
            this.btnPrint.TabIndex = 15;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(862, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(19, 19);
            this.btnSave.TabIndex = 14;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(887, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 19);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ChkStartProtolRec
            // 
            this.ChkStartProtolRec.AutoSize = true;
            this.ChkStartProtolRec.Location = new System.Drawing.Point(8, 18);
            this.ChkStartProtolRec.Name = "ChkStartProtolRec";
            this.ChkStartProtolRec.Size = new System.Drawing.Size(188, 17);
            this.ChkStartProtolRec.TabIndex = 11;
            this.ChkStartProtolRec.Text = "DTM_DIAG_START_PROT_REC";
            this.ChkStartProtolRec.UseVisualStyleBackColor = true;
            this.ChkStartProtolRec.CheckedChanged += new System.EventHandler(this.ChkStartProtolRec_CheckedChanged);
            // 
            // prntlstviewDiagnosisRec
            // 
            this.prntlstviewDiagnosisRec.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmSeverity,
            this.clmCondition,
            this.clmPosCause,
            this.clmSugAction,
            this.clmTimeStamp,
            this.clmCount,
            this.clmLastTimestamp});
            this.prntlstviewDiagnosisRec.GridLines = true;
            this.prntlstviewDiagnosisRec.Location = new System.Drawing.Point(8, 41);
            this.prntlstviewDiagnosisRec.Name = "prntlstviewDiagnosisRec";
            this.prntlstviewDiagnosisRec.Size = new System.Drawing.Size(898, 139);
            this.prntlstviewDiagnosisRec.TabIndex = 5;
            this.prntlstviewDiagnosisRec.UseCompatibleStateImageBehavior = false;
            this.prntlstviewDiagnosisRec.View = System.Windows.Forms.View.Details;
            this.prntlstviewDiagnosisRec.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.prntlstviewDiagnosisRec_ColumnClick);
            // 
            // clmCondition
            // 
            this.clmCondition.Width = 100;
            // 
            // clmPosCause
            // 
            this.clmPosCause.Width = 130;
            // 
            // clmSugAction
            // 
            this.clmSugAction.Width = 130;
            // 
            // clmCount
            // 
            this.clmCount.Width = 140;
            // 
            // clmLastTimestamp
            // 
            this.clmLastTimestamp.Width = 140;
            // 
            // diagOverviewTree
            // 
            this.diagOverviewTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagOverviewTree.ConfigFileName = null;
            this.diagOverviewTree.Location = new System.Drawing.Point(20, 18);
            this.diagOverviewTree.Name = "diagOverviewTree";
            this.diagOverviewTree.Size = new System.Drawing.Size(924, 338);
            this.diagOverviewTree.TabIndex = 6;
            // 
            // DiagnosisOverviewAI880
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.diagOverviewTree);
            this.Controls.Add(this.gbxDiagnosisRecording);
            this.Name = "DiagnosisOverviewAI880";
            this.Size = new System.Drawing.Size(963, 573);
            this.gbxDiagnosisRecording.ResumeLayout(false);
            this.gbxDiagnosisRecording.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
