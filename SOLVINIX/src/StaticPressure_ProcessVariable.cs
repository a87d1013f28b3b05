using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using System;
using System.Windows.Forms;

namespace SOLVINIX
{
    internal sealed partial class StaticPressure_ProcessVariable : UserControl, IView, IContextHelp
    {
        private DTGSVItems objSvItems;
        private bool blnDisposed;
        private IDlg objDlg;
        private DTGSequenceManager objSequenceManager;
        private bool blnConnected;
        private IAlwaysView objAlwaysView;
        private DTGSVItem objPrimaryValueMappingItem;
        private DTGSequence objSetLowerRangeValue;
        private DTGSequence objSetUpperRangeValue;
        private DTGSequence objReadLRVURV;
        private DTGSequence objSetPVBias;
        private DTGSequence objReadBiasValue;
        private DTGSequence objParallelShift;
        private string strDownloadName;
        private bool blnReadLRVURV;
        private bool blnSetURV;
        private bool blnSetLRV;
        private bool blnSetPVBias;
        private bool blnReadBiasValue;
        private bool blnParallelShift;
        private bool blnAdjustActive;
        private bool blnAdjustComplete;
        private bool blnRegistered;
        private IAppletItemManager objAppletItemManager;
        private string strComponentName = "Parameterize_ProcessVariable";

        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal StaticPressure_ProcessVariable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sequence manager has to be set before any button or sequence handler runs. Those
        /// handlers dereference it without checking for null.
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set { objSequenceManager = value; }
        }

        internal void ApplyUserAcess(ReadOnlyMode enmHARTReadOnlyMode)
        {
            // Access is locked if either the FDT lock is set or the HART mode is read-only.
            bool blnLocked = ParamCommonObjects.FDTLock || enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly;
            if (objAlwaysView == null)
            {
                objAlwaysView = ParamCommonObjects.AlwaysView;
            }
            // Disconnected always disables everything. When connected, the lock decides, and the
            // set-range buttons also need the transfer radio to be checked.
            if (!objAlwaysView.IsConnected)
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
            else
            {
                radioValueInput.Enabled = !blnLocked;
                radioProcessPressureTransfer.Enabled = !blnLocked;
                if (!blnLocked && radioProcessPressureTransfer.Checked)
                {
                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }
                radioSetPVDesValue.Enabled = !blnLocked;
                radioSetPVBiasZero.Enabled = !blnLocked;
                radioResetPVBias.Enabled = !blnLocked;
                btnExecute_1.Enabled = !blnLocked;
                btnExecute_2.Enabled = !blnLocked;
            }
            // The user-level check runs last, so Operator and Observer stay disabled whatever the
            // connection and lock state.
            if (objAlwaysView.UserLevel == SV4USER.Operator || objAlwaysView.UserLevel == SV4USER.Observer)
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

        internal void ApplyResources(IAlwaysView alwaysView)
        {
            if (alwaysView == null)
            {
                return;
            }
            objAlwaysView = alwaysView;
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
            // These four captions use their designer Text as the resource key, so the key comes
            // from the current caption.
            grpSettings.Text = objAlwaysView.LoadResString(grpSettings.Text);
            grpSettings2.Text = objAlwaysView.LoadResString(grpSettings2.Text);
            grpValue.Text = objAlwaysView.LoadResString(grpValue.Text);
            grpValue2.Text = objAlwaysView.LoadResString(grpValue2.Text);
            // Set in code so that it takes effect over the width set in the designer.
            cboUnit.ComboWidth = 180;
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

        private void primaryValueMappingItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // The mapping value is captured in the closure, so the queued call uses the value
                // from this notification.
                BeginInvoke(new MethodInvoker(() => OnPrimaryMappingValueChanged(e.Value)));
                return;
            }
            OnPrimaryMappingValueChanged(e.Value);
        }

