using System;
using DRAVEVIO.DTM500.Library;

namespace GARBEVEX
{
    /// <summary>
    /// Routes the state changes of the registered device sequences to the write, read or
    /// parameterize-upload handler. It starts follow-up reads after certain writes and raises the
    /// completion events the views listen for. Read and write progress is kept in shared flags, so
    /// only one read and one write can be tracked at a time.
    /// </summary>
    internal sealed class SequenceMgr : IDTGSVItems
    {
        private DTGSequenceManager objSeqMgr;
        private string strComponentName = "Start Always View - Sequence Manager";
        private DTGSequence objEasySetupDownload ;
        private DTGSequence objIdentifyDownload;
        private DTGSequence objPVBiasNewValue;
        private DTGSequence objPVBiasZero;
        private DTGSequence objPVBiasReset;
        private DTGSequence objPVBiasNewValueSP;
        private DTGSequence objPVBiasZeroSP;
        private DTGSequence objPVBiasResetSP;
        private DTGSequence objParallelShiftWrite;
        private DTGSequence objWriteUserCurve;
        private DTGSequence objReadUserCurve;
        private DTGSequence objParameterizeDownloadNoWrite;
        private DTGSequence objSimulationDownload;
        private bool blnWriteActive = false;
        private DTGSequence objSetLevelCurr;
        private DTGSequence objWriteDiagSimulation;
        private DTGSequence objWriteEasySetupLRVURV;
        private DTGSequence objAdjustMountingPosition;
        private DTGSequence objWriteTransferfunction;
        private bool blnReadActive = false;
        private bool blnAdjustActive = false;
        private bool blnAdjustComplete = false;
        private DTGSequence objParameterizeDownloadNoWritePStat;

        public event EventHandler<CustomEventArgs> OnFDTManagerCallback;
        private DTGSequence objParameterizeUpload  ;
        private DTGSequence objSet20mACurr;
        private DTGSequence objSet4mACurr;
        private DTGSequence objWritePILD;
        private DTGSequence objWriteConfiguration;
        private DTGSequence objSeqDiagnosisRead ;
        private DTGSequence objReadParallelShift ;
        private DTGSequence objReadDeviceLockStatus  ;
        private DTGSequence objWriteDeviceLockStatus;
        private DTGSequence currReadSequence;
        private DTGSequence currWriteSequence;
        public event EventHandler<CustomEventArgs> OnSimulationReadComplete;
        public event EventHandler<CustomEventArgs> OnCalibrationReadComplete;
        public event EventHandler<CustomEventArgs> OnOperateReadComplete;
        public event EventHandler<CustomEventArgs> OnParameterizeReadComplete;
        public event EventHandler<CustomEventArgs> OnWriteLockComplete;

        private DTGSequence objSeqCalibrationRead;
        private DTGSequence objSeqOperateRead;
        private DTGSequence objSeqSimulationRead;

        private DTGSequence objSeqWriteProtectionRead;
        private DTGSequence objSeqWriteProtectionWrite;
        private DTGSequence objSeqWriteDeviceLock;
        private DTGSequence objSeqWriteDeviceLocking;
        private DTGSequence objSeqWritePreamble;

        private DTGSequence objDownloadSeq;
        private DTGSequence objUploadAI880 ;
        public event EventHandler<CustomEventArgs> OnFrameUploadDownladComplete;

        public SequenceMgr(DTGSequenceManager seqMgr)
        {
            objSeqMgr = seqMgr;
        }

        #region Register and Deregister classes implementing IDTGSVItems
        /// <summary>
        /// Registers every named sequence with the sequence manager and hooks its state-change
        /// handler. The handler decides which flag set a sequence uses. Sequences on
        /// OnWriteSequenceStateChanged must reach Waiting or Busy before Ready counts. Sequences on
        /// OnReadSequenceStateChanged need Busy.
        /// </summary>
        public void Register()
        {
            objEasySetupDownload = objSeqMgr.RegisterSequence("Easysetup_Download", 0);
            objEasySetupDownload.SequenceStateChanged += 
                new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objIdentifyDownload = objSeqMgr.RegisterSequence("Identify_Download", 0);
            objIdentifyDownload.SequenceStateChanged += 
                new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objPVBiasNewValue = objSeqMgr.RegisterSequence("Write_PV_Bias_Value", 0);
            objPVBiasNewValue.SequenceStateChanged +=
                new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objPVBiasReset = objSeqMgr.RegisterSequence("Write_PV_Bias_Reset", 0);
            objPVBiasReset.SequenceStateChanged +=
                new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objPVBiasZero = objSeqMgr.RegisterSequence("Write_PV_ZERO_Value", 0);
            objPVBiasZero.SequenceStateChanged +=
                new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objParallelShiftWrite = objSeqMgr.RegisterSequence("Seq_Write_CMD_180", 0);
            objParallelShiftWrite.SequenceStateChanged +=
                new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objPVBiasNewValueSP = objSeqMgr.RegisterSequence("Write_PV_Bias_Value_SP", 0);
            objPVBiasNewValueSP.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objPVBiasResetSP = objSeqMgr.RegisterSequence("Write_PV_Bias_Reset_SP", 0);
            objPVBiasResetSP.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objPVBiasZeroSP = objSeqMgr.RegisterSequence("Write_PV_ZERO_Value_SP", 0);
            objPVBiasZeroSP.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSeqSimulationRead = objSeqMgr.RegisterSequence("Seq_Read_Simulation", 0);
            objSeqSimulationRead.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            objSeqCalibrationRead = objSeqMgr.RegisterSequence("Seq_Calibration_Upload", 0);
            objSeqCalibrationRead.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            objSeqDiagnosisRead = objSeqMgr.RegisterSequence("Seq_Read_Diagnosis", 0);
            objSeqDiagnosisRead.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            objSeqOperateRead = objSeqMgr.RegisterSequence("ObserveObjects_Read", 0);
            objSeqOperateRead.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);


