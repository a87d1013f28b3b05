#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DTM500.Library;
#endregion

namespace GARBEVEX
{
    /// <summary>
    /// State shared by the start-always view, its managers and the screens, and the helpers they call.
    /// </summary>
    public static class Helper
    {
        #region Variables
        // Factor of each unit to the first unit of its group (Pa, m, kg/m3)
        private static readonly Dictionary<HARTUnitValue, double>[] dictUnitFactors =
        {
            new Dictionary<HARTUnitValue, double>
            {
                { HARTUnitValue.PASCAL, 1 }, { HARTUnitValue.KILOPASCAL, 1e3 }, { HARTUnitValue.MPA, 1e6 }, { HARTUnitValue.BAR, 1e5 },
                { HARTUnitValue.MILIBAR, 100 }, { HARTUnitValue.PSI, 6894.757 }, { HARTUnitValue.ATM, 101325 }, { HARTUnitValue.TORR, 133.3224 },
                { HARTUnitValue.MM_HG, 133.3224 }, { HARTUnitValue.INCH_HG, 3386.389 }, { HARTUnitValue.GRAM_PER_CM2, 98.0665 },
                { HARTUnitValue.KG_PER_CM2, 98066.5 }, { HARTUnitValue.INCH_H2O, 248.84 }, { HARTUnitValue.FEET_H2O, 2986.08 },
                { HARTUnitValue.MM_H2O, 9.7870 }, { HARTUnitValue.INCH_H2O_4C, 249.0889 }, { HARTUnitValue.MM_H2O_4C, 9.80638 }
            },
            new Dictionary<HARTUnitValue, double>
            {
                { HARTUnitValue.METER, 1 }, { HARTUnitValue.FEET, 0.3048 }, { HARTUnitValue.INCH, 0.0254 }, { HARTUnitValue.CENTIMETER, 0.01 }, { HARTUnitValue.MILIMETER, 0.001 }
            },
            new Dictionary<HARTUnitValue, double>
            {
                { HARTUnitValue.KG_PER_METER3, 1 }, { HARTUnitValue.GRAM_PER_LITER, 1 }, { HARTUnitValue.GRAM_PER_CM3, 1000 }, { HARTUnitValue.GRAM_PER_MILILITER, 1000 },
                { HARTUnitValue.KG_PER_LITER, 1000 }, { HARTUnitValue.KG_PER_DM3, 1000 }, { HARTUnitValue.MEGAGRAM_PER_METER3, 1000 }, { HARTUnitValue.TON_PER_METER3, 1000 },
                { HARTUnitValue.POUND_PER_GALON, 119.8264 }, { HARTUnitValue.POUND_PER_FEET3, 16.01846 }, { HARTUnitValue.POUND_PER_INCH3, 27679.9 },
                { HARTUnitValue.SHORT_TONS_PER_YARD3, 1186.553 }
            }
        };
        private static readonly HARTUnitValue[] objarrTemperatureUnits = { HARTUnitValue.CELCIUS, HARTUnitValue.FARENHEIGHT, HARTUnitValue.RANKINE, HARTUnitValue.KELVIN };
        #endregion

        #region Properties
        public static IAlwaysView AlwaysView { get; set; }

        public static string CurrentObjectName { get; set; } = string.Empty;

        public static string CurrentSequenceName { get; set; } = string.Empty;

        public static string CurrentRecordName { get; set; } = string.Empty;

        public static IFDTManagerCallback FDTManagerCallback { get; set; }

        public static int SensorTypeValue { get; set; }

        public static int MinorSoftwareRevision { get; set; }

        public static int BuildSoftwareRevision { get; set; }

        public static ConnectState ConstConnected
        {
            get { return ConnectState.Connected; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Converts a value between two units of one group (pressure, length, density, temperature);
        /// any other pair leaves the value as it is.
        /// </summary>
        public static double ChangeUnitValueHart(double dblValue, HARTUnitValue objFromUnit, HARTUnitValue objToUnit)
        {
            if (objarrTemperatureUnits.Contains(objFromUnit) && objarrTemperatureUnits.Contains(objToUnit))
            {
                return FromKelvin(ToKelvin(dblValue, objFromUnit), objToUnit);
            }
            Dictionary<HARTUnitValue, double> dictGroup = dictUnitFactors.FirstOrDefault(d => d.ContainsKey(objFromUnit) && d.ContainsKey(objToUnit));
            return dictGroup == null ? dblValue : dblValue * dictGroup[objFromUnit] / dictGroup[objToUnit];
        }

        private static double ToKelvin(double dblValue, HARTUnitValue objUnit)
        {
            switch (objUnit)
            {
                case HARTUnitValue.CELCIUS: return dblValue + 273.15;
                case HARTUnitValue.FARENHEIGHT: return (dblValue + 459.67) * 5 / 9;
                case HARTUnitValue.RANKINE: return dblValue * 5 / 9;
                default: return dblValue;
            }
        }

        private static double FromKelvin(double dblKelvin, HARTUnitValue objUnit)
        {
            switch (objUnit)
            {
                case HARTUnitValue.CELCIUS: return dblKelvin - 273.15;
                case HARTUnitValue.FARENHEIGHT: return dblKelvin * 9 / 5 - 459.67;
                case HARTUnitValue.RANKINE: return dblKelvin * 9 / 5;
                default: return dblKelvin;
            }
        }

        /// <summary>
        /// Which simulation the device reports in diagnosisDeviceStatus: Diagnosis_Bit_Def bit 30
        /// (byte 3, 0x40) = inputs, bit 33 (byte 4, 0x02) = current output.
        /// </summary>
        public static SimulationType GetDiagnosisBit(int[] intarrDiagnosisStatus)
        {
            bool blnInputs = (intarrDiagnosisStatus[3] & 0x40) != 0;
            bool blnOutput = (intarrDiagnosisStatus[4] & 0x02) != 0;
            return blnInputs && blnOutput ? SimulationType.BOTH : blnInputs ? SimulationType.INPUT_SIMULATION_ACTIVE : blnOutput ? SimulationType.LOOP_TEST : SimulationType.NONE;
        }

        /// <summary>
        /// Judges a record's answer: response code 0 lets the record go on; a communication error
        /// (code 128 and up) stops the sequence with code 255 (update failed); any other code
        /// gives ERROR and the text of the code.
        /// </summary>
        public static string HandleResponseHART(DTGRecord objRecord, RecordState objState, ref bool blnStopSequence, ResponseCodesReader objResCodeReader, ref RecordState objNextState, ref int intResponseCode)
        {
            if (objState != RecordState.POS_RES && objState != RecordState.NEG_RES)
            {
                return string.Empty;
            }
            int[] intarrResponse = objRecord.GetRecordResponseCode();
            intResponseCode = intarrResponse[1];
            if (intResponseCode == 0)
            {
                objNextState = RecordState.FINISH;
                return string.Empty;
            }
            objNextState = RecordState.ERROR;
            if (intResponseCode >= 128)
            {
                blnStopSequence = true;
                intResponseCode = 255;
                return string.Empty;
            }
            return AlwaysView.LoadResString("RECMGR_RESPONSE_CODE") + intResponseCode + "\n" + AlwaysView.LoadResString("RECMGR_COMMAND") + intarrResponse[0] + "\n"
                + AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE") + objResCodeReader.GetDescription(intarrResponse[0], intResponseCode);
        }
        #endregion
    }
}
