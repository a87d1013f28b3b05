using System;
using System.Windows.Forms;
using GARBEVEX;
using DTGSVItemManager;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using DTGInterMediateComboBox;
using DTGDebugger;
using System.IO;
using System.Reflection;


namespace SOLVINIX
{
    /// <summary>
    /// Class to handle Process Variable Group in Paarmeterize Tab.
    /// </summary>
    internal sealed class ProcessVariable : UserControl , IView, IContextHelp
    {
        #region data members

        /// <summary>
        /// Always view object providing resources, user level and connection state
        /// </summary>
        private GARBEVEX.IAlwaysView objAlwaysView = null;

        /// <summary>
        /// Applet Item object used to create SVItems
        /// </summary>
        private DTGSVItems objSvItems = null;

        /// <summary>
        /// To Track if Cleanup is called more then once.
        /// </summary>
        private bool blnDisposed = false;

        /// <summary>
        /// Object of type IDlg
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Variable to hold the instance of DTGSequenceManager
        /// </summary>
        private DTGSequenceManager objSequenceManager;

        private bool blnConnected;
        private DTGSVItem objPrimaryValueMappingItem;
        private DTGSequence objSetLowerRangeValue;
        private DTGSequence objSetUpperRangeValue;
        private DTGSequence objReadLRVURV;
        private DTGSequence objSetPVBias;
        private DTGSequence objReadBiasValue;
        private DTGSequence objParallelShift;
        private string strDownloadName;

        private bool blnSetPVBias;
        private bool blnReadBiasValue;
        private bool blnParallelShift;
        private bool blnSetLRV;
        private bool blnReadLRVURV;
        private bool blnSetURV;
        private bool blnAdjustComplete;
        private bool blnAdjustActive;
        private bool blnRegistered;
        private IAppletItemManager objAppletItemManager;

        /// <summary>
        /// Component name used for tracing and error messages
        /// </summary>
        private string strComponentName = "Parameterize_ProcessVariable";

        #endregion

        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        /// <summary>
        /// Constructor of Class.
        /// InitializeComponent wil Initialize all controls on the ui.
        /// </summary>
        internal ProcessVariable()
        {
            InitializeComponent(); 
        }

        #region Internal Fnctions

