using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
    /// <summary>The write-protection screen as the frame opens it; the transmitter is HART 7 with software 07.02.01 unless a test says otherwise.</summary>
    public class WriteProtectionTests
    {
        private static Form Open(TestHost host, params object[] deviceValues)
        {
            // Values come in name-value pairs. They are set on the simulated device before any
            // connect, so the first connect reads them.
            for (int i = 0; i < deviceValues.Length; i += 2)
                host.Manager.Device[(string)deviceValues[i]] = deviceValues[i + 1];
            // A host connects only once; later calls reopen the screen on the existing connection.
            if (!host.Always.IsConnected)
                host.Connect();
            return host.Open("Write protection", new WriteProtection());
        }

        [Fact]
        public void OpenReadsTheLockOrWriteProtectionStateFromTheDevice()
        {
            var host = new TestHost();
            Form window = Open(host, "deviceLockStatus", 5.0, "swWriteProtection_DevLock", 1.0);
            Assert.Equal("Device lock", Find<Label>(window, "lblWindowName").Text);
            Assert.True(Find<GroupBox>(window, "gpBxDevLocking").Visible);
            Assert.Equal("Locked", Shown(Find<Control>(window, "dtgLCUDevLocking")));
            Assert.Equal(new[] { "Device locked", "Locked by primary master" },
                All(Find<GroupBox>(window, "grpBxDevLockStatus")).OfType<CheckBox>().Where(c => c.Checked).Select(c => c.Text).OrderBy(t => t));

            // With univCmdRev 5, the screen shows the write-protection group instead of the lock
            // status.
            window = Open(new TestHost(), "univCmdRev", 5.0, "swWriteProtection", 1.0);
            Assert.True(Find<GroupBox>(window, "grpWriteProtection").Visible);
            Assert.False(Find<GroupBox>(window, "grpBxDevLockStatus").Visible);
            Assert.Equal("On", Shown(Find<Control>(window, "cboWriteLock")));
        }

        [Fact]
        public void SoftwareWriteProtectionReachesTheDeviceAndAlwaysViewsDisplay()
        {
            var host = new TestHost();
            Form window = Open(host, "univCmdRev", 5.0);
            host.Put("swWriteProtection", 1.0);
            host.Click(Bottom(window, Apply));
            Assert.Equal(1.0, host.Manager.Device["swWriteProtection"]);
            Assert.Equal(1.0, host["writeProtectionDisplay"]);

            host.Put("swWriteProtection", 0.0);
            host.Click(Bottom(window, OK));
            Assert.Equal(0.0, host.Manager.Device["swWriteProtection"]);
            Assert.Equal(0.0, host["writeProtectionDisplay"]);
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void EveryLockChoiceReachesTheDeviceAndTheChoiceResetsToUnlock()
        {
            var host = new TestHost();
            // 459013 is 0x070105, the revision bytes 07, 01, 05.
            Form window = Open(host, "softwareRevisionHART", 459013.0, "deviceLockStatus", 3.0); // 07.01.05
            Assert.True(Find<GroupBox>(window, "grpBxDeviceLock").Visible);
            Assert.True(Find<CheckBox>(window, "chkBxLkPmnt").Checked);
            host.Put("deviceLock", 2.0);
            host.Click(Bottom(window, Apply));
            Assert.Equal(2.0, host.Manager.Device["deviceLock"]);
            // After a lock is written, the choice shows Unlock again.
            Assert.Equal("Unlock", Shown(Find<Control>(window, "dtgLCUDevLock")));

            host.Click(Bottom(window, Apply));
            // Applying the reset Unlock choice writes 255 to deviceLock.
            Assert.Equal(255.0, host.Manager.Device["deviceLock"]);
            host.Put("deviceLock", 1.0);
            host.Click(Bottom(window, OK));
            Assert.Equal(1.0, host.Manager.Device["deviceLock"]);
            window = Open(host); // the closed screen no longer answers the lock's end before the reopened one
            host.Put("deviceLock", 2.0);
            host.Click(Bottom(window, Apply));
            Assert.Equal("Unlock", Shown(Find<Control>(window, "dtgLCUDevLock")));

            // A fresh host, so swWriteProtection_DevLock is tested without the lock state left
            // above.
            host = new TestHost();
            window = Open(host);
            host.Put("swWriteProtection_DevLock", 1.0);
            host.Click(Bottom(window, Apply));
            Assert.Equal(1.0, host.Manager.Device["swWriteProtection_DevLock"]);
        }

        [Fact]
        public void UnlockingHereLeavesTheProtectionOffForTheNextParameterizeApply()
        {
            var host = new TestHost();
            // The device starts write-protected. Clearing swWriteProtection_DevLock here must let
            // the later Parameterize write through.
            Form window = Open(host, "swWriteProtection", 1.0);
            host.Put("swWriteProtection_DevLock", 0.0);
            host.Click(Bottom(window, OK));
            var screen = new Parameterize();
            host.Open("Parameterize", screen);
            Type(Find<DTGLabelTextUnit>(Find<UserControl>(screen, "processVariable"), "txtUpperRangeValue"), "3");
            host.Click(Bottom(screen, Apply));
            Assert.Equal(3.0, host.Manager.Device["pdpScaleIn_hiLim"]);
            // The Parameterize write leaves the protection off on the device.
            Assert.Equal(0.0, host.Manager.Device["swWriteProtection"]);
        }

        [Fact]
        public void UserLevelFdtLockAndConnectionDisableTheirControls()
        {
            var host = new TestHost();
            // A locked user level disables printing and both device buttons.
            host.Push("&&private&&UserLevel", (int)SV4USER.USER_LOCKED);
            Form window = Open(host);
            var header = Find<DTGHeaderBar>(window, "dtgHeaderBar1");
            Assert.False(header.PrintToolStripMenuItem.Enabled);
            Assert.False(header.EnableButtonDevice);
            Assert.False(header.EnableToDeviceButton);

            window = Open(host = new TestHost());
            header = Find<DTGHeaderBar>(window, "dtgHeaderBar1");
            Assert.True(header.SaveToDatabaseToolStripMenuItem.Enabled);
            // An FDT lock disables only saving to the database; printing stays enabled.
            host.Push("&&private_Fdt&&Locked", true);
            Assert.False(header.SaveToDatabaseToolStripMenuItem.Enabled);
            Assert.True(header.PrintToolStripMenuItem.Enabled);
            host.Dtm.Disconnect();
            // Disconnecting disables the whole screen.
            Assert.False(Find<WriteProtection>(window, "WriteProtection").Enabled);
        }

        [Fact]
        public void CancelAndCloseDiscardAndInvalidDataAsksBeforeClosing()
        {
            var host = new TestHost();
            Form window = Open(host, "univCmdRev", 5.0);
            host.Put("swWriteProtection", 1.0);
            host.Click(Bottom(window, Cancel));
            Assert.True(window.IsDisposed);
            // Cancel discards the edit, so the item returns to its loaded 0.
            Assert.Equal(0.0, host["swWriteProtection"]);

            window = Open(host);
            host.Put("swWriteProtection", 1.0);
            host.Click(Find<DTGHeaderBar>(window, "dtgHeaderBar1").CloseToolStripMenuItem);
            Assert.True(window.IsDisposed);
            Assert.Equal(0.0, host["swWriteProtection"]);

            window = Open(host);
            host.Push("swWriteProtection", 7.0); // no choice of the combo
            // With an invalid value, OK asks first: No keeps the window open, and Yes closes it.
            host.Click(Bottom(window, OK), DialogResult.No);
            Assert.Equal(host.Always.LoadResString("DTM_MBOX_INVALIDDATA"), Dlg.LastText);
            Assert.False(window.IsDisposed);
            host.Click(Bottom(window, OK), DialogResult.Yes);
            Assert.True(window.IsDisposed);
        }
    }
}
