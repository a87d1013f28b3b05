using GARBEVEX;
using Xunit;

namespace Tests
{
    public class EasySetupCalculateTests
    {
        [Fact]
        public void OneRemoteSealRangeAddsFillFluidColumnToLevelPressure()
        {
            var host = new TestHost();
            // 0..2 m water (1000 kg/m3), transmitter 1 m below the seal, DC704 at 20 °C (1074.507 kg/m3); range in kPa
            host.Push("UpperLevel", 2.0, "FillingFluidRemoteSeals", (int)FillingFluid.Silicon_Oil_DC704);

            // An empty message means the inputs are valid; only then is Calculate called.
            Assert.Equal(string.Empty, host.Always.EasySetupValidate(LevelCalculationType.LEVELWITHONEREMOTESEALOPENTANK));
            host.Always.EasySetupCalculate(LevelCalculationType.LEVELWITHONEREMOTESEALOPENTANK);

            // Seal head: 1 m × 1074.507 kg/m3 × 9.80665 m/s² = 10.5373 kPa. The upper value adds 2
            // m × 1000 kg/m3 × 9.80665 = 19.6133 kPa, so 10.5373 + 19.6133 = 30.1506.
            Assert.Equal(10.5373, (double)host["pdpScaleIn_loLim"], 3);
            Assert.Equal(30.1506, (double)host["pdpScaleIn_hiLim"], 3);
        }

        [Fact]
        public void InvalidLevelsAndRangesBeyondTheSensorLimitsAreRefusedWithTheirMessages()
        {
            var host = new TestHost();
            object hiLim = host["pdpScaleIn_hiLim"];
            host.Push("UpperLevel", 20.0); // 196 kPa, sensor limit 100 kPa

            Assert.Equal("The calculated range lies outside the sensor limits.", host.Always.EasySetupValidate(LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER));
            host.Always.EasySetupCalculate(LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER);
            // A refused calculation writes nothing, so the upper range value keeps what it held
            // before the push.
            Assert.Equal(hiLim, host["pdpScaleIn_hiLim"]);

            host.Put("UpperLevel", 0.0);
            Assert.StartsWith("The levels are invalid", host.Always.EasySetupValidate(LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER));
        }
    }
}
