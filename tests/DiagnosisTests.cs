/*
 * Drives the diagnosis screen through a connected test host. Each test opens the screen, sets
 * values on the device side, then polls and pumps messages. It then checks item values, tree node
 * colours, recording rows, saved files and device writes. Open, Alarm, Status and SaveFails are
 * the shared helpers. Values a test puts on host.Manager.Device before calling Status are in place
 * for the single poll that Status makes.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
    public class DiagnosisTests
    {
        /// <summary>
        /// Each call builds and opens a new screen, so tests that change the user level and then
        /// reopen check a fresh instance.
        /// </summary>
        private static Diagnosis Open(TestHost host)
        {
            var screen = new Diagnosis();
            host.Open("Diagnosis", screen);
            return screen;
        }

        /// <summary>
        /// Searches only the children of each top-level node of the named tree, and Single throws
        /// if no node or more than one node carries that name.
        /// </summary>
        private static TreeNode Alarm(Control screen, string tree, string item) =>
            Find<DiagnosisTree>(screen, tree).Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Single(n => n.Name == item);

        /// <summary>The device reports these status bytes on the next cyclic read.</summary>
        private static void Status(TestHost host, params int[] bytes)
        {
            // The status is set first, then one poll reads it, and the pump lets the screen handle
            // the result before any assert runs.
            host.Manager.Device["diagnosisDeviceStatus"] = bytes;
            host.Manager.Poll();
            host.Pump();
        }

        /// <summary>Saving the recording where no file can be written (a file as folder, a folder as file) reports the error.</summary>
        private static void SaveFails(TestHost host, Control screen, string file)
        {
            // The first path puts a folder under an existing file, and the second names the temp
            // folder itself as the file, so neither can be opened for writing. The expected text
            // is part of the component name that the save handler passes to its error report.
            foreach (string path in new[] { Path.Combine(file, "x.csv"), Path.GetTempPath() })
            {
                ((IDlg)Dlg.GetInstance).ComDlg.FileName = path;
                Assert.Contains("->Diagnosis->Overview [", Traced(() => host.Click(Find<Button>(screen, "btnSave"), DialogResult.OK)));
            }
        }

        [Fact]
        public void StatusBitsRaiseAndClearTheirAlarms()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            // The test expects exactly the four listed items to be raised and drawn red from these
            // six bytes, while SENSOR_TEMP_FAIL stays at 0.
            Status(host, 0x01, 0, 0x10, 0, 0x02, 0x01);

            foreach (string item in new[] { "PDP_SENSOR_FAIL", "ELEC_INTERF_ERROR", "LOOP_TEST", "OUT_READBACK_FAILURE" })
            {
                Assert.Equal(1.0, host[item]);
                Assert.Equal(System.Drawing.Color.Red, Alarm(screen, "diagOverviewTree", item).ForeColor);
            }
            Assert.Equal(0.0, host["SENSOR_TEMP_FAIL"]);
            // All-zero bytes clear the alarms: LOOP_TEST returns to 0 and its node colour to the
            // empty default.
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

            // The detail code changes while the third status byte drops to 0, and the saturation
            // items and the configuration flag are all expected back at 0 regardless of the new
            // code.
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
            // The same alarm rises, clears and rises again. Its row is reused with a count of 2,
            // and the list still holds one row per condition, two in all.
            Status(host, 0x05, 0, 0, 0, 0, 0);
            Status(host, 0x01, 0, 0, 0, 0, 0); // sensor temperature clears: its row is kept, marked
            Status(host, 0x05, 0, 0, 0, 0, 0);

            ListViewItem row = list.Items[0];
            Assert.Equal(new[] { "Failure", "Sensor temperature failure", "The sensor temperature measurement is defective.", "Replace the sensor.", "2", "-" },
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(6).Select(s => s.Text));
            // Tag true is the mark left on the row whose condition cleared in between.
            Assert.Equal(true, row.Tag);
            Assert.Equal(2, list.Items.Count);
            // A new sort column always starts ascending, so sorting by condition puts the
            // differential pressure row before the sensor temperature row.
            Raise(list, "ColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal("Differential pressure sensor failure", list.Items[0].SubItems[1].Text);

            string file = Path.GetTempFileName();
            ((IDlg)Dlg.GetInstance).ComDlg.FileName = file;
            host.Click(Find<Button>(screen, "btnSave"), DialogResult.OK);
            Assert.Equal(new[] { "Severity,Condition,Possible cause,Suggested action,Last alarm", "Failure,Sensor temperature failure,The sensor temperature measurement is defective.,Replace the sensor.," + row.SubItems[6].Text },
                File.ReadAllLines(file).Where((l, i) => i != 1));
            SaveFails(host, screen, file);
            // Print opens a preview form whose text is split into lines, and each line into
            // columns on runs of two or more spaces. Unlike the saved file, the preview shows the
            // Count column.
            host.Click(Find<Button>(screen, "btnPrint"));
            Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Print preview");
            string[][] page = preview.Controls[0].Text.Split('\n').Select(l => Regex.Split(l.Trim(), " {2,}")).ToArray();
            preview.Close();
            Assert.Equal(new[] { "Severity", "Condition", "Possible cause", "Suggested action", "Count" }, page[0].Take(5));
            Assert.Equal(new[] { "Differential pressure sensor failure", "Sensor temperature failure" }, page.Skip(1).Select(l => l[1]));
            Assert.Equal(new[] { "Failure", "Sensor temperature failure", "The sensor temperature measurement is defective.", "Replace the sensor.", "2", "-" }, page[2].Take(6));
            // The delete prompt defaults to No, so the click must answer Yes for the list to be
            // emptied.
            host.Click(Find<Button>(screen, "btnDelete"), DialogResult.Yes);
            Assert.Empty(list.Items);
        }

        [Fact]
        public void OutOfLimitAlarmStartsRecordingAndTakesTheDeviceCounters()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            // 3723000 ms is 3723 s, which is 1 h 2 min 3 s. With 5 days, the expected time counter
            // therefore reads 005:01:02:03 next to an alarm count of 3.
            host.Manager.Device["diagnosisConditionDetailsAlarmCounter_4"] = 3.0;
            host.Manager.Device["diagnosisConditionDetailsAlarmTimeCounterDay_4"] = 5.0;
            host.Manager.Device["diagnosisConditionDetailsAlarmTimeCounterMsec_4"] = 3723000.0;
            // The alarm rises, the extra poll reads the counters, then the alarm clears and rises
            // again. The recording box was never checked by the test, so the alarm alone must
            // start recording.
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
            // Answering Yes shows the simulation tree and disables recording, as the check box
            // click handler does.
            host.Click(simulation, DialogResult.Yes);
            Assert.True(Find<DiagnosisTree>(screen, "diagnosisTreeSimln").Visible);
            Assert.False(Find<CheckBox>(screen, "ChkStartProtolRec").Enabled);

            Alarm(screen, "diagnosisTreeSimln", "LOOP_TEST").Checked = true;
            host.Click(screen.Controls.OfType<Button>().Single(b => b.Text == "Apply"));
            // Only the checked condition is written, as one bit in byte 4, and the status write
            // carries 1.
            Assert.Equal(new[] { 0, 0, 0, 0, 0x02, 0 }, ((int[])host.Manager.Device["diagnosisSimulationWrite"]).Take(6));
            Assert.Equal(1.0, host.Manager.Device["diagnosisSimulationStatusWrite"]);

            // OK confirms switching off: SwitchOffSimulation writes an array of sixteen zeros and
            // a status of 0.
            host.Click(simulation, DialogResult.OK);
            Assert.Equal(0, ((int[])host.Manager.Device["diagnosisSimulationWrite"]).Sum());
            Assert.Equal(0.0, host.Manager.Device["diagnosisSimulationStatusWrite"]);
            Assert.True(Find<DiagnosisTree>(screen, "diagOverviewTree").Visible);
        }

        [Fact]
        public void ApplyIsOfferedOnlyWhileSimulationIsOnAndAllowed()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            Button apply = screen.Controls.OfType<Button>().Single(b => b.Text == "Apply");
            Assert.False(apply.Enabled);
            host.Click(Find<CheckBox>(screen, "chkSimOffOn"), DialogResult.Yes);
            Assert.True(apply.Enabled);

            // At Operator level, with the device already simulating, the box follows the device as
            // checked while Apply stays disabled.
            host.Push("&&private&&UserLevel", (int)SV4USER.Operator);
            screen = Open(host);
            host.Push("diagnosisSimulationStatus", 1.0); // switched on at the device
            Assert.True(Find<CheckBox>(screen, "chkSimOffOn").Checked);
            Assert.False(screen.Controls.OfType<Button>().Single(b => b.Text == "Apply").Enabled);
        }

        [Fact]
        public void DecliningSimulationKeepsFollowingTheDevice()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            // No puts the box back to unchecked, and the overview still reads the next device
            // status.
            host.Click(Find<CheckBox>(screen, "chkSimOffOn"), DialogResult.No);
            Status(host, 0x01, 0, 0, 0, 0, 0);
            Assert.False(Find<CheckBox>(screen, "chkSimOffOn").Checked);
            Assert.Equal(1.0, host["PDP_SENSOR_FAIL"]);
        }

        [Fact]
        public void AbortedSimulationWriteRestoresTheOverview()
        {
            var host = TestHost.Connected();
            var screen = Open(host);
            host.Click(Find<CheckBox>(screen, "chkSimOffOn"), DialogResult.Yes);
            Alarm(screen, "diagnosisTreeSimln", "LOOP_TEST").Checked = true;
            // With response code 7 on the simulation write command and the click answered OK, the
            // screen is expected back on the overview, with simulation off and the status set to
            // NO_DIAGNOSIS.
            host.Manager.Device.SetResponseCode("HART_CMD_203_W", 7);
            host.Click(screen.Controls.OfType<Button>().Single(b => b.Text == "Apply"), DialogResult.OK);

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
            // At Operator level the user may record but not simulate.
            Assert.Equal(new[] { false, true }, new[] { "chkSimOffOn", "ChkStartProtolRec" }.Select(n => Find<CheckBox>(screen, n).Enabled));

            host.Push("&&private&&UserLevel", (int)SV4USER.Specialist);
            screen = Open(host);
            // The lock disables both boxes even at Specialist level.
            host.Push("&&private_Fdt&&Locked", true);
            Assert.Equal(new[] { false, false }, new[] { "chkSimOffOn", "ChkStartProtolRec" }.Select(n => Find<CheckBox>(screen, n).Enabled));
        }

        [Fact]
        public void ReadOnlyModeShowsTheReadOnlyOverview()
        {
            var host = new TestHost();
            // Read-only mode is set before Connect so that the opened screen shows the
            // DiagnosisOverviewAI880 page.
            host.Manager.Device["HART_READ_ONLY_MODE"] = 1.0;
            host.Connect();
            var screen = Open(host);
            Assert.IsType<DiagnosisOverviewAI880>(screen.Page);
            Find<CheckBox>(screen, "ChkStartProtolRec").Checked = true;
            Status(host, 0, 0, 0, 0x40, 0, 0);

            Assert.Equal(System.Drawing.Color.Red, Alarm(screen, "diagOverviewTree", "INP_SIMLN_ACTIVE").ForeColor);
            ListViewItem row = Find<ListView>(screen, "prntlstviewDiagnosisRec").Items[0];
            Assert.Equal("Input simulation active", row.SubItems[1].Text);

            string file = Path.GetTempFileName();
            ((IDlg)Dlg.GetInstance).ComDlg.FileName = file;
            host.Click(Find<Button>(screen, "btnSave"), DialogResult.OK);
            // This file holds a single recording row, so the whole file is compared with no line
            // skipped.
            Assert.Equal(new[] { "Severity,Condition,Possible cause,Suggested action,Last alarm", "Function check,Input simulation active,An input value is simulated.,Switch off the simulation.," + row.SubItems[6].Text },
                File.ReadAllLines(file));
            SaveFails(host, screen, file);
        }
    }
}
