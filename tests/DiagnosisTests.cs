using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Xunit;

namespace Tests
{
    public class DiagnosisTests
    {
        private static Diagnosis Open(TestHost host)
        {
            var screen = new Diagnosis();
            host.Frame.Open("Diagnosis", screen);
            return screen;
        }

        private static T Find<T>(Control screen, string name) where T : Control => (T)screen.Controls.Find(name, true).Single();

        private static TreeNode Alarm(Control screen, string tree, string item) =>
            Find<DiagnosisTree>(screen, tree).Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Single(n => n.Name == item);

        /// <summary>The device reports these status bytes on the next cyclic read.</summary>
        private static void Status(TestHost host, params int[] bytes)
        {
            host.Manager.Device["diagnosisDeviceStatus"] = bytes;
            host.Manager.Poll();
            host.Pump();
        }

        /// <summary>As the user does: On{name} of the control (a click also toggles a check box).</summary>
        private static void Raise(Control control, string name, System.EventArgs e) =>
            control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        private static void Click(TestHost host, Control control, params DialogResult[] answers)
        {
            answers.ToList().ForEach(Dlg.Answers.Enqueue);
            Raise(control, "Click", System.EventArgs.Empty);
            host.Pump();
        }

        [Fact]
        public void StatusBitsRaiseAndClearTheirAlarms()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            Status(host, 0x01, 0, 0x10, 0, 0x02, 0x01);

            foreach (string item in new[] { "PDP_SENSOR_FAIL", "ELEC_INTERF_ERROR", "LOOP_TEST", "OUT_READBACK_FAILURE" })
            {
                Assert.Equal(1.0, host[item]);
                Assert.Equal(System.Drawing.Color.Red, Alarm(screen, "diagOverviewTree", item).ForeColor);
            }
            Assert.Equal(0.0, host["SENSOR_TEMP_FAIL"]);
            Status(host, 0, 0, 0, 0, 0, 0);
            Assert.Equal(0.0, host["LOOP_TEST"]);
            Assert.True(Alarm(screen, "diagOverviewTree", "LOOP_TEST").ForeColor.IsEmpty);
        }

        [Fact]
        public void DetailCodesAndConfigurationFlagFollowTheDevice()
        {
            var host = TestHost.Connected();
            Open(host);
            host.Manager.Device["diagnosisConditionDetailsCodes_0_34"] = 6.0; // analog output high saturated
            Status(host, 0, 0, 0x40, 0, 0x04, 0);
            host.Manager.Poll(); // the detail codes, polled since the parent bit rose
            Assert.Equal(new object[] { 1.0, 1.0, 1.0, 0.0 }, new[] { "ANALOG_OUT_SATURATED", "ANALOG_OUT_HIGH_SATURATED", "CONFIG_CHANGED", "ANALOG_OUT_LOW_SATURATED" }.Select(n => host[n]));

            host.Manager.Device["diagnosisConditionDetailsCodes_0_34"] = 255.0;
            Status(host, 0x01, 0, 0, 0, 0, 0); // the flag is taken only while byte 0 or 2 is not 0
            Assert.Equal(new object[] { 0.0, 0.0, 0.0 }, new[] { "ANALOG_OUT_SATURATED", "ANALOG_OUT_HIGH_SATURATED", "CONFIG_CHANGED" }.Select(n => host[n]));
        }

        [Fact]
        public void RecordingListsCountsSortsSavesPrintsAndDeletes()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            var list = Find<ListView>(screen, "prntlstviewDiagnosisRec");
            Find<CheckBox>(screen, "ChkStartProtolRec").Checked = true;
            host.Put("ALARM_BELL_ENABLE", 1); // each new alarm rings
            Status(host, 0x05, 0, 0, 0, 0, 0);
            Status(host, 0x01, 0, 0, 0, 0, 0); // sensor temperature clears: its row is kept, marked
            Status(host, 0x05, 0, 0, 0, 0, 0);

            ListViewItem row = list.Items[0];
            Assert.Equal(new[] { "Failure", "Sensor temperature failure", "The sensor temperature measurement is defective.", "Replace the sensor.", "2", "-" },
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(6).Select(s => s.Text));
            Assert.Equal(true, row.Tag);
            Assert.Equal(2, list.Items.Count);
            Raise(list, "ColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal("Differential pressure sensor failure", list.Items[0].SubItems[1].Text);

            string file = Path.GetTempFileName();
            ((IDlg)Dlg.GetInstance).ComDlg.FileName = file;
            Click(host, Find<Button>(screen, "btnSave"), DialogResult.OK);
            Assert.Equal(new[] { "Severity,Condition,Possible cause,Suggested action,Count", "Failure,Sensor temperature failure,The sensor temperature measurement is defective.,Replace the sensor.,2" },
                File.ReadAllLines(file).Where((l, i) => i != 1));
            var trace = new StringWriter();
            Trace.Listeners.Add(new TextWriterTraceListener(trace));
            Click(host, Find<Button>(screen, "btnPrint"));
            Trace.Flush();
            Assert.Contains("Print requested", trace.ToString());
            Click(host, Find<Button>(screen, "btnDelete"), DialogResult.Yes);
            Assert.Empty(list.Items);
        }

