// Stand-in for the FDT frame application: creates the DTM for the simulated transmitter, connects, uploads, offers the DTM's functions, shows the device info and shows an exception a screen's handler leaves unhandled.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace Frame
{
    public class FrameWindow : Form
    {
        /// <summary>The DTM's screens: caption and a new screen control (an IDtmActiveXControl), added in Main.</summary>
        public static readonly List<Tuple<string, Func<Control>>> Functions = new List<Tuple<string, Func<Control>>>();

        // label, item shown
        private static readonly string[,] DeviceInfo =
        {
            { "Tag", "tag" }, { "Module type", "moduleTypeDisplay" }, { "Device id", "DEVICE_ID" }, { "Device serial number", "DEVICESERIAL_NUMBER" },
            { "Sensor serial number", "sensorSerialNumber" }, { "Hardware revision", "hardwareRevisionHART_Display" },
            { "Software revision", "softwareRevisionHART_Display" }, { "Print file", "&&private&&PRINT_FILE" }
        };

        public readonly Dtm Dtm = new Dtm("NEW-TAG");
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly TextBox info = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };
        private readonly Button connect;
        private string deviceStatus = "-";
        private string lastRequest = "-";

        public FrameWindow()
        {
            Text = "DTM 266 HART";
            ClientSize = new Size(640, 360);
            connect = AddButton("Connect", (s, e) => { if (Dtm.IsConnected) Dtm.Disconnect(); else Dtm.Connect(null); });
            AddButton("Load from device", (s, e) => Request(OnlineParameterizeRequest.Upload_Parameter));
            AddButton("Save to device", (s, e) => Request(OnlineParameterizeRequest.Download_Parameter));
            AddButton("Cancel", (s, e) => Request(OnlineParameterizeRequest.Cancel));
            foreach (Tuple<string, Func<Control>> function in Functions)
                AddButton(function.Item1, (s, e) => Open(function.Item1, function.Item2()));
            Controls.Add(info);
            Controls.Add(buttons);
            Dtm.Changed += ShowInfo;
            Dtm.Watch("&&private&&Connect", "diagnosisDeviceStatus");
            for (int i = 0; i < DeviceInfo.GetLength(0); i++)
                Dtm.Watch(DeviceInfo[i, 1]);
            Shown += (s, e) => Connect();
            FormClosed += (s, e) => ((IDisposable)Dtm.FetchStartAlwaysView()).Dispose();
            ShowInfo(null);
        }

        /// <summary>At the start: connects; once the identity is read, loads the parameters from the device. The Connect button only goes online, so the data set's edits stay for Save to device.</summary>
        public void Connect()
        {
            Dtm.Connect(() => Request(OnlineParameterizeRequest.Upload_Parameter));
        }

        /// <summary>Load from device, Save to device or Cancel; the DTM tells when it is through.</summary>
        public void Request(OnlineParameterizeRequest request)
        {
            lastRequest = request + " running";
            Dtm.Do(request, ok => { lastRequest = request + (ok ? " done" : " failed"); ShowInfo(null); });
            ShowInfo(null);
        }

        /// <summary>Opens a screen of the DTM in a window: Init with the DTM, closed when the screen asks for it (CloseActivex), PrepareToRelease when the window closes.</summary>
        public Form Open(string functionCall, Control screen)
        {
            IDtmActiveXControl control = (IDtmActiveXControl)screen;
            Form window = new Form { Text = functionCall, ClientSize = screen.Size };
            string invokeId = Guid.NewGuid().ToString();
            Action<string> close = id => { if (id == invokeId && !window.IsDisposed) window.BeginInvoke((Action)window.Close); };
            screen.Dock = DockStyle.Fill;
            window.Controls.Add(screen);
            if (!control.Init(invokeId, functionCall, Dtm))
            {
                window.Dispose();
                return null;
            }
            Dtm.Manager.CloseActivexRequested += close;
            window.FormClosed += (s, e) => { Dtm.Manager.CloseActivexRequested -= close; control.PrepareToRelease(); };
            window.Show(this);
            return window;
        }

        private Button AddButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            buttons.Controls.Add(button);
            return button;
        }

        /// <summary>Device info and status; the online device status is asked for when the connection or the device status changes.</summary>
        private void ShowInfo(string changedItem)
        {
            if (changedItem == "&&private&&Connect" || changedItem == "diagnosisDeviceStatus")
                deviceStatus = DeviceStatus();
            connect.Text = Dtm.IsConnected ? "Disconnect" : "Connect";
            List<string> lines = new List<string> { "Connection: " + (Dtm.IsConnected ? "online" : "offline") };
            for (int i = 0; i < DeviceInfo.GetLength(0); i++)
                lines.Add(DeviceInfo[i, 0] + ": " + Dtm.Manager.GetValue(DeviceInfo[i, 1]));
            lines.Add("Device status: " + deviceStatus);
            lines.Add("Last request: " + lastRequest);
            info.Text = string.Join(Environment.NewLine, lines);
        }

        private string DeviceStatus()
        {
            DeviceStatusFlag flag = DeviceStatusFlag.DeviceStatus_Ok;
            StatusInformation[] status = null;
            if (!Dtm.IsConnected)
                return "-";
            if (!Dtm.FetchStartAlwaysView().GetOnlineDeviceStatus(ref flag, ref status))
                return "unknown";
            return flag == DeviceStatusFlag.DeviceStatus_Ok ? "OK" : string.Join("; ", status.Where(s => s.name != null).Select(s => s.description));
        }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // as a frame on .NET: an exception in a screen's handler is shown and the frame goes on
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, e.Exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Functions.Add(Tuple.Create("Operate", (Func<Control>)(() => new SOLVINIX.Operate())));
            Functions.Add(Tuple.Create("Calibration", (Func<Control>)(() => new SOLVINIX.Calibration())));
            Functions.Add(Tuple.Create("Simulation", (Func<Control>)(() => new SOLVINIX.Simulation())));
            Functions.Add(Tuple.Create("Write protection", (Func<Control>)(() => new SOLVINIX.WriteProtection())));
            Functions.Add(Tuple.Create("Diagnosis", (Func<Control>)(() => new SOLVINIX.Diagnosis())));
            Functions.Add(Tuple.Create("Parameterize", (Func<Control>)(() => new SOLVINIX.Parameterize())));
            FrameWindow window = new FrameWindow();
            window.Dtm.Manager.StartPolling();
            Application.Run(window);
        }
    }
}
