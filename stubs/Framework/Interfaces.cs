// Stand-in for the framework's view, start-always, resource, upload/download, item manager, dialog and FDT callback interfaces and the data they pass.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface IView
    {
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
        ViewResult Show();
        ViewResult Hide();
        ViewResult Destroy();
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
    }

    public interface IDTMStartAlwaysCallback
    {
        bool Initialize(IFDTManagerCallback fDTManagerCallback);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type);
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo);
    }

    public interface IResource
    {
        Icon GetIconFromResource(string ResourceId);
        Image GetImageFromResource(string ResourceId);
        string GetTextFromResource(string ResourceId);
        bool IsLaunchedfromMDI { set; }
        void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo);
        void UpdateParameterDataState(string ObjectName, DataState ParameterState);
        void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError);
        void IsLaunchedFromEasySetUp();
    }

    public delegate void UploadDownloadCompletionCallBack(bool success);

    public interface IFrameProgress
    {
    }

    public interface IUploadDownloadHandlingByDriver
    {
        UploadDownloadCompletionCallBack _callback { get; set; }
        GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress);
        IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities { get; }
    }

    public class OnlineParameterizeResponsibilities
    {
        public ResponsibleForUploadDownload UploadDownloadHandlingBy { get; set; }
    }

    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }

    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }

    public interface IAppletItemManager
    {
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncUnRegisterView(IView view);
        GeneralCodes GetItemHandle(string name, out int handle);
        GeneralCodes GetUInt(int handle, ref int value, bool shadow);
        GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int itemHandle, int group, int dpType);
        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool remove);
        GeneralCodes fncPutUIntValue(int handle, uint value);
        GeneralCodes fncGetAsString(int handle, ref string value, bool shadow);
        GeneralCodes fncPutValueAsString(int handle, string value);
        GeneralCodes fncGetBooleanValue(int handle, ref bool value);
        GeneralCodes fncPutBooleanValue(int handle, bool value);
        GeneralCodes fncGetHartDate(int handle, ref int[] date, bool shadow);
        GeneralCodes fncStartFormbyRef(ref IView view, string typeFullName);
        GeneralCodes fncPutStringValue(int handle, string value);
        ISequence GetISequenceInstance { get; }
    }

    public interface ISequence
    {
        void RemoveRecordsOfSequence(string seqName, List<string> recordIds);
    }

    public interface IFDTManagerCallback
    {
        bool NormalSequenceRequest(string requestGuid, string seqName);
        void OnItemListChanged(ItemListtype type);
        void ReleaseStartAlwaysViewRef();
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        IAppletItemManager FetchAppletItemmanager();
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
    }

    public interface IDlg
    {
        string GetInstallationRoot { get; }
        IAppletItemManager AppletItemMngRef { set; }
        void CleanUp();
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int options, string caption, string helpFile, int helpId);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int options, string caption, string helpFile);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, long helpId);
        void DTGErrorMsg(string component, SeverityLevel severity, string message);
        ICComDlg ComDlg { get; }
    }

    public interface IResourceServer
    {
        void SetCulture(string culture);
        void SetCulture(int lcid);
        object GetIconFromFile(string id, string resourceSet);
        object GetImageFromFile(string id, string resourceSet);
        string GetString(string id);
        string GetStringFromFile(string id, string resourceSet);
    }
}