        private void OnPrimaryMappingValueChanged(object value)
        {
            // In read-only mode mapping changes leave the controls alone. A null mapping item
            // means SetAppletItemManagRef has not finished.
            if (objAlwaysView != null && objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                return;
            }
            if (objPrimaryValueMappingItem == null)
            {
                return;
            }

            bool blnIsConnected = ParamCommonObjects.AlwaysView.IsConnected;
            if (blnIsConnected && radioProcessPressureTransfer.Checked)
            {
                btnSetLowerRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                btnSetUpperRangeValue.Enabled = !ParamCommonObjects.FDTLock;
            }
            else
            {
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
            }

            // A mapping of 0 hides both output fields and disables parallel shift and pressure
            // transfer, whatever the connection state.
            int intMapping = Convert.ToInt32(value, objAlwaysView.CurrentFrameCulture);
            if (intMapping == 0)
            {
                txtOutput_mA.Visible = false;
                txtOutput.Visible = false;
                grpParallelShift.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
            }
            else
            {
                txtOutput_mA.Visible = true;
                txtOutput.Visible = true;
                if (!blnIsConnected)
                {
                    grpParallelShift.Enabled = false;
                    radioProcessPressureTransfer.Enabled = false;
                }
                else
                {
                    grpParallelShift.Enabled = !ParamCommonObjects.FDTLock;
                    radioProcessPressureTransfer.Enabled = !ParamCommonObjects.FDTLock;
                }
            }

            // Mapping 1 with transfer checked means the range is taken from the live pressure. The
            // typed range boxes are disabled, and the set buttons follow the lock.
            if (intMapping == 1 && radioProcessPressureTransfer.Checked)
            {
                txtLowerRangeValue.Enabled = false;
                txtUpperRangeValue.Enabled = false;
                btnSetLowerRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                btnSetUpperRangeValue.Enabled = !ParamCommonObjects.FDTLock;
            }
        }

