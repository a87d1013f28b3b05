using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Telerik.WinControls.UI;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
    /// <summary>Parameterize, its Overview, Current output and process variable pages, opened by the frame on the simulated transmitter.</summary>
    public class ParameterizeTests
    {
        private readonly TestHost host = new TestHost();
        private Parameterize screen;
        private Form window;

        /// <summary>
        /// The host is connected first, so the screen opens online.
        /// </summary>
        private void Open()
        {
            host.Connect();
            window = host.Open("Parameterize", screen = new Parameterize());
        }

        /// <summary>
        /// The page is found by name first, then the control inside it, so a control of the same
        /// name on another page is not hit.
        /// </summary>
        private T Page<T>(string name, string control) where T : Control => Find<T>(Find<UserControl>(screen, name), control);

        private string Title => Find<Control>(screen, "dtglblWindowName").Text;

        private int HelpId => ((IContextHelp)screen).ContextHelpID;

        /// <summary>
        /// Walks down from the first root node, one child key per path element.
        /// </summary>
        private RadTreeNode Node(params string[] path) => path.Aggregate(Find<RadTreeView>(screen, "parameterizeTree").Nodes[0], (n, text) => n.Nodes[text]);

        /// <summary>
        /// Searches every tool strip of the header bar and takes the first item with that text.
        /// </summary>
        private ToolStripItem Header(string text) =>
            Find<DTGHeaderBar>(screen, "dtgHeaderBar1").Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text);

        private Button Bottom(int button) => TestHost.Bottom(screen, button);

        /// <summary>Picks the entry of the combo box as a user does.</summary>
        private static void Select(DTGLblCmbUnit field, string entry)
        {
            ComboBox box = field.Controls.OfType<ComboBox>().First();
            box.SelectedIndex = box.Items.IndexOf(entry);
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so it is
            // raised by hand as a user pick would.
            Raise(box, "SelectionChangeCommitted", System.EventArgs.Empty);
        }

        private bool Closed => window.IsDisposed;

        /// <summary>
        /// The button is found by its caption within the group, which is the overview page by
        /// default.
        /// </summary>
        private void Overview(string text, string group = "overview") => host.Click(Find<Control>(screen, group).Controls.OfType<Button>().First(b => b.Text == text));

        [Fact]
        public void OpenBuildsTheTreeForTheDeviceAndShowsTheOverview()
        {
            Open();

            Assert.True(Node("Static pressure", "Process variable").Visible);
            Assert.True(Node("Differential pressure", "Process variable", "PV bias").Visible);
            Assert.True(Node("Totalizer").Visible);
            Assert.False(Node("Remote seals").Visible);
            Assert.True(Find<UserControl>(screen, "overview").Visible);
            Assert.Equal("Parameterize > Overview - Online", Title);
            // Help ids follow the page: 1083 overview, 1123 static pressure process variable, 1131
            // static pressure output.
            Assert.Equal(1083, HelpId);

            // A seal count read by a later upload must show the remote seals node without
            // reopening.
            host.Manager.Device["remoteSealNumber"] = 3.0;
            Assert.True(host.Request(OnlineParameterizeRequest.Upload_Parameter));
            Assert.True(Node("Remote seals").Visible);
        }

        [Fact]
        public void TreeNodesAndOverviewButtonsShowThePages()
        {
            Open();
            host.Click(Node("Static pressure", "Process variable"));
            Assert.True(Find<UserControl>(screen, "staticPressure_ProcessVariable").Visible);
            Assert.False(Find<UserControl>(screen, "processVariable").Visible);
            Assert.Equal("Parameterize>Static pressure > Process variable - Online", Title);
            Assert.Equal(1123, HelpId);

            host.Click(Node("Overview"));
            Overview("Output", "DTM_STATICPRESSURE");
            Assert.True(Find<UserControl>(screen, "staticPressure_Output").Visible);
            Assert.Equal(1131, HelpId);

            host.Click(Node("Overview"));
            Overview("Current output");
            Assert.True(Find<UserControl>(screen, "current_Output").Visible);
            Assert.Equal("Parameterize > Current output - Online", Title);
        }

        [Fact]
        public void FromDeviceShowsTheDeviceValuesInThePages()
        {
            Open();
            host.Click(Node("Differential pressure", "Process variable"));
            host.Manager.Device["alarmHighValue"] = 22.5;
            host.Manager.Device["pdpUnitValue"] = 12.0;
            host.Click(Header("From device"));
            // Alarm values show three decimals and the process value four.
            Assert.Equal("22.500", Shown(Page<DTGLabelTextUnit>("current_Output", "txtHighAlarm")));
            Assert.Equal("12.0000", Shown(Page<DTGLabelTextUnit>("processVariable", "txtPV")));
        }

        [Fact]
        public void TheStartLoadsTheTotalizerAndApplyWritesOnlyTheUsersChange()
        {
            Open(); // the transmitter's totalizers count in unit 253, "Nm3"
            host.Click(Node("Totalizer"));
            Assert.Equal(new[] { "Special", "Nm3", "Special", "Nm3" }, new[] { "cboTotalizer1HARTUnit", "txttotalizer1UnitText", "cboTotalizer2HARTUnit", "txttotalizer2UnitText" }
                .Select(n => Shown(Page<Control>("Totalizer", n))));

            Select(Page<DTGLblCmbUnit>("Totalizer", "cbototalizerMode_0"), "Forward");
            host.Click(Bottom(Apply));
            // Only the totalizer mode changed. The unit code 253, its text and the damping keep
            // the values the start loaded.
            Assert.Equal(new object[] { 1.0, 253.0, "Nm3", 2.0 }, new[] { "totalizerMode_0", "Totalizer1HARTUnit", "totalizer1UnitText", "pdpDamping" }.Select(n => host.Manager.Device[n]));
        }

        [Fact]
        public void ApplyInAReopenedScreenWritesTheChangesAndTheUnitCodesToTheDevice()
        {
            Open();
            // The screen is closed and opened again, and the fields now refer to the new instance.
            window.Close();
            window = host.Open("Parameterize", screen = new Parameterize());
            Assert.Equal("Parameterize > Overview - Online", Title);
            // A unit changed on the host item must also be written to deviceVariableUnitsCode_PDP.
            // Apply leaves the window open.
            host.Put("pdpScaleIn_unit", 7.0);
            Type(Page<DTGLabelTextUnit>("processVariable", "txtUpperRangeValue"), "3");
            host.Click(Bottom(Apply));
            Assert.Equal(3.0, host.Manager.Device["pdpScaleIn_hiLim"]);
            Assert.Equal(7.0, host.Manager.Device["deviceVariableUnitsCode_PDP"]);
            Assert.False(Closed);
        }

        [Fact]
        public void OkWithTheDatabaseAsSourceAsksAndWritesThroughTheFrame()
        {
            Open();
            host.Click(Header("Database"));
            Type(Page<DTGLabelTextUnit>("current_Output", "txtLowAlarm"), "3.5");
            // With the database as source, OK asks first. The Yes answer lets the write and the
            // close go ahead.
            host.Click(Bottom(OK), DialogResult.Yes);
            Assert.Equal("Do you want to write the changes to the device?", Dlg.LastText);
            Assert.Equal(3.5, host.Manager.Device["alarmLowValue"]);
            Assert.True(Closed);
        }

        [Fact]
        public void CancelDiscardsTheChanges()
        {
            Open();
            Type(Page<DTGLabelTextUnit>("current_Output", "txtLowAlarm"), "3.5");
            host.Click(Bottom(Cancel));
            // 3.6 is the value from before the edit.
            Assert.Equal(3.6, host["alarmLowValue"]);
            Assert.True(Closed);
        }

        [Fact]
        public void ClosingWithChangesAsksToSave()
        {
            Open();
            Type(Page<DTGLabelTextUnit>("current_Output", "txtLowAlarm"), "3.5");
            // The answer must be queued before Close, which asks the question. No discards the
            // edit.
            Dlg.Answers.Enqueue(DialogResult.No);
            window.Close();
            Assert.Equal("Do you want to save the changes?", Dlg.LastText);
            Assert.Equal(3.6, host["alarmLowValue"]);
        }

        [Fact]
        public void InvalidDataAsksBeforeClosing()
        {
            Open();
            // Text that is not a number makes the entries invalid, and Yes discards them and
            // closes.
            Type(Page<DTGLabelTextUnit>("current_Output", "txtLowAlarm"), "low");
            host.Click(Bottom(OK), DialogResult.Yes);
            Assert.Equal("Some entries are invalid. Discard them and close?", Dlg.LastText);
            Assert.True(Closed);
        }

        [Fact]
        public void DataSourceSwitchAndSensorTemperatureUnitFollowUp()
        {
            Open();
            host.Click(Header("Database"));
            Assert.Equal("Parameterize > Overview - Offline", Title);
            // The device changes while offline, and switching back to the device reads the new
            // value.
            host.Manager.Device["pdpScaleIn_hiLim"] = 35.0;
            host.Click(Header("Device"));
            Assert.Equal("Parameterize > Overview - Online", Title);
            Assert.Equal(35.0, host["pdpScaleIn_hiLim"]);

            host.Push("sensorTemperatureUnit", 33.0);
            // The sensor temperature unit is copied to its unit code item.
            Assert.Equal(33.0, host["deviceVariableUnitsCode_ST"]);
        }

        /// <summary>
        /// Guests may not read and operators read only. Technicians also write, and their Cancel
        /// keeps its text instead of Close.
        /// </summary>
        [Theory]
        [InlineData(SV4USER.SV4_GUEST, false, false, "Close")]
        [InlineData(SV4USER.SV4_OPERATOR, true, false, "Close")]
        [InlineData(SV4USER.SV4_TECHNICIAN, true, true, "Cancel")]
        public void UserLevelsGateTheDeviceButtonsAndTheProcessVariableInputs(SV4USER level, bool fromDevice, bool writes, string close)
        {
            host.Push("&&private&&UserLevel", (int)level);
            Open();
            Assert.Equal(fromDevice, Header("From device").Enabled);
            Assert.Equal(writes, Header("To device").Enabled);
            Assert.Equal(writes, Bottom(Apply).Visible);
            Assert.Equal(close, Bottom(Cancel).Text);
            Assert.Equal(writes, Page<RadioButton>("processVariable", "radioValueInput").Enabled);
        }

        [Fact]
        public void FdtLockAndDisconnectTakeTheWritingAway()
        {
            Open();
            // An FDT lock takes writing away as a low user level does. A disconnect then also
            // disables reading and the source switch.
            host.Push("&&private_Fdt&&Locked", true);
            Assert.Equal("Close", Bottom(Cancel).Text);
            Assert.False(Page<RadioButton>("processVariable", "radioValueInput").Enabled);

            host.Dtm.Disconnect();
            // Pending window messages are processed before the header is checked.
            Application.DoEvents();
            Assert.False(Header("From device").Enabled);
            Assert.False(Header("Device").Enabled);
        }

        [Fact]
        public void HartReadOnlyModeHidesTheWritablePagesAndGroups()
        {
            // Read-only mode set before opening hides the writable pages and groups from the
            // start.
            host.Manager.Device["HART_READ_ONLY_MODE"] = 1.0;
            Open();
            Assert.Equal("Close", Bottom(Cancel).Text);
            Assert.False(Bottom(OK).Visible);
            Assert.False(Header("From device").Enabled);
            Assert.All(new[] { "General", "Display", "Totalizer", "Sensor material", "Static pressure" }, n => Assert.False(Node(n).Visible));
            Assert.False(Node("Differential pressure", "Process variable", "PV bias").Visible);
            Assert.False(Node("Current output", "Alarm limits").Visible);
            Assert.False(Find<Control>(screen, "DTM_STATICPRESSURE").Enabled);

            host.Click(Node("Current output"));
            Assert.False(Page<GroupBox>("current_Output", "grpFailSafe").Visible);
            // The effective alarm stays visible while the fail-safe group is hidden.
            Assert.True(Page<GroupBox>("current_Output", "grpAlarmSelectionEffective").Visible);
        }

        [Fact]
        public void CurrentOutputSettingsAreWrittenAndTheEffectiveAlarmShown()
        {
            host.Manager.Device["alarmSelectionEffective"] = 1.0;
            Open();
            host.Click(Header("Device"));
            host.Click(Node("Current output"));
            // Effective alarm selection 1 is shown as "High alarm".
            Assert.Equal("High alarm", Shown(Page<Control>("current_Output", "cboOutputFault")));

            Select(Page<DTGLblCmbUnit>("current_Output", "cboCurrentOutFailSafeType"), "Hardware switch");
            // The hardware switch choice hides the fail-safe combo.
            Assert.False(Page<Control>("current_Output", "cboFailSafe").Visible);
            Type(Page<DTGLabelTextUnit>("current_Output", "dtgLabelTextUnit6"), "20.8");
            host.Click(Bottom(Apply));
            Assert.Equal(1.0, host.Manager.Device["currentOutFailSafeType"]);
            Assert.Equal(20.8, host.Manager.Device["spanLimitHighValue"]);
        }

        [Fact]
        public void SetLowerAndUpperRangeValueFromTheAppliedPressure()
        {
            Open();
            host.Click(Node("Differential pressure", "Process variable"));
            Page<RadioButton>("processVariable", "radioProcessPressureTransfer").Checked = true;
            host.Click(Page<Button>("processVariable", "btnSetLowerRangeValue"));
            // The lower range value takes the measured pressure, 21.25. The upper one takes the
            // 30.0 set afterwards, and communication must be closed again.
            Assert.Equal(21.25, host["pdpScaleIn_loLim"]);

            host.Manager.Device["pdpUnitValue"] = 30.0;
            host.Click(Page<Button>("processVariable", "btnSetUpperRangeValue"));
            Assert.Equal(30.0, host["pdpScaleIn_hiLim"]);
            Assert.False(host.Always.CommunicationActive);
        }

        [Fact]
        public void PvBiasZeroAndResetAreWrittenAndReadBack()
        {
            Open();
            host.Click(Node("Differential pressure", "Process variable"));
            Page<RadioButton>("processVariable", "radioSetPVDesValue").Checked = true;
            Type(Page<DTGLabelTextUnit>("processVariable", "txtNewPV"), "20");
            host.Click(Page<Button>("processVariable", "btnExecute_1"));
            // Bias = desired PV − measured: 20 − 21.25 = −1.25. Zeroing gives 0 − 21.25 = −21.25,
            // and a reset writes 0.
            Assert.Equal(-1.25, host["pdpBias_value"]);

            Page<RadioButton>("processVariable", "radioSetPVBiasZero").Checked = true;
            host.Click(Page<Button>("processVariable", "btnExecute_1"));
            Assert.Equal(-21.25, host["pdpBias_value"]);

            Page<RadioButton>("processVariable", "radioResetPVBias").Checked = true;
            host.Click(Page<Button>("processVariable", "btnExecute_1"));
            Assert.Equal(0.0, host["pdpBias_value"]);
        }

        [Fact]
        public void ParallelShiftMovesTheRangeAndReadsItBack()
        {
            Open();
            host.Click(Node("Differential pressure", "Process variable"));
            Type(Page<DTGLabelTextUnit>("processVariable", "txtDesiredValue"), "50");
            host.Click(Page<Button>("processVariable", "btnExecute_2"));
            // The range moves as a whole: both limits shift, and the span stays 41.25 − 1.25 = 40.
            Assert.Equal(1.25, host["pdpScaleIn_loLim"]);
            Assert.Equal(41.25, host["pdpScaleIn_hiLim"]);
        }

        [Fact]
        public void WithStaticPressureAsPvItsPageSetsTheRangeAndThePdpPageMayNot()
        {
            Open();
            // With static pressure mapped as PV, the pdp page loses the parallel shift and the mA
            // output, and the static pressure page sets the range.
            host.Manager.Device["primaryValueMapping"] = 1.0;
            host.Click(Header("From device"));
            host.Click(Node("Differential pressure", "Process variable"));
            Assert.False(Page<GroupBox>("processVariable", "grpParallelShift").Enabled);
            Assert.False(Page<Control>("processVariable", "txtOutput_mA").Visible);

            host.Click(Node("Static pressure", "Process variable"));
            Page<RadioButton>("staticPressure_ProcessVariable", "radioProcessPressureTransfer").Checked = true;
            host.Click(Page<Button>("staticPressure_ProcessVariable", "btnSetLowerRangeValue"));
            Assert.Equal(1.013, host["staticPressureScaleIn_loLim"]);
        }

        [Fact]
        public void AboutPrintAndHelpReachTheFramework()
        {
            Open();
            DTGHeaderBar header = Find<DTGHeaderBar>(screen, "dtgHeaderBar1");
            // About goes through the frame's ActiveX request, not the trace, while print and help
            // are logged.
            string log = Traced(() => { host.Click(header.AboutToolStripMenuItem); host.Click(header.PrintToolStripMenuItem); host.Click(header.HelpDTMToolStripMenuItem); });
            Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", host["&&private_FDT&&ActiveX_Viewname"]);
            Assert.Equal("IFdtActiveX::OpenActiveXControlRequest", host["&&private_FDT&&FDT_Operation"]);
            Assert.Contains("Print requested", log);
            Assert.Contains("topic 1083", log);
        }
    }
}
