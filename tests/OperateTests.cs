using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    public class OperateTests
    {
        private readonly TestHost host = TestHost.Connected();
        private readonly Operate operate = new Operate();

        private T Find<T>(string name) where T : Control => TestHost.Find<T>(operate, name);

        /// <summary>
        /// Each observe row is a DTGLabelTextUnit. part picks the unit item name or the caption;
        /// any other part gives the shown text.
        /// </summary>
        private string[] Rows(string part) => Find<Control>("objObserve1").Controls.Cast<DTGLabelTextUnit>()
            .Select(r => part == "unit" ? r.ObjectNameUnit : part == "caption" ? r.CaptionLabel : r.Text).ToArray();

        private void Open() => host.Open("Operate", operate);

        [Fact]
        public void ObserveShowsTheDeviceValuesReadByTheObserveSequence()
        {
            Open();

            Assert.Equal(new[] { "12.400", "21.250", "23.500", "21.250", "1520.500", "311.200", "Good" }, Rows("value"));
            Assert.Equal(new[] { "mA", "deviceVariableUnitsCode_PDP", "deviceVariableUnitsCode_ST", "pdpCommunicationScaleOut_unit", "totalizer1UnitText", "totalizer2UnitText", "" }, Rows("unit"));
            // Every index in the trend filter ends with a semicolon, the last one too.
            Assert.Equal("0;1;4;7;", host["TREND_FILTER"]);
        }

        [Fact]
        public void EachScreensQueuedReadCompletesForItAfterTheOthers()
        {
            // Simulation is opened before Operate and again after it. A read queued by a screen
            // must still complete for that screen once the other screens are done.
            host.Open("Simulation", new Simulation()).Close();
            Open();
            Assert.Equal("12.400", Rows("value")[0]);
            operate.FindForm().Close();

            host.Open("Simulation", new Simulation());

            Assert.Equal(23.6, host["&&CurrentLimitMax&&fixedOutputValue"]);
        }

        [Fact]
        public void ObserveRowsFollowTheDeviceOnEachPoll()
        {
            Open();

            host.Manager.Device["actualOutputValue"] = 16.8;
            host.Manager.Device["pdpUnitValue"] = 30.5;
            host.Manager.Device["sensorTemperatureUnitValue"] = 25.0;
            host.Manager.Poll();

            Assert.Equal(new[] { "16.800", "30.500", "25.000" }, Rows("value").Take(3));
        }

        [Fact]
        public void ReadOnlyModeShowsTheMappingRowsWithoutARead()
        {
            // Read-only mode with mapping 1 shows the mapping rows. No read runs, so pdpUnitValue
            // keeps 0.0 and the status group stays hidden.
            host.Push("HART_READ_ONLY_MODE", 1.0, "primaryValueMapping", 1.0);

            Open();

            Assert.Equal(new[] { "Output current", "Static pressure[PV]", "Static pressure[SV]", "Sensor temperature[TV]", "Scaled output[QV]" }, Rows("caption"));
            Assert.Equal("9;10;11;12;13;", host["TREND_FILTER"]);
            Assert.Equal(0.0, host["pdpUnitValue"]);
            Assert.False(Find<Control>("gbObserveStatus").Visible);
        }

        [Fact]
        public void TrendNodeShowsTheTrendPage()
        {
            Open();
            host.Click(Find<RadTreeView>("trvOperateTree").Nodes[0].Nodes[1]);

            Assert.True(Find<Control>("objTrendControl1").Visible);
            Assert.False(Find<Control>("objObserve1").Visible);
            Assert.Equal(1009, ((IContextHelp)operate).ContextHelpID);
        }

        [Fact]
        public void Hart7StatusRowsShowTheDecodedStatusAndADisabledSlotShowsNoValue()
        {
            Open();
            Assert.Equal("192", Find<Control>("dtgLabel1").Text);
            // 192 is 0xC0, so bits 7 and 6 give the status 0xC0 >> 6 = 3.
            Assert.Equal(3.0, host["pdpUnitValueStatus1"]);

            host.Push("SECOND_VAL_ENABLE", false);

            Assert.Equal("-/-", Find<Control>("dtgLabel1").Text);
            // Once the second value is disabled, the slot shows "-/-". Its status becomes 4,
            // outside the 0..3 the two status bits can give.
            Assert.Equal(4.0, host["pdpUnitValueStatus1"]);
            Assert.False(Find<Control>("dtgLTUPressureStatus").Enabled);
        }

        [Fact]
        public void StatusBitsSevenAndSixGiveTheStatus()
        {
            Open();

            // The low bits (here 5) must not reach the status, so 0x85 still gives 2.
            foreach (int bits in new[] { 0x00, 0x40, 0x80, 0xC0 })
            {
                host.Push("staticPressureUnitValueStatus_Read", bits + 5);
                Assert.Equal(bits >> 6, (double)host["staticPressureUnitValueStatus1"]);
            }
        }

        [Fact]
        public void UnitChangeReloadsTheRowsAndRangeChangeIsCopied()
        {
            Open();

            // Unit code 253 makes the row show the free unit text item. A pushed range limit is
            // copied into its _temp item.
            host.Push("pdpCommunicationScaleOut_unit", 253.0, "Totalizer1HARTUnit", 45.0, "pdpScaleIn_hiLim", 55.0);

            Assert.Equal("0;1;4;5;", host["TREND_FILTER"]);
            Assert.Equal(new[] { "pdpCommunicationScaleOutFreeUnitText", "Totalizer1HARTUnit" }, Rows("unit").Skip(3).Take(2));
            Assert.Equal(55.0, host["pdpScaleIn_hiLim_temp"]);
        }

        [Fact]
        public void HeaderMenusWorkDisconnectDisablesAndCloseClosesTheWindow()
        {
            Open();
            Form window = operate.FindForm();
            var header = Find<DTGHeaderBar>("dtgHeaderBar1");

            // Only print and help go to the trace. About is checked through the ActiveX view name
            // instead.
            string log = TestHost.Traced(() => { host.Click(header.PrintToolStripMenuItem); host.Click(header.HelpDTMToolStripMenuItem); });
            host.Click(header.AboutToolStripMenuItem);
            Assert.Contains("Print requested", log);
            Assert.Contains("topic 1033", log);
            Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", host["&&private_FDT&&ActiveX_Viewname"]);
            // After a disconnect the whole screen is disabled, yet Close in the header must still
            // dispose the window.
            host.Dtm.Disconnect();
            Assert.False(operate.Enabled);
            host.Click(header.CloseToolStripMenuItem);

            Assert.True(window.IsDisposed);
        }
    }
}
