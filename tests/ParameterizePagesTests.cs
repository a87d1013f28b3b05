using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The pages as Parameterize joins them: common objects set, its item handler binding every field, the pages registered
    /// as views, shown with their rules, read with Parameterize_Upload, edits committed and written with its download.
    /// </summary>
    public class ParameterizePagesTests
    {
        private readonly TestHost host = new TestHost();
        private readonly DTGCtrlItemHandler handler = new DTGCtrlItemHandler();
        private readonly SequenceView sequences = new SequenceView();
        private readonly List<string> rules = new List<string>();

        /// <summary>
        /// ParamCommonObjects members are static and shared by every test. Each Join overwrites
        /// them with this test's host before any page is shown.
        /// </summary>
        private void Join(params UserControl[] pages)
        {
            host.Connect();
            ParamCommonObjects.AlwaysView = host.Always;
            ParamCommonObjects.ParameterizeObject = host.View;
            ParamCommonObjects.FDTLock = false;
            Form form = new Form();
            form.Controls.AddRange(pages);
            form.Controls.Add(handler);
            form.Show();
            // The form is shown before anything is registered. The sequence view goes ahead of the
            // pages, so its Manager exists when a page is handed it.
            handler.Register(host.Manager, host.View);
            host.Manager.fncRegisterView(sequences);
            foreach (UserControl page in pages)
                host.Manager.fncRegisterView((IView)page);
        }

        /// <summary>
        /// Takes name/value pairs. An odd count fails on the last name. Values go to the simulated
        /// device and reach the host only through the upload.
        /// </summary>
        private void Read(params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
                host.Manager.Device[(string)namesAndValues[i]] = namesAndValues[i + 1];
            Assert.Equal(GeneralCodes.OK, host.Always.StartSequence("Parameterize_Upload"));
            // The sequence is pumped so its results are in place before the asserts read the
            // pages.
            host.Pump();
        }

        /// <summary>Apply: the edits committed, then the download (the one for modules with static pressure by default).</summary>
        private void Apply(string sequence = "Parameterize_Download_NoWrite_PStat")
        {
            // Edits still held by the handler are committed before the download starts.
            handler.CommitDataChanges();
            Assert.Equal(GeneralCodes.OK, host.Always.StartSequence(sequence));
            host.Pump();
        }

        /// <summary>
        /// Recorded as "control=shown", e.g. "Integration time=False", in the order the rules fire.
        /// </summary>
        private void Rule(object sender, BusinessRuleEventArgs e) => rules.Add(e.ControlName + "=" + e.Show);

        /// <summary>
        /// Takes the first field bound to the item as text or as combo; controls of any other type
        /// never match.
        /// </summary>
        private static Control Field(Control page, string item) =>
            TestHost.All(page).First(c => (c as DTGLabelTextUnit)?.ObjectNameText == item || (c as DTGLblCmbUnit)?.ObjectNameCombo == item);

        /// <summary>
        /// The field must hold exactly one ComboBox, else Single throws.
        /// </summary>
        private static ComboBox Choices(Control page, string item) => Field(page, item).Controls.OfType<ComboBox>().Single();

        private static string Shown(Control page, string item) => TestHost.Shown(Field(page, item));

        /// <summary>
        /// Groups are found by their Tag, the resource key of their caption. A missing or repeated
        /// key throws.
        /// </summary>
        private static GroupBox Group(Control page, string key) => page.Controls.OfType<GroupBox>().Single(g => (string)g.Tag == key);

        [Fact]
        public void GeneralReadsAndWritesTheSoftwareWriteProtection()
        {
            var page = new General();
            Join(page);
            page.ApplyResources(host.Always);
            Read("swWriteProtection", 0.0);
            Assert.Equal("General settings", Group(page, "DTM_GENERAL_SETTINGS").Text);
            Assert.Equal("Off", Shown(page, "swWriteProtection"));

            host.Put("swWriteProtection", 1.0);
            Apply(); // the write protection is written last, after the records it would refuse
            Assert.Equal(1.0, host.Manager.Device["swWriteProtection"]);
        }

        [Fact]
        public void SensorSetupHidesTheIntegrationTimeOfAnInductiveSensorAndOffersFlowToDifferentialModules()
        {
            var page = new SensorSetup();
            page.OnBusinessRuleExecution += Rule;
            Join(page);
            // Sensor temperature unit 33 is shown as °F; RemoteSeals below relies on the same
            // code.
            Read("pdpSensorLimits_hiLim", 250.0, "sensorTemperatureUnit", 33.0);
            page.ApplyRules();
            Assert.Equal("250.000", Shown(page, "pdpSensorLimits_hiLim"));
            Assert.Equal("°F", Shown(page, "sensorTemperatureUnit"));
            Assert.False(Field(page, "integrationTime").Visible);
            // ApplyRules reports each control it shows or hides through OnBusinessRuleExecution.
            // Here the integration time is the only one.
            Assert.Equal(new[] { "Integration time=False" }, rules);
            Assert.Equal(new[] { "Pressure", "Level", "Flow" }, Choices(page, "measuringTask").Items.Cast<string>());

            host.Put("measuringTask", 2.0);
            Apply();
            Assert.Equal(2.0, host.Manager.Device["measuringTask"]);
        }

        [Fact]
        public void AGaugeModuleShowsTheIntegrationTimeAndHasNoFlowDrainValvesOrStaticPressure()
        {
            // Set before Join, and this test runs no upload. The rules act on the device as it was
            // when joined.
            host.Manager.Device["moduleType"] = 150.0;
            var sensorSetup = new SensorSetup();
            var sensorMaterial = new SensorMaterial();
            var hartMapping = new HartMapping();
            sensorMaterial.OnBusinessRuleExecution += Rule;
            Join(sensorSetup, sensorMaterial, hartMapping);
            sensorSetup.ApplyRules();
            sensorMaterial.ApplyRules();
            hartMapping.ApplyRules();

            Assert.True(Field(sensorSetup, "integrationTime").Visible);
            Assert.Equal(new[] { "Pressure", "Level" }, Choices(sensorSetup, "measuringTask").Items.Cast<string>());
            Assert.Equal(new[] { "Drain and vent valves=False" }, rules);
            Assert.Equal(new[] { "Pressure" }, Choices(hartMapping, "primaryValueMapping").Items.Cast<string>());
            Assert.Equal(new[] { "Pressure", "Sensor temperature", "Scaled output", "Static pressure" }, Choices(hartMapping, "secondaryValueMapping").Items.Cast<string>());
        }

        [Fact]
        public void ReadOnlyModeLeavesTheSettingsUnchangeable()
        {
            host.Manager.Device["HART_READ_ONLY_MODE"] = 1.0;
            var sensorSetup = new SensorSetup();
            var output = new Output();
            var transferFunction = new TransferFunction_new();
            Join(sensorSetup, output, transferFunction);
            // Each page takes the read-only mode its own way: two through their rules,
            // TransferFunction_new through its user access.
            sensorSetup.ExecuteHARTROModeRules();
            output.ExecuteHARTROModeRules();
            transferFunction.ApplyUserAccess(host.Always.GetHARTReadOnlyMode);

            Assert.False(Group(sensorSetup, "DTM_SENSOR_TEMPERATURE").Enabled);
            Assert.False(Group(output, "DTM_OUTPUT_SCALING").Enabled);
            Assert.False(Group(output, "DTM_TRANSFERFUNCTION").Enabled);
            Assert.False(Group(transferFunction, "DTM_TRANSFERFUNCTION").Enabled);
            Assert.False(Field(transferFunction, "tableXValue_1").Enabled);
        }

        [Fact]
        public void OutputsShowTheFreeUnitTextForUnit253AndTheStaticPressureGoesWithItsOwnDownload()
        {
            var output = new Output();
            var staticPressureOutput = new StaticPressure_Output();
            Join(output, staticPressureOutput);
            Read("pdpCommunicationScaleOut_hiLim", 50.0, "staticPressureCommunicationScaleOut_unit", 253.0, "staticPressureCommunicationScaleOutFreeUnitText", "t/h");
            output.ApplyRules();
            staticPressureOutput.ApplyRules();
            Assert.Equal("50.000", Shown(output, "pdpCommunicationScaleOut_hiLim"));
            Assert.False(Field(output, "pdpCommunicationScaleOutFreeUnitText").Visible);
            Assert.True(Field(staticPressureOutput, "staticPressureCommunicationScaleOutFreeUnitText").Visible);
            Assert.Equal("t/h", Shown(staticPressureOutput, "staticPressureCommunicationScaleOutFreeUnitText"));

            host.Put("pdpCommunicationScaleOut_loLim", 5.0);
            host.Put("staticPressureCommunicationScaleOut_hiLim", 120.0);
            // The download without PStat writes the pdp range but leaves the static pressure limit
            // at the device's 160. Only the default download writes the 120.
            Apply("Parameterize_Download_NoWrite");
            Assert.Equal(5.0, host.Manager.Device["pdpCommunicationScaleOut_loLim"]);
            Assert.Equal(160.0, host.Manager.Device["staticPressureCommunicationScaleOut_hiLim"]);
            Apply();
            Assert.Equal(120.0, host.Manager.Device["staticPressureCommunicationScaleOut_hiLim"]);
        }

        [Fact]
        public void TransferFunctionReadsAndWritesTheTableWithItsOwnSequences()
        {
            var page = new TransferFunction_new();
            Join(page);
            // The table buttons run their own sequences, so the page needs the manager the
            // sequence view created during Join.
            page.SetSequenceManager = sequences.Manager;
            page.ApplyResources(host.Always);
            page.ApplyUserAccess(host.Always.GetHARTReadOnlyMode);
            Read("pdpCommunicationTransferFunction", 4.0);
            Assert.Equal("Linearization table (21 points)", Shown(page, "pdpCommunicationTransferFunction"));
            Assert.False(Field(page, "cutOffPoint").Enabled);

            host.Manager.Device["tableYValue_21"] = 90.0;
            host.Click(TestHost.Find<Button>(page, "btnDTM_READ_TABLE"));
            Assert.Equal("90.000", Shown(page, "tableYValue_21"));
            // Communication must be over once the table read returns.
            Assert.False(host.Always.CommunicationActive);

            host.Put("tableXValue_2", 7.0);
            host.Click(TestHost.Find<Button>(page, "btnDTM_WRITE_TABLE"));
            Assert.Equal(7.0, host.Manager.Device["tableXValue_2"]);

            // Transfer function 4 (the 21-point table) disables the cut-off point. Function 1
            // enables it and hides the table.
            host.Put("pdpCommunicationTransferFunction", 1.0);
            Assert.True(Field(page, "cutOffPoint").Enabled);
            Assert.False(Field(page, "tableXValue_2").Visible);
        }

        [Fact]
        public void HartMappingReadsAndWritesTheFourVariables()
        {
            var page = new HartMapping();
            Join(page);
            page.ApplyResources(host.Always);
            page.ApplyRules();
            Read("tertiaryValueMapping", 3.0);
            Assert.Equal("Scaled output", Shown(page, "tertiaryValueMapping"));
            // With the default module, PV maps to pressure or static pressure; the gauge module
            // offers pressure only.
            Assert.Equal(new[] { "Pressure", "Static pressure" }, Choices(page, "primaryValueMapping").Items.Cast<string>());

            host.Put("quaternaryValueMapping", 0.0);
            Apply();
            Assert.Equal(0.0, host.Manager.Device["quaternaryValueMapping"]);
        }

        [Fact]
        public void SensorMaterialShowsTheMaterialsReadFromTheDevice()
        {
            var page = new SensorMaterial();
            page.OnBusinessRuleExecution += Rule;
            Join(page);
            Read("isolatingDiaphragmMaterial", 1.0, "drainVentMaterial", 3.0);
            page.ApplyRules();
            Assert.Equal("Hastelloy C-276", Shown(page, "isolatingDiaphragmMaterial"));
            Assert.Equal("Tantalum", Shown(page, "drainVentMaterial"));
            Assert.Equal(new[] { "Drain and vent valves=True" }, rules);
        }

        [Fact]
        public void TotalizerShowsTheFreeUnitTextForUnit253AndWritesTheModes()
        {
            var page = new Totalizer();
            Join(page);
            Read("totalizerMode_0", 1.0, "Totalizer1HARTUnit", 43.0, "Totalizer2HARTUnit", 253.0, "totalizer2UnitText", "Nm3");
            page.ApplyRules();
            Assert.Equal("Forward", Shown(page, "totalizerMode_0"));
            Assert.False(Field(page, "totalizer1UnitText").Visible);
            Assert.Equal("Nm3", Shown(page, "totalizer2UnitText"));

            host.Put("totalizerMode_1", 4.0);
            Apply();
            Assert.Equal(4.0, host.Manager.Device["totalizerMode_1"]);
        }

        [Fact]
        public void RemoteSealsShowTheFillFluidsMinimumTemperatureAndHideTheFluidWithoutSeals()
        {
            var page = new RemoteSeals();
            page.OnBusinessRuleExecution += Rule;
            Join(page);
            page.ApplyResources(host.Always);
            Read("remoteSealNumber", 2.0, "FillingFluidRemoteSeals", 14.0);
            page.ApplyRules();
            Assert.Equal("Propylene glycol", Shown(page, "FillingFluidRemoteSeals"));
            // -10.0 °C is the fill fluid's minimum temperature. Switched to °F it shows -10 × 9/5
            // + 32 = 14.0.
            Assert.Equal("-10.0", Field(page, "").Text);
            host.Put("sensorTemperatureUnit", 33.0);
            Assert.Equal("14.0", Field(page, "").Text);

            host.Put("remoteSealType", 1.0);
            Apply();
            Assert.Equal(1.0, host.Manager.Device["remoteSealType"]);
            // A seal number of 251 hides the fill fluid group, and this is reported as the last
            // rule.
            Read("remoteSealNumber", 251.0);
            Assert.False(Group(page, "DTM_REMOTESEAL_FILLFLUID").Visible);
            Assert.Equal("Seal fill fluid=False", rules.Last());
        }

        [Fact]
        public void DisplayShowsTheSecondLineAndBargraphForTheirModesAndWritesTheContrast()
        {
            var page = new Display();
            Join(page);
            // Display mode 0 hides the second line and the bargraph, and mode 3 shows both. Unit
            // 253 shows the free unit text.
            Read("displayMode_1", 0.0, "primaryValueHmiScaleOut_unit", 253.0);
            page.ApplyRules();
            Assert.False(Field(page, "mainOperatorView_1_2").Visible);
            Assert.False(Field(page, "mainOperatorView_1_bargraph").Visible);
            Assert.True(Field(page, "primaryValueHmiFreeUnitText").Visible);
            host.Put("displayMode_1", 3.0);
            Assert.True(Field(page, "mainOperatorView_1_2").Visible);
            Assert.True(Field(page, "mainOperatorView_1_bargraph").Visible);

            host.Put("contrast", 70.0);
            Apply();
            Assert.Equal(70.0, host.Manager.Device["contrast"]);
        }

        /// <summary>Parameterize's part for its sequence manager: the states of the sequences registered on it reach them.</summary>
        private sealed class SequenceView : IView
        {
            private DTGSVItems items;

            /// <summary>
            /// Stays null until the view is registered, which creates it.
            /// </summary>
            public DTGSequenceManager Manager { get; private set; }

            public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
            {
                // The item collection and the manager are rebuilt on every registration.
                items = new DTGSVItems(clsAppletItemManager, lViewHandle);
                Manager = new DTGSequenceManager(items);
                return ViewResult.OK;
            }

            public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
            {
                // An item whose name has no sequence is ignored. Otherwise that sequence gets the
                // item's current value and state.
                DTGSVItem item = items.GetItemByHandle(lAppletItemHandle);
                Manager.GetSequenceByIdentifier(item?.ItemName)?.RaiseEvent(item.ItemName, items.GetItemCurrentValue(item.ItemName), lStateInfo, bShadowValue);
                return ViewResult.OK;
            }

            /// <summary>
            /// The remaining view calls have nothing to do here.
            /// </summary>
            public ViewResult Show() => ViewResult.OK;

            public ViewResult Hide() => ViewResult.OK;

            public ViewResult Destroy() => ViewResult.OK;
        }
    }
}
