using System;
using DRAVEVIO.DTM500.Library;

namespace GARBEVEX
{
    /// <summary>
    /// AlwaysView class.
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region private field

        private const string COMPONENT_NAME = "DRAVEVIO DTM 266 HART StartAlways View";
        private IDlg objDlg;
        private DTGMenuManager objMenuManager;
        private int intCountrycode = 0;
        private int intMinorSoftVersion = 1;
        private int intBuildSoftVersion = 14;
        private int intHARTReadOnlyHdl = -1;
        private IResourceServer objResourceServer;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager objSequenceManager;
        private DTGSequence objEasySetupSequence;
        private DTGSequence objUploadSeq;
        private DTGSequence objDownloadSeq;
        private DTGSequence objGetDeviceInfo;
        private DTGSVItem objHardwareRevHART;
        internal IAppletItemManager objAppletItemManager;
        private DTGSVItem objSoftwareRevHART;
        private DTGSVItem objHartMappingPV;
        private DTGSVItem objHardwareRevDisplay;
        private DTGSVItem objSoftwareRevDisplay;
        private DeviceInfo objDeviceInfo;
        private DTGRecordManager objRecordMgr;
        private bool blnUploadReadActive = false;
        private bool blnUploadAdjust = false;
        private DTGSVItem objDeviceSerialNumber0;
        private DTGSVItem objDeviceSerialNumber1;
        private DTGSVItem _objSensorSerialNumber0;
        private DTGSVItem _objSensorSerialNumber1;        
        private IFDTManagerCallback objFDTManagerCallback;
        private bool blnSimMode;
        private System.Globalization.CultureInfo objCurrentFrameCulture;
        private ResponseCodesReader objResCodeReader;
        private bool blnCalibrationActive = false;
        private bool blnCommunicationActive = false;
        private int[] intarrDiagTmp = new int[4];
        private byte[] bytarrDiagbytes = new byte[6];
        string enmStr = string.Empty;
        private ItemListtype objEnumType;
        private EasySetupCalculate objEasySetupCalculate;
        private DTGSVItem objWriteProtection;
        private DTGSVItem objSwriteProtection;
        private DTGSVItem objWriteProtectionDisplay;
        private bool blnWriteLock = false;
        private SV4USER objUserLevel;
        private int intOldDataSource;

        private DTGSVItem objMfrDeviceType;
        private DTGSVItem objMfrId;
        private DTGSVItem objDeviceID;
        private DTGSVItem objDeviceSerialNumber;
        private DTGSVItem _objSensorSerialNumber;
        private DTGSVItem objDeviceSerialNumberDisplay;
        private DTGSVItem _objSensorSerialNumberDisplay;
        private bool blnAdjustUploadActive;
        private bool blnUploadActive;
        private bool blnAdjustComplete;

        private bool blnEasySetup;
        private bool blnIsConnected;
        private bool blnSimulationActive;
        private bool blnFDTItemListCall;
        private bool blnDownloadWriteActive;

        private UnitConversion objUnitConversion;
        private bool blnRecordsSequencesRegistered;
        private string strSoftwareRevision;
        private bool blnSensorPolarity;
        private ReadOnlyMode enmHARTReadOnlyMode;
        private bool blnModuleTypeUpdated;
        private int intHARTRevision;
        private bool _boolIsSwVer721;
        private int viewHandle;
        private int intViewHandle;
        private bool blnCheckEmpty;
        private long lDiagValue;
        private ulong ulErrValue;
        private bool blnSequenceCancelRequest;
        private bool blnFullDownloadRequest;
        private bool blnFullUploadRequest;
        #endregion

        #region public fields
        public event EventHandler<CustomEventArgs> OnUploadCompleted;
        public event EventHandler<CustomEventArgs> OnWriteLockCompleted;
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        public event EventHandler<CustomEventArgs> OnSimulationReadSequenceComplete;
        public event EventHandler<CustomEventArgs> OnCalibrationReadSequenceComplete;
        public event EventHandler<CustomEventArgs> OnOperateReadSequenceComplete;
        public event EventHandler<CustomEventArgs> OnParameterizeReadSequenceComplete;
        public event EventHandler<EventArgs> OnHARTReadOnlyModeChanged;
        #endregion

