using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DRAVEVIO.DTM500.Library;
using System.Media;
using GARBEVEX;
using System.Reflection;
using DRAVEVIO.DTM500.Debugger;

namespace SOLVINIX
{
    public sealed partial class DiagnosisOverview : UserControl, IView, IResource
    {
        # region Private Methods
        private void CheckSoftwareVersion()
        {
            if (objAlwaysView != null)
            {
                if (objAlwaysView.SoftwareRevision != null)
                {
                    string[] strSwVersion = objAlwaysView.SoftwareRevision.Split('.');
                    // The revision is read as major.minor.patch. Anything with fewer than three
                    // parts leaves the flag unchanged, and a part that is not numeric makes
                    // Convert throw.
                    if (strSwVersion.Length >= 3)
                    {
                        // The last alarm time is read from the device from revision x.1.15 onward,
                        // and for any minor number above 1. For example, 2.1.14 gives false and
                        // 2.1.15 gives true. The major part is never compared.
                        if (Convert.ToInt32(strSwVersion[1]) > 1)
                        {
                            blnReadLastTimeFromDevice = true;
                        }
                        else if (Convert.ToInt32(strSwVersion[1]) == 1)
                        {
                            if (Convert.ToInt32(strSwVersion[2]) >= 15)
                            {
                                blnReadLastTimeFromDevice = true;
                            }
                            else if (Convert.ToInt32(strSwVersion[2]) < 15)
                            {
                                blnReadLastTimeFromDevice = false;
                            }
                        }
                    }
                }
            }
        }



        private void objAlwaysView_CultureChanged(object sender, GARBEVEX.CustomEventArgs e)
        {
            UpdateDisplay();
        }
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_CANCELLED;
        }
        private void InitializeOverview()
        {

            UpdateDisplay();

            // The sorter uses the current culture so that numbers and times in the columns compare
            // correctly.
            objListviewSorter = new ListViewColumnSorter(objCurrentCulture);
            prntlstviewDiagnosisRec.ListViewItemSorter = objListviewSorter;

            this.diagOverviewTree.UpdateDiagRecordingEventHandler += new System.EventHandler<CustomDiagnosisInfo>
            (this.diagOverviewTree_UpdateDiagRecordingEventHandler);

            this.diagOverviewTree.AlarmRemovedHandler += new System.EventHandler<CustomDiagnosisInfo>
            (this.RemoveAlarmFromRecording);

            diagOverviewTree.ConfigFileName = "DRAVEVIO DTM 266-HART DiagnosisConfig.xml";
            diagnosisTreeSimln.ConfigFileName = "DRAVEVIO DTM 266-HART DiagnosisConfig.xml";

            // The simulation check box decides which tree is shown and initialised.
            // blnInitializing is raised only while that tree is initialising.
            if (chkSimOffOn.CheckState == CheckState.Checked)
            {
                ShowOverviewSimln();
                blnInitializing = true;
                diagnosisTreeSimln.Initialize(objAlwaysView, DiagnosisControlType.OverviewSimulation);
                blnInitializing = false;
            }
            else
            {
                ShowOverview();
                blnInitializing = true;
                diagOverviewTree.Initialize(objAlwaysView, DiagnosisControlType.Overview);
                blnInitializing = false;
            }
        }

        private void RemoveAlarmFromRecording(object sender, CustomDiagnosisInfo e)
        {
            // Removals are tracked only while recording is on.
            if (ChkStartProtolRec.CheckState == CheckState.Unchecked)
            {
                return;
            }
            DiagNodeProperties diagNodeProp = (DiagNodeProperties)e.RadTreeNodeInfo.Tag;
            // The first removal of a listed alarm adds it to lstExAlarms. A later occurrence then
            // updates the existing row instead of adding a new one.
            if (!lstExAlarms.Contains(diagNodeProp.DisplayText))
            {
                if (FindListViewItem(diagNodeProp.DisplayText) != null)
                {
                    lstExAlarms.Add(diagNodeProp.DisplayText);
                }
            }
            else
            {
                ListViewItem item = FindListViewItem(diagNodeProp.DisplayText);
                if (item == null)
                {
                    return;
                }

                // The row's Tag is true while the alarm is active again. The Tag is reset to false
                // and the row moves to the top. A row that is already inactive is left in place.
                if (item.Tag != null && Convert.ToBoolean(item.Tag, objAlwaysView.CurrentFrameCulture))
                {
                    item.Tag = false;
                }
                else
                {
                    return;
                }
                prntlstviewDiagnosisRec.Items.Remove(item);
                prntlstviewDiagnosisRec.Items.Insert(0, item);
            }
        }

