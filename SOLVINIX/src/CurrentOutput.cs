using System;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    #region CurrentOutput

    /// <summary>
    /// Calibration page for the analog output. It switches the output between standard mode and a
    /// fixed 4 mA or 20 mA level, and starts the trim sequence with the current the technician
    /// measured.
    /// </summary>
    public sealed class CurrentOutput : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Enums

        /// <summary>
        /// These values are stored as ints in intCurrOutputModes. Enum_None is 0, the default for a
        /// new array, so no radio button is restored before any mode change has been recorded.
        /// </summary>
        internal enum enmRadioSelction
        {
            Enum_None,
            Standard_Mode,
            Adjust_4mA,
            Adjust_20mA
        }

        #endregion

        #region Variables

        private string strComponentName = "Calibration - Current Output";
        private DRAVEVIO.DTM500.Library.DTGSVItems objSVItems;
        private DRAVEVIO.DTM500.Library.IDlg objDlg;
        /// <summary>
        /// Index 0 holds the mode being left and index 1 the mode being entered. The unchecked
        /// button's handler writes both. AbortSequenceForRecord reads index 0 to put the previous
        /// selection back.
        /// </summary>
        private int[] intCurrOutputModes = new int[2];
        private DRAVEVIO.DTM500.Library.DTGSequenceManager objSequenceManager;
        /// <summary>
        /// Response code from the device record. Only this code makes AbortSequenceForRecord
        /// re-check the previous radio button.
        /// </summary>
        private const int WRITE_ACTIVE = 7;
        //--12-04-22, adding instance reference for DTGSequence
        private DRAVEVIO.DTM500.Library.DTGSequence objSeqDownload;
        private DRAVEVIO.DTM500.Library.DTGRecordManager objRecordMgr;
        /// <summary>
        /// Prefixes added to an item name to address its lower and upper limit items, as in
        /// MINLIMIT + "fixedOutputValue".
        /// </summary>
        private const string MINLIMIT = "&&CurrentLimitMin&&";
        private const string MAXLIMIT = "&&CurrentLimitMax&&";
        #endregion

        #region Reference Object Instances

        private GARBEVEX.IAlwaysView objAlwaysView;

        #endregion

        #region Global Variables
        private string strCurrentSequence;
        /// <summary>
        /// Set by AbortSequenceForRecord. The next CheckedChanged handler turns it into
        /// blnModeResetInProgress, so restoring the radio button does not start another download.
        /// </summary>
        private bool blnSequenceAborted;
        private bool blnModeResetInProgress;
        /// <summary>
        /// Value of trimDacLowerEndpoint saved before the trim, so an aborted sequence can write it
        /// back.
        /// </summary>
        private double dblOldMeasuredCurrentValue;
        private bool blnDisposed;
        private DRAVEVIO.DTM500.Library.IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Set while a sequence is writing or sending a command. An Idle state only counts as
        /// finished when this is set.
        /// </summary>
        private bool blnWriteActive;
        #endregion

        #region Designer Variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpBalancePoints;
        private System.Windows.Forms.GroupBox grpMeasuredCurrent;
        private System.Windows.Forms.RadioButton rbtAdjustment20mA;
        private System.Windows.Forms.RadioButton rbtAdjustment4mA;
        private System.Windows.Forms.RadioButton rbtStandardMode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrOutput;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnAdjust;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMeasCurrent_1;

        #endregion

        #region Constructor

        public CurrentOutput()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Interface Property

        internal DRAVEVIO.DTM500.Library.DTGSequenceManager SetSequenceManager
        {
            set { objSequenceManager = value; }
        }

        internal GARBEVEX.IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        internal DRAVEVIO.DTM500.Library.IFDTManagerCallback SetFDTManagerRef
        {
            set { objFDTManagerRef = value; }
        }
        #endregion

        #region Interface Methods

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return ViewResult.VIEW_OK;
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return  ViewResult.VIEW_OK;
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objSVItem;
            object objScalarValue;
            DRAVEVIO.DTM500.Library.DTGRecord objRecord;

            try
            {
                // Items exist only after SetAppletItemManagRef has run, so earlier notifications
                // are rejected.
                if (objSVItems == null)
                {
                    return ViewResult.VIEW_GENERAL_ERROR;
                }

                //Check if the state info is SERVICE
                if ((lStateInfo & (int)ParameterState.SERVICE) != 0)
                {
                    //If service then its the state change
                    return ViewResult.VIEW_OK;
                }

                if ((lStateInfo & (int)ParameterState.REGISTERERROR) != 0)
                {
                    return ViewResult.VIEW_OK;
                }

                objSVItem = objSVItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null)
                {
                    return ViewResult.VIEW_GENERAL_ERROR;
                }
                objScalarValue = objSVItems.GetItemCurrentValue(objSVItem);
                if (objSVItem != null)
                {
                    if (objSVItems == null)
                    {
                        return ViewResult.VIEW_OK;
                    }

                    if (objSVItem == null)
                    {
                        return ViewResult.VIEW_OK;
                    }
                    String strLocalItemName = objSVItem.ItemName;

                    // Record items go through the record manager so the whole record gets the
                    // event; normal items raise it themselves.
                    if (objSVItem.ItemType == DRAVEVIO.DTM500.Library.DTGSVItemType.TYPE_RECORD)
                    {
                        objRecord = objRecordMgr.GetRecordByIdentifier(objSVItem.ItemName);
                        if (objRecord != null)
                        {
                            objRecord.RaiseEvent(objSVItem.ItemName, objScalarValue, lStateInfo, bShadowValue);
                        }
                    }
                    else if (objSVItem.ItemType == DRAVEVIO.DTM500.Library.DTGSVItemType.TYPE_NORMAL)
                    {

                        if (objSVItem != null)
                        {
                            objSVItem.RaiseEvent(objScalarValue, lStateInfo, bShadowValue);
                        }
                    }
                }

                return ViewResult.VIEW_OK;
            }
            catch (Exception ex)
            {
                if (objDlg == null)
                {
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.SEVERITY_MAJOR, (ex.Message + ex.StackTrace));
                return ViewResult.VIEW_GENERAL_ERROR;
            }
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            ViewResult viewResult = ViewResult.VIEW_GENERAL_ERROR;
            objSVItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
            objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
            objRecordMgr = new DRAVEVIO.DTM500.Library.DTGRecordManager(objSVItems);
            // If the FDT items cannot be registered, the view stays unusable and
            // VIEW_GENERAL_ERROR is returned.
            if (objSVItems.RegisterFDTItems() == false)
            {
                return viewResult;
            }

            // Registers limit items for the measured current. The radio handlers later set them to
            // a window of ±0.5 mA around the target level.
            objSVItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.TYPE_FLOAT, MINLIMIT + "trimDacLowerEndpoint", false, DTGSVItemType.TYPE_NORMAL);
            objSVItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.TYPE_FLOAT, MAXLIMIT + "trimDacLowerEndpoint", false, DTGSVItemType.TYPE_NORMAL);

            // Standard mode is checked by default, so there is nothing to measure until a fixed
            // level is chosen.
            txtMeasCurrent_1.Enabled = false;
            txtCurrOutput.OutputCurrent = true;
            // The fixed output value is limited to 3.5 mA through 23.6 mA.
            this.PutObjectValue(MINLIMIT + "fixedOutputValue", 3.5, DRAVEVIO.DTM500.Library.DataTypeId.TYPE_FLOAT, false);
            this.PutObjectValue(MAXLIMIT + "fixedOutputValue", 23.6, DRAVEVIO.DTM500.Library.DataTypeId.TYPE_FLOAT, false);
            return ViewResult.VIEW_OK;
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return ViewResult.VIEW_OK;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Called when a record sequence is aborted. With WRITE_ACTIVE the radio button the user
        /// left is re-checked. In every case the measured current saved in btnAdjust_Click is
        /// written back.
        /// </summary>
        internal void AbortSequenceForRecord(int intResponseCode)
        {
            blnSequenceAborted = intResponseCode == WRITE_ACTIVE && intCurrOutputModes[0] != (int)enmRadioSelction.Enum_None;
            if (intResponseCode == WRITE_ACTIVE)
            {
                if (intCurrOutputModes[0] == (int)enmRadioSelction.Standard_Mode)
                    rbtStandardMode.Checked = true;
                else if (intCurrOutputModes[0] == (int)enmRadioSelction.Adjust_4mA)
                    rbtAdjustment4mA.Checked = true;
                else if (intCurrOutputModes[0] == (int)enmRadioSelction.Adjust_20mA)
                    rbtAdjustment20mA.Checked = true;
            }
            PutObjectValue("trimDacLowerEndpoint", dblOldMeasuredCurrentValue, DRAVEVIO.DTM500.Library.DataTypeId.TYPE_FLOAT, false);
        }

        /// <summary>
        /// A locked FDT frame disables the controls first. Operator and normal users then always
        /// get them disabled, whatever the lock state is.
        /// </summary>
        internal void ApplyUserAccess(bool fdtLock)
        {
            rbtStandardMode.Enabled = !fdtLock;
            rbtAdjustment4mA.Enabled = !fdtLock;
            rbtAdjustment20mA.Enabled = !fdtLock;
            btnAdjust.Enabled = !fdtLock;

            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.SV4USER_OPERATOR:
                case SV4USER.SV4USER_NORMAL:

                    rbtStandardMode.Enabled = false;
                    rbtAdjustment4mA.Enabled = false;
                    rbtAdjustment20mA.Enabled = false;
                    btnAdjust.Enabled = false;

                    break;
            }
        }

        internal void ApplyResources()
        {
            if (objAlwaysView != null)
            {
                grpBalancePoints.Text = objAlwaysView.LoadResString("DTM_BALANCEPOINTS");
                rbtStandardMode.Text = objAlwaysView.LoadResString("DTM_STANDARDMODE");
                rbtAdjustment4mA.Text = objAlwaysView.LoadResString("DTM_ADJUSTMENT4MA");
                rbtAdjustment20mA.Text = objAlwaysView.LoadResString("DTM_ADJUSTMENT20MA");
                // The button text holds the resource key set in the designer, so it is translated
                // in place.
                btnAdjust.Text = objAlwaysView.LoadResString(btnAdjust.Text);

                grpMeasuredCurrent.Text = objAlwaysView.LoadResString("DTM_MEASUREDVALUES");

                toolTip1.SetToolTip(rbtStandardMode, objAlwaysView.LoadResString("TOOLTIP_CALCURRENT_STDMODE"));
                toolTip1.SetToolTip(rbtAdjustment4mA, objAlwaysView.LoadResString("TOOLTIP_CALCURRENT_4MA"));
                toolTip1.SetToolTip(rbtAdjustment20mA, objAlwaysView.LoadResString("TOOLTIP_CALCURRENT_20MA"));
            }
        }

        /// <summary>
        /// Puts the output back into standard mode: fixed value 0, lower limit 0. When useQueue is
        /// true, SetLevelCurr is queued through the FDT manager instead of being started directly
        /// on this page.
        /// </summary>
        internal void RestoreCalibration(bool useQueue)
        {
            PutObjectValue("trimDacLowerEndpoint", 0, DataTypeId.TYPE_FLOAT, false);
            PutObjectValue(MINLIMIT + "fixedOutputValue", 0, DataTypeId.TYPE_FLOAT, false);
            PutObjectValue(MAXLIMIT + "fixedOutputValue", 23.6, DataTypeId.TYPE_FLOAT, false);
            
            PutObjectValue("fixedOutputValue", 0, DataTypeId.TYPE_FLOAT, false);

            if (useQueue)
            {
                // Add to the normal sequence queue (SetLevelCurr)
                this.objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), "SetLevelCurr");
            }
            else
            {
                DownloadToDevice("SetLevelCurr");
            }

            // Cleared right after the request, without waiting for the sequence to finish.
            objAlwaysView.CommunicationActive = false;

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Registers the item for the duration of the read and unregisters it afterwards. If the
        /// name is empty or no items exist, a plain object is returned.
        /// </summary>
        private object GetObjectOldValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object objScalarValue = new object();
            try
            {
                if (!String.IsNullOrEmpty(objectName) && objSVItems != null)
                {
                    if (objSVItems.GetItemByName(objectName) == null)
                    {
                        objSVItems.Register(dataType, objectName, blnShadow, DTGSVItemType.TYPE_NORMAL);
                    }
                    objScalarValue = objSVItems.GetItemOldValue(objectName);
                    objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return objScalarValue;
        }

        /// <summary>
        /// Registers the item if needed, writes it, then unregisters it. FAIL is returned when the
        /// name is empty or no items exist.
        /// </summary>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes rtSortCode = DRAVEVIO.DTM500.Library.GeneralCodes.FAIL;

            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSVItems != null)
                {
                    if (objSVItems.GetItemByName(objectName) == null)
                    {
                        objSVItems.Register(dataType, objectName, blnShadow, DRAVEVIO.DTM500.Library.DTGSVItemType.TYPE_NORMAL);
                    }
                    rtSortCode = objSVItems.PutItemValue(objectName, Value);
                }
                objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return rtSortCode;
        }

        /// <summary>
        /// Starts the named sequence and returns its start code. S_FALSE is returned for an empty
        /// name or a failed registration.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.GeneralCodes DownloadToDevice(String sequence)
        {
            //--12-04-13 handling sequence registration and downloading
            DRAVEVIO.DTM500.Library.GeneralCodes rtCode = GeneralCodes.S_FALSE;

            if (!String.IsNullOrEmpty(sequence))
            {
                strCurrentSequence = sequence;

                // Only one download sequence is kept; the previous one is unregistered before the
                // new one is registered.
                if (objSeqDownload != null)
                {
                    objSequenceManager.UnRegisterSequence(objSeqDownload.Identifier);
                    objSeqDownload = null;
                }

                // Get the Download Sequence Identifier
                objSeqDownload = objSequenceManager.RegisterSequence(sequence, (short)enm_SeqKind.SEQUENCE_ORDINARY);
                //Check if the sequence is registered
                if (objSeqDownload == null)
                {
                    return rtCode;
                }

                // Set before Start so the frame shows communication while the sequence runs. It is
                // cleared again on any start failure below.
                objAlwaysView.CommunicationActive = true;

                objSeqDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownload_SequenceStateChanged);

                //Try to Start the Sequence
                rtCode = objSeqDownload.Start();

                if (rtCode != DRAVEVIO.DTM500.Library.GeneralCodes.SUCCESS)
                {
                    objAlwaysView.CommunicationActive = false;

                    if (rtCode == DRAVEVIO.DTM500.Library.GeneralCodes.E_NOTHING_TO_DO)
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.SEVERITY_MINOR, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (rtCode == DRAVEVIO.DTM500.Library.GeneralCodes.E_SEQUENCE_BLOCK)
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.SEVERITY_MINOR, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.SEVERITY_CRITICAL, "Error in Starting Sequence");
                    }
                }
            }

            return rtCode;
        }
        /// <summary>
        /// A Write or Command state marks the sequence as active, and a later Idle ends it. Any
        /// other non-idle state stops the sequence.
        /// </summary>
        private void objDownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                if (e.SeqState == DRAVEVIO.DTM500.Library.Sequence.Sequence_Stop)
                {
                    objSeqDownload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Sequence_Stop);
                }
                else if (e.SeqState == DRAVEVIO.DTM500.Library.Sequence.Sequence_Write || e.SeqState == DRAVEVIO.DTM500.Library.Sequence.Sequence_Command)
                {
                    blnWriteActive = true;
                }
                else if (e.SeqState == DRAVEVIO.DTM500.Library.Sequence.Sequence_Idle && blnWriteActive)
                {
                    // Idle after a write means the sequence has finished, so the communication
                    // flag is cleared and the sequence is released.
                    objAlwaysView.CommunicationActive = false;
                    objSequenceManager.UnRegisterSequence(objSeqDownload.Identifier);
                    blnWriteActive = false;
                }
                else if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Sequence_Idle && objSeqDownload != null)
                {
                    //Stop the current sequence
                    objSeqDownload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Sequence_Stop);
                }
            }
            catch (Exception ex)
            {
                //Handle the null exception
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Sequence_Idle && objSeqDownload != null)
                {
                    //Stop the current sequence
                    objSeqDownload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Sequence_Stop);
                }
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Can be called more than once; blnDisposed turns later calls into no-ops.
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                //CPMHART-4502 Dispose correctly the objSVItem
                if (blnDisposed == true)
                {
                    return;
                }

                //UnRegister all SV items
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }

                objAlwaysView = null;
                objSequenceManager = null;
                objRecordMgr = null;
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                //Handle the Null reference exception
                if (objDlg == null)
                {
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SEVERITY_MAJOR, (ex.Message + ex.StackTrace));
            }
            finally
            {
                // Runs even after an exception above, so the view is unregistered and the items
                // are released either way.
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }
            }
        }

        private void rbtAdjustment4mA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // After an abort, the first handler to run only re-enables the controls and
                // returns, so the restored selection is not downloaded again.
                if (blnSequenceAborted)
                {
                    blnSequenceAborted = false;
                    blnModeResetInProgress = true;
                }
                if (blnModeResetInProgress)    
                {
                     blnModeResetInProgress = false;
                     btnAdjust.Enabled = true;
                     txtMeasCurrent_1.Enabled = true;
                     return;
                }

                // 4 mA fixed level. The measured value starts at 4 and is limited to 3.5 through
                // 4.5. SetLevelCurr starts only if the fixed value was written.
                if (rbtAdjustment4mA.Checked)
                {
                    txtMeasCurrent_1.Enabled = true;
                    objSVItems.PutItemValue(MINLIMIT + "trimDacLowerEndpoint", 3.5);
                    objSVItems.PutItemValue(MAXLIMIT + "trimDacLowerEndpoint", 4.5);
                    PutObjectValue("trimDacLowerEndpoint", 4, DataTypeId.TYPE_FLOAT, false);
                    PutObjectValue(MINLIMIT + "fixedOutputValue", 3.5, DataTypeId.TYPE_FLOAT, false);
                    PutObjectValue(MAXLIMIT + "fixedOutputValue", 23.6, DataTypeId.TYPE_FLOAT, false);
                    if (PutObjectValue("fixedOutputValue", 4, DataTypeId.TYPE_FLOAT, false) == GeneralCodes.SUCCESS)
                    {
                        DownloadToDevice("SetLevelCurr");
                    }
                }
                else
                {
                    // This button is being unchecked. Record 4 mA as the mode left, so an abort
                    // can return to it.
                    if (rbtStandardMode.Checked)
                    {
                        intCurrOutputModes[0] = (int)enmRadioSelction.Adjust_4mA;
                        intCurrOutputModes[1] = (int)enmRadioSelction.Standard_Mode;
                    }
                    if (rbtAdjustment20mA.Checked)
                    {
                        intCurrOutputModes[0] = (int)enmRadioSelction.Adjust_4mA;
                        intCurrOutputModes[1] = (int)enmRadioSelction.Adjust_20mA;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in rbtAdjustment4mA_CheckedChanged :" + ex.Message);
            }
        }

        private void rbtAdjustment20mA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (blnSequenceAborted)
                {
                    blnSequenceAborted = false;
                    blnModeResetInProgress = true;
                }

                if (blnModeResetInProgress)      
                {
                     blnModeResetInProgress = false;
                     btnAdjust.Enabled = true;
                     txtMeasCurrent_1.Enabled = true;
                     return;
                }
                // 20 mA fixed level. The measured value starts at 20 and is limited to 19.5
                // through 20.5.
                if (rbtAdjustment20mA.Checked)
                {
                    txtMeasCurrent_1.Enabled = true;
                    objSVItems.PutItemValue(MINLIMIT + "trimDacLowerEndpoint", 19.5);
                    objSVItems.PutItemValue(MAXLIMIT + "trimDacLowerEndpoint", 20.5);
                    PutObjectValue("trimDacLowerEndpoint", 20, DataTypeId.TYPE_FLOAT, false);
                    PutObjectValue(MINLIMIT + "fixedOutputValue", 3.5, DataTypeId.TYPE_FLOAT, false);
                    PutObjectValue(MAXLIMIT + "fixedOutputValue", 23.6, DataTypeId.TYPE_FLOAT, false);
                    if (PutObjectValue("fixedOutputValue", 20, DataTypeId.TYPE_FLOAT, false) == GeneralCodes.SUCCESS)
                    {
                        DownloadToDevice("SetLevelCurr");
                    }
                }
                else
                {
                    // This button is being unchecked. Record 20 mA as the mode left.
                    if (rbtStandardMode.Checked)
                    {
                        intCurrOutputModes[0] = (int)enmRadioSelction.Adjust_20mA;
                        intCurrOutputModes[1] = (int)enmRadioSelction.Standard_Mode;
                    }
                    if (rbtAdjustment4mA.Checked)
                    {
                        intCurrOutputModes[0] = (int)enmRadioSelction.Adjust_20mA;
                        intCurrOutputModes[1] = (int)enmRadioSelction.Adjust_4mA;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in rbtAdjustment20mA_CheckedChanged :" + ex.Message);
            }
        }

        private void rbtStandardMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (blnSequenceAborted)
                {
                    blnSequenceAborted = false;
                    blnModeResetInProgress = true;
                }
                if (blnModeResetInProgress)    
                {
                    blnModeResetInProgress = false;
                    // Standard mode has no trim, so the Adjust button and the measured field stay
                    // disabled.
                    btnAdjust.Enabled = false;
                    txtMeasCurrent_1.Enabled = false;
					return;
                }

                if (rbtStandardMode.Checked)
                {
                    btnAdjust.Enabled = false;
                    txtMeasCurrent_1.Enabled = false;
                    // A fixed output value of 0 puts the output back into standard mode. The lower
                    // limit is lowered to 0 so that 0 is accepted.
                    PutObjectValue("trimDacLowerEndpoint", 0, DataTypeId.TYPE_FLOAT, false);
                    PutObjectValue(MINLIMIT + "fixedOutputValue", 0, DataTypeId.TYPE_FLOAT, false);
                    PutObjectValue(MAXLIMIT + "fixedOutputValue", 23.6, DataTypeId.TYPE_FLOAT, false);
                    if (PutObjectValue("fixedOutputValue", 0, DataTypeId.TYPE_FLOAT, false) == GeneralCodes.SUCCESS)
                    {
                        DownloadToDevice("SetLevelCurr");
                    }
                }
                else
                {
                    // Leaving standard mode for a fixed level enables Adjust and records standard
                    // mode as the mode left.
                    btnAdjust.Enabled = true;
                    if (rbtAdjustment4mA.Checked)
                    {
                        intCurrOutputModes[0] = (int)enmRadioSelction.Standard_Mode;
                        intCurrOutputModes[1] = (int)enmRadioSelction.Adjust_4mA;
                    }
                    if (rbtAdjustment20mA.Checked)
                    {
                        intCurrOutputModes[0] = (int)enmRadioSelction.Standard_Mode;
                        intCurrOutputModes[1] = (int)enmRadioSelction.Adjust_20mA;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in rbtStandardMode_CheckedChanged :" + ex.Message);
            }
        }


        private void btnAdjust_Click(object sender, EventArgs e)
        {

            try
            {
                // Saves the current value before it is overwritten, so AbortSequenceForRecord can
                // restore it.
                dblOldMeasuredCurrentValue = System.Convert.ToDouble(GetObjectOldValue("trimDacLowerEndpoint", DRAVEVIO.DTM500.Library.DataTypeId.TYPE_FLOAT, false), objAlwaysView.CurrentFrameCulture);
                ((IRegUnregister)txtMeasCurrent_1).CommitParameterChange();
                // The edit is committed first so Text holds the entered value. The text is parsed
                // with the frame culture.
                PutObjectValue("trimDacLowerEndpoint", System.Convert.ToDouble(txtMeasCurrent_1.Text, objAlwaysView.CurrentFrameCulture),
                    DRAVEVIO.DTM500.Library.DataTypeId.TYPE_FLOAT, false);

                // Adusting code
                if (rbtAdjustment4mA.Checked)
                {
                    // The 4 mA level uses Seq_Write_CMD_45 and the 20 mA level uses
                    // Seq_Write_CMD_46. In the HART standard, commands 45 and 46 trim the DAC zero
                    // and gain.
                    objSeqDownload = objSequenceManager.RegisterSequence("Seq_Write_CMD_45", (short)enm_SeqKind.SEQUENCE_ORDINARY);
                }
                else if (rbtAdjustment20mA.Checked)
                {
                    objSeqDownload = objSequenceManager.RegisterSequence("Seq_Write_CMD_46", (short)enm_SeqKind.SEQUENCE_ORDINARY);
                }
                strCurrentSequence = objSeqDownload.Identifier;
                objSeqDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownload_SequenceStateChanged);
                if (objSeqDownload.Start() != GeneralCodes.SUCCESS)
                {
                    objAlwaysView.CommunicationActive = false;
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + strCurrentSequence);
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnAdjust_Click :" + ex.Message);
            }
            catch (FormatException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnAdjust_Click :" + ex.Message);
            }
            catch (InvalidCastException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnAdjust_Click :" + ex.Message);
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnAdjust_Click :" + ex.Message);
            }
        }
        #endregion

        #region Tooltip
        private void rbtStandardMode_MouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "CAL_RBSTNDRD_TLP", toolTip1);
        }

        private void rbtAdjustment4mA_MouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "CAL_RB4MA_TLP", toolTip1);
        }

        private void rbtAdjustment20mA_MouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "CAL_RB20MA_TLP", toolTip1);
        }

        private void btnAdjust_MouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "CAL_PRESS_ADJUST_TLP", toolTip1);
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Item cleanup is tied to the designer container: it runs only when that container
                // exists.
                if (objSVItems != null)
                {
                    objSVItems.Dispose();
                    objSVItems = null;
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpBalancePoints = new System.Windows.Forms.GroupBox();
            this.txtMeasCurrent_1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnAdjust = new System.Windows.Forms.Button();
            this.rbtAdjustment20mA = new System.Windows.Forms.RadioButton();
            this.rbtAdjustment4mA = new System.Windows.Forms.RadioButton();
            this.rbtStandardMode = new System.Windows.Forms.RadioButton();
            this.grpMeasuredCurrent = new System.Windows.Forms.GroupBox();
            this.txtCurrOutput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpBalancePoints.SuspendLayout();
            this.grpMeasuredCurrent.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBalancePoints
            // 
            this.grpBalancePoints.BackColor = System.Drawing.Color.Transparent;
            this.grpBalancePoints.Controls.Add(this.txtMeasCurrent_1);
            this.grpBalancePoints.Controls.Add(this.btnAdjust);
            this.grpBalancePoints.Controls.Add(this.rbtAdjustment20mA);
            this.grpBalancePoints.Controls.Add(this.rbtAdjustment4mA);
            this.grpBalancePoints.Controls.Add(this.rbtStandardMode);
            this.grpBalancePoints.Location = new System.Drawing.Point(17, 60);
            this.grpBalancePoints.Name = "grpBalancePoints";
            this.grpBalancePoints.Size = new System.Drawing.Size(431, 116);
            this.grpBalancePoints.TabIndex = 0;
            this.grpBalancePoints.TabStop = false;
            this.grpBalancePoints.Text = "DTM_BALANCEPOINTS";
            // 
            // txtMeasCurrent_1
            // 
            this.txtMeasCurrent_1.AcceptsReturn = false;
            this.txtMeasCurrent_1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMeasCurrent_1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMeasCurrent_1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMeasCurrent_1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMeasCurrent_1.AutoSize = true;
            this.txtMeasCurrent_1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMeasCurrent_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMeasCurrent_1.CaptionLabel = "DTM_MEASUREDCURRENT";
            this.txtMeasCurrent_1.CaptionUnit = "mA";
            this.txtMeasCurrent_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMeasCurrent_1.CycleTimeText = ((short)(0));
            this.txtMeasCurrent_1.CycleTimeUnit = ((short)(0));
            this.txtMeasCurrent_1.HideSelection = true;
            this.txtMeasCurrent_1.LabelTextId = "DTM_MEASUREDCURRENT";
            this.txtMeasCurrent_1.LeftLabel = 0;
            this.txtMeasCurrent_1.LeftText = 141;
            this.txtMeasCurrent_1.LeftUnit = 257;
            this.txtMeasCurrent_1.Lines = new string[0];
            this.txtMeasCurrent_1.Location = new System.Drawing.Point(9, 81);
            this.txtMeasCurrent_1.MaxLength = 32767;
            this.txtMeasCurrent_1.MaxLimt = "";
            this.txtMeasCurrent_1.MinLimt = "";
            this.txtMeasCurrent_1.Multiline = false;
            this.txtMeasCurrent_1.Name = "txtMeasCurrent_1";
            this.txtMeasCurrent_1.ObjectNameDispVal = "";
            this.txtMeasCurrent_1.ObjectNameText = "trimDacLowerEndpoint";
            this.txtMeasCurrent_1.ObjectNameUnit = "mA";
            this.txtMeasCurrent_1.PasswordChar = '\0';
            this.txtMeasCurrent_1.ReadOnly = false;
            this.txtMeasCurrent_1.RegisterStatusText = false;
            this.txtMeasCurrent_1.RegisterStatusUnit = false;
            this.txtMeasCurrent_1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMeasCurrent_1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_EDITABLE;
            this.txtMeasCurrent_1.SetPrecision = 4;
            this.txtMeasCurrent_1.ShowIcon = true;
            this.txtMeasCurrent_1.Size = new System.Drawing.Size(288, 20);
            this.txtMeasCurrent_1.SuppressResize = true;
            this.txtMeasCurrent_1.TabIndex = 4;
            this.txtMeasCurrent_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMeasCurrent_1.TextWidth = 110;
            this.txtMeasCurrent_1.ToolTipIcon = null;
            this.txtMeasCurrent_1.ToolTipText = "CAL_MEASRD_CUR_TLP";
            this.txtMeasCurrent_1.UnitTextId = "";
            this.txtMeasCurrent_1.UseSystemPasswordChar = false;
            this.txtMeasCurrent_1.VisibleLabel = true;
            this.txtMeasCurrent_1.VisibleUnit = true;
            this.txtMeasCurrent_1.WidthLabel = 111;
            this.txtMeasCurrent_1.WidthUnit = 30;
            this.txtMeasCurrent_1.WordWrap = true;
            // 
            // btnAdjust
            // 
            this.btnAdjust.Enabled = false;
            this.btnAdjust.Location = new System.Drawing.Point(349, 81);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(75, 23);
            this.btnAdjust.TabIndex = 5;
            this.btnAdjust.Text = "DTM_ADJUST";
            this.btnAdjust.UseVisualStyleBackColor = true;
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            this.btnAdjust.MouseHover += new System.EventHandler(this.btnAdjust_MouseHover);
            // 
            // rbtAdjustment20mA
            // 
            this.rbtAdjustment20mA.AutoSize = true;
            this.rbtAdjustment20mA.Location = new System.Drawing.Point(149, 58);
            this.rbtAdjustment20mA.Name = "rbtAdjustment20mA";
            this.rbtAdjustment20mA.Size = new System.Drawing.Size(156, 17);
            this.rbtAdjustment20mA.TabIndex = 3;
            this.rbtAdjustment20mA.TabStop = true;
            this.rbtAdjustment20mA.Text = "DTM_ADJUSTMENT20MA";
            this.rbtAdjustment20mA.UseVisualStyleBackColor = true;
            this.rbtAdjustment20mA.CheckedChanged += new System.EventHandler(this.rbtAdjustment20mA_CheckedChanged);
            this.rbtAdjustment20mA.MouseHover += new System.EventHandler(this.rbtAdjustment20mA_MouseHover);
            // 
            // rbtAdjustment4mA
            // 
            this.rbtAdjustment4mA.AutoSize = true;
            this.rbtAdjustment4mA.Location = new System.Drawing.Point(149, 34);
            this.rbtAdjustment4mA.Name = "rbtAdjustment4mA";
            this.rbtAdjustment4mA.Size = new System.Drawing.Size(150, 17);
            this.rbtAdjustment4mA.TabIndex = 2;
            this.rbtAdjustment4mA.TabStop = true;
            this.rbtAdjustment4mA.Text = "DTM_ADJUSTMENT4MA";
            this.rbtAdjustment4mA.UseVisualStyleBackColor = true;
            this.rbtAdjustment4mA.CheckedChanged += new System.EventHandler(this.rbtAdjustment4mA_CheckedChanged);
            this.rbtAdjustment4mA.MouseHover += new System.EventHandler(this.rbtAdjustment4mA_MouseHover);
            // 
            // rbtStandardMode
            // 
            this.rbtStandardMode.AutoSize = true;
            this.rbtStandardMode.Checked = true;
            this.rbtStandardMode.Location = new System.Drawing.Point(149, 12);
            this.rbtStandardMode.Name = "rbtStandardMode";
            this.rbtStandardMode.Size = new System.Drawing.Size(147, 17);
            this.rbtStandardMode.TabIndex = 1;
            this.rbtStandardMode.TabStop = true;
            this.rbtStandardMode.Text = "DTM_STANDARDMODE";
            this.rbtStandardMode.UseVisualStyleBackColor = true;
            this.rbtStandardMode.CheckedChanged += new System.EventHandler(this.rbtStandardMode_CheckedChanged);
            this.rbtStandardMode.MouseHover += new System.EventHandler(this.rbtStandardMode_MouseHover);
            // 
            // grpMeasuredCurrent
            // 
            this.grpMeasuredCurrent.BackColor = System.Drawing.Color.Transparent;
            this.grpMeasuredCurrent.Controls.Add(this.txtCurrOutput);
            this.grpMeasuredCurrent.Location = new System.Drawing.Point(17, 12);
            this.grpMeasuredCurrent.Name = "grpMeasuredCurrent";
            this.grpMeasuredCurrent.Size = new System.Drawing.Size(431, 45);
            this.grpMeasuredCurrent.TabIndex = 1;
            this.grpMeasuredCurrent.TabStop = false;
            this.grpMeasuredCurrent.Text = "DTM_MEASUREDVALUES";
            // 
            // txtCurrOutput
            // 
            this.txtCurrOutput.AcceptsReturn = false;
            this.txtCurrOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrOutput.AutoSize = true;
            this.txtCurrOutput.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrOutput.CaptionLabel = "DTM_CALIBRATION_CURR_OUTPUT";
            this.txtCurrOutput.CaptionUnit = "mA";
            this.txtCurrOutput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrOutput.CycleTimeText = ((short)(10));
            this.txtCurrOutput.CycleTimeUnit = ((short)(0));
            this.txtCurrOutput.HideSelection = true;
            this.txtCurrOutput.LabelTextId = "DTM_CALIBRATION_CURR_OUTPUT";
            this.txtCurrOutput.LeftLabel = 0;
            this.txtCurrOutput.LeftText = 141;
            this.txtCurrOutput.LeftUnit = 257;
            this.txtCurrOutput.Lines = new string[0];
            this.txtCurrOutput.Location = new System.Drawing.Point(9, 16);
            this.txtCurrOutput.Margin = new System.Windows.Forms.Padding(4);
            this.txtCurrOutput.MaxLength = 32767;
            this.txtCurrOutput.MaxLimt = "";
            this.txtCurrOutput.MinLimt = "";
            this.txtCurrOutput.Multiline = false;
            this.txtCurrOutput.Name = "txtCurrOutput";
            this.txtCurrOutput.ObjectNameDispVal = "";
            this.txtCurrOutput.ObjectNameText = "actualOutputValue";
            this.txtCurrOutput.ObjectNameUnit = "mA";
            this.txtCurrOutput.PasswordChar = '\0';
            this.txtCurrOutput.ReadOnly = false;
            this.txtCurrOutput.RegisterStatusText = false;
            this.txtCurrOutput.RegisterStatusUnit = false;
            this.txtCurrOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrOutput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_DYNAMIC;
            this.txtCurrOutput.SetPrecision = 4;
            this.txtCurrOutput.ShowIcon = true;
            this.txtCurrOutput.Size = new System.Drawing.Size(295, 20);
            this.txtCurrOutput.SuppressResize = true;
            this.txtCurrOutput.TabIndex = 5;
            this.txtCurrOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrOutput.TextWidth = 110;
            this.txtCurrOutput.ToolTipIcon = null;
            this.txtCurrOutput.ToolTipText = "CAL_CUROUT_TLP";
            this.txtCurrOutput.UnitTextId = "";
            this.txtCurrOutput.UseSystemPasswordChar = false;
            this.txtCurrOutput.VisibleLabel = true;
            this.txtCurrOutput.VisibleUnit = true;
            this.txtCurrOutput.WidthLabel = 111;
            this.txtCurrOutput.WidthUnit = 37;
            this.txtCurrOutput.WordWrap = true;
            // 
            // CurrentOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.grpMeasuredCurrent);
            this.Controls.Add(this.grpBalancePoints);
            this.Name = "CurrentOutput";
            this.Size = new System.Drawing.Size(463, 191);
            this.grpBalancePoints.ResumeLayout(false);
            this.grpBalancePoints.PerformLayout();
            this.grpMeasuredCurrent.ResumeLayout(false);
            this.grpMeasuredCurrent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }

    #endregion
}