        private void radioValueInput_CheckedChanged(object sender, EventArgs e)
        {
            if (objPrimaryValueMappingItem == null)
            {
                return;
            }
            // The current mapping is read from the item collection here because this handler does
            // not receive it. Only mapping 1 enables the set buttons. For other mappings the
            // button states are left as they were.
            if (radioProcessPressureTransfer.Checked)
            {
                int intMapping = Convert.ToInt32(objSvItems.GetItemCurrentValue(objPrimaryValueMappingItem.ItemName), objAlwaysView.CurrentFrameCulture);
                if (intMapping == 1)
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

        private void btnSetLowerRangeValue_Click(object sender, EventArgs e)
        {
            try
            {
                // CommunicationActive is set before any sequence work. Every failure path below
                // that returns a code has to clear it again.
                objAlwaysView.CommunicationActive = true;
                objSetLowerRangeValue = objSequenceManager.GetSequenceByIdentifier("SetLowerRangeValue_PDP");
                if (objSetLowerRangeValue == null)
                {
                    objSetLowerRangeValue = objSequenceManager.RegisterSequence("SetLowerRangeValue_PDP", 0);
                    objSetLowerRangeValue.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(setLowerRangeValue_SequenceStateChanged);
                }
                // If Force does not succeed, no state change will ever reset CommunicationActive,
                // so it is reset right away. On success, the flag stays set until the read-back
                // chain finishes.
                if (objSetLowerRangeValue.Force() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnSetLowerRangeValue_Click :" + ex.Message);
            }
        }

        private void setLowerRangeValue_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Started:
                    case Sequence.Running:
                        blnSetLRV = true;
                        break;
                    case Sequence.Abort:
                    case Sequence.Error:
                        objSetLowerRangeValue.DOAction(Sequence.Abort);
                        break;
                    case Sequence.Idle:
                        // blnSetLRV is true only after Started or Running. So an Idle reported
                        // before the sequence ran, such as right after registration, does not
                        // start the read-back.
                        if (blnSetLRV)
                        {
                            blnSetLRV = false;
                            // The set sequence is unregistered before the read-back starts.
                            // Because of this, the next click registers it again and subscribes to
                            // its events afresh.
                            objSequenceManager.UnRegisterSequence(objSetLowerRangeValue.Identifier);
                            // The same read sequence is shared by set LRV, set URV and parallel
                            // shift. When it is already registered, it is reused and not
                            // subscribed a second time.
                            objReadLRVURV = objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift_SP");
                            if (objReadLRVURV == null)
                            {
                                objReadLRVURV = objSequenceManager.RegisterSequence("Seq_Read_ParallelShift_SP", 0);
                                objReadLRVURV.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(readLRVURV_SequenceStateChanged);
                            }
                            // The read-back uses Start, while the set sequences use Force. When
                            // Start does not return Success, nothing will clear the busy flag
                            // later, so it is cleared here.
                            if (objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    default:
                        if (objSetLowerRangeValue != null)
                        {
                            objSetLowerRangeValue.DOAction(Sequence.Abort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // No abort is sent on Idle, because the sequence has already finished or been
                // unregistered there.
                if (e.SeqState != Sequence.Idle && objSetLowerRangeValue != null)
                {
                    objSetLowerRangeValue.DOAction(Sequence.Abort);
                }
            }
        }

        private void readLRVURV_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Started:
                    case Sequence.Running:
                        blnReadLRVURV = true;
                        break;
                    case Sequence.Abort:
                    case Sequence.Error:
                        objReadLRVURV.DOAction(Sequence.Abort);
                        break;
                    // blnReadLRVURV and blnReadBiasValue both share blnAdjustActive and
                    // blnAdjustComplete. If Adjust raises another Idle state while it runs, that
                    // nested Idle fails the !blnAdjustActive test and can only reach the
                    // unregister branch. So the read sequence is unregistered on the first Idle
                    // after its Adjust, not inside it.
                    case Sequence.Idle:
                        if (blnReadLRVURV && !blnAdjustActive)
                        {
                            // blnAdjustComplete is set before Adjust runs. That way an Idle raised
                            // during or after the adjust finds it true and unregisters the
                            // sequence exactly once.
                            blnAdjustComplete = true;
                            blnReadLRVURV = false;
                            blnAdjustActive = true;
                            objReadLRVURV.Adjust();
                            blnAdjustActive = false;
                            // This is the end of the set-range and parallel-shift chains, where
                            // CommunicationActive goes back to false after a successful run.
                            objAlwaysView.CommunicationActive = false;
                        }
                        else if (blnAdjustComplete)
                        {
                            blnAdjustComplete = false;
                            objSequenceManager.UnRegisterSequence(objReadLRVURV.Identifier);
                        }
                        break;
                    default:
                        if (objReadLRVURV != null)
                        {
                            objReadLRVURV.DOAction(Sequence.Abort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && objReadLRVURV != null)
                {
                    objReadLRVURV.DOAction(Sequence.Abort);
                }
            }
        }

        private void btnSetUpperRangeValue_Click(object sender, EventArgs e)
        {
            try
            {
                objAlwaysView.CommunicationActive = true;
                objSetUpperRangeValue = objSequenceManager.GetSequenceByIdentifier("SetUpperRangeValue_PDP");
                if (objSetUpperRangeValue == null)
                {
                    objSetUpperRangeValue = objSequenceManager.RegisterSequence("SetUpperRangeValue_PDP", 0);
                    objSetUpperRangeValue.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(setUpperRangeValue_SequenceStateChanged);
                }
                // This mirrors the lower range value path. On failure the busy flag is released at
                // once, and on success it is released at the end of the read-back.
                if (objSetUpperRangeValue.Force() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnSetUpperRangeValue_Click :" + ex.Message);
            }
        }

        private void setUpperRangeValue_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Started:
                    case Sequence.Running:
                        blnSetURV = true;
                        break;
                    case Sequence.Abort:
                    case Sequence.Error:
                        objSetUpperRangeValue.DOAction(Sequence.Abort);
                        break;
                    case Sequence.Idle:
                        // blnSetURV guards the same way as blnSetLRV. The URV set also ends in the
                        // shared Seq_Read_ParallelShift_SP read-back.
                        if (blnSetURV)
                        {
                            blnSetURV = false;
                            objSequenceManager.UnRegisterSequence(objSetUpperRangeValue.Identifier);
                            objReadLRVURV = objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift_SP");
                            if (objReadLRVURV == null)
                            {
                                objReadLRVURV = objSequenceManager.RegisterSequence("Seq_Read_ParallelShift_SP", 0);
                                objReadLRVURV.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(readLRVURV_SequenceStateChanged);
                            }
                            if (objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    default:
                        if (objSetUpperRangeValue != null)
                        {
                            objSetUpperRangeValue.DOAction(Sequence.Abort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && objSetUpperRangeValue != null)
                {
                    objSetUpperRangeValue.DOAction(Sequence.Abort);
                }
            }
        }

        private void radioSetPVDesValue_CheckedChanged(object sender, EventArgs e)
        {
            SetSequenceName();
        }

        private void SetSequenceName()
        {
            // Only the desired-value mode needs the new value input, so the input box is shown for
            // that mode alone.
            if (radioSetPVDesValue.Checked)
            {
                txtNewPV.Visible = true;
                strDownloadName = "Write_PV_Bias_Value_SP";
                return;
            }
            txtNewPV.Visible = false;
            if (radioResetPVBias.Checked)
            {
                strDownloadName = "Write_PV_Bias_Reset_SP";
            }
            else if (radioSetPVBiasZero.Checked)
            {
                strDownloadName = "Write_PV_ZERO_Value_SP";
            }
        }

        private void btnExecute_1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The sequence name is recomputed on every click, so it always matches the radio
                // that is checked now. If no bias radio is checked, the name from the previous
                // call stays as it was.
                SetSequenceName();
                objAlwaysView.CommunicationActive = true;
                // The bias input unit is copied from the current static pressure unit before the
                // value is committed. This makes the value and the unit agree when the sequence
                // runs.
                PutObjectValue("setStaticPressureValueToInputValue_unit", GetObjectValue("staticPressureScaleIn_unit", DataTypeId.Integer, false), DataTypeId.Integer, false);
                if (radioSetPVDesValue.Checked)
                {
                    ((IRegUnregister)txtNewPV).CommitParameterChange();
                }
                else
                {
                    // For zero and reset, the input value is forced to 0 before commit, so the
                    // sequence never sends a leftover typed value.
                    PutObjectValue("setStaticPressureValueToInputValue_value", 0, DataTypeId.Float, false);
                    ((IRegUnregister)txtNewPV).CommitParameterChange();
                }
                objSetPVBias = objSequenceManager.GetSequenceByIdentifier(strDownloadName);
                if (objSetPVBias == null)
                {
                    objSetPVBias = objSequenceManager.RegisterSequence(strDownloadName, 0);
                    objSetPVBias.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(setPVBias_SequenceStateChanged);
                }
                if (objSetPVBias.Force() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnExecute_1_Click :" + ex.Message);
            }
        }

        private void setPVBias_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Started:
                    case Sequence.Running:
                        blnSetPVBias = true;
                        break;
                    case Sequence.Abort:
                    case Sequence.Error:
                        objSetPVBias.DOAction(Sequence.Abort);
                        break;
                    case Sequence.Idle:
                        // Unlike the range chain, the bias write sequence is not unregistered
                        // here. It stays registered, and later clicks reuse it without subscribing
                        // again.
                        if (blnSetPVBias)
                        {
                            blnSetPVBias = false;
                            objReadBiasValue = objSequenceManager.GetSequenceByIdentifier("Read_PV_Bias_Value_SP");
                            if (objReadBiasValue == null)
                            {
                                objReadBiasValue = objSequenceManager.RegisterSequence("Read_PV_Bias_Value_SP", 0);
                                objReadBiasValue.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(readBiasValue_SequenceStateChanged);
                            }
                            // If the bias read-back fails to start, the busy flag is released
                            // here. Otherwise it is released in
                            // readBiasValue_SequenceStateChanged.
                            if (objReadBiasValue.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    default:
                        if (objSetPVBias != null)
                        {
                            objSetPVBias.DOAction(Sequence.Abort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && objSetPVBias != null)
                {
                    objSetPVBias.DOAction(Sequence.Abort);
                }
            }
        }

        private void readBiasValue_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Started:
                    case Sequence.Running:
                        blnReadBiasValue = true;
                        break;
                    case Sequence.Abort:
                    case Sequence.Error:
                        objReadBiasValue.DOAction(Sequence.Abort);
                        break;
                    // This follows the same Idle handshake as readLRVURV_SequenceStateChanged and
                    // shares its adjust flags. A bias read and a range read must not end at the
                    // same moment.
                    case Sequence.Idle:
                        if (blnReadBiasValue && !blnAdjustActive)
                        {
                            blnAdjustComplete = true;
                            blnReadBiasValue = false;
                            blnAdjustActive = true;
                            objReadBiasValue.Adjust();
                            blnAdjustActive = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                        else if (blnAdjustComplete)
                        {
                            blnAdjustComplete = false;
                            objSequenceManager.UnRegisterSequence(objReadBiasValue.Identifier);
                        }
                        break;
                    default:
                        if (objReadBiasValue != null)
                        {
                            objReadBiasValue.DOAction(Sequence.Abort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && objReadBiasValue != null)
                {
                    objReadBiasValue.DOAction(Sequence.Abort);
                }
            }
        }

        private void btnExecute_2_Click_1(object sender, EventArgs e)
        {
            try
            {
                objAlwaysView.CommunicationActive = true;
                ((IRegUnregister)txtDesiredValue).CommitParameterChange();
                objParallelShift = objSequenceManager.GetSequenceByIdentifier("Seq_Write_CMD_180");
                if (objParallelShift == null)
                {
                    objParallelShift = objSequenceManager.RegisterSequence("Seq_Write_CMD_180", 0);
                    objParallelShift.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(parallelShift_SequenceStateChanged);
                }
                // This path uses Start, not Force. The read-back after a successful run goes
                // through the same LRV/URV read sequence as the set buttons.
                if (objParallelShift.Start() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnExecute_2_Click :" + ex.Message);
            }
        }

        private void parallelShift_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Started:
                    case Sequence.Running:
                        blnParallelShift = true;
                        break;
                    case Sequence.Abort:
                    case Sequence.Error:
                        objParallelShift.DOAction(Sequence.Abort);
                        break;
                    case Sequence.Idle:
                        // blnParallelShift keeps an Idle reported before the run from
                        // unregistering the sequence and starting the read-back.
                        if (blnParallelShift)
                        {
                            blnParallelShift = false;
                            objSequenceManager.UnRegisterSequence(objParallelShift.Identifier);
                            objReadLRVURV = objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift_SP");
                            if (objReadLRVURV == null)
                            {
                                objReadLRVURV = objSequenceManager.RegisterSequence("Seq_Read_ParallelShift_SP", 0);
                                objReadLRVURV.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(readLRVURV_SequenceStateChanged);
                            }
                            if (objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    default:
                        if (objParallelShift != null)
                        {
                            objParallelShift.DOAction(Sequence.Abort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && objParallelShift != null)
                {
                    objParallelShift.DOAction(Sequence.Abort);
                }
            }
        }

        internal void Cleanup()
        {
            try
            {
                // Cleanup runs only once. Destroy calls it, and blnDisposed stops repeated calls
                // from unregistering or disposing a second time.
                if (blnDisposed)
                {
                    return;
                }
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
                objAlwaysView = null;
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                // objSvItems is still non-null here only when the try block failed before clearing
                // it. In that case the view is unregistered once more.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                }
            }
        }

        internal void ApplyRules()
        {
            // When disconnected, this returns early, leaving the value-input radio and the bias
            // radios in their previous enable state.
            if (!objAlwaysView.IsConnected)
            {
                grpPVBias.Enabled = false;
                grpParallelShift.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
                return;
            }
            grpPVBias.Enabled = !ParamCommonObjects.FDTLock;
            grpParallelShift.Enabled = !ParamCommonObjects.FDTLock;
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
            radioProcessPressureTransfer.Enabled = !ParamCommonObjects.FDTLock;
        }

        /// <summary>
        /// The item is registered only when it is missing and is unregistered after one read. It
        /// returns a plain new object when the name is empty or the item collection is missing.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object objValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Notify);
                    }
                    objValue = objSvItems.GetItemCurrentValue(objectName);
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return objValue;
        }

        /// <summary>
        /// The result is Fail unless PutItemValue runs. The item is unregistered after the write,
        /// so each call registers it again.
        /// </summary>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            GeneralCodes result = GeneralCodes.Fail;
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Notify);
                    }
                    result = objSvItems.PutItemValue(objectName, Value);
                }
                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return result;
        }

        private void StaticPressure_ProcessVariable_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (Visible)
                {
                    RegisterCyclicObjects();
                }
                else
                {
                    UnRegisterCyclicObjects();
                }
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Exception, "Exception Occured in StaticPressure_ProcessVariable_VisibleChanged :" + ex.Message);
            }
        }

        private void RegisterCyclicObjects()
        {
            // blnRegistered stops cyclic registration from happening twice. Registration also
            // waits until there is an always-view and the control is visible.
            if (blnRegistered || objAlwaysView == null || !Visible)
            {
                return;
            }
            // The editable static pressure bindings are restored first, so a switch back from
            // read-only mode does not keep the primary value bindings.
            txtPV.ObjectNameText = "staticPressureUnitValue";
            txtPV.ObjectNameUnit = "staticPressureScaleIn_unit";
            cboUnit.Visible = true;
            cboUnitRO.Visible = false;
            txtLowerRangeValue.Visible = true;
            txtLowerRangeRO.Visible = false;
            txtUpperRangeValue.Visible = true;
            txtUpperRangeRO.Visible = false;
            // In read-only mode, cyclic values are registered only when the primary mapping is
            // static pressure. The page then shows primary value items in read-only controls. With
            // any other mapping, nothing is registered.
            if (objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                if (objAlwaysView.PrimaryHartMapping == HartMappingEnm.PV_STATIC_PRESSURE)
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

        private void RegisterControls()
        {
            IResource objResource = ParamCommonObjects.ParameterizeObject;
            txtPV.CycleTimeText = 10;
            txtPV.CycleTimeUnit = 10;
            txtPV.SetIcon = ParameterIcon.ParameterCyclic;
            ((IRegUnregister)txtPV).Register(objAppletItemManager, objResource);
            txtOutput.CycleTimeText = 10;
            txtOutput.SetIcon = ParameterIcon.ParameterCyclic;
            ((IRegUnregister)txtOutput).Register(objAppletItemManager, objResource);
            txtOutput_mA.CycleTimeText = 10;
            txtOutput_mA.SetIcon = ParameterIcon.ParameterCyclic;
            ((IRegUnregister)txtOutput_mA).Register(objAppletItemManager, objResource);
            // This is set only after all three controls registered without throwing.
            // UnRegisterCyclicObjects clears it so the next show registers again.
            blnRegistered = true;
        }

        private void UnRegisterCyclicObjects()
        {
            // Icons go back to dynamic before unregistering, so hidden controls no longer show the
            // cyclic marker.
            txtOutput.SetIcon = ParameterIcon.ParameterDynamic;
            txtOutput_mA.SetIcon = ParameterIcon.ParameterDynamic;
            txtPV.SetIcon = ParameterIcon.ParameterDynamic;
            ((IRegUnregister)txtOutput).UnRegister();
            ((IRegUnregister)txtOutput_mA).UnRegister();
            ((IRegUnregister)txtPV).UnRegister();
            blnRegistered = false;
        }

        internal void ExecuteHARTROModeRules()
        {
            RegisterCyclicObjects();
            HideShowGroups();
        }

        private void HideShowGroups()
        {
            if (objAlwaysView == null)
            {
                return;
            }
            ReadOnlyMode enmReadOnlyMode = objAlwaysView.GetHARTReadOnlyMode;
            // Bias and parallel shift are hidden in read-only mode. Listeners receive the group
            // caption together with its new visibility.
            grpPVBias.Visible = enmReadOnlyMode != ReadOnlyMode.ReadOnly;
            grpParallelShift.Visible = enmReadOnlyMode != ReadOnlyMode.ReadOnly;
            EventHandler<BusinessRuleEventArgs> handler = OnBusinessRuleExecution;
            if (handler != null)
            {
                handler(this, new BusinessRuleEventArgs(grpPVBias.Text, grpPVBias.Visible));
                handler(this, new BusinessRuleEventArgs(grpParallelShift.Text, grpParallelShift.Visible));
            }
        }

        ViewResult IView.Destroy()
        {
            Cleanup();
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
                // Notifications are skipped when lStateInfo is 0 or has bit 16 (0x10) set, and
                // also before SetAppletItemManagRef has created the item collection.
                if (lStateInfo == 0 || (lStateInfo & 16) != 0 || objSvItems == null)
                {
                    return ViewResult.Ok;
                }
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.Ok;
                }
                object objValue = objSvItems.GetItemCurrentValue(objItem);
                // The private connect item arrives as a number. It goes through double first, then
                // bool, so any nonzero value counts as connected and only 0 counts as
                // disconnected.
                if (objItem.ItemName == "&&private&&Connect")
                {
                    objValue = Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture);
                    blnConnected = Convert.ToBoolean(objValue, objAlwaysView.CurrentFrameCulture);
                    // OnConnect changes controls, so it has to run on the UI thread. When called
                    // from another thread it is queued with BeginInvoke and this method returns Ok
                    // without waiting for it.
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(OnConnect));
                    }
                    else
                    {
                        OnConnect();
                    }
                }
                else if (objItem.ItemType == DTGSVItemType.Notify)
                {
                    objItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                }
                return ViewResult.Ok;
            }
            catch (Exception ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// In HART read-only mode the enable states are left untouched, and ExecuteHARTROModeRules
        /// is not reached either. The lock flag gates the bias and parallel shift groups and the
        /// transfer radio. The set-range buttons follow only the radio state.
        /// </summary>
        private void OnConnect()
        {
            if (objAlwaysView != null && objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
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
                bool blnEnabled = !ParamCommonObjects.FDTLock;
                grpPVBias.Enabled = blnEnabled;
                grpParallelShift.Enabled = blnEnabled;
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
                radioProcessPressureTransfer.Enabled = blnEnabled;
            }
            ExecuteHARTROModeRules();
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                ViewResult result = ViewResult.Failed;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objAppletItemManager = clsAppletItemManager;
                objDlg = Dlg.GetInstance;
                objAlwaysView = ParamCommonObjects.AlwaysView;
                if (!objSvItems.RegisterFDTItems())
                {
                    return result;
                }
                if (objSvItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Notify) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
                }
                objPrimaryValueMappingItem = objSvItems.Register(DataTypeId.Integer, "primaryValueMapping", false, DTGSVItemType.Notify);
                // OnPrimaryMappingValueChanged and radioValueInput_CheckedChanged do nothing until
                // this item is set, so those handlers are inert until this point is reached.
                objPrimaryValueMappingItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(primaryValueMappingItem_ValueChanged);
                if (radioValueInput.Checked)
                {
                    btnSetLowerRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                    btnSetUpperRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                }
                ApplyRules();
                txtOutput_mA.OutputCurrent = true;
                return ViewResult.Ok;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Failed;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        int IContextHelp.ContextHelpID
        {
            get { return 0; }
        }
    }
}