        #region Constructors
        public AlwaysView()
        {
            objDlg = Dlg.GetInstance;
            objResourceServer = new ResourceServer();
            objResourceServer.SetCulture("en-US");
            objCurrentFrameCulture = new System.Globalization.CultureInfo("en-US");
        }
        #endregion

        public event EventHandler<CustomEventArgs> CultureChanged;

        /// <summary>
        /// Returns the "culture" of the currently selected language
        /// </summary>
        System.Globalization.CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get { return objCurrentFrameCulture; }
        }

        /// <summary>
        /// Returns Device Connect State 
        /// </summary>
        public bool IsConnected
        {
            get { return blnIsConnected; }
        }

        /// <summary>
        /// Returns AppletItemManager
        /// </summary>
        public IAppletItemManager AppletItemManager
        {
            get
            {
                return objAppletItemManager;
            }
        }

        /// <summary>
        /// Starts a sequence 
        /// </summary>
        /// <param name="sequenceName">Sequence name</param>
        /// <returns>General codes Start/Sequence Failed</returns>
        public GeneralCodes StartSequence(string sequenceName)
        {
            // Pessimistic default: every early exit returns Sequence_Failed unless the sequence
            // layer itself reports a different code.
            GeneralCodes enmResult = GeneralCodes.Sequence_Failed;

            // A sequence is only started while the device is connected; otherwise the caller is
            // notified through SendCallBack and nothing is sent to the device.
            if (GetConnectState() != ConnectState.Connected)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                SendCallBack();
                return enmResult;
            }

            // On success the method returns GeneralCodes.OK; on failure the code from the sequence
            // layer is passed through unchanged after the callback.
            enmResult = objDtgItems.StartSequence(sequenceName);
            if(enmResult != GeneralCodes.OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, " Error in Starting Sequence");
                SendCallBack();
                return enmResult;
            }

            DebugTrace.LogError(COMPONENT_NAME, "Sequence Started Successfully");  
            return enmResult;
        }

        /// <summary>
        /// Starts/Adds a sequence to the sequence queue
        /// </summary>
        /// <param name="sequenceName">Sequence name</param>
        /// <returns>General codes Start/Sequence Failed</returns>
        public GeneralCodes StartSequenceUsingQueue(string sequenceName)
        {
            // Unlike StartSequence and ForceSequence, the failure paths here do not call
            // SendCallBack; the caller only sees the returned code.
            GeneralCodes enmResult = GeneralCodes.Sequence_Failed;

            if (GetConnectState() != ConnectState.Connected)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                return enmResult;
            }

            // Queueing goes through the frame callback, so without one nothing can be queued and
            // the request fails.
            if (objFDTManagerCallback == null)
                return enmResult;

            // Each request gets a fresh GUID as its identifier, so asking twice for the same
            // sequence name queues two separate requests.
            bool blnStatus = objFDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
            if (!blnStatus)
            {
                DebugTrace.LogError(COMPONENT_NAME, " Error in adding to the queue:" + sequenceName);
                return enmResult;
            }

            DebugTrace.LogError(COMPONENT_NAME, "Sequence added to the queue Successfully");
            // OK here only means the request was accepted into the queue, not that the sequence
            // has run.
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Forces a sequence to execute 
        /// </summary>
        /// <param name="sequenceName">Sequence name</param>
        /// <returns>General codes Start/Sequence Failed</returns>
        public GeneralCodes ForceSequence(string sequenceName)
        {
            // Same connection check and callback handling as StartSequence; only the call into the
            // sequence layer differs.
            GeneralCodes enmResult = GeneralCodes.Sequence_Failed;

            if (GetConnectState() != ConnectState.Connected)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                SendCallBack();
                return enmResult;
            }
            enmResult = objDtgItems.ForceSequence(sequenceName);
            if (enmResult != GeneralCodes.OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, " Error in Starting Sequence");
                SendCallBack();
                return enmResult;
            }

            DebugTrace.LogError(COMPONENT_NAME, "Sequence Started Successfully");
            return enmResult;
        }

        /// <summary>
        /// Refresh the Device and Attribute Info
        /// </summary>
        public void RefreshDeviceInfo()
        {
            // Device info is reloaded from the shadow "moduleType" value; if that read fails, -1
            // is passed on (see GetUIntObjectValue).
            if(objDeviceInfo != null)
            {
                objDeviceInfo.LoadDeviceInfo(GetUIntObjectValue("moduleType", true));
                objDeviceInfo.HartMappingChanged();
            }
            // The steps below read the items already refreshed on the device, so this method
            // belongs after an upload or a connect and before the views show identity data.
            UpdateDeviceId(); 
            UpdateDeviceSerialNumber();
            UpdateSensorSerialNumber();
            // Dereferences objHardwareRevHART and objDtgItems without a null check, so both must
            // be set up before the first refresh.
            UpdateHardWareRevision(objDtgItems.GetItemCurrentValue(objHardwareRevHART.ItemName));
            UpdatePrintFileName();
            UpdateSoftwareRevision(objDtgItems.GetItemCurrentValue("softwareRevisionHART", true));
            CheckSensorPolarity();
            // The upload and download sequences are rebuilt after identity and revisions are
            // updated.
            PrepareUploadDownloadSequence();
            // The sensor serial number is updated a second time, after the upload/download
            // sequences are prepared.
            UpdateSensorSerialNumber();
        }

        /// <summary>
        /// Returns  uint value of the given Object Name
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="shadow">isShadow</param>
        /// <returns>uint object value</returns>
        public int GetUIntObjectValue(string objectName, bool shadow)
        {
            // -1 is the result for every failure: unknown item name, failed read, or a null
            // reference caught below. A real value of -1 cannot be told apart from a failure.
            int uintData = -1;
            int handle = -1;
            GeneralCodes enmRslt = GeneralCodes.Not_Found;

            try
            {
                // The handle lookup is done on each call instead of being cached.
                enmRslt = objAppletItemManager.GetItemHandle(objectName, out handle);

                if (enmRslt != GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.BaseReal, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // shadow selects the shadow copy rather than the current value, as passed
                    // through to GetUInt.
                    enmRslt = objAppletItemManager.GetUInt(handle, ref uintData, shadow);

                    if (enmRslt != GeneralCodes.OK)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.BaseReal, "Failed to update the value for " + objectName);
                    }
                }

                return uintData;

            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.BaseReal, ex.Message + " " + ex.StackTrace);
                return uintData;
            }
        }

        /// <summary>
        /// Read Upload sequence handling
        /// </summary>       
        public void UploadFromDevice()
        {
            // The "upload" sequence is registered and its state handler attached only the first
            // time, so repeated uploads do not attach the handler more than once.
            objUploadSeq = objSequenceManager.GetSequenceByIdentifier("upload");
            if (objUploadSeq == null)
            {
                objUploadSeq = objSequenceManager.RegisterSequence("upload", (short)SeqSubSet.BasicSA);
                objUploadSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(uploadSeq_SequenceStateChanged);
            }
            // A failed start is only logged; no callback is raised and nothing is returned, so
            // callers learn about completion only through the state-changed handler.
            GeneralCodes enmResult = objUploadSeq.Start();
            if (enmResult != GeneralCodes.OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Error in starting the sequence:upload");
            }
        }

        /// <summary>
        /// property ResCodeReader
        /// </summary>
        ResponseCodesReader IAlwaysView.ResCodeReader
        {
            get
            {
                return objResCodeReader;
            }
        }

        /// <summary>
        /// Sim mode property
        /// </summary>
        public bool SimMode
        {
            get { return blnSimMode; }
            set { blnSimMode = value; }
        }

        /// <summary>
        /// Is Calibration Active property
        /// </summary>
        public bool IsCalibrationActive
        {
            get { return blnCalibrationActive; }
            set { blnCalibrationActive = value; }
        }

        /// <summary>
        /// Is Simulation Active property
        /// </summary>
        public bool IsSimulationActive
        {
            get { return blnSimulationActive; }
            set { blnSimulationActive = value; }
        }

        /// <summary>
        /// Is Communication Active property
        /// </summary>
        public bool CommunicationActive
        {
            get
            {
                return blnCommunicationActive;
            }

            set
            {
                // The private item is written only when the value actually changes, so setting the
                // same value again causes no write to the item store.
                if (blnCommunicationActive != value)
                {
                    blnCommunicationActive = value;
                    // The "&&private&&" prefix marks an item that lives in the item store and is
                    // not a device parameter.
                    objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        /// <summary>
        /// UserLoggin property
        /// </summary>
        public SV4USER UserLevel
        {
            get
            {
                return objUserLevel;
            }

        }

        /// <summary>
        /// Destroy and Hide do nothing and always report OK; this view has no window of its own to
        /// tear down or hide.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
    }
}