            objReadParallelShift = objSeqMgr.RegisterSequence("Seq_Read_ParallelShift", 0);
            objReadParallelShift.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            objReadDeviceLockStatus = objSeqMgr.RegisterSequence("ReadDeviceLockStatus", 0);
            objReadDeviceLockStatus.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            objWriteDeviceLockStatus = objSeqMgr.RegisterSequence("WriteDeviceLock", 0);
            objWriteDeviceLockStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objReadUserCurve = objSeqMgr.RegisterSequence("READ_USERCURVE", 0);
            objReadUserCurve.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objWriteUserCurve = objSeqMgr.RegisterSequence("WRITE_USERCURVE", 0);
            objWriteUserCurve.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objParameterizeDownloadNoWrite = objSeqMgr.RegisterSequence("Parameterize_Download_NoWrite", 0);
            objParameterizeDownloadNoWrite.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);


            objParameterizeDownloadNoWritePStat = objSeqMgr.RegisterSequence("Parameterize_Download_NoWrite_PStat", 0);
            objParameterizeDownloadNoWritePStat.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSimulationDownload = objSeqMgr.RegisterSequence("Seq_Write_All", 0);
            objSimulationDownload.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSetLevelCurr = objSeqMgr.RegisterSequence("SetLevelCurr", 0);
            objSetLevelCurr.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSet4mACurr = objSeqMgr.RegisterSequence("Seq_Write_CMD_45", 0);
            objSet4mACurr.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSet20mACurr = objSeqMgr.RegisterSequence("Seq_Write_CMD_46", 0);
            objSet20mACurr.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objWriteDiagSimulation = objSeqMgr.RegisterSequence("WRITE_DIAG_SIMLN", 0);
            objWriteDiagSimulation.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objWriteEasySetupLRVURV = objSeqMgr.RegisterSequence("Seq_Write_Diff_Measurmnt", 0);
            objWriteEasySetupLRVURV.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objAdjustMountingPosition = objSeqMgr.RegisterSequence("Seq_Write_Correct_Mnt_pos", 0);
            objAdjustMountingPosition.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objWriteTransferfunction = objSeqMgr.RegisterSequence("Seq_Write_TransferFun_HART_Mapping",0);
            objWriteTransferfunction.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objParameterizeUpload = objSeqMgr.RegisterSequence("Parameterize_Upload", 0);
            // Parameterize_Upload gets its own handler so it can raise OnParameterizeReadComplete.
            // It still shares blnReadActive, blnAdjustActive and blnAdjustComplete with the other
            // read sequences.
            objParameterizeUpload.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(objParameterizeUpload_SequenceStateChanged);

            objWritePILD = objSeqMgr.RegisterSequence("Seq_Write_PILD", 0);
            objWritePILD.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objWriteConfiguration = objSeqMgr.RegisterSequence("WRITE_CONFIGURATION", 0);
            objWriteConfiguration.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSeqWriteProtectionRead = objSeqMgr.RegisterSequence("WriteProtection_Read", 0);
            objSeqWriteProtectionRead.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            objSeqWriteProtectionWrite = objSeqMgr.RegisterSequence("WriteProtection_Write", 0);
            objSeqWriteProtectionWrite.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSeqWriteDeviceLock = objSeqMgr.RegisterSequence("WriteDeviceLock", 0);
            objSeqWriteDeviceLock.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSeqWriteDeviceLocking = objSeqMgr.RegisterSequence("WriteDeviceLocking", 0);
            objSeqWriteDeviceLocking.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objSeqWritePreamble = objSeqMgr.RegisterSequence("WRITE_PREAMBLE", 0);
            objSeqWritePreamble.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            #region AI880 Seq
            objUploadAI880 = objSeqMgr.RegisterSequence("upload_RO", 0);
            objUploadAI880.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // The squawk sequences are registered without a handler, so their state changes never
            // reach this class.
            objSeqMgr.RegisterSequence("WRITE_SQUAWK_START", 0);
            objSeqMgr.RegisterSequence("WRITE_SQUAWK_STOP", 0);

