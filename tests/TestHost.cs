// Shared test setup: the frame with its DTM (AlwaysView joined to the applet item manager as the framework joins it), connect as the frame does, a pump for the UI thread, and a user's clicks and entries.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using GARBEVEX;
using Telerik.WinControls.UI;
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

        /// <summary>Pumps the UI thread until no sequence step, state notification or window close is pending.</summary>
        public void Pump()
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            do
            {
                Assert.True(DateTime.Now < end, "sequence still running");
                Application.DoEvents();
            } while (!Manager.Idle);
            Application.DoEvents();
        }

        /// <summary>The frame's function opens the screen in its window.</summary>
        public Form Open(string function, Control screen)
        {
            Form window = Frame.Open(function, screen);
            Pump();
            return window;
        }

        /// <summary>A user's click on a control (a check box toggles), a menu item or a tree node, answering the message boxes it raises.</summary>
        public void Click(object target, params DialogResult[] answers)
        {
            Array.ForEach(answers, Dlg.Answers.Enqueue);
            if (target is ToolStripItem item)
                item.PerformClick();
            else if (target is RadTreeNode node)
                Raise(node.TreeView, "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
            else
            {
                Assert.True(((Control)target).CanSelect, ((Control)target).Name + " cannot be used");
                Raise((Control)target, "Click", EventArgs.Empty);
            }
            Pump();
        }

        /// <summary>As the user does: On{name} of the control.</summary>
        public static void Raise(Control control, string name, EventArgs e) =>
            control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });

        /// <summary>Types the text into the field and presses Enter.</summary>
        public static void Type(DTGLabelTextUnit field, string text)
        {
            TextBox box = All(field).OfType<TextBox>().First();
            box.Text = text;
            box.Modified = true;
            Raise(box, "KeyDown", new KeyEventArgs(Keys.Enter));
        }

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        public static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>What a field shows in its text or combo box.</summary>
        public static string Shown(Control field) => All(field).First(c => c is TextBox || c is ComboBox).Text;

        public const int OK = 0, Cancel = 1, Apply = 2;

        /// <summary>Button of the screen's button row: OK, Cancel (Close) or Apply.</summary>
        public static Button Bottom(Control screen, int index) => (Button)All(Find<DTGButtonControl>(screen, "dtgButtonControl1")).OfType<Button>().ElementAt(index);

        /// <summary>The trace written while the action runs.</summary>
        public static string Traced(Action action)
        {
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try { action(); }
            finally { Trace.Listeners.Remove(listener); }
            listener.Flush();
            return log.ToString();
        }
    }
}
