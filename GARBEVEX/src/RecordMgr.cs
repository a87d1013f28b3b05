#region -----Using Direvices-----
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Xml;
using System.Collections;
using System.Collections.ObjectModel;

#endregion

namespace GARBEVEX
{
    public class RecordMgr : IDTGSVItems
    {
        #region - Declaration -

        Collection<String> strFilterRecords;

        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        private string strComponentName = "Start Always View : Record Manager";

        DTGRecordManager objRecordMgr;
        IDlg objDlg;

        private DTGSequenceManager objSequenceManager;

        private string strResponseCode;
        private string strResponseMessage;
        private string strCommand;
        private string strErrorNotIdentified;
        private string strUndefined;
        private string strBufferOverflow;
        private string strReserved;
        private string strCheckSumErr;
        private string strOverrunErr;
        private string strParityErr;
        private string strFramingErr;
        private string strCommunicationErr;
        private int intRetryCount;

        #endregion - Declaration -

        # region - Function -

        /// <summary> Function Name   : RecordMgr [Constructor]
        /// </summary>
        public RecordMgr(DTGRecordManager recManager, DTGSequenceManager seqMgr)
        {
            objDlg = Dlg.GetInstance;
            objSequenceManager = seqMgr;
            objRecordMgr = recManager;
        }
        #endregion - Function -

        #region - Register/Unregister -
        /// <summary> Function Name   : register
        /// </summary>
        public void Register()
        {
            // Resource strings and the filter list must exist before RegisterRecordEvents.
            // Handlers use the strings, and the filter decides which records get a handler.
            LoadResourceStrings();
            RecordsNotHandled();
            objDlg = Dlg.GetInstance;
            objDlg.AppletItemMngRef = ((AlwaysView)Helper.AlwaysView).objAppletItemManager;
            objRecordMgr.RegisterAllRecords();

            //Attaching eventhandlers to record
            RegisterRecordEvents();
        }

        /// <summary> Function Name   : UnRegister
        /// </summary>
        public void UnRegister()
        {
            objRecordMgr.UnRegisterAllRecords();
        }

        #endregion

        #region - private Functions -

        /// <summary> Function Name   : record_OnRecordStateChanged(Event Handler)
        /// </summary>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            DTGRecord rec = sender as DTGRecord;
            try
            {
                if (null == rec)
                {
                    return;
                }

                // Replies are evaluated only while connected. Otherwise the record is just
                // finished.
                if (Helper.AlwaysView.IsConnected)
                {
                    HandleResponseHART(rec, rec.FetchRecordState());
                }
                else
                {
                    rec.DoAction(RecordState.FINISH);
                }
            }
            catch (Exception eException)
            {
                // Any exception is traced, and the record is still sent to FINISH.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, eException.Message);
                if (rec != null)
                {
                    rec.DoAction(RecordState.FINISH);
                }
            }
        }

        /// <summary> Function Name   : LoadResourceStrings
        /// </summary>
        private void LoadResourceStrings()
        {
            if (Helper.AlwaysView != null)
            {
                strResponseCode = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = Helper.AlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }

        /// <summary> Function Name   : AbortSequenceForRecord
        /// </summary>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            // Subscribers are notified first with the failing record and code, then with empty
            // arguments.
            if (OnAbortSequence != null)
            {
                OnAbortSequence(this, new AbortSeqEventArgs(Helper.CurrentSequenceName, recordName, responseCode));
            }
            if (OnAbortSequence != null)
            {
                OnAbortSequence(this, new AbortSeqEventArgs());
            }
            // Communication is marked inactive before the current sequence is driven to FINISH.
            if (Helper.AlwaysView.CommunicationActive == true)
                Helper.AlwaysView.CommunicationActive = false;
            string strSeqName = Helper.CurrentSequenceName;
            // With no current sequence name, only the event and the flag change take effect.
            if (string.IsNullOrEmpty(strSeqName) == false)
            {
                DTGSequence objSeq = objSequenceManager.GetSequenceByIdentifier(strSeqName);
                if (objSeq != null)
                {
                    objSeq.DOAction(Sequence.FINISH);
                }
            }
        }

