using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

using DRAVEVIO.DTM500.Library;

using System.Resources;

namespace GARBEVEX
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {

        /// <summary>
        /// Returns whatever the menu manager holds for this identifier; no lookup or fallback is
        /// done here.
        /// </summary>
        public DTGMenu GetMenu(string menuIdentifier)
        {
            return objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// The resource server reads icons by name from the "DRAVEVIO DTM 266-HART" resource set;
        /// the result is returned as object and cast by the IResource wrapper.
        /// </summary>
        public object LoadResIcon(string resourceId)
        {
            return objResourceServer.GetIconFromFile(resourceId, "DRAVEVIO DTM 266-HART");
        }

        public object LoadResImage(string resourceId)
        {
            return objResourceServer.GetImageFromFile(resourceId, "DRAVEVIO DTM 266-HART");
        }

        /// <summary>
        /// Three outcomes: a null lookup returns the key itself, a lookup that echoes the key falls
        /// back to the string file, and any other text is returned as found.
        /// </summary>
        string IAlwaysView.LoadResString(string strResourceName)
        {
            string strDSname = objResourceServer.GetString(strResourceName);
            if (strDSname != null)
            {
                // An answer equal to the key is treated as "not translated", so the file-based
                // lookup gets a second try.
                if (strDSname.Equals(strResourceName))
                {
                    return LoadResString(strResourceName);
                }
            }
            else
            {
                // Returning the key on null means callers always get a non-null string to display.
                return strResourceName;
            }

            return strDSname;
        }

        private string LoadResString(string resourceId)
        {
            return objResourceServer.GetStringFromFile(resourceId, "DRAVEVIO DTM 266-HART");
        }

        /// <summary>
        /// Read-only view of the stored country code; nothing in this part assigns it.
        /// </summary>
        public int GetCountryCode
        {
            get
            {
                return intCountrycode;
            }
        }

        /// <summary>
        /// Raises the culture event with empty arguments; the null check skips raising when no
        /// handler is attached.
        /// </summary>
        private void OnCultureChanged()
        {
            if (CultureChanged != null)
            {
                CultureChanged(this, new CustomEventArgs());
            }
        }

        /// <summary>
        /// Passes the finished sequence name to subscribers through
        /// CustomEventArgs.GetSequenceName.
        /// </summary>
        private void SimulationReadSequenceComplete(string seqName)
        {
            if (OnSimulationReadSequenceComplete != null)
            {
                OnSimulationReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        private void CalibrationReadSequenceComplete(string seqName)
        {
            if (OnCalibrationReadSequenceComplete != null)
            {
                OnCalibrationReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        private void OperateReadSequenceComplete(string seqName)
        {
            if (OnOperateReadSequenceComplete != null)
            {
                OnOperateReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        private void ParameterizeReadSequenceComplete(string seqName)
        {
            if (OnParameterizeReadSequenceComplete != null)
            {
                OnParameterizeReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Returns an empty string when no easy setup calculator exists, so callers cannot tell "no
        /// calculator" from "valid" by the result alone.
        /// </summary>
        public string EasySetupValidate(LevelCalculationType calculationType)
        {

            if (objEasySetupCalculate != null)
            {
                return objEasySetupCalculate.EasySetupValidate(calculationType);
            }

            return string.Empty;

        }

        /// <summary>
        /// Does nothing when no easy setup calculator exists.
        /// </summary>
        public void EasySetupCalculate(LevelCalculationType calculationType)
        {
            if (objEasySetupCalculate != null)
            {
                objEasySetupCalculate.EasySetupLevelCalculation(calculationType);
            }

        }


        /// <summary>
        /// Gets current Hart sensor type
        /// </summary>
        public ModuleSensorType ModuleType
        {
            get
            {
                if (objDeviceInfo != null)
                {
                    return objDeviceInfo.ModuleType;
                }
                // With no device information yet, differential is reported so callers never see an
                // unset sensor type.
                return ModuleSensorType.DIFFERENTIAL_LENNO; // Choosing a default value
            }
        }


        #region public bool SensorPolarity
        /// <summary>
        /// Gets the sensor polarity of the connected device.
        /// </summary>
        public bool SensorPolarity
        {
            get
            {
                return blnSensorPolarity;
            }
        }
        #endregion


        #region public ReadOnlyMode GetHARTReadOnlyMode
        /// <summary>
        /// Gets whether the HART Module is in Read Only mode
        /// </summary>
        public ReadOnlyMode GetHARTReadOnlyMode
        {
            get
            {
                return enmHARTReadOnlyMode;
            }

        }
        #endregion




        #region public int HARTRevision
        /// <summary>
        /// Returns the HART revision.
        /// </summary>
        public int HARTRevision
        {
            get
            {
                return intHARTRevision;
            }
            set
            {
                intHARTRevision = value;
            }
        }
        #endregion

        #region public bool isSwVer721
        /// <summary>
        /// Check Software Revision 7.2.1 or greater
        /// </summary>
        public bool isSwVer721
        {
            get
            {
                return _boolIsSwVer721;
            }
            set
            {
                _boolIsSwVer721 = value;
            }
        }
        #endregion


        #region public bool ShowIntegrationTime
        /// <summary>
        /// Gets whether to show Integration Time or not for the current connected device
        /// </summary>
        public bool ShowIntegrationTime
        {
            get
            {
                // False while device information is missing.
                return objDeviceInfo != null && objDeviceInfo.ShowIntegrationTime;
            }
        }

        #endregion


        #region public SensorGroups SensorGroup
        /// <summary>
        /// Gets Sensor group
        /// </summary>
        public SensorGroups SensorGroup
        {
            get
            {
                if (objDeviceInfo != null)
                {
                    return objDeviceInfo.SensorGroup;
                }
                // None is reported until device information is available.
                return SensorGroups.None;
            }
        }
        #endregion


        #region public HartMappingEnm PrimaryHartMapping
        /// <summary>
        /// Gets Primary Hart mapping of the current connected device
        /// </summary>
        public HartMappingEnm PrimaryHartMapping
        {
            get 
            {
                if (objDeviceInfo != null)
                {
                    return objDeviceInfo.PrimaryHartMapping;
                }
                // PV_NONE stands for "no mapping known" until device information is loaded.
                return HartMappingEnm.PV_NONE;
            }
        }
        #endregion


        #region public HartMappingEnm SecondaryHartMapping
        /// <summary>
        /// Gets Secondary Hart mapping of the current connected device
        /// </summary>
        public HartMappingEnm SecondaryHartMapping
        {
            get
            {
                if (objDeviceInfo != null)
                {
                    return objDeviceInfo.SecondaryHartMapping;
                }
                // Uses the same PV_NONE default as the primary mapping.
                return HartMappingEnm.PV_NONE;
            }
        }
        #endregion

        #region public string SoftwareRevision
        /// <summary>
        /// Gets Current Software Revision of the current connected device  
        /// </summary>
        public string SoftwareRevision
        {
            get
            {
                return strSoftwareRevision;
            }
        }
        #endregion


        private void HARTReadOnlyModeChanged()
        {
            if (OnHARTReadOnlyModeChanged != null)
            {
                OnHARTReadOnlyModeChanged(this, new EventArgs());
            }
        }
        #region public void CallFDTItemListChanged()
        /// <summary>
        /// Call FDT Item List Changed
        /// </summary>
        public void CallFDTItemListChanged()
        {
            // The flag makes this a one-shot notice: after one forward to the frame it stays quiet
            // until something sets the flag again.
            if (objFDTManagerCallback != null && blnFDTItemListCall )
            {
                objFDTManagerCallback.OnItemListChanged(objEnumType);
                blnFDTItemListCall = false;
            }
       }
        #endregion

        #region public bool IsCommunicationSet()
        /// <summary>
        /// Reads the connect state item and tests bit 0x2; for example a value of 3 gives true and
        /// a value of 1 gives false.
        /// </summary>
        public bool IsCommunicationSet()
        {
            // The value is parsed with the frame's culture so a decimal separator from that
            // culture converts correctly; an unparsable value throws here.
            double lngConnect = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), objCurrentFrameCulture);
            if (((int)lngConnect & 0x2) != 0)
            {
                return true;
            }

            return false;
        }
        #endregion



        #region public void CallIDTMStartAlwaysCallBackMethod()
        /// <summary>
        /// Runs the diagnosis comparison and the dataset fetch on this view, each with a 70-entry
        /// array, and ignores the results.
        /// </summary>
        public void CallIDTMStartAlwaysCallBackMethod()
        {
            DatasetComparisonStatusFlag compDgsStatus = default(DatasetComparisonStatusFlag);
            StatusInformation[] arrdiffillStatus = new StatusInformation[70];
            ((IDTMStartAlwaysCallback)this).CompareOnlineDiagnosisDataset(ref compDgsStatus, ref arrdiffillStatus);


            DatasetItem[] objDatasetItem = new DatasetItem[70];
            ((IDTMStartAlwaysCallback)this).FetchDatasetforDiagnosisComparison(ref objDatasetItem);
                
        }
        #endregion





        public void IsLaunchedFromEasySetUp()
        { 
         
        }

        #region IResource Members
        

        #region Resource Members


        #region Get Icon/Images

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            return (System.Drawing.Icon)LoadResIcon(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            return (System.Drawing.Image)LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            string result = objResourceServer.GetString(ResourceId);
            if (result == ResourceId)
                result = LoadResString(ResourceId);
            return result;
        }

        #endregion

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



        #endregion



        #region IDisposable Members

        /// <summary>
        /// Releases links in order: unregister from the applet item manager, drop the frame
        /// callback, dispose the item set, then clean up the dialog. Each link is nulled so a
        /// second call does no work.
        /// </summary>
        public void Dispose()
        {
            if (objAppletItemManager != null)
            {
                objAppletItemManager.fncUnRegisterView(this);
                objAppletItemManager = null;
            }

            if (objFDTManagerCallback != null)
            {
                objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                objFDTManagerCallback = null;
            }

            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
                objDtgItems = null;
            }

            objRecordMgr = null;
            objResourceServer = null;
            objMenuManager = null;
            objSequenceManager = null;
             //Destroy the start always form.
            if (objDlg != null)
            {
                objDlg.CleanUp();
                objDlg = null;
            }
        }
        #endregion

        #region IUploadDownloadHandlingByDriver Members
        public UploadDownloadCompletionCallBack _callback { get; set; }

        /// <summary>
        /// Resets the cancel and full upload/download flags on every request, so flags from an
        /// earlier request never carry over.
        /// </summary>
        public GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress)
        {
            ((IUploadDownloadHandlingByDriver)this)._callback = callBack;
            blnSequenceCancelRequest = false;
            blnFullUploadRequest = false;
            blnFullDownloadRequest= false;


            switch (fdtRequest)
            {
                case OnlineParameterizeRequest.Upload_Parameter:
                    // In read-only mode only a reduced upload runs; menus are switched first so
                    // they match the HART revision before the sequence starts.
                    if (enmHARTReadOnlyMode == ReadOnlyMode.READ_ONLY_MODE)
                    {
                        // Revision 7 shows squawk and device lock; other revisions show
                        // configuration and write protection instead.
                        if (intHARTRevision == 7)
                        {
                            DisplaySquawkMenu(true);
                            DisplayConfigurationMenu(false);
                            DisplayDeviceLockMenu(true);
                            DisplayWriteprotectionkMenu(false);
                        }
                        else
                        {
                            DisplaySquawkMenu(false);
                            DisplayConfigurationMenu(true);
                            DisplayDeviceLockMenu(false);
                            DisplayWriteprotectionkMenu(true);
                        }
                        StartSequence("upload_RO");

                    }
                    else
                    {

                        // The flag records a full upload request. When the module type is not
                        // known yet, it is registered first and the upload does not start here.
                        blnFullUploadRequest = true;
                        if (blnModuleTypeUpdated)
                        {
                            StartSequence("upload");
                        }
                        else
                        {
                            RegUnRegModuleType(true);
                        }

                    }
                    break;

                case OnlineParameterizeRequest.Download_Parameter:
                    // No download in Read Only mode
                    if (enmHARTReadOnlyMode == ReadOnlyMode.READ_ONLY_MODE)
                    {
                        // The callback is still sent so the frame is not left waiting on a
                        // download that will never run.
                        objDlg.DTGMessageBox(((IAlwaysView)this).LoadResString("HART_READ_ONLY_MODE_NO_DOWNLOAD_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SendCallBack();
                        break;
                    }
                    else
                    {
                       
                        // Set before the branch so a pending module type registration can see a
                        // download was asked for; it is cleared when the download is forced at
                        // once.
                        blnFullDownloadRequest = true;
                        if (blnModuleTypeUpdated)
                        {
                            blnFullDownloadRequest = false;
                            ForceSequence("download");
                        }
                        else
                        {
                            RegUnRegModuleType(true);
                        }

                    }

                    
                    break;

                    

                // The callback is sent first, so the frame is told the job is done before the
                // running sequence is aborted.
                case OnlineParameterizeRequest.Cancel:
                    // send a callback if this is the end of the communication. else pass the request progress to the current sequence
                    // and call the callback later
                    SendCallBack();
                    if (objSequenceManager != null)
                    {
                        DTGSequence currentSeq = objSequenceManager.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                        // Set even when no sequence is found under the current name, so later code
                        // can see a cancel was asked for.
                        blnSequenceCancelRequest = true;
                        if (currentSeq != null)
                        {
                            currentSeq.DOAction(Sequence.Abort);
                            
                        }

                      
                    }
                    break;


                // Requests other than upload, download and cancel are acknowledged as OK with no
                // action.
                default:
                    return GeneralCodes.OK;
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// Calls the stored callback at most once per request; it is cleared after use so a later
        /// call does nothing.
        /// </summary>
        private void SendCallBack()
        {
            if (((IUploadDownloadHandlingByDriver)this)._callback != null)
            {
                ((IUploadDownloadHandlingByDriver)this)._callback(true);
                ((IUploadDownloadHandlingByDriver)this)._callback = null;
            }
        }

        /// <summary>
        /// Builds a new dictionary on every read, claiming driver handling for upload and download
        /// only; cancel is not listed.
        /// </summary>
        public IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities
        {
            get
            {
                IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> arrUploadDownload = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>();
                arrUploadDownload.Add(OnlineParameterizeRequest.Upload_Parameter, new OnlineParameterizeResponsibilities { UploadDownloadHandlingBy = ResponsibleForUploadDownload.DRIVER });
                arrUploadDownload.Add(OnlineParameterizeRequest.Download_Parameter, new OnlineParameterizeResponsibilities { UploadDownloadHandlingBy = ResponsibleForUploadDownload.DRIVER });
                return arrUploadDownload;
            }
        }
        #endregion
    }
}