        private ListViewItem FindListViewItem(string sName)
        {
            foreach (ListViewItem item in prntlstviewDiagnosisRec.Items)
            {
                // Rows are matched on column 1, the display text. If two rows share the same text,
                // only the first one is found.
                if (item.SubItems[1].Text.Equals(sName))
                {
                    return item;
                }
            }
            return null;
        }

        private void diagOverviewTree_UpdateDiagRecordingEventHandler(object sender, CustomDiagnosisInfo e)
        {
            if (ChkStartProtolRec.CheckState == CheckState.Unchecked)
            {
                // Passive (cleared) states never ring the bell or get recorded.
                if (e.Value == (int)DiagTreeOverviewAlrmStates.Passive)
                {
                    return;
                }
                // The bell still rings when recording is off, but nothing is written to the list.
                RingAlarm();
                
                return;
            }
            try
            {
                if (e.Value == (int)DiagTreeOverviewAlrmStates.Passive)
                {
                    return;
                }

                //below cast will only work if the alram group and alarm both have same name also the 
                //datapropetry must be set as diagnosis if there more than one alarm by this name then its a issue
                DiagNodeProperties diagNodeProp = (DiagNodeProperties)e.RadTreeNodeInfo.Tag;
                RingAlarm();
                UpdateDiagnosisRecording(diagNodeProp, e.Value);
            }

            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagOverview:" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            }
            catch (Exception ex)
            {
                if (this.objDlg == null) { this.objDlg = Dlg.GetInstance; }
                this.objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, ex.Message + ex.StackTrace);
            }
        }

        private void UpdateDiagnosisRecording(DiagNodeProperties diagNodeProp, int value)
        {
            if (diagNodeProp == null)
            {
                return;
            }

            string[] strSubItems = new string[7];
            ListViewItem item;
            // An alarm that has been removed before and comes back updates its existing row. A
            // brand-new alarm adds a row instead.
            if (lstExAlarms.Contains(diagNodeProp.DisplayText))
            {
                item = FindListViewItem(diagNodeProp.DisplayText);
                if (item == null)
                {
                    return;
                }
                int alarmCount = 0;
                // Only an inactive row (Tag false) is updated. A row that is still marked active
                // is left alone, so one activation is counted only once.
                if (item.Tag != null && !Convert.ToBoolean(item.Tag, objAlwaysView.CurrentFrameCulture))
                {
                    alarmCount = int.Parse(item.SubItems[4].Text, objAlwaysView.CurrentFrameCulture) + 1;
                }
                else
                {
                    return;
                }
                prntlstviewDiagnosisRec.Items.Remove(item);
                // These three limit alarms take their count and times from the device values
                // instead of the local counter.
                if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT" || diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT" || diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
                {
                    if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT")
                    {
                        item.SubItems[4].Text = alarmPDPCounter.ToString(objAlwaysView.CurrentFrameCulture);
                        item.SubItems[5].Text = alarmPDPTime;
                        if (blnReadLastTimeFromDevice)
                        {
                            item.SubItems[6].Text = alarmPDPLastTime;
                        }
                        else
                        {
                            // Dots replace the slashes in the local time, the same as in every
                            // other time column in this list.
                            item.SubItems[6].Text = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                        }
                    }
                    else if (diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT")
                    {
                        item.SubItems[4].Text = alarmSPCounter.ToString(objAlwaysView.CurrentFrameCulture);
                        item.SubItems[5].Text = alarmSPTime;
                        if (blnReadLastTimeFromDevice)
                        {
                            item.SubItems[6].Text = alarmSPLastTime;
                        }
                        else
                        {
                            item.SubItems[6].Text = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                        }
                    }
                    else if (diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
                    {
                        item.SubItems[4].Text = alarmSTCounter.ToString(objAlwaysView.CurrentFrameCulture);
                        item.SubItems[5].Text = alarmSTTime;
                        if (blnReadLastTimeFromDevice)
                        {
                            item.SubItems[6].Text = alarmSTLastTime;
                        }
                        else
                        {
                            item.SubItems[6].Text = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                        }
                    }
                }
                else
                {
                    // Other alarms keep a local count that goes up by one each time the alarm
                    // returns.
                    item.SubItems[4].Text = alarmCount.ToString(objAlwaysView.CurrentFrameCulture);
                    item.SubItems[5].Text = "-";
                    item.SubItems[6].Text = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                }
                item.Tag = true;

                prntlstviewDiagnosisRec.Items.Insert(0, item);

            }
            else if (!lstAlarms.Contains(diagNodeProp.Name))
            {
                lstAlarms.Add(diagNodeProp.Name);
                foreach (MessageConditionStruct messCondition in diagNodeProp.MessageCondition)
                {
                    // The severity, cause and action come from the message condition that matches
                    // the reported value. If none matches, the row's columns stay null.
                    if (messCondition.value == value.ToString(objAlwaysView.CurrentFrameCulture))
                    {
                        // Commas are replaced by semicolons in the text columns, so the values do
                        // not clash with comma-separated output.
                        strSubItems[0] = messCondition.severity.Replace(',', ';');
                        strSubItems[1] = diagNodeProp.DisplayText.Replace(',', ';');
                        strSubItems[2] = messCondition.diagCause.Replace(',', ';');
                        strSubItems[3] = messCondition.diagAction.Replace(',', ';');
                        if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT" || diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT" || diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
                        {
                            if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT")
                            {
                                strSubItems[4] = alarmPDPCounter.ToString(objAlwaysView.CurrentFrameCulture);
                                strSubItems[5] = alarmPDPTime;
                                if (blnReadLastTimeFromDevice)
                                {
                                    strSubItems[6] = alarmPDPLastTime;
                                }
                                else
                                {
                                    strSubItems[6] = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                                }
                            }
                            else if (diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT")
                            {
                                strSubItems[4] = alarmSPCounter.ToString(objAlwaysView.CurrentFrameCulture);
                                strSubItems[5] = alarmSPTime;
                                if (blnReadLastTimeFromDevice)
                                {
                                    strSubItems[6] = alarmSPLastTime;
                                }
                                else
                                {
                                    strSubItems[6] = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                                }
                            }
                            else if (diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
                            {
                                strSubItems[4] = alarmSTCounter.ToString(objAlwaysView.CurrentFrameCulture);
                                strSubItems[5] = alarmSTTime;
                                if (blnReadLastTimeFromDevice)
                                {
                                    strSubItems[6] = alarmSTLastTime;
                                }
                                else
                                {
                                    strSubItems[6] = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                                }
                            }
                        }
                        else
                        {
                            // A new alarm that is not one of the limit alarms starts with a count
                            // of 1. Its first-time column shows "-".
                            strSubItems[4] = "1";
                            strSubItems[5] = "-";
                            strSubItems[6] = DateTime.Now.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                        }
                    }
                }
                item = new ListViewItem(strSubItems);
                item.Tag = false;

                // The limit is checked before the insert, so the list never grows past 100 rows.
                if (prntlstviewDiagnosisRec.Items.Count >= 100)
                {
                    // Column 4 holds the alarm count. The sort goes through the column-click
                    // handler, so the sort order it leaves decides which rows survive the cut.
                    ColumnClickEventArgs e = new ColumnClickEventArgs(4);
                    this.prntlstviewDiagnosisRec_ColumnClick(new object(), e);
                    for (int itemNum = 99; itemNum >= 49; itemNum--)
                        this.prntlstviewDiagnosisRec.Items.RemoveAt(itemNum);
                }

                //Insert the alarm in list view                       
                prntlstviewDiagnosisRec.Items.Insert(0, item);

                ListViewupdated();

                if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT")
                {
                    // Once the limit alarm is recorded, its counter item is unregistered, if it is
                    // registered.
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
        }

        private void ShowOverview()
        {
            strActiveTree = this.objAlwaysView.LoadResString("DIAG_OVERVIEW");
            this.diagOverviewTree.Visible = true;
            this.diagnosisTreeSimln.Visible = false;
            EnableDisableRecordingGrid();
        }

        private void EnableDisableRecordingGrid()
        {
            bool blnState = ChkStartProtolRec.Checked;
            this.prntlstviewDiagnosisRec.Enabled = blnState;
            this.btnDelete.Enabled = blnState;
            this.btnPrint.Enabled = blnState;
            this.btnSave.Enabled = blnState;
        }

        private void ShowOverviewSimln()
        {
            strActiveTree = this.objAlwaysView.LoadResString("DTM_SIMULATION");
            this.diagnosisTreeSimln.Visible = true;
            this.diagOverviewTree.Visible = false;
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
            if (objAlwaysView != null)
            {
                objAlwaysView.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
            }
        }

        internal void SetFDTCallBackObject(IFDTManagerCallback FDTManagerCallBack)
        {
            this.objFDTManagerRef = FDTManagerCallBack;
        }


        internal void CleanUp()
        {
            // The trees are cleaned up and the abort and culture handlers are detached only when an
            // application manager is set.
            if (objAppManager != null)
            {
                diagOverviewTree.ClearNodes();
                diagnosisTreeSimln.ClearNodes();
                diagOverviewTree.CleanUp();
                // This removal works because delegates that wrap the same method on the same
                // instance compare equal.
                objAlwaysView.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
                objAlwaysView.CultureChanged -= objAlwaysView_CultureChanged;

                objAppManager.fncUnRegisterView(diagnosisTreeSimln);
                objAppManager.fncUnRegisterView(diagOverviewTree);
            }
        }

        private void ListViewupdated()
        {
            // Disable the buttons if there is no atleast
            // one item exists in the listview.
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
            string objectName;
            int intCount;
            intCount = 0;
            string strEnmString = objDtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");
            // Positions 0 to 41 of the diagnosis bit enum are reset to 0. Empty positions are
            // skipped.
            for (intCount = 0; intCount <= 41; intCount++)
            {
                objectName = DTGHelper.FncStringValFromEnmString(ref strEnmString, intCount);
                if (!(string.IsNullOrEmpty(objectName)))
                {
                    // In simulation mode, only the conditions that are not checked are reset, so
                    // simulated ones stay active.
                    if (blnSimlnMode)
                    {
                        bool blnIsChecked = diagnosisTreeSimln.GetCheckState(objAlwaysView.LoadResString(objectName));
                        if (!blnIsChecked)
                        {
                            objDtgItems.PutItemValue(objectName, 0);
                        }
                    }
                    else
                    {
                        objDtgItems.PutItemValue(objectName, 0);
                    }
                }
            }
        }

        private void Init_199RespCodes(string enmStr)
        {
            string objectName;
            int intCount;
            intCount = 0;
            for (intCount = 0; intCount <= 44; intCount++)
            {
                objectName = DTGHelper.FncStringValFromEnmString(ref enmStr, intCount);
                if (!(string.IsNullOrEmpty(objectName)))
                {
                    if (blnSimlnMode)
                    {
                        bool blnIsChecked = diagnosisTreeSimln.GetCheckState(objAlwaysView.LoadResString(objectName));
                        if (!blnIsChecked)
                        {
                            objDtgItems.PutItemValue(objectName, 0);
                        }
                    }
                    else
                    {
                        objDtgItems.PutItemValue(objectName, 0);
                    }
                }
            }
        }

        private void InitSimlnDiag()
        {
            string objectName;
            int intCount;
            intCount = 0;
            string strEnmString = objDtgItems.FncEnumFromDdm2String("Diagnosis_Simln_Bit_Def");
            for (intCount = 0; intCount <= 44; intCount++)
            {
                objectName = DTGHelper.FncStringValFromEnmString(ref strEnmString, intCount);
                if (!(string.IsNullOrEmpty(objectName)))
                {
                    // This is the reverse of the overview reset. In simulation mode, only the
                    // checked simulation items are reset to 0.
                    if (blnSimlnMode)
                    {
                        bool blnIsChecked = diagnosisTreeSimln.GetCheckState(objAlwaysView.LoadResString(objectName));
                        if (blnIsChecked)
                        {
                            objDtgItems.PutItemValue(objectName, 0);
                        }
                    }
                    else
                    {
                        objDtgItems.PutItemValue(objectName, 0);
                    }
                }
            }
        }

        private void RingAlarm()
        {

            object objAlarmBellEnable = objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
            // The bell setting is read from the device item. A value that cannot be read as a
            // boolean makes Convert throw.
            bool blnAlarm = Convert.ToBoolean(objAlarmBellEnable, objCurrentCulture.NumberFormat);
            if (blnAlarm)
            {
                SystemSounds.Asterisk.Play();
            }
        }

        #region AddSimulation
        private void WriteSimulation()
        {
            string objectName;
            int intCount;
            bool blnIsChecked = true;
            GeneralCodes errorStatus = GeneralCodes.DTG_FAILED;
            int[] intPkt = new int[16];
            int intIndex = 0;
            int intBitIndex = 0;

            strEnmString = objDtgItems.FncEnumFromDdm2String("Diagnosis_Simln_Bit_Def");
            for (intCount = 0; intCount <= 47; intCount++)
            {
                // Bit n of the simulation mask goes into byte n / 8 at bit n % 8. For example, n =
                // 13 sets 2^5 = 32 in intPkt[1]. Only the first 6 of the 16 ints ever get bits,
                // because n stops at 47.
                intIndex = intCount / 8;
                intBitIndex = intCount % 8;
                objectName = DTGHelper.FncStringValFromEnmString(ref strEnmString, intCount);
                if (!(string.IsNullOrEmpty(objectName)))
                {
                    blnIsChecked = diagnosisTreeSimln.GetCheckState(objAlwaysView.LoadResString(objectName));
                    if (blnIsChecked)
                    {
                        // Each bit is reached only once per pass, so adding the power of two sets
                        // the bit and never carries into the next one.
                        intPkt[intIndex] = intPkt[intIndex] + Convert.ToInt32(Math.Pow(2, intBitIndex));
                    }

                }
            }
            // The status from the mask write is overwritten by the next line. Only the status-flag
            // write decides whether the sequence starts.
            errorStatus = objDtgItems.PutItemValue("diagnosisSimulationWrite", intPkt);
            errorStatus = objDtgItems.PutItemValue("diagnosisSimulationStatusWrite", 1);
            if (errorStatus == GeneralCodes.DTG_POSITIVE)
            {
                // The sequence is reused if it is still registered. The state handler is attached
                // only when the sequence is newly registered, so it is never subscribed twice.
                objWriteDiagSimulation = objSeqManager.GetSequenceByIdentifier("WRITE_DIAG_SIMLN");
                if (objWriteDiagSimulation == null)
                {
                    objWriteDiagSimulation = objSeqManager.RegisterSequence("WRITE_DIAG_SIMLN", (short)0);
                    objWriteDiagSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(writeDiagSimulation_SequenceStateChanged);
                }
                errorStatus = objWriteDiagSimulation.Start();

                if (errorStatus == GeneralCodes.DTG_POSITIVE)
                {
                    // Simulation mode is set only after the write sequence has started. If the
                    // start fails, the mode stays as it was.
                    blnSimlnMode = true;
                }
            }
        }

        private void writeDiagSimulation_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                //Switch based on the sequence command
                switch (e.SeqState)
                {
                    case Sequence.ENTRY_POINT:
                        objWriteDiagSimulation.DOAction(Sequence.ENTRY_POINT);
                        break;
                    case Sequence.COMMUNICATION:
                        blnWriteActive = true;
                        break;
                    case Sequence.EXIT_POINT:
                        // This runs only if the COMMUNICATION state was reached. An EXIT_POINT
                        // that arrives before any communication leaves the sequence registered and
                        // does not refresh the tree.
                        if(blnWriteActive) 
                        {
                            blnWriteActive = false;
                            objAlwaysView.CommunicationActive = false;
                            objSeqManager.UnRegisterSequence(objWriteDiagSimulation.Identifier);
                            diagnosisTreeSimln.FireTimerEvent();
                            // The field is cleared after unregistering, so the next
                            // WriteSimulation registers a fresh sequence and subscribes to it
                            // again.
                            objWriteDiagSimulation = null;
                        }
                        
                        break;
                    default:
                        //Unknown sequence
                        if (e.SeqState != Sequence.EXIT_POINT && objWriteDiagSimulation != null)
                        {
                            objWriteDiagSimulation.DOAction(Sequence.ENTRY_POINT);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.EXIT_POINT && objWriteDiagSimulation != null)
                {
                    objWriteDiagSimulation.DOAction(Sequence.ENTRY_POINT);
                }
            }
        }
        #endregion

        private void objAlwaysView_OnAbortSequence(object sender, GARBEVEX.AbortSeqEventArgs e)
        {
            // Only aborts of the diagnosis simulation write sequence are handled here.
            if (e.SequenceName != "WRITE_DIAG_SIMLN")
            {
                return;
            }
            // The abort event can arrive on a thread that is not the UI thread. In that case the
            // handling is marshalled to the UI thread with BeginInvoke, which does not wait for it
            // to finish.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(HandleAbortSequence));
            }
            else
            {
                HandleAbortSequence();
            }
        }

        private void HandleAbortSequence()
        {
            // The check box is set back from the simulation status first, so RestoreSimulation
            // below picks the matching branch.
            chkSimOffOn.Checked = Convert.ToBoolean(intSimulationStatus);
            RestoreSimulation();
            string strObjName;
            bool blnIsChecked;
            int intCount;
            strEnmString = objDtgItems.FncEnumFromDdm2String("Diagnosis_Simln_Bit_Def");
            for (intCount = 0; intCount <= 47; intCount++)
            {
                strObjName = DTGHelper.FncStringValFromEnmString(ref strEnmString, intCount);
                if (!(string.IsNullOrEmpty(strObjName)))
                {
                    string strNodeToken = objAlwaysView.LoadResString(strObjName);
                    blnIsChecked = diagnosisTreeSimln.GetCheckState(strNodeToken);
                    if (blnIsChecked)
                    {
                        // After an abort, every checked simulation condition is unchecked so the
                        // tree does not show conditions that were never written.
                        diagnosisTreeSimln.SetCheckState(strNodeToken, false);
                    }
                }
            }
        }

        private void RestoreSimulation()
        {
            if (chkSimOffOn.Checked)
            {
                ShowOverviewSimln();
                // Entering simulation clears the recorded alarms, and recording is switched off
                // and locked while simulation is on.
                if (prntlstviewDiagnosisRec.Items.Count > 0)
                {
                    prntlstviewDiagnosisRec.Items.Clear();
                }
                blnSimlnMode = true;
                diagnosisTreeSimln.ClearNodes();
                diagOverviewTree.ClearNodes();
                diagnosisTreeSimln.Initialize(objAlwaysView, DiagnosisControlType.OverviewSimulation);
                diagnosisTreeSimln.ClearCheckState();
                InitOverviewDiag();
                InitSimlnDiag();
                ChkStartProtolRec.CheckState = System.Windows.Forms.CheckState.Unchecked;
                ChkStartProtolRec.Enabled = false;
                blnInitializing = false;
            }
            else
            {
                blnSimlnMode = false;
                ShowOverview();
                ChkStartProtolRec.Enabled = true;
                diagOverviewTree.ClearNodes();
                diagnosisTreeSimln.ClearNodes();
                InitOverviewDiag();
                InitSimlnDiag();
                diagOverviewTree.Initialize(objAlwaysView, DiagnosisControlType.Overview);
                // Leaving simulation resets the private diagnosis status to no diagnosis after the
                // overview tree has been initialised again.
                objDtgItems.PutItemValue(
                    "&&private&&DiagnosisStatus", 
                    DeviceDiagnosisStatus.NO_DIAGNOSIS);
                blnInitializing = false;
            }
        }

        private void WriteDiagnosisFor199Resp(double[] BitValues)
        {
            // Exactly 14 entries of BitValues are read, so the array must hold at least 14. Each
            // entry is an index into the command 199 response enum string.
            for (int intCount = 0; intCount < 14;  intCount++)
            {
                string _EnumStringVal = DTGHelper.FncStringValFromEnmString(
                    ref strCommand199Responses, (int)BitValues[intCount]);
                if (!(string.IsNullOrEmpty(_EnumStringVal)))
                {
                   objDtgItems.PutItemValue(_EnumStringVal, 1);
                }
            }
        }

        /// <summary>
        /// function to handle the clear AllNodes
        /// </summary>
        internal void ClearAllNodes()
        {
            diagOverviewTree.ClearNodes();
            diagnosisTreeSimln.ClearNodes();
        }

        private void CheckAcess()
        {
            // A locked frame or any role other than maintenance or specialist blocks simulation.
            // An operator may still record alarms.
            if (blnFdtLocked || (this.objAlwaysView.UserLevel != SV4USER.MAINTENANCE && this.objAlwaysView.UserLevel != SV4USER.SPECIALIST))
            {
                if (this.objAlwaysView.UserLevel == SV4USER.OPERATOR)
                {
                    this.ChkStartProtolRec.Enabled = true;
                    this.chkSimOffOn.Enabled = false;
                }
                else
                {
                    this.chkSimOffOn.Enabled = false;
                    this.ChkStartProtolRec.Enabled = false;
                }
            }
            else
            {
                this.chkSimOffOn.Enabled = true;
                this.ChkStartProtolRec.Enabled = true;
            }
        }

        #endregion

        #region IView and IResource methods implementation
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (this.objAlwaysView == null)
            {
                return null;
            }

            return this.objAlwaysView.LoadResString(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {

            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion

        # region Protected Region
        /// <summary>
        /// The DTG items are disposed only on an explicit dispose, together with the designer
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (objDtgItems != null)
                {
                    objDtgItems.Dispose();
                    objDtgItems = null;
                }
            }
            base.Dispose(disposing);
        }
        # endregion
    }
}
