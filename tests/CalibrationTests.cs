using System.Text.RegularExpressions;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Xunit;

namespace Tests
{
    /// <summary>The Calibration function of the frame: current output loop test and trim on the simulated transmitter.</summary>
    public class CalibrationTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on its own connected
        /// host.
        /// </summary>
        private readonly TestHost host = TestHost.Connected();
        private Form window;

        private T Get<T>(string name) where T : Control => TestHost.Find<T>(window, name);

        private void Open() => window = host.Open("Calibration", new Calibration());

        private void Choose(string radio)
        {
            Get<RadioButton>(radio).Checked = true;
            // Pump runs the work the change posted, so the asserts that follow see its result.
            host.Pump();
        }

        private void Adjust(string measured)
        {
            TestHost.Type(Get<DTGLabelTextUnit>("txtMeasCurrent_1"), measured);
            host.Click(Get<Button>("btnAdjust"));
        }

        [Fact]
        public void LoopTestFixesTheOutputAndShowsTheMeasuredCurrent()
        {
            Open();
            Choose("rbtAdjustment20mA");
            Assert.Equal(20.0, host.Manager.Device["fixedOutputValue"]);
            Assert.Equal("20.0000", Get<DTGLabelTextUnit>("txtCurrOutput").Text);
        }

        [Fact]
        public void TrimWritesTheMeasuredCurrentWithinTheLimitsOnly()
        {
            Open();
            Choose("rbtAdjustment4mA");
            Adjust("4.012");
            Assert.Equal(4.012, host.Manager.Device["trimDacLowerEndpoint"]);
            // 4.6 is outside the trim limits, so the device keeps the 4.012 written before.
            Adjust("4.6");
            Assert.Equal(4.012, host.Manager.Device["trimDacLowerEndpoint"]);
        }

        [Fact]
        public void TheNextLevelStartsTheMeasuredCurrentAtItsOwnValue()
        {
            Open();
            Choose("rbtAdjustment4mA");
            Adjust("4.023");
            Choose("rbtAdjustment20mA");
            // Switching level resets the measured field to the new level's value, not the 4.023
            // typed for 4 mA.
            Assert.Equal("20.0000", TestHost.Shown(Get<DTGLabelTextUnit>("txtMeasCurrent_1")));
            Adjust("19.987");
            Assert.Equal(19.987, host.Manager.Device["trimDacLowerEndpoint"]);
        }

        [Fact]
        public void StandardModeAndClosingReturnTheOutputToNormal()
        {
            Open();
            Choose("rbtAdjustment4mA");
            Choose("rbtStandardMode");
            Assert.Equal(0.0, host.Manager.Device["fixedOutputValue"]);
            Assert.Equal("12.4000", Get<DTGLabelTextUnit>("txtCurrOutput").Text);

            Choose("rbtAdjustment20mA");
            window.Close();
            host.Pump();
            Assert.Equal(0.0, host.Manager.Device["fixedOutputValue"]);
        }

        [Fact]
        public void AnAbortedWriteRestoresThePreviousChoice()
        {
            Open();
            Choose("rbtAdjustment20mA");
            // With response code 7 the write fails with the write-protect message, and the queued
            // OK answers that dialog.
            host.Manager.Device.SetResponseCode("HART_CMD_040_W", 7);
            Dlg.Answers.Enqueue(DialogResult.OK);
            Choose("rbtAdjustment4mA");
            Assert.Contains("In write protect mode", Dlg.LastText);
            // The failed write leaves the earlier choice checked, and the output stays fixed at
            // 20.
            Assert.True(Get<RadioButton>("rbtAdjustment20mA").Checked);
            Assert.Equal(20.0, host.Manager.Device["fixedOutputValue"]);
        }

        [Fact]
        public void AnUnlistedAnswerIsSentAgainThenReportedAndTheNextLevelCanBeTrimmed()
        {
            Open();
            Choose("rbtAdjustment4mA");
            host.Manager.Device.SetResponseCode("HART_CMD_040_W", 33);
            Dlg.Answers.Enqueue(DialogResult.OK);
            string trace = TestHost.Traced(() => Choose("rbtStandardMode"));
            // Code 33 is not one the screen knows, so the write is repeated; the trace shows the
            // code four times before it is reported.
            Assert.Equal(4, Regex.Matches(trace, "Response code:33").Count);
            // The failed switch to standard mode leaves the output fixed at the 4 mA level.
            Assert.Equal(4.0, host.Manager.Device["fixedOutputValue"]);

            host.Manager.Device.SetResponseCode("HART_CMD_040_W", 0);
            // Once the device answers 0 again, a new level can be chosen and trimmed.
            Choose("rbtAdjustment4mA");
            Assert.True(Get<Button>("btnAdjust").Enabled);
        }

        [Fact]
        public void TheFdtLockAndTheOperatorLevelDisableTheControls()
        {
            Open();
            Assert.True(Get<RadioButton>("rbtAdjustment4mA").Enabled);
            host.Push("&&private_Fdt&&Locked", true);
            // The lock acts on the open window; it does not need to be reopened.
            Assert.False(Get<RadioButton>("rbtAdjustment4mA").Enabled);

            host.Push("&&private_Fdt&&Locked", false, "&&private&&UserLevel", (int)SV4USER.Operator);
            // The window is opened again after the user level changes, and the asserts read the
            // new window.
            Open();
            Assert.False(Get<RadioButton>("rbtAdjustment4mA").Enabled);
            Assert.False(Get<Button>("btnAdjust").Enabled);
        }
    }
}
