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
        // Factor of each unit to the first unit of its group (mbar, m, kg/m3), from Constants
        private static readonly Dictionary<HARTUnitValue, double>[] dictUnitFactors =
        {
            new Dictionary<HARTUnitValue, double>
            {
                { HARTUnitValue.MILIBAR, 1 }, { HARTUnitValue.PASCAL, Constants.PATOMBAR }, { HARTUnitValue.KILOPASCAL, Constants.KPATOMBAR }, { HARTUnitValue.MPA, Constants.MPATOMBAR },
                { HARTUnitValue.BAR, Constants.BARTOMBAR }, { HARTUnitValue.PSI, Constants.PSITOMBAR }, { HARTUnitValue.ATM, Constants.ATMTOMBAR }, { HARTUnitValue.TORR, Constants.TORRTOMBAR },
                { HARTUnitValue.MM_HG, Constants.MMHGTOMBAR }, { HARTUnitValue.INCH_HG, Constants.INCHHGTOMBAR }, { HARTUnitValue.GRAM_PER_CM2, Constants.GRAMPERCM2TOMBAR },
                { HARTUnitValue.KG_PER_CM2, Constants.KGPERCM2TOMBAR }, { HARTUnitValue.INCH_H2O, Constants.INCHH2OTOMBAR }, { HARTUnitValue.FEET_H2O, Constants.FEETH2OTOMBAR },
                { HARTUnitValue.MM_H2O, Constants.MMH2OTOMBAR }, { HARTUnitValue.INCH_H2O_4C, Constants.INCHH2O4CTOMBAR }, { HARTUnitValue.MM_H2O_4C, Constants.MMH2O4CTOMBAR }
            },
            new Dictionary<HARTUnitValue, double>
            {
                { HARTUnitValue.METER, 1 }, { HARTUnitValue.FEET, Constants.FEETTOMETER }, { HARTUnitValue.INCH, Constants.INCHTOMETER }, { HARTUnitValue.CENTIMETER, Constants.CMTOMETER }, { HARTUnitValue.MILIMETER, Constants.MMTOMETER }
            },
            new Dictionary<HARTUnitValue, double>
            {
                { HARTUnitValue.KG_PER_METER3, 1 }, { HARTUnitValue.GRAM_PER_LITER, Constants.GRAM_PER_LITERTOKGPERM3 }, { HARTUnitValue.GRAM_PER_CM3, Constants.GRAMPERCM3TOKGPERM3 },
                { HARTUnitValue.GRAM_PER_MILILITER, Constants.GRAMPERMLTOKGPERM3 }, { HARTUnitValue.KG_PER_LITER, Constants.KGPERLITTOKGPERM3 }, { HARTUnitValue.KG_PER_DM3, Constants.KGPERLITTOKGPERM3 },
                { HARTUnitValue.MEGAGRAM_PER_METER3, Constants.GRAMPERCM3TOKGPERM3 }, { HARTUnitValue.TON_PER_METER3, Constants.GRAMPERCM3TOKGPERM3 }, { HARTUnitValue.POUND_PER_GALON, Constants.POUNDPERGALTOKGPERM3 },
                { HARTUnitValue.POUND_PER_FEET3, Constants.POUNDPERFEET3TOKGPERM3 }, { HARTUnitValue.POUND_PER_INCH3, Constants.POUND_PER_INCH3TOKGPERM3 }, { HARTUnitValue.SHORT_TONS_PER_YARD3, Constants.SHORT_TONS_PER_YARD3TOKGPERM3 }
            }
        };
        /// <summary>
        /// These units are kept out of dictUnitFactors and are converted by ToCelsius and
        /// FromCelsius.
        /// </summary>
        private static readonly HARTUnitValue[] objarrTemperatureUnits = { HARTUnitValue.CELCIUS, HARTUnitValue.FARENHEIGHT, HARTUnitValue.RANKINE, HARTUnitValue.KELVIN };
        #endregion

        #region Properties
        public static IAlwaysView AlwaysView { get; set; }

        /// <summary>
        /// The empty default lets callers call Equals on the sequence name before any sequence has
        /// run.
        /// </summary>
        public static string CurrentObjectName { get; set; } = string.Empty;

        public static string CurrentSequenceName { get; set; } = string.Empty;

        public static string CurrentRecordName { get; set; } = string.Empty;

        public static IFDTManagerCallback FDTManagerCallback { get; set; }

        /// <summary>
        /// BusinessRulesReader sets this from BusinessRules.xml. It defaults to 0.
        /// </summary>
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
            // Temperature scales differ by an offset, so they cannot share a factor table. Celsius
            // is used as the pivot instead.
            if (objarrTemperatureUnits.Contains(objFromUnit) && objarrTemperatureUnits.Contains(objToUnit))
            {
                return FromCelsius(ToCelsius(dblValue, objFromUnit), objToUnit);
            }
            // Each unit is listed in one group only, so at most one dictionary holds both units.
            Dictionary<HARTUnitValue, double> dictGroup = dictUnitFactors.FirstOrDefault(d => d.ContainsKey(objFromUnit) && d.ContainsKey(objToUnit));
            // Each factor converts to the group's first unit, so the value is multiplied by the
            // source factor and divided by the target one. With factors a and b, 3 units become 3
            // * a / b, and converting a unit to itself gives a / a = 1. A pair split across
            // groups, such as METER to PSI, finds no group and is returned unchanged.
            return dictGroup == null ? dblValue : dblValue * dictGroup[objFromUnit] / dictGroup[objToUnit];
        }

        private static double ToCelsius(double dblValue, HARTUnitValue objUnit)
        {
            switch (objUnit)
            {
                case HARTUnitValue.FARENHEIGHT: return (dblValue - Constants.FAHRENHEITTOCELCIUS) / Constants.TEMPCONVERSIONDENOMINATOR;
                case HARTUnitValue.RANKINE: return (dblValue - Constants.RANKINTOCELCIUS) / Constants.TEMPCONVERSIONDENOMINATOR;
                case HARTUnitValue.KELVIN: return dblValue - Constants.KELVINTOCELCIUS;
                // CELCIUS is the pivot and passes through unchanged.
                default: return dblValue;
            }
        }

        private static double FromCelsius(double dblCelsius, HARTUnitValue objUnit)
        {
            switch (objUnit)
            {
                case HARTUnitValue.FARENHEIGHT: return dblCelsius * Constants.TEMPCONVERSIONDENOMINATOR + Constants.FAHRENHEITTOCELCIUS;
                case HARTUnitValue.RANKINE: return dblCelsius * Constants.TEMPCONVERSIONDENOMINATOR + Constants.RANKINTOCELCIUS;
                case HARTUnitValue.KELVIN: return dblCelsius + Constants.KELVINTOCELCIUS;
                default: return dblCelsius;
            }
        }

        /// <summary>
        /// Which simulation the device reports in diagnosisDeviceStatus: Diagnosis_Bit_Def bit 30
        /// (byte 3, 0x40) = inputs, bit 33 (byte 4, 0x02) = current output.
        /// </summary>
        public static SimulationType GetDiagnosisBit(int[] intarrDiagnosisStatus)
        {
            // The array needs at least five elements. A shorter array throws
            // IndexOutOfRangeException.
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
            // For any other state the ref arguments are left untouched.
            if (objState != RecordState.POS_RES && objState != RecordState.NEG_RES)
            {
                return string.Empty;
            }
            int[] intarrResponse = objRecord.GetRecordResponseCode();
            // Element 0 is the command number and element 1 the response code, so at least two
            // elements are required.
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
                // The raw code is replaced, so callers see 255 for every code from 128 up and
                // never the original byte.
                intResponseCode = 255;
                return string.Empty;
            }
            // Building the text needs AlwaysView and objResCodeReader to be set. objNextState is
            // already ERROR here.
            return AlwaysView.LoadResString("RECMGR_RESPONSE_CODE") + intResponseCode + "\n" + AlwaysView.LoadResString("RECMGR_COMMAND") + intarrResponse[0] + "\n"
                + AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE") + objResCodeReader.GetDescription(intarrResponse[0], intResponseCode);
        }
        #endregion
    }
}
