/*
 * Drives the DTM's start-up and online jobs through the test host against the simulated device:
 * connecting, loading and saving parameters, cancelling, running sequences, status and dataset
 * services, unit conversion, device error codes, and values pushed from the frame. Most tests
 * start from TestHost.Connected. Tests that must prepare the device before the connect build a
 * bare TestHost, set Manager.Device items and call Connect themselves. Device values are read
 * through Manager.Device and DTM values through the host indexer, so a test can compare both sides
 * after a request. Dialogs are answered from Dlg.Answers, which are queued before the action that
 * raises them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using Xunit;

namespace Tests
{
    /// <summary>AlwaysView's jobs as the frame starts them through the DTM.</summary>
    public class StartTests
    {
        [Fact]
        public void ConnectShowsTheDeviceInfoAndMenusFollowTheConnection()
        {
            var host = TestHost.Connected();

            // Connecting identifies the module type and fills the identity and display items,
            // including the print file chosen for this module.
            Assert.Equal(ModuleSensorType.DIFFERENTIAL_LENNO, host.Always.ModuleType);
            Assert.Equal("Differential pressure", host["moduleTypeDisplay"]);
            Assert.Equal("600B", host["DEVICE_ID"]);
            Assert.Equal("3K050001193046", host["DEVICESERIAL_NUMBER"]);
            Assert.Equal("01.00.00", host["hardwareRevisionHART_Display"]);
            Assert.Equal("07.02.01", host["softwareRevisionHART_Display"]);
            Assert.Equal("DRAVEVIO DTM 266-HART_dPLenno_Print.XML", host["&&private&&PRINT_FILE"]);
            // The menus follow the connection: while connected, Parameterize is enabled and
            // Connect disabled, and Disconnect reverses both.
            Assert.True(host.Always.GetMenu("Parameterize").Enabled);
            Assert.False(host.Always.GetMenu("Connect").Enabled);

            host.Dtm.Disconnect();
            Assert.False(host.Always.IsConnected);
            Assert.False(host.Always.GetMenu("Parameterize").Enabled);
            Assert.True(host.Always.GetMenu("Connect").Enabled);
        }

        [Theory]
        [InlineData(0x07000F, false)] // 07.00.15: the build is above the threshold's, the minor below
        [InlineData(0x07010F, true)] // 07.01.15: the minor is the threshold's, the build above
        public void SensorPolarityIsOfferedAboveTheThresholdRevision(int revision, bool polarity)
        {
            // A bare host is used so the revision is in place before the connect reads it.
            var host = new TestHost();
            // The revision is stored as a double that packs major, minor and build, in the form
            // the case comments spell out.
            host.Manager.Device["softwareRevisionHART"] = (double)revision;
            host.Connect();
            Assert.Equal(polarity, host.Always.SensorPolarity);
        }

        [Fact]
        public void LoadFromDeviceTakesTheDeviceValues()
        {
            var host = TestHost.Connected();
            host.Manager.Device["pdpScaleIn_hiLim"] = 55.0;
            // The request path finishes within the call, so the value can be checked at once.
            Assert.True(host.Request(OnlineParameterizeRequest.Upload_Parameter));
            Assert.Equal(55.0, host["pdpScaleIn_hiLim"]);

            host.Manager.Device["pdpScaleIn_hiLim"] = 60.0;
            // UploadFromDevice leaves its work pending, so the new value appears only after Pump.
            host.Always.UploadFromDevice();
            host.Pump();
            Assert.Equal(60.0, host["pdpScaleIn_hiLim"]);
        }

        [Fact]
        public void SaveToDeviceWritesTheChangedItems()
        {
            var host = TestHost.Connected();
            // Put changes only the DTM value; the download then carries it to the device.
            host.Put("pdpScaleIn_hiLim", 30.0);
            Assert.True(host.Request(OnlineParameterizeRequest.Download_Parameter));
            Assert.Equal(30.0, host.Manager.Device["pdpScaleIn_hiLim"]);
        }

        [Fact]
        public void AnOfflineEditSurvivesConnectAndSaveToDeviceWritesIt()
        {
            var host = TestHost.Connected();
            // The same button toggles the connection, so it is found once while it reads
            // Disconnect and clicked twice, first to disconnect and then to connect again.
            Button connect = TestHost.All(host.Frame).OfType<Button>().First(b => b.Text == "Disconnect");
            TestHost.Raise(connect, "Click", System.EventArgs.Empty);
            // The edit is made while offline.
            host.Put("contrast", 55.0);
            TestHost.Raise(connect, "Click", System.EventArgs.Empty);
            host.Pump();
            Assert.True(host.Always.IsConnected);
            // After reconnecting, the offline edit is kept rather than replaced by the device's
            // value, and the download then writes it.
            Assert.Equal(55.0, host["contrast"]);
            Assert.True(host.Request(OnlineParameterizeRequest.Download_Parameter));
            Assert.Equal(55.0, host.Manager.Device["contrast"]);
        }

        [Fact]
        public void DampingGoesToTheDeviceWithSaveAndComesBackWithLoad()
        {
            var host = TestHost.Connected();
            // The simulated device starts with a damping of 2.0.
            Assert.Equal(2.0, host["pdpDamping"]);
            host.Put("pdpDamping", 4.5);
            Assert.True(host.Request(OnlineParameterizeRequest.Download_Parameter));
            Assert.Equal(4.5, host.Manager.Device["pdpDamping"]);
            // The flag starts at Mismatched, so Same proves the comparison set it once DTM and
            // device agree after the download.
            var comparison = DatasetComparisonStatusFlag.ComparisonMismatched;
            StatusInformation[] status = null;
            Assert.True(host.StartAlways.CompareOnlineDiagnosisDataset(ref comparison, ref status));
            Assert.Equal(DatasetComparisonStatusFlag.ComparisonSame, comparison);

            // Changing the damping on the device and uploading brings it back; 8.0 also passes
            // VerifyDataset, unlike the 61.0 in the dataset test.
            host.Manager.Device["pdpDamping"] = 8.0;
            Assert.True(host.Request(OnlineParameterizeRequest.Upload_Parameter));
            Assert.Equal(8.0, host["pdpDamping"]);
            Assert.True(host.StartAlways.VerifyDataset());
        }

        [Fact]
        public void ReadOnlyModeLoadsUploadRoAndRefusesTheDownload()
        {
            var host = new TestHost();
            // Read-only mode and a status are set on the device before the connect, so the connect
            // loads in read-only mode.
            host.Manager.Device["HART_READ_ONLY_MODE"] = 1.0;
            host.Manager.Device["diagnosisDeviceStatus"] = new[] { 1, 0, 0, 0 };
            host.Connect();
            Assert.Equal(40.0, host["pdpScaleIn_hiLim"]);
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, host["diagnosisDeviceStatus"]); // read by upload, not by upload_RO

            host.Put("pdpScaleIn_hiLim", 30.0);
            // The OK answers the read-only notice; the request still reports true, yet the device
            // keeps its 40.0.
            Dlg.Answers.Enqueue(DialogResult.OK);
            Assert.True(host.Request(OnlineParameterizeRequest.Download_Parameter));
            Assert.StartsWith("The device is in HART read-only mode", Dlg.LastText);
            Assert.Equal(40.0, host.Manager.Device["pdpScaleIn_hiLim"]);
        }

        [Fact]
        public void CancelAbortsTheRunningUpload()
        {
            var host = TestHost.Connected();
            // Both device values differ from the DTM's, so the results show which item the upload
            // reached before the cancel.
            host.Manager.Device["pdpScaleIn_unit"] = 7.0;
            host.Manager.Device["staticPressureScaleIn_hiLim"] = 100.0;
            bool cancelled = false;
            host.Dtm.Watch("pdpScaleIn_unit");
            host.Pump();
            // Cancel is issued from inside the change notification for the unit, so the upload
            // stops just after the unit arrives.
            host.Dtm.Changed += name => { if (name == "pdpScaleIn_unit") host.Dtm.Do(OnlineParameterizeRequest.Cancel, ok => cancelled = ok); };

            host.Request(OnlineParameterizeRequest.Upload_Parameter);

            Assert.True(cancelled);
            // The unit took the device's 7.0, while the static-pressure limit keeps the DTM's
            // 160.0 instead of the device's 100.0.
            Assert.Equal(7.0, host["pdpScaleIn_unit"]);
            Assert.Equal(160.0, host["staticPressureScaleIn_hiLim"]);
        }

        [Fact]
        public void SequencesRunOnlyWhileConnectedAndQueuedOnesOneAfterTheOther()
        {
            var host = new TestHost();
            // Before Connect, all three ways of starting a sequence return Sequence_Failed.
            Assert.Equal(GeneralCodes.Sequence_Failed, host.Always.StartSequence("upload"));
            Assert.Equal(GeneralCodes.Sequence_Failed, host.Always.ForceSequence("upload"));
            Assert.Equal(GeneralCodes.Sequence_Failed, host.Always.StartSequenceUsingQueue("upload"));

            host.Connect();
            host.Manager.Device["tag"] = "PT-102";
            host.Manager.Device["diagnosisDeviceStatus"] = new[] { 4, 0, 0, 0 };
            // Both queued starts return OK at once, and the device values arrive only after Pump
            // runs them.
            Assert.Equal(GeneralCodes.OK, host.Always.StartSequenceUsingQueue("Identify_Upload"));
            Assert.Equal(GeneralCodes.OK, host.Always.StartSequenceUsingQueue("Seq_Read_Diagnosis"));
            host.Pump();
            Assert.Equal("PT-102", host["tag"]);
            Assert.Equal(new[] { 4, 0, 0, 0 }, host["diagnosisDeviceStatus"]);
            // Once connected, direct and forced starts also succeed.
            Assert.Equal(GeneralCodes.OK, host.Always.StartSequence("Seq_Read_Diagnosis"));
            Assert.Equal(GeneralCodes.OK, host.Always.ForceSequence("Seq_Read_Diagnosis"));
            host.Pump();
        }

        [Fact]
        public void OnlineDeviceStatusNamesTheSetDiagnosisBits()
        {
            var host = new TestHost();
            // The status is set before the connect, which already reads it.
            host.Manager.Device["diagnosisDeviceStatus"] = new[] { 1, 0, 0, 0x40, 0, 0 };
            host.Connect(); // the frame asks for the status already

            var flag = DeviceStatusFlag.DeviceStatus_Ok;
            StatusInformation[] status = null;
            Assert.True(host.StartAlways.GetOnlineDeviceStatus(ref flag, ref status));
            Assert.Equal(DeviceStatusFlag.DeviceStatus_Error, flag);
            // Each set bit gives one status name, and the entries after the named ones are null,
            // as the third shows; the flag becomes Error.
            Assert.Equal(new[] { "PDP_SENSOR_FAIL", "INP_SIMLN_ACTIVE", null }, status.Take(3).Select(s => s.name));
        }

        [Fact]
        public void DatasetsAreFetchedComparedAndVerified()
        {
            var host = TestHost.Connected();
            // The empty arrays passed by ref are filled by the calls.
            var sda = new DatasetItem[0];
            StatusInformation[] status = null;
            Assert.True(host.StartAlways.FetchDatasetforSingleDataAccess(ref sda, SingleDataAccessType.HartUpload));
            Assert.Contains(sda, d => d.Parameter == "tag" && d.Value == "PT-101");
            Assert.True(host.StartAlways.VerifyDatasetandUpdateforSingleDataAccess(ref sda, ref status, SingleDataAccessType.sdWrite));
            var diagnosis = new DatasetItem[0];
            Assert.True(host.StartAlways.FetchDatasetforDiagnosisComparison(ref diagnosis));
            // Dataset values are compared as strings, so the limit appears as "40".
            Assert.Contains(diagnosis, d => d.Parameter == "pdpScaleIn_hiLim" && d.Value == "40");

            Assert.True(host.StartAlways.VerifyDataset());
            host.Put("pdpDamping", 61.0);
            // A damping of 61.0 makes the verification fail.
            Assert.False(host.StartAlways.VerifyDataset());

            host.Put("pdpScaleIn_hiLim", 30.0);
            // The flag starts at Same, so Mismatched proves the comparison set it.
            var comparison = DatasetComparisonStatusFlag.ComparisonSame;
            Assert.True(host.StartAlways.CompareOnlineDiagnosisDataset(ref comparison, ref status));
            Assert.Equal(DatasetComparisonStatusFlag.ComparisonMismatched, comparison);
            // Unnamed entries are filtered out; both edited items are listed, the limit first.
            Assert.Equal(new[] { "pdpScaleIn_hiLim", "pdpDamping" }, status.Where(s => s.name != null).Select(s => s.name));
        }

        [Fact]
        public void UnitChangesConvertTheStaticPressureAndTemperatureValues()
        {
            var host = TestHost.Connected();
            host.Put("staticPressureScaleIn_unit", 12.0); // bar -> kPa
            // 160 bar is 16000 kPa at 100 kPa per bar; this is the same 160.0 static-pressure
            // limit seen in the cancel test, compared to six decimals.
            Assert.Equal(16000.0, (double)host["staticPressureScaleIn_hiLim"], 6);
            // The maximum working pressure unit follows the static-pressure unit.
            Assert.Equal(12.0, host["maxWorkingPressure_unit"]);

            host.Put("sensorTemperatureUnit", 33.0); // °C -> °F
            // 120 °C × 9/5 + 32 = 248 °F.
            Assert.Equal(248.0, (double)host["sensorTemperatureSensorLimits_hiLim"], 6);
        }

        [Fact]
        public void DeviceErrorCodeShowsItsTextAndAbortAbortsTheDownload()
        {
            var host = TestHost.Connected();
            // Response code 9 is set for the record written by command 35, so the download of the
            // changed limit fails.
            host.Manager.Device.SetResponseCode("HART_CMD_015_R_CMD_035_W", 9);
            var aborts = new List<AbortSeqEventArgs>();
            string text = null;
            // Only the first dialog text is kept, because the upload that follows the abort raises
            // the box a second time.
            host.Always.OnAbortSequence += (s, e) => { aborts.Add(e); text = text ?? Dlg.LastText; };
            // Abort answers the error box raised by the download.
            Dlg.Answers.Enqueue(DialogResult.Abort);
            Dlg.Answers.Enqueue(DialogResult.Ignore); // the upload the code requests after an aborted download meets the code again

            host.Put("pdpScaleIn_hiLim", 30.0);
            host.Request(OnlineParameterizeRequest.Download_Parameter);

            // The text gives the code, the command and the device's message on separate lines.
            Assert.Equal("Response code: 9\nCommand: 35\nMessage: Lower range value too high", text);
            Assert.Equal(9, aborts[0].ResponseCode);
            // The aborted download leaves the device's limit at 40.0.
            Assert.Equal(40.0, host.Manager.Device["pdpScaleIn_hiLim"]);
        }

        [Fact]
        public void FrameTagDescriptorCultureAndUserLevelReachTheDtm()
        {
            var host = TestHost.Connected();
            // The connect passes the tag into the frame's private tag item.
            Assert.Equal("PT-101", host["&&private_PM&&TagName"]);
            host.Push("&&private_PM&&Descriptor", "boiler feed pump line 2");
            // The descriptor is stored in upper case and cut to 16 characters: "BOILER FEED PUMP"
            // is the first 16 characters of the pushed text.
            Assert.Equal("BOILER FEED PUMP", host["descriptor"]);

            bool cultureChanged = false;
            host.Always.CultureChanged += (s, e) => cultureChanged = true;
            // 1031 is the Windows locale ID for German, so resource strings then come back in
            // German; user level 4 becomes SV4USER.Service.
            host.Push("&&private&&CountryCode", 1031, "&&private&&UserLevel", 4);
            Assert.True(cultureChanged);
            Assert.Equal("Differenzdruck", host.Always.LoadResString("MODULE_DIFFERENTIAL_PRESSURE"));
            Assert.Equal(SV4USER.Service, host.Always.UserLevel);
        }

        [Fact]
        public void HartRevisionAndReadOnlyModeSwitchMenusAndResponseCodes()
        {
            var host = new TestHost();
            // The menu state is pushed before the connect, and the HART 7 connect resets it to
            // 0.0.
            host.Push("&&Menu_State&&Configuration", 3.0);
            host.Connect(); // HART 7
            Assert.Equal(0.0, host["&&Menu_State&&Configuration"]);
            // Response-code texts follow the HART revision; here code 16 for command 35 reads as a
            // locked device.
            Assert.Equal("Access restricted: the device is locked", host.Always.ResCodeReader.GetDescription(35, 16));

            bool readOnly = false;
            host.Always.OnHARTReadOnlyModeChanged += (s, e) => readOnly = true;
            // Pushing read-only mode raises OnHARTReadOnlyModeChanged, and the Simulation menu
            // state pushed with it ends up at 1.0 instead of the pushed 3.0.
            host.Push("HART_READ_ONLY_MODE", 1, "&&Menu_State&&Simulation", 3.0);
            Assert.True(readOnly);
            Assert.Equal(ReadOnlyMode.READ_ONLY_MODE, host.Always.GetHARTReadOnlyMode);
            Assert.Equal(1.0, host["&&Menu_State&&Simulation"]);
        }
    }
}
