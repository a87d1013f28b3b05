// Stand-in for the enumerations of the DTM framework library; spellings of one meaning share a value.
namespace DRAVEVIO.DTM500.Library
{
    public enum GeneralCodes { OK = 0, dtgOk = 0, ok = 0, NotExecuted = 1, Not_Found = 2, Sequence_Failed = 3 }

    public enum ViewResult { OK = 0, eResultSuccess = 0, CONTINUE = 1, CONTINUE_SILENT = 2, eResultFail = 3 }

    public enum Severity { ERROR = 0, INFO = 1, Information = 1, syslog_info = 1, Debug = 2, BaseReal = 3, STARTUP = 4 }

    public enum SV4USER { Specialist = 3, Service = 4 }

    public enum ReadOnlyMode
    {
        Normal = 0, HART7ReadWriteAndTransmitterConfigurationChangedNotSet = 0,
        HARTReadOnlyMode = 1, ReadOnly = 1, READ_ONLY_MODE = 1
    }

    public enum ConnectState { Connected = 1, Online = 1 }

    public enum ItemState { STATE_SHADOW = 1, STATE_BACKGROUND_CALL = 2 }

    public enum SVGroupTypes { GRP_CONNECTIONMANAGEMENT = 1 }

    public enum DTGSVItemType
    {
        DTGSVItem = 0, DTGSequence = 1, DTGRecord = 2,
        DTGSVITEM_HART_DDDEFINED = 10, OUTPUT = 11, RMV_DD_DT = 12, ServerItem = 13, SourceToTarget = 14,
        dtgSVItemType_Consistent = 15, dtgSVItemType_Nonvolatile_2 = 16
    }

    public enum DataTypeId
    {
        U8 = 1, U16 = 2, U24 = 3, DataType_Unsigned32 = 4, INTEGER = 5, DataType_Integer = 5, Long = 6, dtShort = 7,
        Float = 10, FLOATING_POINT = 10, DataType_Float = 10, dtFloat = 10, Double = 11,
        ASCII = 20, dtAscii = 20, Packed_ASCII = 21, String = 22, STRING = 22, dtString = 22, ExtString = 23,
        Enum = 30, dtOption = 30, Date = 40, Date_ = 40, dtTime = 41, Char_Array = 50, dtBoolean = 60
    }

    public enum Sequence
    {
        SEQUENCE_IDLE = 0, Ready = 0, SEQUENCE_READ_ACTIVE = 1, SEQUENCE_WRITE_ACTIVE = 1, Busy = 1, Waiting = 2,
        SEQUENCE_ABORT = 3, Abort = 3, SEQUENCE_ABOUT_TO_ABORT = 4, Error = 5, Clear = 6, FINISH = 7
    }

    public enum SeqSubSet { BasicSA = 1 }

    public enum RecordState { FINISH = 0, POS_RES = 1, NEG_RES = 2, ERROR = 3, RETRY = 4 }

    public enum MenuType { Execute, NoMenu, NotShown, Side }

    public enum MenuState { Hidden = 0, Disable = 1, Enable = 3 }

    public enum ItemListtype { ListOfDatasets, ListOfAllVariables, Set, Get }

    public enum SingleDataAccessType { HartUpload, FFUpload, HartDownload, FFDownload, sdRead, sdReadConversion, sdWrite, sdWriteConversion }

    public enum DeviceStatusFlag { DeviceStatus_Ok, DeviceStatus_Error }

    public enum DatasetComparisonStatusFlag { ComparisonSame, ComparisonMismatched }

    public enum DataState { }

    public enum OnlineParameterizeRequest { Upload_Parameter, Download_Parameter, Cancel }

    public enum ResponsibleForUploadDownload { DRIVER }
}
