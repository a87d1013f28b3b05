// Stand-in for the framework's DTM object: the FDT IDtm the frame holds, the IFDTManagerCallback of the start-always view and the screens, connect, the sequence request queue.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    public partial class Dtm : IDtm, IFDTManagerCallback, IView
    {
        private readonly Queue<KeyValuePair<string, Action>> requests = new Queue<KeyValuePair<string, Action>>();
        private string runningRequest;
        private Action runningDone;
        private int viewHandle;
        private object alwaysView;

        /// <summary>The applet item manager, holding the frame's tag of the DTM, and the start-always view GARBEVEX.AlwaysView (created by name: the framework does not reference the DTM) joined to it.</summary>
        public Dtm(string tagName)
        {
            Manager = new AppletItemManager();
            Manager.SetDeviceValue("&&private_PM&&TagName", tagName);
            alwaysView = Activator.CreateInstance(Type.GetType("GARBEVEX.AlwaysView, GARBEVEX", true));
            ((IDTMStartAlwaysCallback)alwaysView).Initialize(this);
            Manager.fncRegisterView((IView)alwaysView);
            // the frame's user and language, once the start-always view listens
            Manager.SetDeviceValue("&&private&&UserLevel", (int)SV4USER.Specialist);
            Manager.SetDeviceValue("&&private&&CountryCode", 1033);
            Manager.fncRegisterView(this);
        }

        public AppletItemManager Manager { get; private set; }

        /// <summary>A watched item changed (its name), or the DTM's item list changed (null).</summary>
        public event Action<string> Changed;

        public bool IsConnected
        {
            get { return Convert.ToInt32(Manager.GetValue("&&private&&Connect")) == (int)ConnectState.Online; }
        }

        /// <summary>Online with the device as data source: the start-always view registers its records and sequences; then the identity is read, done runs after that.</summary>
        public void Connect(Action done)
        {
            Manager.SetDeviceValue("&&private&&CurrentSource", 2.0);
            Manager.SetDeviceValue("&&private&&Connect", (short)ConnectState.Online);
            Manager.SetDeviceValue("&&Menu_State&&Connect", 3.0);
            Request("OnConnect_Sequence", done);
        }

        /// <summary>Offline with the data set as data source.</summary>
        public void Disconnect()
        {
            requests.Clear();
            Manager.SetDeviceValue("&&private&&CurrentSource", 1.0);
            Manager.SetDeviceValue("&&private&&Connect", (short)0);
        }

        /// <summary>Upload, download or cancel, done by the start-always view; it calls callBack when through.</summary>
        public GeneralCodes Do(OnlineParameterizeRequest request, UploadDownloadCompletionCallBack callBack)
        {
            return ((IUploadDownloadHandlingByDriver)alwaysView).Do(request, callBack, null);
        }

        /// <summary>Changed tells of every change of these items.</summary>
        public void Watch(params string[] names)
        {
            int handle = 0;
            foreach (string name in names)
                Manager.fncRegisterViewAtAppletItem(name, false, viewHandle, ref handle, 0, 0);
        }

        #region sequence queue
        private void Request(string seqName, Action done)
        {
            Manager.Requested(seqName);
            requests.Enqueue(new KeyValuePair<string, Action>(seqName, done));
            if (runningRequest == null)
                Next();
        }

        /// <summary>Starts the next queued sequence; one that does not start is dropped.</summary>
        private void Next()
        {
            runningRequest = null;
            while (runningRequest == null && requests.Count > 0)
            {
                KeyValuePair<string, Action> request = requests.Dequeue();
                Watch(request.Key);
                if (Manager.StartSequence(request.Key, false) == GeneralCodes.OK)
                {
                    runningRequest = request.Key;
                    runningDone = request.Value;
                }
            }
        }
        #endregion

        #region IView
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            viewHandle = lViewHandle;
            return ViewResult.eResultSuccess;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>The end of the running request starts the next one; other items go to Changed.</summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            SequenceItem sequence = Manager.At(lAppletItemHandle) as SequenceItem;
            if (sequence == null)
            {
                if (Changed != null)
                    Changed(Manager.At(lAppletItemHandle).Name);
            }
            else if (sequence.Name == runningRequest && sequence.Running == null)
            {
                Action done = runningDone;
                Next();
                if (done != null)
                    done();
            }
            return ViewResult.CONTINUE;
        }
        #endregion

        #region IFDTManagerCallback
        public bool NormalSequenceRequest(string requestGuid, string seqName)
        {
            if (!(Manager.Find(seqName) is SequenceItem))
                return false;
            Request(seqName, null);
            return true;
        }

        public void OnItemListChanged(ItemListtype type)
        {
            if (Changed != null)
                Changed(null);
        }

        public void ReleaseStartAlwaysViewRef()
        {
            alwaysView = null;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return (IDTMStartAlwaysCallback)alwaysView;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return view != null;
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return Manager;
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            Trace.WriteLine("Audit trail: " + parameterName + ": " + changedFrom + " -> " + changedTo);
        }
        #endregion
    }
}
