// Shared test setup: the applet item manager with AlwaysView joined to it as the framework joins it, and a pump for the UI thread.
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal sealed class TestHost
    {
        public readonly AppletItemManager Manager = new AppletItemManager();
        public readonly AlwaysView View = new AlwaysView();

        public TestHost(IFDTManagerCallback frame = null)
        {
            Dlg.Answers.Clear();
            ((IDTMStartAlwaysCallback)View).Initialize(frame);
            Manager.fncRegisterView(View);
        }

        public IAlwaysView Always => View;

        public object this[string name] => Manager.GetValue(name);

        /// <summary>Name, value, name, value …: as a device read brings them (views notified).</summary>
        public void Push(params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
                Manager.SetDeviceValue((string)namesAndValues[i], namesAndValues[i + 1]);
        }

        /// <summary>Pumps the UI thread until no sequence step or state notification is pending.</summary>
        public void Pump()
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!Manager.Idle)
            {
                Assert.True(DateTime.Now < end, "sequence still running");
                Application.DoEvents();
            }
        }
    }
}