        [Fact]
        public void OutOfLimitAlarmStartsRecordingAndTakesTheDeviceCounters()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            host.Manager.Device["diagnosisConditionDetailsAlarmCounter_4"] = 3.0;
            host.Manager.Device["diagnosisConditionDetailsAlarmTimeCounterDay_4"] = 5.0;
            host.Manager.Device["diagnosisConditionDetailsAlarmTimeCounterMsec_4"] = 3723000.0;
            Status(host, 0x10, 0, 0, 0, 0, 0);
            host.Manager.Poll();
            Status(host, 0, 0, 0, 0, 0, 0);
            Status(host, 0x10, 0, 0, 0, 0, 0);

            Assert.True(Find<CheckBox>(screen, "ChkStartProtolRec").Checked);
            ListViewItem row = Find<ListView>(screen, "prntlstviewDiagnosisRec").Items[0];
            Assert.Equal(new[] { "3", "005:01:02:03" }, new[] { row.SubItems[4].Text, row.SubItems[5].Text });
        }

        [Fact]
        public void CheckedConditionsAreSimulatedOnApplyAndSwitchedOffAgain()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            var simulation = Find<CheckBox>(screen, "chkSimOffOn");
            Click(host, simulation, DialogResult.Yes);
            Assert.True(Find<DiagnosisTree>(screen, "diagnosisTreeSimln").Visible);
            Assert.False(Find<CheckBox>(screen, "ChkStartProtolRec").Enabled);

            Alarm(screen, "diagnosisTreeSimln", "LOOP_TEST").Checked = true;
            Click(host, screen.Controls.OfType<Button>().Single(b => b.Text == "Apply"));
            Assert.Equal(new[] { 0, 0, 0, 0, 0x02, 0 }, ((int[])host.Manager.Device["diagnosisSimulationWrite"]).Take(6));
            Assert.Equal(1.0, host.Manager.Device["diagnosisSimulationStatusWrite"]);

            Click(host, simulation, DialogResult.OK);
            Assert.Equal(0, ((int[])host.Manager.Device["diagnosisSimulationWrite"]).Sum());
            Assert.Equal(0.0, host.Manager.Device["diagnosisSimulationStatusWrite"]);
            Assert.True(Find<DiagnosisTree>(screen, "diagOverviewTree").Visible);
        }

        [Fact]
        public void DecliningSimulationKeepsFollowingTheDevice()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            Click(host, Find<CheckBox>(screen, "chkSimOffOn"), DialogResult.No);
            Status(host, 0x01, 0, 0, 0, 0, 0);
            Assert.False(Find<CheckBox>(screen, "chkSimOffOn").Checked);
            Assert.Equal(1.0, host["PDP_SENSOR_FAIL"]);
        }

        [Fact]
        public void AbortedSimulationWriteRestoresTheOverview()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            Click(host, Find<CheckBox>(screen, "chkSimOffOn"), DialogResult.Yes);
            Alarm(screen, "diagnosisTreeSimln", "LOOP_TEST").Checked = true;
            host.Manager.Device.SetResponseCode("HART_CMD_203_W", 7);
            Click(host, screen.Controls.OfType<Button>().Single(b => b.Text == "Apply"), DialogResult.OK);

            Assert.False(Find<CheckBox>(screen, "chkSimOffOn").Checked);
            Assert.True(Find<DiagnosisTree>(screen, "diagOverviewTree").Visible);
            Assert.Equal(DeviceDiagnosisStatus.NO_DIAGNOSIS, host["&&private&&DiagnosisStatus"]);
        }

        [Fact]
        public void CheckBoxesFollowUserLevelAndLock()
        {
            var host = TestHost.Connected();
            host.Push("&&private&&UserLevel", (int)SV4USER.Operator);
            var screen = Open(host);
            Assert.Equal(new[] { false, true }, new[] { "chkSimOffOn", "ChkStartProtolRec" }.Select(n => Find<CheckBox>(screen, n).Enabled));

            host.Push("&&private&&UserLevel", (int)SV4USER.Specialist);
            screen = Open(host);
            host.Push("&&private_Fdt&&Locked", true);
            Assert.Equal(new[] { false, false }, new[] { "chkSimOffOn", "ChkStartProtolRec" }.Select(n => Find<CheckBox>(screen, n).Enabled));
        }

        [Fact]
        public void ReadOnlyModeShowsTheReadOnlyOverview()
        {
            var host = new TestHost();
            host.Manager.Device["HART_READ_ONLY_MODE"] = 1.0;
            host.Connect();
            var screen = Open(host);
            Assert.IsType<DiagnosisOverviewAI880>(screen.Page);
            Find<CheckBox>(screen, "ChkStartProtolRec").Checked = true;
            Status(host, 0, 0, 0, 0x40, 0, 0);

            Assert.Equal(System.Drawing.Color.Red, Alarm(screen, "diagOverviewTree", "INP_SIMLN_ACTIVE").ForeColor);
            Assert.Equal("Input simulation active", Find<ListView>(screen, "prntlstviewDiagnosisRec").Items[0].SubItems[1].Text);
        }
    }
}
