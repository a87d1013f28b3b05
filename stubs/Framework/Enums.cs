// Stand-in for the enumerations of the DTM framework library; spellings of one meaning share a value.
namespace DRAVEVIO.DTM500.Library
{
    public enum GeneralCodes
    {
        OK = 0, dtgOk = 0, ok = 0, SA_OK = 0, SUCCESS = 0, Success = 0, DTM_S_OK = 0, DTG_POSITIVE = 0,
        NotExecuted = 1, FAIL = 1, Fail = 1, Failure = 1, SA_FAIL = 1, DTM_E_ERROR = 1, Err_General = 1, INTERNAL_ERROR = 1, DTG_FAILED = 1,
        Not_Found = 2, Err_Item_Not_Found = 2, Sequence_Failed = 3, E_SEQUENCE_BLOCK = 3,
        SEQUENCING_NEVER_NEEDED = 4, E_NOTHING_TO_DO = 4, SA_FALSE = 5, S_FALSE = 5, ALREADY_REGISTERED = 6
    }

    public enum ViewResult
    {
        OK = 0, eResultSuccess = 0, Ok = 0, Success = 0, SUCCESS = 0, VIEW_OK = 0, VW_OK = 0, View_OK = 0, CONTINUE = 1, CONTINUE_SILENT = 2,
        eResultFail = 3, ERROR = 3, Error = 3, Failed = 3, Failure = 3, KO = 3, NotOk = 3, VIEW_GENERAL_ERROR = 3, View_Error = 3, View_Failed = 3,
        VW_INVALIDPARAMETER = 4, VIEW_CANCELLED = 5
    }

    public enum Severity { ERROR = 0, Error = 0, Exception = 0, INFO = 1, Information = 1, syslog_info = 1, Debug = 2, BaseReal = 3, STARTUP = 4, Warning = 5, FATAL_ERROR = 6 }

    public enum SeverityLevel
    {
        INFO = 0, INFORMATION = 0, WARNING = 1, ERR_LOW = 1, SEVERITY_MINOR = 1,
        ERROR = 2, Error = 2, FAIL = 2, LOG_SEVERITY_ERROR = 2, DTM_SEVERITY_ERROR = 2, ERR_MEDIUM = 2, SEVERITY_MAJOR = 2, MajorError = 2,
        FATAL = 3, Fatal = 3, DTM_SEVERITY_FATAL = 3, CRITICAL = 3, SEVERITY_CRITICAL = 3
    }

    // FDT user roles; in one switch: viewer/read-only (may read the device) and observer/locked, operator and "normal", technician and manager
    public enum SV4USER
    {
        Observer = 0, SV4USER_OBSERVER = 0, SV4_GUEST = 0, USER_LOCKED = 0, SV4USER_NORMAL = 0,
        Operator = 1, OPERATOR = 1, User = 1, SV4USER_OPERATOR = 1, SV4_OPERATOR = 1, SV_USER_OPERATOR = 1, SV4USER_VIEWER = 1, USER_READONLY = 1,
        MAINTENANCE = 2, SV_USER_MAINTENANCE = 2, SV4_TECHNICIAN = 2, Specialist = 3, SPECIALIST = 3, SV_USER_SPECIALIST = 3, SV4_MANAGER = 3, Service = 4
    }

    public enum ReadOnlyMode
    {
        Normal = 0, HART7ReadWriteAndTransmitterConfigurationChangedNotSet = 0, READWRITE = 0, ReadWrite = 0, Off = 0,
        HARTReadOnlyMode = 1, ReadOnly = 1, READ_ONLY_MODE = 1, READ_ONLY_MODE_ENABLED = 1, Standard = 1, HARTPVTV = 1
    }

    public enum ConnectState { NOT_CONNECTED = 0, Connected = 1, Online = 1, CONNECTED = 1, CONNECTED_ONLINE = 1, ONLINE_CONNECTED = 1 }

    public enum ItemState { STATE_SHADOW = 1, STATE_BACKGROUND_CALL = 2, STATE_CHANGED = 4 }

    // notification flags a view ignores
    public enum ParameterState { SERVICE = 32, REGISTERERROR = 64 }

    public enum AppletItemState { Create = 128 }

    public enum SVGroupTypes { GRP_CONNECTIONMANAGEMENT = 1 }

    public enum DTGSVItemType
    {
        DTGSVItem = 0, MONITOR_ITEM = 0, DTGSVItem_AppletItem = 0, TYPE_NORMAL = 0, TYPE_INTERMEDIATE = 0, Parameter = 0, DTG = 0, Notify = 0,
        DataItem = 0, Global = 0, Instance = 0, NonManageValue = 0, APPLETITEM_PRIVATE = 0,
        DTGSequence = 1, SEQUENCE_ITEM = 1, DTGSVItem_Sequence = 1, TYPE_COMPOSITE = 1, DTGRecord = 2, TYPE_RECORD = 2, DTGSVItem_Record = 2,
        DTGSVITEM_HART_DDDEFINED = 10, OUTPUT = 11, RMV_DD_DT = 12, ServerItem = 13, SourceToTarget = 14,
        dtgSVItemType_Consistent = 15, dtgSVItemType_Nonvolatile_2 = 16, NVMValue = 16
    }

