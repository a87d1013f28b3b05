// Stand-in for the device: the effect of the commands the Parameterize pages write (range from the applied pressure, PV bias, parallel shift) and of the device lock (71).
using System;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    public partial class Transmitter
    {
        /// <summary>A write command the device accepted. 36 (URV), 37 (LRV) and 180 (parallel shift) act on the variable mapped to the PV; 71 sets the lock status.</summary>
        internal void Execute(int command)
        {
            string pv = Pv;
            double span = Number(pv + "ScaleIn_hiLim") - Number(pv + "ScaleIn_loLim");
            switch (command)
            {
                case 36:
                    this[pv + "ScaleIn_hiLim"] = this[pv + "UnitValue"];
                    break;
                case 37:
                    this[pv + "ScaleIn_loLim"] = this[pv + "UnitValue"];
                    break;
                case 180: // the span stays; the PV comes to the given percent of it
                    this[pv + "ScaleIn_loLim"] = Number(pv + "UnitValue") - Number("primaryValuePercentageRerangingLow") / 100 * span;
                    this[pv + "ScaleIn_hiLim"] = Number(pv + "ScaleIn_loLim") + span;
                    break;
                case 214:
                    Bias("pdp", Number("setPdpValueToInputValue_value"));
                    break;
                case 215:
                    Bias("pdp", Number("pdpUnitValue") - Number("pdpBias_value"));
                    break;
                case 217:
                    Bias("staticPressure", Number("setStaticPressureValueToInputValue_value"));
                    break;
                case 218:
                    Bias("staticPressure", Number("staticPressureUnitValue") - Number("staticPressureBias_value"));
                    break;
                case 71: // lock status of command 76: 1 locked, 2 lock permanent, 8 configuration locked (lock all); 255 unlocks
                    int code = (int)Number("deviceLock");
                    this["deviceLockStatus"] = code == 255 ? 0.0 : new[] { 0, 1, 3, 9 }[code];
                    break;
            }
        }

        /// <summary>The bias that brings the measured value to the given one.</summary>
        private void Bias(string variable, double value)
        {
            this[variable + "Bias_value"] = Number(variable + "Bias_value") + value - Number(variable + "UnitValue");
            this[variable + "UnitValue"] = value;
        }

        private double Number(string name)
        {
            return Convert.ToDouble(this[name], CultureInfo.InvariantCulture);
        }
    }
}