        /// <summary>
        /// Set the Sequence manager handle used by this class.
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                this.objSequenceManager = value;
            }
        }

        /// <summary>
        /// To Apply User Access Rights
        /// </summary>
        internal void ApplyUserAcess(ReadOnlyMode enmHARTReadOnlyMode)
        {
            // This local shadows the field of the same name. It is true when the view is locked or
            // in read-only mode, not when it is connected.
            bool blnConnected;
            blnConnected = (ParamCommonObjects.FDTLock || enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly) ? true : false;
            if (objAlwaysView == null)
            {
                objAlwaysView = ParamCommonObjects.AlwaysView;
            }

            if (objAlwaysView.IsConnected == false)
            {
                //For offline mode controls should be disabled
                radioValueInput.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
                radioSetPVDesValue.Enabled = false;
                radioSetPVBiasZero.Enabled = false;
                radioResetPVBias.Enabled = false;
                btnExecute_1.Enabled = false;
                btnExecute_2.Enabled = false;
            }
            else
            {
                //For online mode, the lock and the HART read only mode
                //determine if access controls should be enabled
               
                    radioValueInput.Enabled = !blnConnected;
                    radioProcessPressureTransfer.Enabled = !blnConnected;
                    // The Set buttons need the pressure-transfer choice in addition to write
                    // access.
                    if (!blnConnected && radioProcessPressureTransfer.Checked)
                    {
                            btnSetLowerRangeValue.Enabled = !blnConnected;
                            btnSetUpperRangeValue.Enabled = !blnConnected;
                    }
                    else
                    {
                        btnSetLowerRangeValue.Enabled = false;
                        btnSetUpperRangeValue.Enabled = false;
                    }
                    radioSetPVDesValue.Enabled = !blnConnected;
                    radioSetPVBiasZero.Enabled = !blnConnected;
                    radioResetPVBias.Enabled = !blnConnected;
                    btnExecute_1.Enabled = !blnConnected;
                    btnExecute_2.Enabled = !blnConnected; 
            }

            //At User and Observer level, all inputs should be disabled
            if ((objAlwaysView.UserLevel == SV4USER.Observer) 
                || (objAlwaysView.UserLevel == SV4USER.User)
                )
            {
                radioValueInput.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
                radioSetPVDesValue.Enabled = false;
                radioSetPVBiasZero.Enabled = false;
                radioResetPVBias.Enabled = false;
                btnExecute_1.Enabled = false;
                btnExecute_2.Enabled = false; 
            }
        }

        /// <summary>
        /// To Apply Resource changes done by Observer
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            if (alwaysView != null) 
            {
                objAlwaysView = alwaysView;
                cboUnit.ComboWidth = 180;
                cboUnit.DropDownWidth = 180;

                grpMeasuredValues.Text = objAlwaysView.LoadResString("DTM_MEASUREDVALUES");
                grpScaling.Text = objAlwaysView.LoadResString("DTM_SP_PV_SCALING");
                grpPVBias.Text = objAlwaysView.LoadResString("PAR_PV_BIAS");
                grpParallelShift.Text = objAlwaysView.LoadResString("DTM_PARALLELSHIFT");


                radioValueInput.Text = objAlwaysView.LoadResString("DTM_VALUEINPUT");
                radioProcessPressureTransfer.Text = objAlwaysView.LoadResString("DTM_PROCESSPRESSURETRANSFER");
                btnSetLowerRangeValue.Text = objAlwaysView.LoadResString("DTM_SETLOWERRANGEVALUE");
                btnSetUpperRangeValue.Text = objAlwaysView.LoadResString("DTM_SETUPPERRANGEVALUE");
                btnExecute_1.Text = objAlwaysView.LoadResString("DTM_EXECUTE");
                btnExecute_2.Text = objAlwaysView.LoadResString("DTM_EXECUTE");
                
                radioSetPVDesValue.Text = objAlwaysView.LoadResString("PAR_SET_PV_DES_VALUE");
                radioSetPVBiasZero.Text = objAlwaysView.LoadResString("PAR_SET_PV_ZERO");
                radioResetPVBias.Text = objAlwaysView.LoadResString("PAR_RESET_PV_BIAS");

                // The settings and value groups use their current text as the resource key.
                // Calling this again would look up the translated text as a key.
                grpSettings.Text = objAlwaysView.LoadResString(grpSettings.Text);
                grpSettings2.Text = objAlwaysView.LoadResString(grpSettings2.Text);
                grpValue.Text = objAlwaysView.LoadResString(grpValue.Text);
                grpValue2.Text = objAlwaysView.LoadResString(grpValue2.Text);

                toolTip1.SetToolTip(radioValueInput, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_VALUEINPUT"));
                toolTip1.SetToolTip(radioProcessPressureTransfer, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_PROCESSPRESSURE"));
                toolTip1.SetToolTip(btnSetLowerRangeValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETLRV"));
                toolTip1.SetToolTip(btnSetUpperRangeValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETURV"));
                toolTip1.SetToolTip(radioSetPVDesValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETPVDESIRED"));
                toolTip1.SetToolTip(radioSetPVBiasZero, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETPVZERO"));
                toolTip1.SetToolTip(radioResetPVBias, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_RESETPVBIAS"));
                toolTip1.SetToolTip(btnExecute_1, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_EXECUTEPVBIAS"));
                toolTip1.SetToolTip(btnExecute_2, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_EXECUTEPARALLELSHIFT"));
          }
        }

        /// <summary>
        /// To implement Hart RO Mode on Parameterize 
        /// Process Variable Group
        /// </summary>
        internal void ExecuteHARTROModeRules()
        {
            RegisterCyclicObjects();

            HideShowGroups();

        }

        /// <summary>
        /// To implement Hart RO Mode on Parameterize 
        /// Process Variable Group
        /// </summary>
        private void HideShowGroups()
        {
            ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.ReadWrite;
            if (objAlwaysView != null)
            {
                enmHARTReadOnlyMode = objAlwaysView.GetHARTReadOnlyMode;
            }
            else
            {
                return;
            }

            switch (enmHARTReadOnlyMode)
            {
                case ReadOnlyMode.ReadOnly:
                    grpPVBias.Visible = false;
                    grpParallelShift.Visible = false;
                    break;
                default:
                    grpPVBias.Visible = true;
                    grpParallelShift.Visible = true;
                    break;
            }



            if (OnBusinessRuleExecution != null)
            {
                this.OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpPVBias.Text, enmHARTReadOnlyMode != ReadOnlyMode.ReadOnly));
                this.OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpParallelShift.Text, enmHARTReadOnlyMode != ReadOnlyMode.ReadOnly));
            }

        }


        /// <summary>
        /// Sets the base enable states when the item manager is attached. Offline, the bias group,
        /// the shift group and the pressure controls are disabled, and the method returns early.
        /// Online, they follow the FDT lock, and the Set buttons follow the radio button.
        /// </summary>
        internal void ApplyRules()
        {
            if (!(ParamCommonObjects.AlwaysView.IsConnected))
            {
                grpPVBias.Enabled = false;
                grpParallelShift.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
                return;
            }

            grpPVBias.Enabled = !(ParamCommonObjects.FDTLock);
            grpParallelShift.Enabled = !(ParamCommonObjects.FDTLock);

            if (radioProcessPressureTransfer.Checked)
            {

                btnSetLowerRangeValue.Enabled = true;
                btnSetUpperRangeValue.Enabled = true;

            }
            else
            {
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;

            }

            radioProcessPressureTransfer.Enabled = !(ParamCommonObjects.FDTLock);
        }

        /// <summary>
        /// Clean up process for ProcessVariable Class.
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                if (this.blnDisposed)
                {
                    return;
                }

                // The view is unregistered before Dispose, so the manager stops sending
                // notifications to a disposed container.
                if (this.objSvItems != null)
                {
                    this.objSvItems.AppletItemManager.fncUnRegisterView(this);
                    this.objSvItems.Dispose();
                    this.objSvItems = null;
                }

                this.objAlwaysView = null;

                this.blnDisposed = true;
            }
            catch (System.NullReferenceException exp)
            {
                if (this.objDlg == null)
                {
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }

                this.objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Fatal, exp.Message + exp.StackTrace);
            }
        }



        #endregion

        #region UI Events

        /// <summary>
        /// The mapping item may notify from a non-UI thread, so the handler is posted to the UI
        /// thread before any control is touched.
        /// </summary>
        private void primaryValueMappingItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate
                {
                OnPrimaryValueMappingValueChanged(e.Value);
                });
            }
            else
            {
                OnPrimaryValueMappingValueChanged(e.Value);
            }
        }

        /// <summary>
        /// Applies the rules for the primary value mapping. Mapping 1 hides the output fields and
        /// disables the parallel shift and the pressure transfer. Mapping 0, together with pressure
        /// transfer, disables the typed range fields and leaves the Set buttons to the lock. In
        /// HART read-only mode nothing changes.
        /// </summary>
        private void OnPrimaryValueMappingValueChanged(object value)
        {
            if ((objAlwaysView != null)&&(objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly))
            {
                return;
            }
            if (objPrimaryValueMappingItem != null)
            {
                bool connected = ParamCommonObjects.AlwaysView.IsConnected;

                // The inner check on connected can only be true here. The lock decides whether the
                // Set buttons are enabled.
                if (connected && radioProcessPressureTransfer.Checked)
                {
                    if (connected == false)
                    {

                        btnSetLowerRangeValue.Enabled = false;
                        btnSetUpperRangeValue.Enabled = false;
                    }
                    else
                    {
                        btnSetLowerRangeValue.Enabled = !(ParamCommonObjects.FDTLock);
                        btnSetUpperRangeValue.Enabled = !(ParamCommonObjects.FDTLock);
                    }
                    

                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;

                }


                // The value is parsed with the frame culture, so it must be an integer-convertible
                // value. Otherwise Convert throws.
                int mapping = Convert.ToInt32(value, objAlwaysView.CurrentFrameCulture);

                if (mapping == 1)
                {
                    txtOutput_mA.Visible = false;
                    txtOutput_Percent.Visible = false;

                    grpParallelShift.Enabled = false;
                    radioProcessPressureTransfer.Enabled = false;

                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }
                else
                {
                    txtOutput_mA.Visible = true;
                    txtOutput_Percent.Visible = true;
                    
                    if (connected == false)
                    {
                        grpParallelShift.Enabled = false;
                        radioProcessPressureTransfer.Enabled = false;
                    }
                    else
                    {
                        grpParallelShift.Enabled = !(ParamCommonObjects.FDTLock);
                        radioProcessPressureTransfer.Enabled = !(ParamCommonObjects.FDTLock);
                    }                               

                }

                // This runs after the mapping branch, so for mapping 0 it overrides the Set button
                // state chosen above.
                if (mapping == 0 && radioProcessPressureTransfer.Checked)
                {
                    txtLowerRangeValue.Enabled = false;
                    txtUpperRangeValue.Enabled = false;

                    btnSetLowerRangeValue.Enabled = !(ParamCommonObjects.FDTLock);

                    btnSetUpperRangeValue.Enabled = !(ParamCommonObjects.FDTLock);
                }

            }

        }
         
        private void radioSetPVBias_CheckedChanged(object sender, EventArgs e)
        {
            SetSequenceName();
        }

        /// <summary>
        /// Maps the checked bias radio to the sequence name used by the Execute button. If no radio
        /// is checked, strDownloadName keeps its previous value. The new-PV field is visible only
        /// for the desired-value choice.
        /// </summary>
        private void SetSequenceName()
        {         
            
            
            if (radioSetPVDesValue.Checked)
            {
                txtNewPV.Visible = true;
                strDownloadName = "Write_PV_Bias_Value";


                return;

            }

            txtNewPV.Visible = false; 

            if (radioResetPVBias.Checked)
            {
                strDownloadName = "Write_PV_Bias_Reset";
                return;
            }

            if (radioSetPVBiasZero.Checked)
            {
                strDownloadName = "Write_PV_ZERO_Value";
                return;

            }

        }

        /// <summary>
        /// Writes the bias correction chosen by the radio buttons. The unit of the scaled PV is
        /// copied into the input-value unit first, so that the new PV is taken in the same unit.
        /// For the zero and reset choices, the input value is forced to 0 before the commit.
        /// </summary>
        private void btnExecute_1_Click(object sender, EventArgs e)
        {
            try
            {

                // The sequence name is refreshed from the radio buttons now, because the
                // CheckedChanged events may not have fired since the view was created.
                SetSequenceName();

                // Raised before any device access and lowered only on a start failure or after the
                // read-back adjusts.
                objAlwaysView.CommunicationActive = true;

                // The unit is read through a temporary item and written through another temporary
                // item, both made by the helpers below.
                PutObjectValue("setPdpValueToInputValue_unit", GetObjectValue("pdpScaleIn_unit", DataTypeId.Integer, false), DataTypeId.Integer, false);
                if (radioSetPVDesValue.Checked)
                {
                    txtNewPV.CommitParameterChange();
                }
                else
                {
                    PutObjectValue("setPdpValueToInputValue_value", (object)0, DataTypeId.Float, false);
                    txtNewPV.CommitParameterChange(); 
                }


                // The sequence is looked up by name first, so a sequence still registered from an
                // earlier click is reused rather than registered twice.
                objSetPVBias = objSequenceManager.GetSequenceByIdentifier(strDownloadName);
                if (objSetPVBias == null)
                {
                    objSetPVBias = objSequenceManager.RegisterSequence(strDownloadName, 0);
                    objSetPVBias.SequenceStateChanged += (setPVBias_SequenceStateChanged);
                }
                // Force is used here, while the parallel shift uses Start. On failure the
                // communication flag is released at once.
                if (objSetPVBias.Force() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (System.NullReferenceException exp)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Occured in btnExecute_1_Click :" + exp.Message);
            }
        }

        /// <summary>
        /// Reacts to state changes of the bias-write sequence. DownloadInit and DownloadExecuted
        /// mark the write as running. DownloadStopped is acted on only while that mark is set. Then
        /// the write sequence is unregistered and the bias read-back starts, so the displayed bias
        /// shows the new device value.
        /// </summary>
        private void setPVBias_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadInit:
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadExecuted:
                        blnSetPVBias = true;
                        break;

                    // DownloadFinished falls through to DownloadReady, so both states send
                    // DownloadFinished to the sequence and close it.
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadFinished:

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadReady:
                        objSetPVBias.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadStopped:
                        // The flag keeps a DownloadStopped with no earlier Init or Executed from
                        // starting a read-back.
                        if (blnSetPVBias == true)
                        {
                            objSequenceManager.UnRegisterSequence(objSetPVBias.Identifier);
                            blnSetPVBias = false;
                            objReadBiasValue = objSequenceManager.GetSequenceByIdentifier("Read_PV_Bias_Value");
                            // The handler is attached only when the sequence is newly registered,
                            // so a reused sequence never gets a second subscription.
                            if (objReadBiasValue == null)
                            {
                                objReadBiasValue = objSequenceManager.RegisterSequence("Read_PV_Bias_Value", 0);
                                objReadBiasValue.SequenceStateChanged += (readBiasValue_SequenceStateChanged);
                            }

                            // If the read-back does not start, the communication flag is cleared
                            // here, because no later state event will clear it.
                            if (objReadBiasValue.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    default:
                        // Any other state finishes the sequence. The check on DownloadStopped does
                        // not matter inside this default branch. It mirrors the catch block below.
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                        {
                            if (objSetPVBias != null)
                            {
                                objSetPVBias.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                            }
                        }
                        break;


                }
            }
            catch (Exception)
            {
                // After an exception the sequence is still asked to finish, unless it already
                // stopped, so it is not left open.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                {
                    if (objSetPVBias != null)
                    {
                        objSetPVBias.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reacts to state changes of the bias read-back. The first DownloadStopped after a run
        /// calls Adjust to apply the values that were read. A later DownloadStopped, marked by
        /// blnAdjustComplete, unregisters the sequence.
        /// </summary>
        private void readBiasValue_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadInit:
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadExecuted:
                        blnReadBiasValue = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadFinished:

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadReady:
                        objReadBiasValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadStopped:
                        // blnAdjustActive is set around Adjust, so a DownloadStopped raised again
                        // from inside Adjust falls to the else branch instead of re-entering.
                        if (blnReadBiasValue == true && blnAdjustActive == false)
                        {
                            blnAdjustComplete = true;
                            blnReadBiasValue = false;
                            blnAdjustActive = true;
                            objReadBiasValue.Adjust();
                            blnAdjustActive = false;



                            // The whole write-then-read chain ends here, so the communication flag
                            // set by the button is cleared only at this point.
                            objAlwaysView.CommunicationActive = false;
                        }    
                        else if (blnAdjustComplete == true)
                        {
                            blnAdjustComplete = false;
                            
                            objSequenceManager.UnRegisterSequence(objReadBiasValue.Identifier);
                            
                        }
                        break;
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                        {
                            if (objReadBiasValue != null)
                            {
                                objReadBiasValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                            }
                        }
                        break;


                }
            }
            catch (Exception)
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                {
                    if (objReadBiasValue != null)
                    {
                        objReadBiasValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the percentage entered for the parallel shift and starts Seq_Write_CMD_180. The
        /// state handler then chains the range read-back.
        /// </summary>
        private void btnExecute_2_Click(object sender, EventArgs e)
        {
            try
            {

                objAlwaysView.CommunicationActive = true;

                // The entered value must be committed before the sequence starts, or the old value
                // would be sent.
                txtDesiredValue.CommitParameterChange();

                objParallelShift = objSequenceManager.GetSequenceByIdentifier("Seq_Write_CMD_180");
                if (objParallelShift == null)
                {
                    objParallelShift = objSequenceManager.RegisterSequence("Seq_Write_CMD_180", 0);
                    objParallelShift.SequenceStateChanged += (parallelShift_SequenceStateChanged);
                }

               if (objParallelShift.Start() != GeneralCodes.Success)
                {

                    objAlwaysView.CommunicationActive = false;
                }

            }
            catch (System.NullReferenceException exp)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Occured in btnExecute_2_Click :" + exp.Message);
            }
        }

        /// <summary>
        /// Reacts to state changes of the parallel-shift write. On the first DownloadStopped after
        /// a run, it unregisters the write and starts Seq_Read_ParallelShift, so the range limits
        /// are read back.
        /// </summary>
        private void parallelShift_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {
                    
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadInit:
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadExecuted:
                        blnParallelShift = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadFinished:

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadReady:
                        objParallelShift.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadStopped:
                        if (blnParallelShift == true)
                        {
                            blnParallelShift = false;
                            objSequenceManager.UnRegisterSequence(objParallelShift.Identifier);
                            objReadLRVURV = objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift");
                            if (objReadLRVURV == null)
                            {
                                objReadLRVURV = objSequenceManager.RegisterSequence("Seq_Read_ParallelShift", 0);
                                objReadLRVURV.SequenceStateChanged += (readLRVURV_SequenceStateChanged);
                            }

                            if (objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            } 
                        }
                        break;
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                        {
                            if (objParallelShift != null)
                            {
                                objParallelShift.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                            }
                        }
                        break;


                }
            }
            catch (Exception)
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                {
                    if (objParallelShift != null)
                    {
                        objParallelShift.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by both scaling radio buttons, so it runs once for the button that clears and
        /// once for the one that sets. The Set buttons are enabled only when pressure transfer is
        /// chosen and the mapping is 0. Otherwise the state is left as it was.
        /// </summary>
        private void radioValueInput_CheckedChanged(object sender, EventArgs e)
        {
            if (objPrimaryValueMappingItem == null)
            {
                return;
            }

            if (radioProcessPressureTransfer.Checked)
            {
                // The mapping is read from the current item value, not from the last event, so it
                // is valid even before any ValueChanged has fired.
                if (Convert.ToInt32(objSvItems.GetItemCurrentValue(objPrimaryValueMappingItem.ItemName), objAlwaysView.CurrentFrameCulture) == 0)
                {
                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;
                    txtLowerRangeValue.Enabled = false;
                    txtUpperRangeValue.Enabled = false;
                }
            }
            else
            {
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
                txtLowerRangeValue.Enabled = true;
                txtUpperRangeValue.Enabled = true;
            }
        }
        /// <summary>
        /// Starts the sequence that sets the lower range value from the current process pressure.
        /// The state handler chains the range read-back after it.
        /// </summary>
        private void btnSetLowerRangeValue_Click(object sender, EventArgs e)
        {
            try
            {

                objAlwaysView.CommunicationActive = true;
                
                objSetLowerRangeValue = objSequenceManager.GetSequenceByIdentifier("SetLowerRangeValue_PDP");
                if (objSetLowerRangeValue == null)
                {
                    objSetLowerRangeValue = objSequenceManager.RegisterSequence("SetLowerRangeValue_PDP", 0);
                    objSetLowerRangeValue.SequenceStateChanged += (setLowerRangeValue_SequenceStateChanged);
                }

                if (objSetLowerRangeValue.Force() != GeneralCodes.Success)
                {

                    objAlwaysView.CommunicationActive = false;
                }

                

            }
            catch (System.NullReferenceException exp)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Occured in btnSetLowerRangeValue_Click :" + exp.Message);
            }
        }


        /// <summary>
        /// Reacts to state changes of the lower-range write. On the first DownloadStopped after a
        /// run, it starts Seq_Read_ParallelShift to refresh the range limits.
        /// </summary>
        private void setLowerRangeValue_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadInit:
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadExecuted:
                        blnSetLRV = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadFinished:

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadReady:
                        objSetLowerRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadStopped:
                        if (blnSetLRV == true)
                        {
                            blnSetLRV = false;
                            objReadLRVURV = objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift");
                            if (objReadLRVURV == null)
                            {
                                objReadLRVURV = objSequenceManager.RegisterSequence("Seq_Read_ParallelShift", 0);
                                objReadLRVURV.SequenceStateChanged += (readLRVURV_SequenceStateChanged);
                            }

                            if (objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }  
                        }
                        break;
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                        {
                            if (objSetLowerRangeValue != null)
                            {
                                objSetLowerRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                            }
                        }
                        break;


                }
            }
            catch (Exception)
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                {
                    if (objSetLowerRangeValue != null)
                    {
                        objSetLowerRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to state changes of the range read-back that follows the LRV, URV and
        /// parallel-shift writes. It follows the same Adjust-then-unregister pattern as the bias
        /// read-back, and it uses the same re-entry guard.
        /// </summary>
        private void readLRVURV_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadInit:
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadExecuted:
                        blnReadLRVURV  = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadFinished:

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadReady:
                        objReadLRVURV.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadStopped:
                        // blnAdjustActive keeps a nested DownloadStopped raised by Adjust from
                        // running Adjust a second time.
                        if (blnReadLRVURV == true && blnAdjustActive == false)
                        {
                            blnAdjustComplete = true;
                            blnReadLRVURV = false;
                            blnAdjustActive = true;
                            objReadLRVURV.Adjust();
                            blnAdjustActive = false;



                            objAlwaysView.CommunicationActive = false;
                        }
                        else if (blnAdjustComplete == true)
                        {
                            blnAdjustComplete = false;

                            objSequenceManager.UnRegisterSequence(objReadLRVURV.Identifier);

                        }
                        break;
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                        {
                            if (objReadLRVURV != null)
                            {
                                objReadLRVURV.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                            }
                        }
                        break;


                }
            }
            catch (Exception)
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                {
                    if (objReadLRVURV != null)
                    {
                        objReadLRVURV.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the sequence that sets the upper range value from the current process pressure.
        /// The state handler chains the range read-back after it.
        /// </summary>
        private void btnSetUpperRangeValue_Click(object sender, EventArgs e)
        {
            try
            {

                objAlwaysView.CommunicationActive = true;

                objSetUpperRangeValue = objSequenceManager.GetSequenceByIdentifier("SetUpperRangeValue_PDP");
                if (objSetUpperRangeValue == null)
                {
                    objSetUpperRangeValue = objSequenceManager.RegisterSequence("SetUpperRangeValue_PDP", 0);
                    objSetUpperRangeValue.SequenceStateChanged += (setUpperRangeValue_SequenceStateChanged);
                }

                if (objSetUpperRangeValue.Force() != GeneralCodes.Success)
                {

                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (System.NullReferenceException exp)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Occured in btnSetUpperRangeValue_Click :" + exp.Message);
            }
        }

        /// <summary>
        /// Reacts to state changes of the upper-range write. On the first DownloadStopped after a
        /// run, it unregisters the write and starts the range read-back.
        /// </summary>
        private void setUpperRangeValue_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadInit:
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadExecuted:
                        blnSetURV = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadFinished:

                    case DRAVEVIO.DTM500.Library.Sequence.DownloadReady:
                        objSetUpperRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.DownloadStopped:
                        if (blnSetURV == true)
                        {
                            blnSetURV = false;
                            objSequenceManager.UnRegisterSequence(objSetUpperRangeValue.Identifier);
                            objReadLRVURV = objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift");
                            if (objReadLRVURV == null)
                            {
                                objReadLRVURV = objSequenceManager.RegisterSequence("Seq_Read_ParallelShift", 0);
                                objReadLRVURV.SequenceStateChanged += (readLRVURV_SequenceStateChanged);
                            }

                            if (objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }  
                        }
                        break;
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                        {
                            if (objSetUpperRangeValue != null)
                            {
                                objSetUpperRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                            }
                        }
                        break;


                }
            }
            catch (Exception)
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.DownloadStopped)
                {
                    if (objSetUpperRangeValue != null)
                    {
                        objSetUpperRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.DownloadFinished);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one item by name. If the item is not registered, it is registered only for this
        /// call, and it is unregistered again afterwards. If the name is empty, or there is no item
        /// container, the result is a bare new object and not null.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            
            object objValue = new object();
            try
            {
                if ((String.IsNullOrEmpty(objectName) == false) && (objSvItems != null))
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DTG);
                    }
                    objValue = objSvItems.GetItemCurrentValue(objectName);
                    // The item is unregistered even if it was registered before this call.
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }
            }
            catch (System.NullReferenceException exp)
            {
                DebugTrace.LogError("Parameterize - Display", exp.Message);
            }
            return objValue;
        }
        /// <summary>
        /// Writes one item by name, using the same temporary registration as GetObjectValue. The
        /// result stays Failure when the name is empty or the container is missing.
        /// </summary>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            GeneralCodes enmResult = GeneralCodes.Failure;
            try
            {
                if ((string.IsNullOrEmpty(objectName) == false) && (objSvItems != null))
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DTG);
                    }
                    enmResult = objSvItems.PutItemValue(objectName, Value);

                }
                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (System.NullReferenceException exp)
            {
                
                    DebugTrace.LogError("Parameterize - Display", exp.Message);
            }
            return enmResult;
        }
        
        #endregion

        #region IView/IContextHelp Members


        /// <summary>
        /// Destroy.
        /// </summary>
        /// <returns>Success</returns>
        ViewResult IView.Destroy()
        {
            this.Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// Hide.
        /// </summary>
        /// <returns>Success</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Ties the cyclic polling to visibility, so a hidden panel does not keep reading the
        /// device.
        /// </summary>
        private void ProcessVariable_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    RegisterCyclicObjects();
                }
                else
                {
                    UnRegisterCyclicObjects();
                }

               

            }
            catch (NullReferenceException exp)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, "Exception Occured in ProcessVariable_VisibleChanged :" + exp.Message);
            }

        }

        /// <summary>
        /// Binds the cyclic displays once while the view is visible. It first resets to the
        /// writable scaling fields. In read-only mode, only a Primary HART mapping switches to the
        /// read-only fields and registers. Any other mapping leaves blnRegistered false, so the
        /// check runs again on the next call.
        /// </summary>
        private void RegisterCyclicObjects()
        {
            // An early return when already registered keeps the controls from being registered
            // twice.
            if (blnRegistered || objAlwaysView == null  || Visible == false)
            {
                return;
            }

            txtPV.ObjectNameText = "pdpUnitValue";
            txtPV.ObjectNameUnit = "pdpScaleIn_unit";
            cboUnit.Visible = true;
            cboUnitRO.Visible = false;
            txtLowerRangeValue.Visible = true;
            txtLowerRangeRO.Visible = false;
            txtUpperRangeValue.Visible = true;
            txtUpperRangeRO.Visible = false;

            if (objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                if (objAlwaysView.PrimaryHartMapping == HartMappingEnm.PV_P_DP)
                {
                    txtPV.ObjectNameText = "primaryValue";
                    txtPV.ObjectNameUnit = "primaryValueScaleIn_unit";
                    cboUnit.Visible = false;
                    cboUnitRO.Visible = true;
                    txtLowerRangeValue.Visible = false;
                    txtLowerRangeRO.Visible = true;
                    txtUpperRangeValue.Visible = false;
                    txtUpperRangeRO.Visible = true;
                    RegisterControls();
                }
            }
            else
            {
                RegisterControls();
            }
            

         }

        /// <summary>
        /// A cycle time of 10 is set before Register, so the controls poll from the first update.
        /// blnRegistered is set last, after all three controls are bound.
        /// </summary>
        private void RegisterControls()
        {
            IResource objDocument = ParamCommonObjects.ParameterizeObject;


            txtPV.CycleTimeText = 10;
            txtPV.CycleTimeUnit = 10;
            txtPV.SetIcon = ParameterIcon.Access_R_Item_R;
            txtPV.Register(objAppletItemManager, objDocument);

            txtOutput_Percent.CycleTimeText = 10;
            txtOutput_Percent.SetIcon = ParameterIcon.Access_R_Item_R;
            txtOutput_Percent.Register(objAppletItemManager, objDocument);

            txtOutput_mA.CycleTimeText = 10;
            txtOutput_mA.SetIcon = ParameterIcon.Access_R_Item_R;
            txtOutput_mA.Register(objAppletItemManager, objDocument);
            blnRegistered = true;
        }
        
        /// <summary>
        /// Unbinds the cyclic displays when the view is hidden, and sets the stop icon. Being
        /// called twice is harmless to the flag, which simply stays false.
        /// </summary>
        private void UnRegisterCyclicObjects()
        {
            txtOutput_Percent.SetIcon = ParameterIcon.Stop;
            txtOutput_mA.SetIcon = ParameterIcon.Stop;
            txtPV.SetIcon = ParameterIcon.Stop;

            txtPV.UnRegister();
            txtOutput_Percent.UnRegister();
            txtOutput_mA.UnRegister();

            blnRegistered = false;
 
        }

        /// <summary>
        /// SetAppletItemManagRef.
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager">Selected Applet Item Manager</param>
        /// <returns>Success</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                ViewResult enmResult = ViewResult.Failure;
                //initialise CommonObjects
                this.objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.objAppletItemManager = clsAppletItemManager;
                this.objAlwaysView = ParamCommonObjects.AlwaysView;
                this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;


                if (this.objSvItems.RegisterFDTItems() == false)
                {
                    return enmResult;
                }

                if (this.objSvItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.DTG) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
                }

                if (radioValueInput.Checked)
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }

                objPrimaryValueMappingItem = this.objSvItems.Register(DataTypeId.Integer, "primaryValueMapping", false, DTGSVItemType.DTG);
                // The handler is attached once here. A second call would create a new container
                // and attach again.
                objPrimaryValueMappingItem.ValueChanged += (primaryValueMappingItem_ValueChanged);

                ApplyRules();

                enmResult = ViewResult.Success;
                this.txtOutput_mA.OutputCurrent = true;
                
                return enmResult;
            }
            catch (System.NullReferenceException exp)
            {
                if (this.objDlg == null)
                {
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Fatal, exp.Message + exp.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Show.
        /// </summary>
        /// <returns>Success</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Context help id of the view.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// Routes item notifications. A state of 0 and Create notifications are ignored. Items this
        /// view does not know are ignored. The private connect item updates the connection state.
        /// Every other DTG item raises its own ValueChanged event.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem objSvItem;

                if (lStateInfo == 0)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Success;
                }

                if ((lStateInfo & (int)DRAVEVIO.DTM500.Library.AppletItemState.Create) != 0)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Success;
                }

                if (objSvItems == null)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Success;
                }

                objSvItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                
                if (objSvItem == null)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Success;
                }

                object objcurrentValue = objSvItems.GetItemCurrentValue(objSvItem);

                switch (objSvItem.ItemName)
                {
                    case "&&private&&Connect":
                        // The value is converted to double first and then to bool, so any nonzero
                        // value means connected. For example, 1 gives true and 0 gives false.
                        objcurrentValue = Convert.ToDouble(objcurrentValue, objAlwaysView.CurrentFrameCulture);
                        blnConnected = Convert.ToBoolean(objcurrentValue, objAlwaysView.CurrentFrameCulture);
                        // Notifications can arrive off the UI thread, so the control update is
                        // marshalled with BeginInvoke.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate()
                            {
                                OnConnect();
                            });
                        }
                        else
                        {
                            OnConnect();
                        }
                        break;
                    default:
                        DTGSVItemType objSvElementType = objSvItem.ItemType;
                        if (objSvElementType == DTGSVItemType.DTG)
                        {
                            objSvItem.RaiseEvent(objcurrentValue, lStateInfo, bShadowValue);
                        }
                        break;
                }
                return DRAVEVIO.DTM500.Library.ViewResult.Success;
            }
            catch (System.Exception exp)
            {
                if (this.objDlg == null)
                {
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Fatal, exp.Message + exp.StackTrace);
                return (DRAVEVIO.DTM500.Library.ViewResult.Failure);
            }
        }

        /// <summary>
        /// Updates the enable state after the connection changes. In HART read-only mode it returns
        /// early, before the rules are re-run. Otherwise it re-applies the read-only rules, which
        /// may also register the cyclic displays.
        /// </summary>
        private void OnConnect()
        {
            if ((objAlwaysView != null) && (objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly))
            {
                return;
            }
            if (!blnConnected)
            {
                grpPVBias.Enabled = false;
                grpParallelShift.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
                
            }
            else 
            {
                // Here "connected" means not locked. The buttons for taking the pressure follow
                // only the chosen radio button, not the lock.
                bool connected = !(ParamCommonObjects.FDTLock);
                grpPVBias.Enabled = connected;
                grpParallelShift.Enabled = connected;
                

                if (radioProcessPressureTransfer.Checked)
                {

                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;

                }
                radioProcessPressureTransfer.Enabled = connected;
            }

            ExecuteHARTROModeRules();        
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpMeasuredValues;
        private DTGLabelTextUnit txtPV;
        private DTGLabelTextUnit txtOutput_Percent;
        private DTGLabelTextUnit txtOutput_mA;
        private System.Windows.Forms.GroupBox grpScaling;
        private DTGLabelTextUnit txtLowerRangeValue;
        private DTGLblCmbUnit cboUnit;
        private System.Windows.Forms.RadioButton radioValueInput;
        private System.Windows.Forms.RadioButton radioProcessPressureTransfer;
        private DTGLabelTextUnit txtUpperRangeValue;
        private System.Windows.Forms.Button btnSetUpperRangeValue;
        private System.Windows.Forms.Button btnSetLowerRangeValue;
        private System.Windows.Forms.GroupBox grpPVBias;
        private DTGLabelTextUnit txtNewPV;
        private System.Windows.Forms.RadioButton radioResetPVBias;
        private System.Windows.Forms.RadioButton radioSetPVDesValue;
        private System.Windows.Forms.RadioButton radioSetPVBiasZero;
        private DTGLabelTextUnit txtBiasValue;
        private System.Windows.Forms.Button btnExecute_1;
        private System.Windows.Forms.GroupBox grpParallelShift;
        private DTGLabelTextUnit txtDesiredValue;
        private System.Windows.Forms.Button btnExecute_2;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.GroupBox grpValue2;
        private System.Windows.Forms.GroupBox grpSettings2;
        private System.Windows.Forms.ToolTip toolTip1;
        private DTGLabelTextUnit txtLowerRangeRO;
        private DTGLblCmbUnit cboUnitRO;
        private DTGLabelTextUnit txtUpperRangeRO;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The item container is disposed only when components is not null. Cleanup also
            // disposes it and sets it to null, so the two paths do not double-dispose.
            if (disposing && (components != null))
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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpMeasuredValues = new System.Windows.Forms.GroupBox();
            this.txtOutput_Percent = new DTGLabelTextUnit();
            this.txtOutput_mA = new DTGLabelTextUnit();
            this.txtPV = new DTGLabelTextUnit();
            this.grpScaling = new System.Windows.Forms.GroupBox();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.txtUpperRangeRO = new DTGLabelTextUnit();
            this.cboUnitRO = new DTGLblCmbUnit();
            this.txtLowerRangeRO = new DTGLabelTextUnit();
            this.txtLowerRangeValue = new DTGLabelTextUnit();
            this.btnSetUpperRangeValue = new System.Windows.Forms.Button();
            this.cboUnit = new DTGLblCmbUnit();
            this.btnSetLowerRangeValue = new System.Windows.Forms.Button();
            this.txtUpperRangeValue = new DTGLabelTextUnit();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.radioValueInput = new System.Windows.Forms.RadioButton();
            this.radioProcessPressureTransfer = new System.Windows.Forms.RadioButton();
            this.grpPVBias = new System.Windows.Forms.GroupBox();
            this.grpValue2 = new System.Windows.Forms.GroupBox();
            this.txtNewPV = new DTGLabelTextUnit();
            this.txtBiasValue = new DTGLabelTextUnit();
            this.grpSettings2 = new System.Windows.Forms.GroupBox();
            this.radioSetPVDesValue = new System.Windows.Forms.RadioButton();
            this.radioSetPVBiasZero = new System.Windows.Forms.RadioButton();
            this.radioResetPVBias = new System.Windows.Forms.RadioButton();
            this.btnExecute_1 = new System.Windows.Forms.Button();
            this.grpParallelShift = new System.Windows.Forms.GroupBox();
            this.btnExecute_2 = new System.Windows.Forms.Button();
            this.txtDesiredValue = new DTGLabelTextUnit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpMeasuredValues.SuspendLayout();
            this.grpScaling.SuspendLayout();
            this.grpValue.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpPVBias.SuspendLayout();
            this.grpValue2.SuspendLayout();
            this.grpSettings2.SuspendLayout();
            this.grpParallelShift.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMeasuredValues
            // 
            this.grpMeasuredValues.Controls.Add(this.txtOutput_Percent);
            this.grpMeasuredValues.Controls.Add(this.txtOutput_mA);
            this.grpMeasuredValues.Controls.Add(this.txtPV);
            this.grpMeasuredValues.Location = new System.Drawing.Point(17, 10);
            this.grpMeasuredValues.Margin = new System.Windows.Forms.Padding(0);
            this.grpMeasuredValues.Name = "grpMeasuredValues";
            this.grpMeasuredValues.Padding = new System.Windows.Forms.Padding(0);
            this.grpMeasuredValues.Size = new System.Drawing.Size(602, 70);
            this.grpMeasuredValues.TabIndex = 0;
            this.grpMeasuredValues.TabStop = false;
            this.grpMeasuredValues.Text = "DTM_MEASUREDVALUES";
            // 
            // txtOutput_Percent
            // 
            this.txtOutput_Percent.AcceptsReturn = false;
            this.txtOutput_Percent.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_Percent.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_Percent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutput_Percent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutput_Percent.AutoSize = true;
            this.txtOutput_Percent.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutput_Percent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutput_Percent.CaptionLabel = "DTM_OUTPUT";
            this.txtOutput_Percent.CaptionUnit = "%";
            this.txtOutput_Percent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutput_Percent.CycleTimeText = 0;
            this.txtOutput_Percent.CycleTimeUnit = 0;
            this.txtOutput_Percent.HideSelection = true;
            this.txtOutput_Percent.LabelTextId = "DTM_OUTPUT";
            this.txtOutput_Percent.LeftLabel = 0;
            this.txtOutput_Percent.LeftText = 140;
            this.txtOutput_Percent.LeftUnit = 241;
            this.txtOutput_Percent.Lines = new string[] { " " };
            this.txtOutput_Percent.Location = new System.Drawing.Point(316, 16);
            this.txtOutput_Percent.MaxLength = 32767;
            this.txtOutput_Percent.MaxLimt = "";
            this.txtOutput_Percent.MinLimt = "";
            this.txtOutput_Percent.Multiline = false;
            this.txtOutput_Percent.Name = "txtOutput_Percent";
            this.txtOutput_Percent.ObjectNameDispVal = "";
            this.txtOutput_Percent.ObjectNameText = "communicationPercentOutputValue";
            this.txtOutput_Percent.ObjectNameUnit = "%";
            this.txtOutput_Percent.PasswordChar = '\0';
            this.txtOutput_Percent.ReadOnly = false;
            this.txtOutput_Percent.RegisterStatusText = false;
            this.txtOutput_Percent.RegisterStatusUnit = false;
            this.txtOutput_Percent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOutput_Percent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput_Percent.SetIcon = ParameterIcon.Stop;
            this.txtOutput_Percent.SetPrecision = 4;
            this.txtOutput_Percent.ShowIcon = true;
            this.txtOutput_Percent.Size = new System.Drawing.Size(272, 20);
            this.txtOutput_Percent.SuppressResize = true;
            this.txtOutput_Percent.TabIndex = 2;
            this.txtOutput_Percent.TabStop = false;
            this.txtOutput_Percent.Tag = "0";
            this.txtOutput_Percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutput_Percent.TextWidth = 95;
            this.txtOutput_Percent.ToolTipIcon = null;
            this.txtOutput_Percent.ToolTipText = "TOOLTIP_PARA_PDP_PV_OUTPUTPERCENT";
            this.txtOutput_Percent.UnitTextId = "";
            this.txtOutput_Percent.UseSystemPasswordChar = false;
            this.txtOutput_Percent.VisibleLabel = true;
            this.txtOutput_Percent.VisibleUnit = true;
            this.txtOutput_Percent.WidthLabel = 110;
            this.txtOutput_Percent.WidthUnit = 30;
            this.txtOutput_Percent.WordWrap = true;
            // 
            // txtOutput_mA
            // 
            this.txtOutput_mA.AcceptsReturn = false;
            this.txtOutput_mA.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_mA.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_mA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutput_mA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutput_mA.AutoSize = true;
            this.txtOutput_mA.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutput_mA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutput_mA.CaptionLabel = "DTM_OUTPUT";
            this.txtOutput_mA.CaptionUnit = "mA";
            this.txtOutput_mA.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutput_mA.CycleTimeText = 0;
            this.txtOutput_mA.CycleTimeUnit = 0;
            this.txtOutput_mA.HideSelection = true;
            this.txtOutput_mA.LabelTextId = "DTM_OUTPUT";
            this.txtOutput_mA.LeftLabel = 0;
            this.txtOutput_mA.LeftText = 140;
            this.txtOutput_mA.LeftUnit = 241;
            this.txtOutput_mA.Lines = new string[] { " " };
            this.txtOutput_mA.Location = new System.Drawing.Point(316, 43);
            this.txtOutput_mA.MaxLength = 32767;
            this.txtOutput_mA.MaxLimt = "";
            this.txtOutput_mA.MinLimt = "";
            this.txtOutput_mA.Multiline = false;
            this.txtOutput_mA.Name = "txtOutput_mA";
            this.txtOutput_mA.ObjectNameDispVal = "";
            this.txtOutput_mA.ObjectNameText = "actualOutputValue";
            this.txtOutput_mA.ObjectNameUnit = "mA";
            this.txtOutput_mA.PasswordChar = '\0';
            this.txtOutput_mA.ReadOnly = false;
            this.txtOutput_mA.RegisterStatusText = false;
            this.txtOutput_mA.RegisterStatusUnit = false;
            this.txtOutput_mA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOutput_mA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput_mA.SetIcon = ParameterIcon.Stop;
            this.txtOutput_mA.SetPrecision = 4;
            this.txtOutput_mA.ShowIcon = true;
            this.txtOutput_mA.Size = new System.Drawing.Size(272, 20);
            this.txtOutput_mA.SuppressResize = true;
            this.txtOutput_mA.TabIndex = 2;
            this.txtOutput_mA.TabStop = false;
            this.txtOutput_mA.Tag = "0";
            this.txtOutput_mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutput_mA.TextWidth = 95;
            this.txtOutput_mA.ToolTipIcon = null;
            this.txtOutput_mA.ToolTipText = "TOOLTIP_PARA_PDP_PV_OUTPUTCURRENT";
            this.txtOutput_mA.UnitTextId = "";
            this.txtOutput_mA.UseSystemPasswordChar = false;
            this.txtOutput_mA.VisibleLabel = true;
            this.txtOutput_mA.VisibleUnit = true;
            this.txtOutput_mA.WidthLabel = 110;
            this.txtOutput_mA.WidthUnit = 30;
            this.txtOutput_mA.WordWrap = true;
            // 
            // txtPV
            // 
            this.txtPV.AcceptsReturn = false;
            this.txtPV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPV.AutoSize = true;
            this.txtPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPV.CaptionLabel = "DTM_PROCESSVARIABLE_NOBREAK";
            this.txtPV.CaptionUnit = "Unit";
            this.txtPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPV.CycleTimeText = 0;
            this.txtPV.CycleTimeUnit = 0;
            this.txtPV.HideSelection = true;
            this.txtPV.LabelTextId = "DTM_PROCESSVARIABLE_NOBREAK";
            this.txtPV.LeftLabel = 0;
            this.txtPV.LeftText = 130;
            this.txtPV.LeftUnit = 236;
            this.txtPV.Lines = new string[0];
            this.txtPV.Location = new System.Drawing.Point(11, 16);
            this.txtPV.MaxLength = 32767;
            this.txtPV.MaxLimt = "";
            this.txtPV.MinLimt = "";
            this.txtPV.Multiline = false;
            this.txtPV.Name = "txtPV";
            this.txtPV.ObjectNameDispVal = "";
            this.txtPV.ObjectNameText = "pdpUnitValue";
            this.txtPV.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtPV.PasswordChar = '\0';
            this.txtPV.ReadOnly = false;
            this.txtPV.RegisterStatusText = false;
            this.txtPV.RegisterStatusUnit = false;
            this.txtPV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPV.SetIcon = ParameterIcon.Stop;
            this.txtPV.SetPrecision = 4;
            this.txtPV.ShowIcon = true;
            this.txtPV.Size = new System.Drawing.Size(308, 20);
            this.txtPV.SuppressResize = true;
            this.txtPV.TabIndex = 2;
            this.txtPV.TabStop = false;
            this.txtPV.Tag = "0";
            this.txtPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPV.TextWidth = 100;
            this.txtPV.ToolTipIcon = null;
            this.txtPV.ToolTipText = "TOOLTIP_PARA_PDP_PV_PROCESSVARIABLE";
            this.txtPV.UnitTextId = "";
            this.txtPV.UseSystemPasswordChar = false;
            this.txtPV.VisibleLabel = true;
            this.txtPV.VisibleUnit = true;
            this.txtPV.WidthLabel = 100;
            this.txtPV.WidthUnit = 70;
            this.txtPV.WordWrap = true;
            // 
            // grpScaling
            // 
            this.grpScaling.Controls.Add(this.grpValue);
            this.grpScaling.Controls.Add(this.grpSettings);
            this.grpScaling.Location = new System.Drawing.Point(17, 84);
            this.grpScaling.Name = "grpScaling";
            this.grpScaling.Size = new System.Drawing.Size(602, 184);
            this.grpScaling.TabIndex = 1;
            this.grpScaling.TabStop = false;
            this.grpScaling.Text = "DTM_SP_PV_SCALING";
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.txtUpperRangeRO);
            this.grpValue.Controls.Add(this.cboUnitRO);
            this.grpValue.Controls.Add(this.txtLowerRangeRO);
            this.grpValue.Controls.Add(this.txtLowerRangeValue);
            this.grpValue.Controls.Add(this.btnSetUpperRangeValue);
            this.grpValue.Controls.Add(this.cboUnit);
            this.grpValue.Controls.Add(this.btnSetLowerRangeValue);
            this.grpValue.Controls.Add(this.txtUpperRangeValue);
            this.grpValue.Location = new System.Drawing.Point(222, 14);
            this.grpValue.Name = "grpValue";
            this.grpValue.Size = new System.Drawing.Size(374, 161);
            this.grpValue.TabIndex = 5;
            this.grpValue.TabStop = false;
            this.grpValue.Text = "PAR_VALUE";
            // 
            // txtUpperRangeRO
            // 
            this.txtUpperRangeRO.AcceptsReturn = false;
            this.txtUpperRangeRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperRangeRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperRangeRO.AutoSize = true;
            this.txtUpperRangeRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperRangeRO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperRangeRO.CaptionLabel = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.CaptionUnit = "Unit";
            this.txtUpperRangeRO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeRO.CycleTimeText = 0;
            this.txtUpperRangeRO.CycleTimeUnit = 0;
            this.txtUpperRangeRO.HideSelection = true;
            this.txtUpperRangeRO.LabelTextId = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.LeftLabel = 0;
            this.txtUpperRangeRO.LeftText = 140;
            this.txtUpperRangeRO.LeftUnit = 241;
            this.txtUpperRangeRO.Lines = new string[0];
            this.txtUpperRangeRO.Location = new System.Drawing.Point(7, 76);
            this.txtUpperRangeRO.MaxLength = 32767;
            this.txtUpperRangeRO.MaxLimt = "";
            this.txtUpperRangeRO.MinLimt = "";
            this.txtUpperRangeRO.Multiline = false;
            this.txtUpperRangeRO.Name = "txtUpperRangeRO";
            this.txtUpperRangeRO.ObjectNameDispVal = "";
            this.txtUpperRangeRO.ObjectNameText = "primaryValueScaleIn_hiLim";
            this.txtUpperRangeRO.ObjectNameUnit = "primaryValueScaleIn_unit";
            this.txtUpperRangeRO.PasswordChar = '\0';
            this.txtUpperRangeRO.ReadOnly = false;
            this.txtUpperRangeRO.RegisterStatusText = false;
            this.txtUpperRangeRO.RegisterStatusUnit = false;
            this.txtUpperRangeRO.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeRO.SetIcon = ParameterIcon.Stop;
            this.txtUpperRangeRO.SetPrecision = 4;
            this.txtUpperRangeRO.ShowIcon = true;
            this.txtUpperRangeRO.Size = new System.Drawing.Size(353, 20);
            this.txtUpperRangeRO.SuppressResize = true;
            this.txtUpperRangeRO.TabIndex = 13;
            this.txtUpperRangeRO.Tag = "1";
            this.txtUpperRangeRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperRangeRO.TextWidth = 95;
            this.txtUpperRangeRO.ToolTipIcon = null;
            this.txtUpperRangeRO.ToolTipText = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.UnitTextId = "";
            this.txtUpperRangeRO.UseSystemPasswordChar = false;
            this.txtUpperRangeRO.Visible = false;
            this.txtUpperRangeRO.VisibleLabel = true;
            this.txtUpperRangeRO.VisibleUnit = true;
            this.txtUpperRangeRO.WidthLabel = 110;
            this.txtUpperRangeRO.WidthUnit = 110;
            this.txtUpperRangeRO.WordWrap = true;
            // 
            // cboUnitRO
            // 
            this.cboUnitRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitRO.CaptionLabel = "DTM_UNIT";
            this.cboUnitRO.CaptionUnit = null;
            this.cboUnitRO.ComboWidth = 173;
            this.cboUnitRO.CycleTimeCombo = 0;
            this.cboUnitRO.DataSource = null;
            this.cboUnitRO.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitRO.DropDownHeight = 106;
            this.cboUnitRO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitRO.DropDownWidth = 185;
            this.cboUnitRO.Editable = true;
            this.cboUnitRO.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitRO.FormatInfo = null;
            this.cboUnitRO.FormattingEnabled = true;
            this.cboUnitRO.IntegralHeight = true;
            this.cboUnitRO.ItemHeight = 13;
            this.cboUnitRO.LabelTextId = "DTM_UNIT";
            this.cboUnitRO.LeftCombo = 140;
            this.cboUnitRO.LeftLabel = 0;
            this.cboUnitRO.LeftUnit = 319;
            this.cboUnitRO.Location = new System.Drawing.Point(7, 16);
            this.cboUnitRO.MaxDropDownItems = 8;
            this.cboUnitRO.MaxLength = 0;
            this.cboUnitRO.Name = "cboUnitRO";
            this.cboUnitRO.ObjectNameCombo = "primaryValueScaleIn_unit";
            this.cboUnitRO.ObjectNameUnit = "";
            this.cboUnitRO.RegisterStatusCombo = false;
            this.cboUnitRO.RegisterStatusUnit = false;
            this.cboUnitRO.SelectedIndex = -1;
            this.cboUnitRO.SelectedItem = null;
            this.cboUnitRO.SelectedValue = null;
            this.cboUnitRO.SetIcon = ComboParameterIcon.Stop;
            this.cboUnitRO.ShowIcon = true;
            this.cboUnitRO.Size = new System.Drawing.Size(326, 21);
            this.cboUnitRO.Sorted = false;
            this.cboUnitRO.SuppressResize = true;
            this.cboUnitRO.TabIndex = 12;
            this.cboUnitRO.Tag = "1";
            this.cboUnitRO.ToolTipIcon = null;
            this.cboUnitRO.ToolTipText = "TOOLTIP_PARA_PDP_PV_UNIT";
            this.cboUnitRO.UnitTextId = "";
            this.cboUnitRO.Visible = false;
            this.cboUnitRO.VisibleLabel = true;
            this.cboUnitRO.VisibleUnit = true;
            this.cboUnitRO.WidthLabel = 110;
            this.cboUnitRO.WidthUnit = 5;
            // 
            // txtLowerRangeRO
            // 
            this.txtLowerRangeRO.AcceptsReturn = false;
            this.txtLowerRangeRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerRangeRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerRangeRO.AutoSize = true;
            this.txtLowerRangeRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerRangeRO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerRangeRO.CaptionLabel = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.CaptionUnit = "Unit";
            this.txtLowerRangeRO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeRO.CycleTimeText = 0;
            this.txtLowerRangeRO.CycleTimeUnit = 0;
            this.txtLowerRangeRO.HideSelection = true;
            this.txtLowerRangeRO.LabelTextId = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.LeftLabel = 0;
            this.txtLowerRangeRO.LeftText = 140;
            this.txtLowerRangeRO.LeftUnit = 241;
            this.txtLowerRangeRO.Lines = new string[0];
            this.txtLowerRangeRO.Location = new System.Drawing.Point(7, 46);
            this.txtLowerRangeRO.MaxLength = 32767;
            this.txtLowerRangeRO.MaxLimt = "";
            this.txtLowerRangeRO.MinLimt = "";
            this.txtLowerRangeRO.Multiline = false;
            this.txtLowerRangeRO.Name = "txtLowerRangeRO";
            this.txtLowerRangeRO.ObjectNameDispVal = "";
            this.txtLowerRangeRO.ObjectNameText = "primaryValueScaleIn_loLim";
            this.txtLowerRangeRO.ObjectNameUnit = "primaryValueScaleIn_unit";
            this.txtLowerRangeRO.PasswordChar = '\0';
            this.txtLowerRangeRO.ReadOnly = false;
            this.txtLowerRangeRO.RegisterStatusText = false;
            this.txtLowerRangeRO.RegisterStatusUnit = false;
            this.txtLowerRangeRO.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeRO.SetIcon = ParameterIcon.Stop;
            this.txtLowerRangeRO.SetPrecision = 4;
            this.txtLowerRangeRO.ShowIcon = true;
            this.txtLowerRangeRO.Size = new System.Drawing.Size(353, 20);
            this.txtLowerRangeRO.SuppressResize = true;
            this.txtLowerRangeRO.TabIndex = 11;
            this.txtLowerRangeRO.Tag = "1";
            this.txtLowerRangeRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerRangeRO.TextWidth = 95;
            this.txtLowerRangeRO.ToolTipIcon = null;
            this.txtLowerRangeRO.ToolTipText = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.UnitTextId = "";
            this.txtLowerRangeRO.UseSystemPasswordChar = false;
            this.txtLowerRangeRO.Visible = false;
            this.txtLowerRangeRO.VisibleLabel = true;
            this.txtLowerRangeRO.VisibleUnit = true;
            this.txtLowerRangeRO.WidthLabel = 110;
            this.txtLowerRangeRO.WidthUnit = 110;
            this.txtLowerRangeRO.WordWrap = true;
            // 
            // txtLowerRangeValue
            // 
            this.txtLowerRangeValue.AcceptsReturn = false;
            this.txtLowerRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerRangeValue.AutoSize = true;
            this.txtLowerRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerRangeValue.CaptionLabel = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.CaptionUnit = "Unit";
            this.txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeValue.CycleTimeText = 0;
            this.txtLowerRangeValue.CycleTimeUnit = 0;
            this.txtLowerRangeValue.HideSelection = true;
            this.txtLowerRangeValue.LabelTextId = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.LeftLabel = 0;
            this.txtLowerRangeValue.LeftText = 140;
            this.txtLowerRangeValue.LeftUnit = 241;
            this.txtLowerRangeValue.Lines = new string[0];
            this.txtLowerRangeValue.Location = new System.Drawing.Point(7, 46);
            this.txtLowerRangeValue.MaxLength = 32767;
            this.txtLowerRangeValue.MaxLimt = "";
            this.txtLowerRangeValue.MinLimt = "";
            this.txtLowerRangeValue.Multiline = false;
            this.txtLowerRangeValue.Name = "txtLowerRangeValue";
            this.txtLowerRangeValue.ObjectNameDispVal = "";
            this.txtLowerRangeValue.ObjectNameText = "pdpScaleIn_loLim";
            this.txtLowerRangeValue.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtLowerRangeValue.PasswordChar = '\0';
            this.txtLowerRangeValue.ReadOnly = false;
            this.txtLowerRangeValue.RegisterStatusText = false;
            this.txtLowerRangeValue.RegisterStatusUnit = false;
            this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeValue.SetIcon = ParameterIcon.Stop;
            this.txtLowerRangeValue.SetPrecision = 4;
            this.txtLowerRangeValue.ShowIcon = true;
            this.txtLowerRangeValue.Size = new System.Drawing.Size(353, 20);
            this.txtLowerRangeValue.SuppressResize = true;
            this.txtLowerRangeValue.TabIndex = 7;
            this.txtLowerRangeValue.Tag = "1";
            this.txtLowerRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerRangeValue.TextWidth = 95;
            this.txtLowerRangeValue.ToolTipIcon = null;
            this.txtLowerRangeValue.ToolTipText = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.UnitTextId = "";
            this.txtLowerRangeValue.UseSystemPasswordChar = false;
            this.txtLowerRangeValue.VisibleLabel = true;
            this.txtLowerRangeValue.VisibleUnit = true;
            this.txtLowerRangeValue.WidthLabel = 110;
            this.txtLowerRangeValue.WidthUnit = 110;
            this.txtLowerRangeValue.WordWrap = true;
            // 
            // btnSetUpperRangeValue
            // 
            this.btnSetUpperRangeValue.Location = new System.Drawing.Point(146, 131);
            this.btnSetUpperRangeValue.Name = "btnSetUpperRangeValue";
            this.btnSetUpperRangeValue.Size = new System.Drawing.Size(168, 23);
            this.btnSetUpperRangeValue.TabIndex = 10;
            this.btnSetUpperRangeValue.Text = "DTM_SETUPPERRANGEVALUE";
            this.btnSetUpperRangeValue.UseVisualStyleBackColor = true;
            this.btnSetUpperRangeValue.Click += new System.EventHandler(this.btnSetUpperRangeValue_Click);
            // 
            // cboUnit
            // 
            this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnit.CaptionLabel = "DTM_UNIT";
            this.cboUnit.CaptionUnit = null;
            this.cboUnit.ComboWidth = 174;
            this.cboUnit.CycleTimeCombo = 0;
            this.cboUnit.DataSource = null;
            this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnit.DropDownHeight = 106;
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.DropDownWidth = 185;
            this.cboUnit.Editable = true;
            this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnit.FormatInfo = null;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.IntegralHeight = true;
            this.cboUnit.ItemHeight = 13;
            this.cboUnit.LabelTextId = "DTM_UNIT";
            this.cboUnit.LeftCombo = 140;
            this.cboUnit.LeftLabel = 0;
            this.cboUnit.LeftUnit = 320;
            this.cboUnit.Location = new System.Drawing.Point(7, 16);
            this.cboUnit.MaxDropDownItems = 8;
            this.cboUnit.MaxLength = 0;
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.ObjectNameCombo = "pdpScaleIn_unit";
            this.cboUnit.ObjectNameUnit = "";
            this.cboUnit.RegisterStatusCombo = false;
            this.cboUnit.RegisterStatusUnit = false;
            this.cboUnit.SelectedIndex = -1;
            this.cboUnit.SelectedItem = null;
            this.cboUnit.SelectedValue = null;
            this.cboUnit.SetIcon = ComboParameterIcon.Stop;
            this.cboUnit.ShowIcon = true;
            this.cboUnit.Size = new System.Drawing.Size(325, 21);
            this.cboUnit.Sorted = false;
            this.cboUnit.SuppressResize = true;
            this.cboUnit.TabIndex = 6;
            this.cboUnit.Tag = "1";
            this.cboUnit.ToolTipIcon = null;
            this.cboUnit.ToolTipText = "TOOLTIP_PARA_PDP_PV_UNIT";
            this.cboUnit.UnitTextId = "";
            this.cboUnit.VisibleLabel = true;
            this.cboUnit.VisibleUnit = true;
            this.cboUnit.WidthLabel = 110;
            this.cboUnit.WidthUnit = 5;
            // 
            // btnSetLowerRangeValue
            // 
            this.btnSetLowerRangeValue.Location = new System.Drawing.Point(146, 102);
            this.btnSetLowerRangeValue.Name = "btnSetLowerRangeValue";
            this.btnSetLowerRangeValue.Size = new System.Drawing.Size(168, 23);
            this.btnSetLowerRangeValue.TabIndex = 9;
            this.btnSetLowerRangeValue.Text = "DTM_SETLOWERRANGEVALUE";
            this.btnSetLowerRangeValue.UseVisualStyleBackColor = true;
            this.btnSetLowerRangeValue.Click += new System.EventHandler(this.btnSetLowerRangeValue_Click);
            // 
            // txtUpperRangeValue
            // 
            this.txtUpperRangeValue.AcceptsReturn = false;
            this.txtUpperRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperRangeValue.AutoSize = true;
            this.txtUpperRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperRangeValue.CaptionLabel = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.CaptionUnit = "Unit";
            this.txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeValue.CycleTimeText = 0;
            this.txtUpperRangeValue.CycleTimeUnit = 0;
            this.txtUpperRangeValue.HideSelection = true;
            this.txtUpperRangeValue.LabelTextId = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.LeftLabel = 0;
            this.txtUpperRangeValue.LeftText = 140;
            this.txtUpperRangeValue.LeftUnit = 241;
            this.txtUpperRangeValue.Lines = new string[0];
            this.txtUpperRangeValue.Location = new System.Drawing.Point(7, 76);
            this.txtUpperRangeValue.MaxLength = 32767;
            this.txtUpperRangeValue.MaxLimt = "";
            this.txtUpperRangeValue.MinLimt = "";
            this.txtUpperRangeValue.Multiline = false;
            this.txtUpperRangeValue.Name = "txtUpperRangeValue";
            this.txtUpperRangeValue.ObjectNameDispVal = "";
            this.txtUpperRangeValue.ObjectNameText = "pdpScaleIn_hiLim";
            this.txtUpperRangeValue.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtUpperRangeValue.PasswordChar = '\0';
            this.txtUpperRangeValue.ReadOnly = false;
            this.txtUpperRangeValue.RegisterStatusText = false;
            this.txtUpperRangeValue.RegisterStatusUnit = false;
            this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeValue.SetIcon = ParameterIcon.Stop;
            this.txtUpperRangeValue.SetPrecision = 4;
            this.txtUpperRangeValue.ShowIcon = true;
            this.txtUpperRangeValue.Size = new System.Drawing.Size(353, 20);
            this.txtUpperRangeValue.SuppressResize = true;
            this.txtUpperRangeValue.TabIndex = 8;
            this.txtUpperRangeValue.Tag = "1";
            this.txtUpperRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperRangeValue.TextWidth = 95;
            this.txtUpperRangeValue.ToolTipIcon = null;
            this.txtUpperRangeValue.ToolTipText = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.UnitTextId = "";
            this.txtUpperRangeValue.UseSystemPasswordChar = false;
            this.txtUpperRangeValue.VisibleLabel = true;
            this.txtUpperRangeValue.VisibleUnit = true;
            this.txtUpperRangeValue.WidthLabel = 110;
            this.txtUpperRangeValue.WidthUnit = 110;
            this.txtUpperRangeValue.WordWrap = true;
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.radioValueInput);
            this.grpSettings.Controls.Add(this.radioProcessPressureTransfer);
            this.grpSettings.Location = new System.Drawing.Point(6, 14);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(210, 161);
            this.grpSettings.TabIndex = 2;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "PAR_SETTINGS";
            // 
            // radioValueInput
            // 
            this.radioValueInput.AutoSize = true;
            this.radioValueInput.Checked = true;
            this.radioValueInput.Location = new System.Drawing.Point(6, 20);
            this.radioValueInput.Name = "radioValueInput";
            this.radioValueInput.Size = new System.Drawing.Size(123, 17);
            this.radioValueInput.TabIndex = 3;
            this.radioValueInput.TabStop = true;
            this.radioValueInput.Text = "DTM_VALUEINPUT";
            this.radioValueInput.UseVisualStyleBackColor = true;
            this.radioValueInput.CheckedChanged += new System.EventHandler(this.radioValueInput_CheckedChanged);
            // 
            // radioProcessPressureTransfer
            // 
            this.radioProcessPressureTransfer.AutoSize = true;
            this.radioProcessPressureTransfer.Location = new System.Drawing.Point(6, 49);
            this.radioProcessPressureTransfer.Name = "radioProcessPressureTransfer";
            this.radioProcessPressureTransfer.Size = new System.Drawing.Size(223, 17);
            this.radioProcessPressureTransfer.TabIndex = 4;
            this.radioProcessPressureTransfer.TabStop = true;
            this.radioProcessPressureTransfer.Text = "DTM_PROCESSPRESSURETRANSFER";
            this.radioProcessPressureTransfer.UseVisualStyleBackColor = true;
            this.radioProcessPressureTransfer.CheckedChanged += new System.EventHandler(this.radioValueInput_CheckedChanged);
            // 
            // grpPVBias
            // 
            this.grpPVBias.Controls.Add(this.grpValue2);
            this.grpPVBias.Controls.Add(this.grpSettings2);
            this.grpPVBias.Controls.Add(this.btnExecute_1);
            this.grpPVBias.Location = new System.Drawing.Point(17, 271);
            this.grpPVBias.Name = "grpPVBias";
            this.grpPVBias.Size = new System.Drawing.Size(602, 122);
            this.grpPVBias.TabIndex = 11;
            this.grpPVBias.TabStop = false;
            this.grpPVBias.Text = "PAR_PV_BIAS";
            // 
            // grpValue2
            // 
            this.grpValue2.Controls.Add(this.txtNewPV);
            this.grpValue2.Controls.Add(this.txtBiasValue);
            this.grpValue2.Location = new System.Drawing.Point(222, 12);
            this.grpValue2.Name = "grpValue2";
            this.grpValue2.Size = new System.Drawing.Size(376, 76);
            this.grpValue2.TabIndex = 16;
            this.grpValue2.TabStop = false;
            this.grpValue2.Text = "PAR_VALUE";
            // 
            // txtNewPV
            // 
            this.txtNewPV.AcceptsReturn = false;
            this.txtNewPV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNewPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNewPV.AutoSize = true;
            this.txtNewPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNewPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNewPV.CaptionLabel = "PAR_NEW_PV";
            this.txtNewPV.CaptionUnit = "Unit";
            this.txtNewPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNewPV.CycleTimeText = 0;
            this.txtNewPV.CycleTimeUnit = 0;
            this.txtNewPV.HideSelection = true;
            this.txtNewPV.LabelTextId = "PAR_NEW_PV";
            this.txtNewPV.LeftLabel = 0;
            this.txtNewPV.LeftText = 140;
            this.txtNewPV.LeftUnit = 241;
            this.txtNewPV.Lines = new string[] { " " };
            this.txtNewPV.Location = new System.Drawing.Point(9, 19);
            this.txtNewPV.MaxLength = 32767;
            this.txtNewPV.MaxLimt = "";
            this.txtNewPV.MinLimt = "";
            this.txtNewPV.Multiline = false;
            this.txtNewPV.Name = "txtNewPV";
            this.txtNewPV.ObjectNameDispVal = "";
            this.txtNewPV.ObjectNameText = "setPdpValueToInputValue_value";
            this.txtNewPV.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtNewPV.PasswordChar = '\0';
            this.txtNewPV.ReadOnly = false;
            this.txtNewPV.RegisterStatusText = false;
            this.txtNewPV.RegisterStatusUnit = false;
            this.txtNewPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPV.SetIcon = ParameterIcon.Stop;
            this.txtNewPV.SetPrecision = 4;
            this.txtNewPV.ShowIcon = true;
            this.txtNewPV.Size = new System.Drawing.Size(353, 20);
            this.txtNewPV.SuppressResize = true;
            this.txtNewPV.TabIndex = 17;
            this.txtNewPV.Tag = "";
            this.txtNewPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPV.TextWidth = 95;
            this.txtNewPV.ToolTipIcon = null;
            this.txtNewPV.ToolTipText = "TOOLTIP_PARA_PDP_PV_NEWPVBIAS";
            this.txtNewPV.UnitTextId = "";
            this.txtNewPV.UseSystemPasswordChar = false;
            this.txtNewPV.VisibleLabel = true;
            this.txtNewPV.VisibleUnit = true;
            this.txtNewPV.WidthLabel = 110;
            this.txtNewPV.WidthUnit = 110;
            this.txtNewPV.WordWrap = true;
            // 
            // txtBiasValue
            // 
            this.txtBiasValue.AcceptsReturn = false;
            this.txtBiasValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiasValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiasValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBiasValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBiasValue.AutoSize = true;
            this.txtBiasValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBiasValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBiasValue.CaptionLabel = "PAR_BIAS_VALUE";
            this.txtBiasValue.CaptionUnit = "Unit";
            this.txtBiasValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiasValue.CycleTimeText = -1;
            this.txtBiasValue.CycleTimeUnit = -1;
            this.txtBiasValue.HideSelection = true;
            this.txtBiasValue.LabelTextId = "PAR_BIAS_VALUE";
            this.txtBiasValue.LeftLabel = 0;
            this.txtBiasValue.LeftText = 140;
            this.txtBiasValue.LeftUnit = 241;
            this.txtBiasValue.Lines = new string[] { " " };
            this.txtBiasValue.Location = new System.Drawing.Point(9, 48);
            this.txtBiasValue.MaxLength = 32767;
            this.txtBiasValue.MaxLimt = "";
            this.txtBiasValue.MinLimt = "";
            this.txtBiasValue.Multiline = false;
            this.txtBiasValue.Name = "txtBiasValue";
            this.txtBiasValue.ObjectNameDispVal = "";
            this.txtBiasValue.ObjectNameText = "pdpBias_value";
            this.txtBiasValue.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtBiasValue.PasswordChar = '\0';
            this.txtBiasValue.ReadOnly = false;
            this.txtBiasValue.RegisterStatusText = false;
            this.txtBiasValue.RegisterStatusUnit = false;
            this.txtBiasValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBiasValue.SetIcon = ParameterIcon.Stop;
            this.txtBiasValue.SetPrecision = 4;
            this.txtBiasValue.ShowIcon = true;
            this.txtBiasValue.Size = new System.Drawing.Size(353, 20);
            this.txtBiasValue.SuppressResize = true;
            this.txtBiasValue.TabIndex = 2;
            this.txtBiasValue.TabStop = false;
            this.txtBiasValue.Tag = "0";
            this.txtBiasValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiasValue.TextWidth = 95;
            this.txtBiasValue.ToolTipIcon = null;
            this.txtBiasValue.ToolTipText = "TOOLTIP_PARA_PDP_PV_BIASVALUE";
            this.txtBiasValue.UnitTextId = "";
            this.txtBiasValue.UseSystemPasswordChar = false;
            this.txtBiasValue.VisibleLabel = true;
            this.txtBiasValue.VisibleUnit = true;
            this.txtBiasValue.WidthLabel = 110;
            this.txtBiasValue.WidthUnit = 110;
            this.txtBiasValue.WordWrap = true;
            // 
            // grpSettings2
            // 
            this.grpSettings2.Controls.Add(this.radioSetPVDesValue);
            this.grpSettings2.Controls.Add(this.radioSetPVBiasZero);
            this.grpSettings2.Controls.Add(this.radioResetPVBias);
            this.grpSettings2.Location = new System.Drawing.Point(6, 12);
            this.grpSettings2.Name = "grpSettings2";
            this.grpSettings2.Size = new System.Drawing.Size(210, 100);
            this.grpSettings2.TabIndex = 12;
            this.grpSettings2.TabStop = false;
            this.grpSettings2.Text = "PAR_SETTINGS";
            // 
            // radioSetPVDesValue
            // 
            this.radioSetPVDesValue.AutoSize = true;
            this.radioSetPVDesValue.Checked = true;
            this.radioSetPVDesValue.Location = new System.Drawing.Point(6, 19);
            this.radioSetPVDesValue.Name = "radioSetPVDesValue";
            this.radioSetPVDesValue.Size = new System.Drawing.Size(163, 17);
            this.radioSetPVDesValue.TabIndex = 13;
            this.radioSetPVDesValue.TabStop = true;
            this.radioSetPVDesValue.Text = "PAR_SET_PV_DES_VALUE";
            this.radioSetPVDesValue.UseVisualStyleBackColor = true;
            this.radioSetPVDesValue.CheckedChanged += new System.EventHandler(this.radioSetPVBias_CheckedChanged);
            // 
            // radioSetPVBiasZero
            // 
            this.radioSetPVBiasZero.AutoSize = true;
            this.radioSetPVBiasZero.Location = new System.Drawing.Point(6, 43);
            this.radioSetPVBiasZero.Name = "radioSetPVBiasZero";
            this.radioSetPVBiasZero.Size = new System.Drawing.Size(130, 17);
            this.radioSetPVBiasZero.TabIndex = 14;
            this.radioSetPVBiasZero.TabStop = true;
            this.radioSetPVBiasZero.Text = "PAR_SET_PV_ZERO";
            this.radioSetPVBiasZero.UseVisualStyleBackColor = true;
            this.radioSetPVBiasZero.CheckedChanged += new System.EventHandler(this.radioSetPVBias_CheckedChanged);
            // 
            // radioResetPVBias
            // 
            this.radioResetPVBias.AutoSize = true;
            this.radioResetPVBias.Location = new System.Drawing.Point(5, 69);
            this.radioResetPVBias.Name = "radioResetPVBias";
            this.radioResetPVBias.Size = new System.Drawing.Size(139, 17);
            this.radioResetPVBias.TabIndex = 15;
            this.radioResetPVBias.TabStop = true;
            this.radioResetPVBias.Text = "PAR_RESET_PV_BIAS";
            this.radioResetPVBias.UseVisualStyleBackColor = true;
            this.radioResetPVBias.CheckedChanged += new System.EventHandler(this.radioSetPVBias_CheckedChanged);
            // 
            // btnExecute_1
            // 
            this.btnExecute_1.Location = new System.Drawing.Point(511, 93);
            this.btnExecute_1.Name = "btnExecute_1";
            this.btnExecute_1.Size = new System.Drawing.Size(75, 23);
            this.btnExecute_1.TabIndex = 18;
            this.btnExecute_1.Text = "DTM_Execute";
            this.btnExecute_1.UseVisualStyleBackColor = true;
            this.btnExecute_1.Click += new System.EventHandler(this.btnExecute_1_Click);
            // 
            // grpParallelShift
            // 
            this.grpParallelShift.Controls.Add(this.btnExecute_2);
            this.grpParallelShift.Controls.Add(this.txtDesiredValue);
            this.grpParallelShift.Location = new System.Drawing.Point(17, 397);
            this.grpParallelShift.Name = "grpParallelShift";
            this.grpParallelShift.Size = new System.Drawing.Size(602, 46);
            this.grpParallelShift.TabIndex = 19;
            this.grpParallelShift.TabStop = false;
            this.grpParallelShift.Text = "DTM_PARALLELSHIFT";
            // 
            // btnExecute_2
            // 
            this.btnExecute_2.Location = new System.Drawing.Point(511, 17);
            this.btnExecute_2.Name = "btnExecute_2";
            this.btnExecute_2.Size = new System.Drawing.Size(75, 23);
            this.btnExecute_2.TabIndex = 21;
            this.btnExecute_2.Text = "DTM_Execute";
            this.btnExecute_2.UseVisualStyleBackColor = true;
            this.btnExecute_2.Click += new System.EventHandler(this.btnExecute_2_Click);
            // 
            // txtDesiredValue
            // 
            this.txtDesiredValue.AcceptsReturn = false;
            this.txtDesiredValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDesiredValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDesiredValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDesiredValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDesiredValue.AutoSize = true;
            this.txtDesiredValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDesiredValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDesiredValue.CaptionLabel = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.CaptionUnit = "%";
            this.txtDesiredValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDesiredValue.CycleTimeText = 0;
            this.txtDesiredValue.CycleTimeUnit = 0;
            this.txtDesiredValue.HideSelection = true;
            this.txtDesiredValue.LabelTextId = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.LeftLabel = 0;
            this.txtDesiredValue.LeftText = 235;
            this.txtDesiredValue.LeftUnit = 336;
            this.txtDesiredValue.Lines = new string[0];
            this.txtDesiredValue.Location = new System.Drawing.Point(8, 17);
            this.txtDesiredValue.MaxLength = 32767;
            this.txtDesiredValue.MaxLimt = "";
            this.txtDesiredValue.MinLimt = "";
            this.txtDesiredValue.Multiline = false;
            this.txtDesiredValue.Name = "txtDesiredValue";
            this.txtDesiredValue.ObjectNameDispVal = "";
            this.txtDesiredValue.ObjectNameText = "primaryValuePercentageRerangingLow";
            this.txtDesiredValue.ObjectNameUnit = "%";
            this.txtDesiredValue.PasswordChar = '\0';
            this.txtDesiredValue.ReadOnly = false;
            this.txtDesiredValue.RegisterStatusText = false;
            this.txtDesiredValue.RegisterStatusUnit = false;
            this.txtDesiredValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDesiredValue.SetIcon = ParameterIcon.Stop;
            this.txtDesiredValue.SetPrecision = 0;
            this.txtDesiredValue.ShowIcon = true;
            this.txtDesiredValue.Size = new System.Drawing.Size(367, 20);
            this.txtDesiredValue.SuppressResize = true;
            this.txtDesiredValue.TabIndex = 20;
            this.txtDesiredValue.Tag = "";
            this.txtDesiredValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesiredValue.TextWidth = 95;
            this.txtDesiredValue.ToolTipIcon = null;
            this.txtDesiredValue.ToolTipText = "";
            this.txtDesiredValue.UnitTextId = "";
            this.txtDesiredValue.UseSystemPasswordChar = false;
            this.txtDesiredValue.VisibleLabel = true;
            this.txtDesiredValue.VisibleUnit = true;
            this.txtDesiredValue.WidthLabel = 205;
            this.txtDesiredValue.WidthUnit = 30;
            this.txtDesiredValue.WordWrap = true;
            // 
            // ProcessVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpParallelShift);
            this.Controls.Add(this.grpPVBias);
            this.Controls.Add(this.grpScaling);
            this.Controls.Add(this.grpMeasuredValues);
            this.Name = "ProcessVariable";
            this.Size = new System.Drawing.Size(745, 466);
            this.VisibleChanged += new System.EventHandler(this.ProcessVariable_VisibleChanged);
            this.grpMeasuredValues.ResumeLayout(false);
            this.grpMeasuredValues.PerformLayout();
            this.grpScaling.ResumeLayout(false);
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpPVBias.ResumeLayout(false);
            this.grpValue2.ResumeLayout(false);
            this.grpValue2.PerformLayout();
            this.grpSettings2.ResumeLayout(false);
            this.grpSettings2.PerformLayout();
            this.grpParallelShift.ResumeLayout(false);
            this.grpParallelShift.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