    public enum DataTypeId
    {
        U8 = 1, U16 = 2, DATATYPE_UNS16 = 2, U24 = 3, DataType_Unsigned32 = 4, UnsignedInt = 4,
        INTEGER = 5, DataType_Integer = 5, INT = 5, Integer = 5, Long = 6, dtShort = 7,
        Float = 10, FLOATING_POINT = 10, DataType_Float = 10, dtFloat = 10, FLOAT = 10, DATATYPE_FLOAT = 10, TYPE_FLOAT = 10, Double = 11,
        ASCII = 20, dtAscii = 20, Packed_ASCII = 21, String = 22, STRING = 22, dtString = 22, DATATYPE_STRING = 22, ExtString = 23,
        Enum = 30, dtOption = 30, ENUM = 30, Enumerated = 30, DATATYPE_ENUM = 30, DATATYPE_ENUM_BIT = 31, Date = 40, Date_ = 40, dtTime = 41,
        Char_Array = 50, Array = 50, INT_ARRAY = 50, LIST = 50, dtBoolean = 60, BOOL = 60, DATATYPE_BOOL = 60, VAR_BOOLEAN = 60
    }

    public enum Sequence
    {
        SEQUENCE_IDLE = 0, Ready = 0, STATE_IDLE = 0, Sequence_Idle = 0, DownloadStopped = 0, Idle = 0, EXIT_POINT = 0,
        SEQUENCE_READ_ACTIVE = 1, SEQUENCE_WRITE_ACTIVE = 1, Busy = 1, STATE_READING = 1, STATE_WRITING = 1, Sequence_Write = 1, DownloadExecuted = 1, Running = 1, COMMUNICATION = 1,
        Waiting = 2, STATE_ACTIVATE_REQUESTED = 2, Sequence_Command = 2, DownloadInit = 2, Started = 2, ENTRY_POINT = 2,
        SEQUENCE_ABORT = 3, Abort = 3, AbortSequence = 3, SEQUENCE_ABOUT_TO_ABORT = 4, Error = 5, Clear = 6, Sequence_Stop = 6,
        FINISH = 7, DownloadFinished = 7, DownloadReady = 8, ACTION_ACTIVATED = 9
    }

    public enum SeqSubSet { BasicSA = 1 }

    public enum RecordState { FINISH = 0, ToNextState = 0, POS_RES = 1, NEG_RES = 2, ERROR = 3, AbortRecord = 3, RETRY = 4 }

    public enum enm_SeqKind { SEQUENCE_ORDINARY = 0 }

    public enum MenuType { Execute, NoMenu, NotShown, Side }

    public enum MenuState { Hidden = 0, Disable = 1, Enable = 3 }

    public enum ItemListtype { ListOfDatasets, ListOfAllVariables, Set, Get }

    public enum SingleDataAccessType { HartUpload, FFUpload, HartDownload, FFDownload, sdRead, sdReadConversion, sdWrite, sdWriteConversion }

    public enum DeviceStatusFlag { DeviceStatus_Ok, DeviceStatus_Error }

    public enum DatasetComparisonStatusFlag { ComparisonSame, ComparisonMismatched }

    public enum DataState { UNCHANGED = 0, CHANGED = 1, DATA_MODIFIED = 1, INVALID = 2, DATA_INVALID = 2, SYNTAX_ERROR = 3 }

    public enum OnlineParameterizeRequest { Upload_Parameter, Download_Parameter, Cancel }

    public enum ResponsibleForUploadDownload { DRIVER }

    public enum ParameterIcon { ICON_EDITABLE = 0, ParameterDynamic = 1, ICON_DYNAMIC = 1, ParameterCyclic = 2, ReadOnly = 3, Access_R_Item_R = 3, WithLock = 4, Stop = 5, Overdo = 6 }

    public enum ComboParameterIcon { NONE = 0, ComboParameterDynamic = 1, ReadOnly = 3, WithLock = 4, Stop = 5, ReadOnlyOverdo = 7 }

    public enum ChkParameterIcon { WithLock = 4 }

    public enum ConnectionState { Disconnected = 0, DISCONNECTED = 0 }

    public enum DataSource { None = 0, NONE = 0, DATABASE = 1 }

    public enum DeviceDiagnosisStatus { None = 0, NONE = 0, Normal = 0, NO_DIAGNOSIS = 0, NotAvailable = 1, RED_DIAGNOSED = 2 }

    public enum InstanceDataSet { Unknown = 0, UNKNOWN = 0, NOT_SET = 0, HasManualData = 1 }
}
