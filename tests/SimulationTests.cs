/*
 * Tests the Simulation screen against a connected simulated transmitter. Each test opens the
 * screen through the test host, works its check boxes, text fields and bottom buttons, and then
 * checks both the controls and the values stored on the device. Dialog boxes raised along the way
 * are answered in order from the answers passed with each click, and several tests assert that
 * none are left over. StartAndApply builds the started-and-applied state that the stopping,
 * closing and rejection tests begin from. AssertSimulationEndedOnDevice checks the device after
 * any kind of stop.
 */
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
    /// <summary>The Simulation screen opened by the frame on the simulated transmitter.</summary>
    public class SimulationTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// connected host and a fresh screen, and no state carries over between tests.
        /// </summary>
        private readonly TestHost host = TestHost.Connected();
        private readonly Simulation screen = new Simulation();
        /// <summary>
        /// Set by Open; the closing tests use it to close the form from the frame's side and to
        /// check that it was disposed.
        /// </summary>
        private Form window;

        /// <summary>
        /// Searches only this screen's controls; checks on the Operate screen or on a reopened
        /// screen call TestHost.Find with that other screen instead.
        /// </summary>
        private T Find<T>(string name) where T : Control => TestHost.Find<T>(screen, name);

        /// <summary>A user's click on the control or on OK, Cancel or Apply, answering the boxes it raises.</summary>
        private void Click(object control, params DialogResult[] answers) =>
            host.Click(control is int index ? Bottom(screen, index) : Find<Control>((string)control), answers);

        private void Open() => window = host.Open("Simulation", screen);

        /// <summary>Simulation started; pressure 5.5 and output 8 mA applied.</summary>
        private void StartAndApply()
        {
            Open();
            // Starting the mode asks for confirmation, and Yes accepts it; StartingAsksToConfirm
            // shows that No leaves the mode off.
            Click("chkSimulationModeOnOff", DialogResult.Yes);
            // The box is ticked first because an unticked box leaves its text field disabled, as
            // the opening test checks for the temperature.
            Click("chkPressureValue");
            Find<Control>("txtPressureValue").Text = "5.5";
            Click("chkOutputSimulation");
            Find<Control>("txtCurOutput").Text = "8";
            // ApplyWritesTheValuesAndEnablesToTheDevice checks the device values this Apply
            // produces.
            Click(Apply);
        }

        private void AssertSimulationEndedOnDevice()
        {
            // After a stop, the pressure enable, the pressure value and the fixed output must all
            // read 0.0 on the device.
            foreach (string name in new[] { "pdpSimulationEnable", "pdpSimulation_value", "fixedOutputValue" })
                Assert.Equal(0.0, host.Manager.Device[name]);
            // An empty queue proves that every prompt the test expected actually appeared and
            // consumed its answer.
            Assert.Empty(Dlg.Answers);
        }

        [Fact]
        public void OpeningMirrorsTheDevicesSimulation()
        {
            // The diagnosis status and the pressure enable are set before Open, so the ticked
            // boxes and the output text can only come from what the screen reads from the device.
            host.Manager.Device["diagnosisDeviceStatus"] = new[] { 0, 0, 0, 0x40, 2, 0 };
            host.Manager.Device["pdpSimulationEnable"] = 1.0;
            Open();

            Assert.True(Find<CheckBox>("chkSimulationModeOnOff").Checked);
            Assert.True(Find<CheckBox>("chkPressureValue").Checked && Find<Control>("txtPressureValue").Enabled);
            Assert.False(Find<CheckBox>("chkSnsrTemperature").Checked || Find<Control>("txtSnsrTemperature").Enabled);
            Assert.True(Find<CheckBox>("chkOutputSimulation").Checked);
            Assert.Equal("12.400", Find<Control>("txtCurOutput").Text);
            // the tree from the "Simulation" menu data: its sections under the menu's node, named as the screen's groups
            Telerik.WinControls.UI.RadTreeNode root = Find<Telerik.WinControls.UI.RadTreeView>("simulationTree").Nodes[0];
            Assert.Equal(new[] { "Input simulation", "Output simulation", "Data simulation" }, root.Nodes.Select(n => n.Text));
        }

        [Fact]
        public void LiveDeviceValuesAreShownReadOnly()
        {
            Open();

            // The live fields show the simulated device's readings with four decimals, while entry
            // fields such as txtCurOutput use three.
            Assert.Equal(new[] { "21.2500", "23.5000", "12.4000" },
                new[] { "txtPressureDevValue", "txtSnsrTemperatureDevValue", "txtCurOutputDevValue" }.Select(n => Find<Control>(n).Text));
            Assert.True(Find<DTGLabelTextUnit>("txtPressureDevValue").ReadOnly);
            Assert.False(Find<Control>("txtStaticPressureDevValue").Visible); // static pressure only for the strain-gauge modules
        }

        [Fact]
        public void StartingAsksToConfirm()
        {
            Open();
            // No declines the start, so the box stays unticked and the data-simulation group stays
            // disabled.
            Click("chkSimulationModeOnOff", DialogResult.No);
            Assert.False(Find<CheckBox>("chkSimulationModeOnOff").Checked);
            Assert.False(Find<Control>("grpDataSimulation").Enabled);

            Click("chkSimulationModeOnOff", DialogResult.Yes);
            Assert.True(Find<CheckBox>("chkSimulationModeOnOff").Checked);
            Assert.True(Find<Control>("grpDataSimulation").Enabled);
        }

        [Fact]
        public void StartingIsRefusedWhileCalibrating()
        {
            Open();
            // Calibration is flagged after Open, so the refusal comes from the check made when
            // starting, not from the screen's initial state.
            host.Always.IsCalibrationActive = true;
            Click("chkSimulationModeOnOff", DialogResult.OK);

            Assert.Equal(host.Always.LoadResString("CAL_ACTIVE_SIM_FAIL"), Dlg.LastText);
            Assert.False(Find<CheckBox>("chkSimulationModeOnOff").Checked);
            // The host indexer reads the DTM's own stored value rather than Manager.Device, so the
            // enable was not set even on the DTM side.
            Assert.Equal(0.0, host["SimulationModeEnable"]);
        }

        [Fact]
        public void ApplyWritesTheValuesAndEnablesToTheDevice()
        {
            // Traced runs StartAndApply and returns the text traced while it ran.
            Assert.DoesNotContain("Error in Starting Sequence", Traced(StartAndApply)); // the queued write is reported started
            // In order: the enable, the pressure 5.5, the unit slot, the temperature and
            // static-pressure enables at 0.0 because their boxes were never ticked, and 8.0 from
            // the output entered as "8".
            Assert.Equal(new object[] { 1.0, 5.5, 12.0, 0.0, 0.0, 8.0 }, new[] { "pdpSimulationEnable", "pdpSimulation_value", "simulationUnitSlot_0",
                "sensorTemperatureSimulationEnable", "staticPressureSimulationEnable", "fixedOutputValue" }.Select(n => host.Manager.Device[n]));
        }

        [Fact]
        public void StoppingResetsTheValuesOnTheDevice()
        {
            StartAndApply();
            // Clicking the mode box while it runs stops the simulation; the Yes answers the stop
            // confirmation.
            Click("chkSimulationModeOnOff", DialogResult.Yes);

            AssertSimulationEndedOnDevice();
            Assert.False(Find<Control>("grpDataSimulation").Enabled);
        }

        [Theory]
        [InlineData(OK)]
        [InlineData(Cancel)]
        [InlineData("CloseMenu")]
        [InlineData("Frame")]
        public void ClosingEndsTheSimulation(object how)
        {
            StartAndApply();
            // The argument is either a bottom-button index (OK or Cancel), which needs one Yes, or
            // a string choosing the header bar's close menu or a close from the frame.
            if (how is int)
                Click(how, DialogResult.Yes);
            else if (how.Equals("CloseMenu"))
                host.Click(Find<DTGHeaderBar>("dtgHeaderBar1").CloseToolStripMenuItem, DialogResult.Yes);
            else
            {
                // The OK is queued before Close because the closing notice appears during the
                // close itself; Pump then handles what the close left pending before the device is
                // checked.
                Dlg.Answers.Enqueue(DialogResult.OK);
                window.Close();
                host.Pump();
            }

            AssertSimulationEndedOnDevice();
            // Every way of closing must also dispose the form, on top of ending the simulation.
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void AnsweringNoToTheCloseMenuKeepsTheWindowAndTheSimulation()
        {
            StartAndApply();
            // the OK stands ready for the notice of a window closing while simulating, and stays unused
            host.Click(Find<DTGHeaderBar>("dtgHeaderBar1").CloseToolStripMenuItem, DialogResult.No, DialogResult.OK);

            Assert.False(window.IsDisposed);
            Assert.Equal(1.0, host.Manager.Device["pdpSimulationEnable"]);
            // The one answer left is that unused OK.
            Assert.Single(Dlg.Answers);
        }

        /// <summary>Device locking set (locked) or cleared on the write-protection screen, then OK.</summary>
        private void Lock(double locked)
        {
            // Opens the write-protection screen, sets the device-lock item in the host and
            // confirms with OK, which writes the lock to the device.
            Form protection = host.Open("Write protection", new WriteProtection());
            host.Put("swWriteProtection_DevLock", locked);
            host.Click(Bottom(protection, OK));
        }

        [Fact]
        public void WhileTheDeviceIsWriteProtectedApplyIsRefused()
        {
            // The device is locked before the Simulation screen opens, so the refusal comes only
            // at Apply.
            Lock(1.0);
            Open();
            Click("chkSimulationModeOnOff", DialogResult.Yes);
            Click("chkPressureValue");
            Find<Control>("txtPressureValue").Text = "5.5";
            // The two OKs answer the notices that Apply raises while locked; the last one must
            // carry the DTM_SIMCAL_MESSAGE text.
            Click(Apply, DialogResult.OK, DialogResult.OK);

            Assert.Equal(host.Always.LoadResString("DTM_SIMCAL_MESSAGE"), Dlg.LastText);
            Assert.Equal(0.0, host.Manager.Device["pdpSimulation_value"]);
            // The refusal also unticks both the mode box and the pressure box, so the second round
            // has to tick them again.
            Assert.False(Find<CheckBox>("chkSimulationModeOnOff").Checked || Find<CheckBox>("chkPressureValue").Checked);

            Lock(0.0);
            Click("chkSimulationModeOnOff", DialogResult.Yes);
            Click("chkPressureValue");
            Find<Control>("txtPressureValue").Text = "5.5";
            Click(Apply);
            Assert.Equal(5.5, host.Manager.Device["pdpSimulation_value"]);
            Assert.Empty(Dlg.Answers);
        }

        [Fact]
        public void ASimulatedPressureIsWhatTheDeviceReportsAndAReopenedScreenShowsIt()
        {
            // A value applied here must be what the device then reports to other screens. Operate
            // shows it with three decimals, and a fresh Simulation screen shows the mode and
            // pressure boxes ticked and the live field with four decimals.
            Open();
            Click("chkSimulationModeOnOff", DialogResult.Yes);
            Click("chkPressureValue");
            Find<Control>("txtPressureValue").Text = "33.75";
            Click(Apply);

            var operate = new Operate();
            host.Open("Operate", operate);
            // The second child control of objObserve1 holds the displayed value.
            Assert.Equal("33.750", TestHost.Find<Control>(operate, "objObserve1").Controls[1].Text);
            var reopened = new Simulation();
            host.Open("Simulation", reopened);
            Assert.True(TestHost.Find<CheckBox>(reopened, "chkSimulationModeOnOff").Checked && TestHost.Find<CheckBox>(reopened, "chkPressureValue").Checked);
            Assert.Equal("33.7500", TestHost.Find<Control>(reopened, "txtPressureDevValue").Text);
        }

        [Fact]
        public void ARejectedWriteRestoresThatRecordsValues()
        {
            StartAndApply();
            // Response code 3 is set for the record that carries the pressure value in slot 0, so
            // the next write of that record is rejected.
            host.Manager.Device.SetResponseCode("HART_CMD_132_R_CMD_133_W_SLOT_0", 3);
            Find<Control>("txtPressureValue").Text = "7.5";
            // The OK answers the error box.
            Click(Apply, DialogResult.OK);

            Assert.Contains(host.Always.LoadResString("RC_PARAMETER_TOO_LARGE"), Dlg.LastText);
            // The DTM value, the device value and the entry text all return to the 5.5 written by
            // StartAndApply; the text uses the three-decimal form "5.500".
            Assert.Equal(5.5, host["pdpSimulation_value"]);
            Assert.Equal(5.5, host.Manager.Device["pdpSimulation_value"]);
            Assert.Equal("5.500", Find<Control>("txtPressureValue").Text);
        }
    }
}