            #endregion AI880 Seq
        }

        public void UnRegister()
        {

        }

        #endregion

        /// <summary>
        /// Handles state changes for write sequences. A Ready is acted on only after the same
        /// handler has seen Waiting or Busy, so a Ready without a preceding run is ignored. The
        /// finished sequence is looked up from Helper.CurrentSequenceName, not from sender.
        /// </summary>
        private void OnWriteSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Waiting:
                    case Sequence.Busy:
                        blnWriteActive = true;
                        break;
                    case Sequence.Ready:
                        if (blnWriteActive)
                        {
                            // Reset before any follow-up is started. A Ready reaching this handler
                            // while the follow-up runs is then not processed a second time.
                            blnWriteActive = false;
                            DebugTrace.LogError(strComponentName,
                                "Sequence state ready for:" + Helper.CurrentSequenceName);

                            // The name is cleared right after the lookup. A later Ready with no
                            // new name set cannot resolve to this same sequence again.
                            currWriteSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                            Helper.CurrentSequenceName = string.Empty;
                            if (currWriteSequence == null)
                            {
                                return;
                            }
                            string seqName = currWriteSequence.Identifier;
                            // A finished easy-setup download starts a full parameterize upload, so
                            // the views show the values the device now holds.
                            if (seqName == "Easysetup_Download")
                            {
                                if (objParameterizeUpload != null)
                                {
                                    objParameterizeUpload.Start();
                                }
                            }
                            else if (seqName == "Seq_Write_CMD_180")
                            {
                                // After the parallel-shift write, the parallel-shift value is read
                                // back so the view reflects what the device accepted.
                                if (objReadParallelShift != null)
                                {
                                    objReadParallelShift.Start();
                                }
                            }
                            else if (seqName == "WriteDeviceLock")
                            {
                                if (OnWriteLockComplete != null)
                                {
                                    OnWriteLockComplete(this,new CustomEventArgs());
                                }
                            }
                            // Releases the communication lock for the view after any completed
                            // write, whatever its follow-up.
                            if(Helper.AlwaysView.CommunicationActive)
                            {
                                Helper.AlwaysView.CommunicationActive = false;
                            }
                            if (currWriteSequence != null)
                            {
                                // Adjust runs last, after any follow-up read was started and the
                                // lock was released.
                                currWriteSequence.Adjust();
                            }
                        }
                        break;
                    default:
                        // Any state other than Waiting, Busy or Ready clears the sequence named in
                        // Helper.CurrentSequenceName so it can be started again.
                        if (e.SeqState != Sequence.Ready)
                        {
                            currWriteSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                            if (currWriteSequence != null)
                                currWriteSequence.DOAction(Sequence.Clear);
                        }                        
                        break;
                }
            }
            catch (Exception)
            {
                // The same clear runs if handling throws, so a failing handler does not leave a
                // non-Ready sequence uncleared.
                if (e.SeqState != Sequence.Ready)
                {
                    currWriteSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                    if (currWriteSequence != null)
                        currWriteSequence.DOAction(Sequence.Clear);
                }                        
            }
        }

        /// <summary>
        /// Handles read sequences in two Ready phases. The first Ready after Busy calls Adjust and
        /// sets blnAdjustComplete. The next Ready raises the completion event for that sequence.
        /// </summary>
        private void OnReadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {

            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Ready:
                        // blnAdjustActive is set before Adjust and reset after it. If Adjust
                        // raises Ready synchronously, this branch is skipped and the second-phase
                        // branch below handles it.
                        if (blnReadActive && !blnAdjustActive)
                        {
                            blnReadActive = false;
                            blnAdjustComplete = true;
                            blnAdjustActive = true;
                            DebugTrace.LogError(strComponentName,
                                "Sequence state ready for:" + Helper.CurrentSequenceName);
                            // The sequence of this read is resolved again from
                            // Helper.CurrentSequenceName, dropping one cached by an earlier read.
                            currReadSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                            if (currReadSequence != null)
                            {
                                currReadSequence.Adjust();
                            }
                            // Cleared after Adjust, so the name is already empty when the second
                            // phase runs.
                            Helper.CurrentSequenceName = string.Empty;
                            blnAdjustActive = false;
                           
                            // Leaves the switch here, so one Ready never runs both phases in a
                            // single call.
                            break;
                        }
                        // Second phase. It runs once per first phase because the flag is reset
                        // immediately.
                        if (blnAdjustComplete)
                        {
                            blnAdjustComplete = false;
                            if (currReadSequence == null)
                            {
                                currReadSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                            }
                            if (currReadSequence == null)
                            {
                                return;
                            }
                            // Each identifier maps to exactly one notification. An identifier with
                            // no match completes silently.
                            if (currReadSequence.Identifier == "Parameterize_Upload")
                            {
                                if (OnFDTManagerCallback != null)
                                {
                                    OnFDTManagerCallback(this, new CustomEventArgs());
                                }
                            }
                            if (currReadSequence.Identifier == "Seq_Read_Simulation")
                            {
                                if (OnSimulationReadComplete != null)
                                {
                                    OnSimulationReadComplete(this, new CustomEventArgs(currReadSequence.Identifier));
                                }

                            }
                            if (currReadSequence.Identifier == "Seq_Calibration_Upload")
                            {
                                if (OnCalibrationReadComplete != null)
                                {
                                    OnCalibrationReadComplete(this, new CustomEventArgs(currReadSequence.Identifier));
                                }

                            }
                            if (currReadSequence.Identifier == "ObserveObjects_Read")
                            {
                                if (OnOperateReadComplete != null)
                                {
                                    OnOperateReadComplete(this, new CustomEventArgs(currReadSequence.Identifier));

                                }
                            }
                            // Raw upload completion also releases the communication lock in
                            // OnUploadCompletion.
                            if (currReadSequence.Identifier == "upload_RO")
                            {
                                OnUploadCompletion();
                            }
                        }
                        break;
                    // Only Busy arms the read cycle. Waiting does not, unlike the write handler.
                    case Sequence.Busy:
                        blnReadActive = true;
                        break;
                    default:
                        // States other than Ready and Busy clear the sequence so it can be
                        // restarted. The lookup refreshes the cached currReadSequence.
                        if (e.SeqState != Sequence.Ready)
                        {
                            currReadSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                            if (currReadSequence != null)
                                currReadSequence.DOAction(Sequence.Clear);
                        }
                        break;

                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Ready)
                {
                    currReadSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                    if (currReadSequence != null)
                        currReadSequence.DOAction(Sequence.Clear);
                }                    
            }
        }

        /// <summary>
        /// Releases the communication lock before notifying, so handlers of
        /// OnFrameUploadDownladComplete can start new communication.
        /// </summary>
        private void OnUploadCompletion()
        {
            Helper.AlwaysView.CommunicationActive = false;
            if (OnFrameUploadDownladComplete != null)
            {
                OnFrameUploadDownladComplete(this,new CustomEventArgs(Helper.CurrentSequenceName));
            }
        }

        /// <summary>
        /// Same two-phase Ready handling as the read handler, applied to Parameterize_Upload only.
        /// The second phase raises both the general FDT callback and the parameterize completion
        /// event.
        /// </summary>
        private void objParameterizeUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Error clears the upload directly. Other unlisted states are cleared in the
                    // default branch.
                    case Sequence.Error:
                        objParameterizeUpload.DOAction(Sequence.Clear);
                        break;

                    case Sequence.Busy:
                        blnReadActive = true;
                        break;

                    case Sequence.Ready:
                        if (blnReadActive && !blnAdjustActive)
                        {
                            blnReadActive = false;
                            blnAdjustComplete = true;
                            blnAdjustActive = true;
                            DebugTrace.LogError(strComponentName,
                                "Sequence state ready for:" + Helper.CurrentSequenceName);
                            // Cleared before Adjust here, unlike the read handler, which clears it
                            // after Adjust.
                            Helper.CurrentSequenceName = string.Empty;
                            objParameterizeUpload.Adjust();
                            // Reset after Adjust. A Ready raised during Adjust then falls to the
                            // else branch, which raises the completion events.
                            blnAdjustActive = false;
                        }
                        else if (blnAdjustComplete)
                        {
                            blnAdjustComplete = false;
                            if (objParameterizeUpload.Identifier == "Parameterize_Upload")
                            {
                                if (OnFDTManagerCallback != null)
                                {
                                    OnFDTManagerCallback(this, new CustomEventArgs());
                                }
                                if (OnParameterizeReadComplete != null)
                                {
                                    OnParameterizeReadComplete(this, new CustomEventArgs("Parameterize_Upload"));
                                }
                                                           
                            }
                         }
                        break;
                    default:
                        // Unlisted states other than Ready clear the upload so it can be started
                        // again.
                        if (e.SeqState != Sequence.Ready && objParameterizeUpload != null)
                        {
                            objParameterizeUpload.DOAction(Sequence.Clear);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Clears a non-Ready upload even when handling throws.
                if (e.SeqState != Sequence.Ready && objParameterizeUpload != null)
                {
                    objParameterizeUpload.DOAction(Sequence.Clear);
                }
            }
           
        }
    }
}
