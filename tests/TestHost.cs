// Shared test setup: the frame with its DTM (AlwaysView joined to the applet item manager as the framework joins it), connect as the frame does, and a pump for the UI thread.
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using GARBEVEX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal sealed class TestHost
    {
        public readonly FrameWindow Frame;

        public TestHost()
        {
            Dlg.Answers.Clear();
            Frame = new FrameWindow();
        }

        public Dtm Dtm => Frame.Dtm;

        public AppletItemManager Manager => Dtm.Manager;

        public AlwaysView View => (AlwaysView)Dtm.FetchStartAlwaysView();

        public IAlwaysView Always => View;

        public IDTMStartAlwaysCallback StartAlways => View;

        public object this[string name] => Manager.GetValue(name);

        /// <summary>A frame whose DTM has connected and loaded the parameters from the device.</summary>
        public static TestHost Connected()
        {
            var host = new TestHost();
            host.Connect();
            return host;
        }

        /// <summary>As the frame connects: identity read, then Load from device.</summary>
        public void Connect()
        {
            Frame.Connect();
            Pump();
        }

        /// <summary>Load from device, Save to device or Cancel as the frame asks the DTM for it, run to its end; true when the DTM called back done.</summary>
        public bool Request(OnlineParameterizeRequest request)
        {
            bool done = false;
            Dtm.Do(request, ok => done = ok);
            Pump();
            return done;
        }

        /// <summary>Name, value, name, value …: as a device read brings them (views notified).</summary>
        public void Push(params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
                Manager.SetDeviceValue((string)namesAndValues[i], namesAndValues[i + 1]);
        }

        /// <summary>An edit of an item's current value (not yet on the device).</summary>
        public GeneralCodes Put(string name, object value) => new DTGSVItems(Manager, 0).PutItemValue(name, value);

        /// <summary>Pumps the UI thread until no sequence step or state notification is pending.</summary>
        public void Pump()
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            Application.DoEvents();
            while (!Manager.Idle)
            {
                Assert.True(DateTime.Now < end, "sequence still running");
                Application.DoEvents();
            }
        }
    }
}