        /// <summary> Function Name   : HandleResponseHART
        /// </summary>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            bool bCheck = false;
            RecordState rState = RecordState.FINISH;
            bool bWriteProtect = false;
            int responseCode = 0;
            string strMessage = ResponseHART(currentRecord, state, ref bCheck, Helper.AlwaysView.ResCodeReader, ref rState, ref bWriteProtect, ref responseCode);


            // bCheck is false when the state was neither POS_RES nor NEG_RES, or when the record
            // was skipped above.
            if (bCheck == false)
            {
                if (responseCode != 255)
                {
                    currentRecord.DoAction(RecordState.FINISH);
                }
                else
                {
                    AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                    currentRecord.DoAction(RecordState.ERROR);
                }
            }
            else
            {
                // A dialog appears only when there is text and the state is ERROR. Text paired
                // with FINISH or RETRY, as for code 8, goes to the else branch and is not shown.
                if (strMessage != String.Empty && rState == RecordState.ERROR)
                {
                    MessageBoxButtons type = MessageBoxButtons.AbortRetryIgnore;
                    // These sequences get only an OK button. Any answer aborts the sequence,
                    // because OK is handled like Abort below.
                    if (Helper.CurrentSequenceName.Equals("Seq_Write_All", StringComparison.InvariantCultureIgnoreCase) ||
                        Helper.CurrentSequenceName.Equals("WRITE_DIAG_SIMLN", StringComparison.InvariantCultureIgnoreCase) ||
                        Helper.CurrentSequenceName.Equals("SetLevelCurr", StringComparison.InvariantCultureIgnoreCase) ||
                        Helper.CurrentSequenceName.Equals("Seq_Write_CMD_45", StringComparison.InvariantCultureIgnoreCase) ||
                        Helper.CurrentSequenceName.Equals("Seq_Write_CMD_46", StringComparison.InvariantCultureIgnoreCase)
                        )
                    {
                        type = MessageBoxButtons.OK;
                    }
                    DialogResult rResult = objDlg.DTGMessageBox(strMessage, type, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, "", "", 0);

                    if (rResult == DialogResult.Abort || rResult == DialogResult.OK)
                    {
                        // The name is read before the abort. OnAbortSequence handlers and the
                        // sequence FINISH run inside that call, and the follow-up choices below
                        // must use the sequence that was running.
                        string sCurSeq = Helper.CurrentSequenceName;
                        AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                        currentRecord.DoAction(rState);

                        //HART 7 - simulation mode exit message
                        if (sCurSeq.Equals("Seq_Write_All", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (bWriteProtect == true)
                            {
                                objDlg.DTGMessageBox(Helper.AlwaysView.LoadResString("DTM_SIMCAL_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, Helper.AlwaysView.LoadResString("DTM_SIMULATION"), "", 0);

                            }
                        }

                        if (sCurSeq.Equals("Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // After an aborted download, an upload is requested under a fresh GUID
                            // to read the device values back.
                            if (Helper.FDTManagerCallback != null)
                                Helper.FDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), "upload");
                        }
                        else if (sCurSeq.Equals("Parameterize_Download_NoWrite", StringComparison.InvariantCultureIgnoreCase) || sCurSeq.Equals("Parameterize_Download_NoWrite_PStat", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Both NoWrite variants fall back to the same Parameterize_Upload.
                            if (Helper.FDTManagerCallback != null)
                                Helper.FDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), "Parameterize_Upload");
                        }
                        else if (sCurSeq.Equals("Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (Helper.FDTManagerCallback != null)
                                Helper.FDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), "Identify_Upload");
                        }
                    }
                    else if (rResult == DialogResult.Ignore)
                    {
                        // Ignore completes the record as if it succeeded, and the sequence
                        // continues.
                        currentRecord.DoAction(RecordState.FINISH);
                    }
                    else if (rResult == DialogResult.Retry)
                    {
                        // Retry hands the record back in RETRY state so the command is sent again.
                        currentRecord.DoAction(RecordState.RETRY);
                    }
                }
                else
                {
                    currentRecord.DoAction(rState == RecordState.RETRY ? RecordState.RETRY : RecordState.FINISH);
                }
            }

        }

        /// <summary> Function Name   : ResponseHART
        /// </summary>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, ref bool bCheck, ResponseCodesReader resCodeReader, ref RecordState rState, ref bool bWriteProtect, ref int responseCode)
        {
            string strtemp = string.Empty;
            rState = RecordState.FINISH;
            bCheck = false;
            // These records are finished here and return empty text. bCheck stays false, so the
            // caller finishes them through its first branch.
            if (Helper.AlwaysView.ModuleType != ModuleSensorType.DIFFERENTIAL_MINDEN) //HART 7 B2 ring
            {
                if (currentRecord.Identifier == "HART_CMD_146_R_CMD_147_W" || currentRecord.Identifier == "HART_CMD_148_R_CMD_149_W")
                {
                    currentRecord.DoAction(RecordState.FINISH);
                    return string.Empty;
                }
            }
            //hart 6 version support
            if (Helper.AlwaysView.ModuleType == ModuleSensorType.GAUGE_DIFFERENTIAL_PRESSURE
                || Helper.AlwaysView.ModuleType == ModuleSensorType.GAUGE_PRESSURE
                || Helper.AlwaysView.ModuleType == ModuleSensorType.ABSOLUTE_DIFFERENTIAL_PRESSURE
                || Helper.AlwaysView.ModuleType == ModuleSensorType.ILLEGAL_SENSOR)
            {
                if (currentRecord.Identifier == "HART_CMD_157R_CMD_158W"
                    || currentRecord.Identifier == "HART_CMD_159R_CMD_160W")
                {
                    currentRecord.DoAction(RecordState.FINISH);
                    return string.Empty;
                }
            }

            // When SensorPolarity is false, this record's reply is not evaluated.
            if (Helper.AlwaysView.SensorPolarity == false)
            {
                if (currentRecord.Identifier == "HART_CMD_242_R_243_W")
                {
                    currentRecord.DoAction(RecordState.FINISH);
                    return string.Empty;
                }
            }
            if (state == RecordState.POS_RES || state == RecordState.NEG_RES)
            {
                bCheck = true;
                int[] arrRes = currentRecord.GetRecordResponseCode();
                // The array is read as command number, response code, then a third status value.
                // At least three elements are required, or indexing throws.
                int commandNumber = arrRes[0];
                int resCode = arrRes[1];

                // Both zero means a clean reply, and 255 is also treated as FINISH here. The
                // switch below can still overwrite rState.
                if ((arrRes[1] == 0 && arrRes[2] == 0) || (resCode == 255))
                {
                    rState = RecordState.FINISH;
                }
                responseCode = resCode;
                // Codes from 0 to 127 are command response codes. Codes from 128 up have the top
                // bit set and are handled as communication errors in the else branch.
                if (resCode < 128)
                {
                    switch (resCode)
                    {
                        case 0:
                            rState = RecordState.FINISH;
                            currentRecord.DoAction(rState);
                            return string.Empty;
                        case 1:
                            strtemp = string.Empty;
                            rState = RecordState.ERROR;
                            break;

                        // Command specific error codes
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            {
                                strtemp = strResponseCode + resCode + "\n" + strCommand + commandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(commandNumber, resCode);
                                DebugTrace.LogError("Record Manager", "Command:" + commandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + resCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                                rState = RecordState.ERROR;


                                // Code 7 raises bWriteProtect. For Seq_Write_All,
                                // HandleResponseHART uses it to show the simulation exit message
                                // after the abort.
                                if (resCode == 7)
                                {
                                    bWriteProtect = true;
                                }
                                else if (resCode == 2)
                                {//HART7  //value over limit //affected 190, 191, 194, 165
                                    // On these two records code 2 is downgraded to FINISH with no
                                    // text, so the write continues without a dialog.
                                    if ((currentRecord.Identifier.Contains("HART_CMD_164_R_CMD_165_W"))
                                        || (currentRecord.Identifier.Contains("HART_CMD_199_R_10"))
                                        )
                                    {
                                        rState = RecordState.FINISH;
                                        strtemp = string.Empty;
                                    }
                                }
                            }
                            break;

                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 29:
                            strtemp = strResponseCode + resCode + "\n" + strCommand + commandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(commandNumber, resCode);
                            DebugTrace.LogError("Record Manager", "Command:" + commandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + resCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.ERROR;

                            break;

                        // Code 8 builds and logs the message but keeps FINISH, so the record
                        // completes without a dialog.
                        case 8:
                            strtemp = strResponseCode + resCode + "\n" + strCommand + commandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(commandNumber, resCode);
                            DebugTrace.LogError("Record Manager", "Command:" + commandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + resCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.FINISH;
                            break;

                        case 16:
                            strtemp = strResponseCode + resCode + "\n" + strCommand + commandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(commandNumber, resCode);
                            DebugTrace.LogError("Record Manager", "Command:" + commandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + resCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            switch (commandNumber)
                            {
                                case 158:
                                case 160:
                                case 233:
                                case 234:
                                    // Retry up to three times
                                    intRetryCount += 1;
                                    // intRetryCount is one field shared by every record and every
                                    // retrying code, and it is reset only after the limit is
                                    // passed. Failures one to three return RETRY. The fourth in a
                                    // row aborts the sequence and zeroes the counter. A success
                                    // does not reset it, so retries left over from an earlier
                                    // record count toward the limit of a later one.
                                    if (intRetryCount <= 3)
                                    {
                                        rState = RecordState.RETRY;
                                    }
                                    else
                                    {
                                        // In case we didn't get a reply for more than three times then alert the user
                                        intRetryCount = 0;
                                        rState = RecordState.ERROR;
                                        AbortSequenceForRecord(resCode, currentRecord.Identifier);
                                        currentRecord.DoAction(rState);
                                    }
                                    break;
                            }
                            rState = RecordState.ERROR;
                            break;

                        // Codes 17 and 64 finish the record silently, with no text and no log
                        // entry.
                        case 17:
                            strtemp = string.Empty;
                            rState = RecordState.FINISH;
                            break;

                        case 32:
                            // Retry up to three times
                            strtemp = string.Empty;
                            intRetryCount += 1;
                            // This uses the same shared counter and limit as above: the fourth
                            // consecutive busy reply aborts.
                            if (intRetryCount <= 3)
                            {
                                rState = RecordState.RETRY;
                            }
                            else
                            {
                                // In case we didn't get a reply for more than three times then alert the user
                                intRetryCount = 0;
                                rState = RecordState.ERROR;
                                AbortSequenceForRecord(resCode, currentRecord.Identifier);
                                currentRecord.DoAction(rState);
                            }
                            break;

                        case 64: strtemp = string.Empty;
                            rState = RecordState.FINISH; break;

                        default:
                            strtemp = strResponseCode + resCode + "\n" + strCommand + commandNumber + "\n" + strResponseMessage + resCodeReader.GetDescription(commandNumber, resCode);
                            DebugTrace.LogError("Record Manager", "Command:" + commandNumber.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + resCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            intRetryCount += 1;
                            // Unlisted codes below 128 also use the shared three-retry limit
                            // before the sequence is aborted.
                            if (intRetryCount <= 3)
                            {
                                rState = RecordState.RETRY;
                            }
                            else
                            {
                                // In case we didn't get a reply for more than three times then alert the user
                                intRetryCount = 0;
                                rState = RecordState.ERROR;
                                AbortSequenceForRecord(resCode, currentRecord.Identifier);
                                currentRecord.DoAction(rState);
                            }
                            break;
                    }
                }
                else
                {
                    strtemp = strResponseCode + resCode + "\n" + strCommand + commandNumber + "\n" + strCommunicationErr + ","
                              + strResponseMessage;
                    int intTemp;
                    // Only the top bit marks a communication error, so masking it off leaves the
                    // error flags. For example, 136 (0x88) becomes 8 and is reported as a checksum
                    // error. Each case matches exactly one flag. A byte with two flags set, such
                    // as 0x98 masking to 24, falls to the default branch and finishes silently
                    // with an empty message.
                    intTemp = resCode & 127;
                    switch (intTemp)
                    {
                        // Communication error codes
                        case 0:
                            // A plain 128 masks to 0. It gets text but rState FINISH, so
                            // HandleResponseHART never shows a dialog for it.
                            strtemp += strErrorNotIdentified;
                            rState = RecordState.FINISH;
                            break;

                        case 1:
                            strtemp += strUndefined;
                            rState = RecordState.ERROR;
                            break;

                        case 2:
                            strtemp += strBufferOverflow;
                            rState = RecordState.ERROR;
                            break;

                        case 4:
                            strtemp += strReserved;
                            rState = RecordState.ERROR;
                            break;

                        case 8:
                            strtemp += strCheckSumErr;
                            rState = RecordState.ERROR;
                            break;

                        case 16:
                            strtemp += strFramingErr;
                            rState = RecordState.ERROR;
                            break;

                        case 32:
                            strtemp += strOverrunErr;
                            rState = RecordState.ERROR;
                            break;

                        case 64:
                            strtemp += strParityErr;
                            rState = RecordState.ERROR;
                            break;

                        default:
                            strtemp = string.Empty;
                            rState = RecordState.FINISH;
                            break;
                    }
                }
            }
            return strtemp;
        }

        /// <summary> Function Name   : RecordsNotHandled
        /// </summary>
        private void RecordsNotHandled()
        {
            // Each call builds a new list, so registering twice does not duplicate entries.
            strFilterRecords = new Collection<string>();
            strFilterRecords.Add("HART_CMD_167_W");
            strFilterRecords.Add("HART_CMD_168_W");
            strFilterRecords.Add("HART_CMD_171_W");
            strFilterRecords.Add("HART_CMD_169_W");
            strFilterRecords.Add("HART_CMD_170_W");
            strFilterRecords.Add("HART_CMD_240_R_241_W");
        }

        /// <summary> Function Name   : RegisterRecordEvents
        /// </summary>
        private void RegisterRecordEvents()
        {
            List<DTGRecord> lstRecords = objRecordMgr.FetchAllRegisteredRecords();
            // A null list is logged and no handlers are attached.
            if (lstRecords == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }

            foreach (DTGRecord objRecord in lstRecords)
            {
                // Records in strFilterRecords never receive the state-change handler, so their
                // replies bypass this class.
                if (strFilterRecords.Contains(objRecord.Identifier) == false)
                {
                    objRecord.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
                }
                else
                {
                    DebugTrace.LogError(strComponentName, "Record state change event not attached:" + objRecord.Identifier);
                }
            }
        }

        #endregion - private Functions -
    }

    public class ResponseCodesReader
    {
        private XmlDocument objXmlDocument;
        Hashtable htResCodValDesc;
        Hashtable htResponseCodes;
        IAlwaysView objAlwaysView;

        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView, int hartVer)
        {
            // A null or empty name leaves every table null, so a later GetDescription call throws.
            if (string.IsNullOrEmpty(fileName))
                return;

            string responseCodeFileName = string.Empty;
            if (hartVer == 7)
            {
                // The prefix keeps the directory up to and including the last backslash. If there
                // is none, LastIndexOf gives -1, the prefix is empty, and the file is resolved
                // relative to the working directory.
                responseCodeFileName = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "ResponseCode_HART7.xml";
            }
            else
            {
                responseCodeFileName = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "ResponseCode.xml";
            }

            objXmlDocument = new XmlDocument();
            // No resolver means DTDs and external entities are not fetched while loading.
            objXmlDocument.XmlResolver = null;
            // Load throws if the file is missing. The constructor does not catch this.
            objXmlDocument.Load(responseCodeFileName);
            htResponseCodes = new Hashtable();
            objAlwaysView = objectAlwaysView;
            LoadXML();
        }

        private void LoadXML()
        {
            try
            {
                XmlNodeList xmlNodeList = objXmlDocument.SelectNodes("//ResponseCode");

                XmlNode xItem;
                string strCommand;
                string strDescription;
                foreach (var item in xmlNodeList)
                {
                    xItem = (XmlNode)item;
                    strCommand = xItem.Attributes["command"].Value;
                    if (xItem.ChildNodes.Count > 0)
                    {
                        // A new table is started for each ResponseCode element that has children.
                        // Its keys are the value attributes as strings.
                        htResCodValDesc = new Hashtable();
                        foreach (XmlNode code in xItem.ChildNodes)
                        {
                            strDescription = code.Attributes["Description"].Value.ToString();
                            if (!string.IsNullOrEmpty(strDescription))
                            {
                                strDescription = objAlwaysView.LoadResString(strDescription);
                            }
                            // Hashtable.Add throws ArgumentException on a duplicate value. Only
                            // XmlException and NullReferenceException are caught, so a duplicate
                            // escapes the constructor.
                            htResCodValDesc.Add(code.Attributes["value"].Value, strDescription);
                        }
                    }
                    // A repeated command attribute also throws ArgumentException from Add.
                    htResponseCodes.Add(strCommand, htResCodValDesc);
                }
            }
            catch (XmlException eException)
            {
                System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + eException.Message + eException.StackTrace);
            }
            catch (NullReferenceException eException)
            {
                // A missing attribute surfaces here. Entries added before it stay loaded, and the
                // rest are skipped.
                System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + eException.Message + eException.StackTrace);
            }
        }

        public string GetDescription(int commandNumber, int responseCode)
        {
            // Keys are the command and code formatted with the frame culture. They must match the
            // XML attribute text exactly; for example, command 48 is looked up as "48".
            Hashtable htResponseCodes = (Hashtable)this.htResponseCodes[commandNumber.ToString(objAlwaysView.CurrentFrameCulture)];
            // An unknown command gives an empty description rather than an error.
            if (htResponseCodes == null)
                return string.Empty;
            if (htResponseCodes.ContainsKey(responseCode.ToString(objAlwaysView.CurrentFrameCulture)))
            {
                string subString = htResponseCodes[responseCode.ToString(objAlwaysView.CurrentFrameCulture)].ToString();
                if (subString != null)
                {
                    return objAlwaysView.LoadResString(subString);
                }
            }
            return string.Empty;
        }
    }

    class BusinessRulesReader
    {
        private XmlDocument objBusinessRules;

        public BusinessRulesReader(string fileName)
        {
            // BusinessRules.xml is taken from the same directory as fileName.
            string businessRuleFile = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "BusinessRules.xml";
            // Without the file, the Helper values are left as they were.
            if (System.IO.File.Exists(businessRuleFile) == false)
                return;

            objBusinessRules = new XmlDocument();
            objBusinessRules.XmlResolver = null;
            objBusinessRules.Load(businessRuleFile);
            ReadBusinessRule();
        }

        private void ReadBusinessRule()
        {
            try
            {
                string ruleName = string.Empty;
                int value;
                string strValue = string.Empty;
                bool tryCheck;

                XmlNodeList xmlNodeList = objBusinessRules.SelectNodes("//BusinessRule");
                foreach (XmlNode item in xmlNodeList)
                {
                    ruleName = item.Attributes["RuleName"].Value;
                    // If Value is absent, strValue keeps whatever the previous rule set.
                    if (item.Attributes["Value"] != null)
                        strValue = item.Attributes["Value"].Value.ToString();

                    #region BusinessRule
                    if (ruleName == "MinorSoftwareRev")
                    {
                        // A non-numeric value fails TryParse and leaves the Helper value
                        // unchanged.
                        tryCheck = int.TryParse(strValue, out value);
                        if (tryCheck)
                            Helper.MinorSoftwareRevision = value;
                    }

                    else if (ruleName == "BuildSoftwareRev")
                    {
                        tryCheck = int.TryParse(strValue, out value);
                        if (tryCheck)
                            Helper.BuildSoftwareRevision = value;
                    }
                    else if (ruleName == "SensorTypeValue")
                    {
                        tryCheck = int.TryParse(strValue, out value);
                        if (tryCheck)
                            Helper.SensorTypeValue = value;
                    }
                    #endregion BusinessRule
                }
            }
            catch (XmlException eException)
            {
                System.Diagnostics.Trace.WriteLine("BusinessRulesReader-->" + eException.Message + eException.StackTrace);
            }
            catch (NullReferenceException eException)
            {
                System.Diagnostics.Trace.WriteLine("BusinessRulesReader-->" + eException.Message + eException.StackTrace);
            }
        }
    }
}
