using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using Xunit;

namespace Tests
{
    public class AlwaysViewTests
    {
        [Fact]
        public void RefreshDeviceInfoShowsModuleTypeDeviceIdAndSerialNumber()
        {
            var host = new TestHost();
            host.Push("moduleType", 150, "mfrId", 0xAB, "mfrDeviceType", 7, "deviceSerialNumber", (int)'3', "deviceSerialNumber_0", (int)'K',
                "deviceSerialNumber_1", 5, "deviceSerialNumber_4", 0x12, "deviceSerialNumber_5", 0x34, "deviceSerialNumber_6", 0x56);

            host.Always.RefreshDeviceInfo();

            Assert.Equal(ModuleSensorType.GAUGE_PRESSURE, host.Always.ModuleType);
            Assert.Equal("Gauge pressure", host["moduleTypeDisplay"]);
            Assert.Equal("AB07", host["DEVICE_ID"]);
            Assert.Equal("3K050001193046", host["DEVICESERIAL_NUMBER"]);
        }
    }
}
