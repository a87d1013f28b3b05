#region Using Directives
using System;
using System.Globalization;
using System.Linq;
using DRAVEVIO.DTM500.Library;
#endregion

namespace GARBEVEX
{
    /// <summary>
    /// Easy setup: computes the PDP range (pdpScaleIn_loLim/hiLim, in pdpScaleIn_unit) of a level
    /// measurement from the easy setup items, and keeps the PDP values in step with pdpScaleIn_unit.
    /// Levels are measured from the lower tap; Height is the distance between the taps (two seals,
    /// steam drum) or from the seal down to the transmitter (one seal).
    /// </summary>
    internal sealed class EasySetupCalculate
    {
        #region Variables
        private DTGSVItems objSvItems;
        private CultureInfo objCurrentFrameCulture;
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// The unit code the PDP values are currently held in. Each unit change converts from it
        /// and then replaces it.
        /// </summary>
        private int intOldPDPUnit;

        private static readonly string[] strEasySetupValues = { Constants.SVD_LOWERLEVEL, Constants.SVD_UPPERLEVEL, Constants.SVD_HEIGHT, Constants.SVD_DENSITY, Constants.SVD_GASDENSITY, Constants.SVD_CONDENSATEDENSITY, Constants.SVD_STEAMDENSITY, Constants.SVD_AMBIENTTEMPERATURE };
        /// <summary>
        /// Integer item codes. The two PDP codes are written by OnPDPScaleInUnitChanged and are not
        /// read by the calculation.
        /// </summary>
        private static readonly string[] strEasySetupCodes = { Constants.SVD_HIGHTUNIT, Constants.SVD_DENSITYUNIT, Constants.SVD_TEMPUNIT, Constants.SVD_FillingFluidRemoteSeals, Constants.DEVICEVARIABLEGENERICCODE_PDP, Constants.DEVICEVARIABLEUNITSCODE_PDP };
        // PDP values given in pdpScaleIn_unit
        private static readonly string[] strPDPValues = { Constants.SVD_PTRBSCALEIN0, Constants.SVD_PTRBSCALEIN100, Constants.SVD_PTRBLOWERSENSORLIMIT, Constants.SVD_PTRBUPPERSENSORLIMIT, Constants.SVD_PTRBMINSPAN };
        /// <summary>
        /// Converted with the PDP values only when blnConvertTrimPoints is set, which the
        /// unit-change handler always does.
        /// </summary>
        private static readonly string[] strPDPTrimValues = { Constants.SVD_PDPLOWSENSORTRIMMING_VALUE, Constants.SVD_PDPHIGHSENSORTRIMMING_VALUE };
        #endregion

        public EasySetupCalculate(DTGSVItems dtgItems, CultureInfo objCulture)
        {
            objSvItems = dtgItems;
            objCurrentFrameCulture = objCulture;
            // Captured once, so the instance keeps the view that Helper.AlwaysView returned at
            // construction.
            objAlwaysView = Helper.AlwaysView;
        }

        #region Methods
        public void Register()
        {
            foreach (string strName in strEasySetupValues)
                objSvItems.Register(DataTypeId.FLOATING_POINT, strName, false, DTGSVItemType.ServerItem);
            foreach (string strName in strPDPValues)
                objSvItems.Register(DataTypeId.FLOATING_POINT, strName, false, DTGSVItemType.ServerItem);
            foreach (string strName in strPDPTrimValues)
                objSvItems.Register(DataTypeId.FLOATING_POINT, strName, false, DTGSVItemType.ServerItem);
            foreach (string strName in strEasySetupCodes)
                objSvItems.Register(DataTypeId.INTEGER, strName, false, DTGSVItemType.ServerItem);

            // Registered apart from strEasySetupCodes because the returned item is needed to
            // attach the handler.
            DTGSVItem objPDPUnit = objSvItems.Register(DataTypeId.INTEGER, Constants.SVD_PTRBSCALEINUNIT, false, DTGSVItemType.ServerItem);
            // Read before the handler is attached, so the first change converts from the unit
            // current at registration. A null item value gives 0.
            intOldPDPUnit = GetInt(Constants.SVD_PTRBSCALEINUNIT);
            objPDPUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(PDPScaleInUnit_ValueChanged);
        }

        /// <summary>
        /// Empty when the items give a range for the calculation type, else the message.
        /// </summary>
        public string EasySetupValidate(LevelCalculationType calculationType)
        {
            double dblLRV, dblURV;
            return CalculateRange(calculationType, out dblLRV, out dblURV);
        }

        /// <summary>
        /// Writes the computed range to pdpScaleIn_loLim/hiLim; invalid inputs leave them as they are.
        /// </summary>
        public void EasySetupLevelCalculation(LevelCalculationType calculationType)
        {
            double dblLRV, dblURV;
            // An empty message is the only valid result. On any message, both items keep their old
            // values.
            if (CalculateRange(calculationType, out dblLRV, out dblURV).Length == 0)
            {
                objSvItems.PutItemValue(Constants.SVD_PTRBSCALEIN0, dblLRV);
                objSvItems.PutItemValue(Constants.SVD_PTRBSCALEIN100, dblURV);
            }
        }

        /// <summary>
        /// Converts the PDP range, sensor limits and minimum span (and the trim points when
        /// blnConvertTrimPoints) from the last PDP unit to the new one, and writes the PDP units code.
        /// </summary>
        internal void OnPDPScaleInUnitChanged(object objUnitValue, bool blnCheckEquality, bool blnConvertTrimPoints)
        {
            int intNewPDPUnit = Convert.ToInt32(objUnitValue, objCurrentFrameCulture);
            // With blnCheckEquality false, the values are converted and both codes are written
            // even when the unit has not changed.
            if (blnCheckEquality && intNewPDPUnit == intOldPDPUnit)
            {
                return;
            }
            foreach (string strName in blnConvertTrimPoints ? strPDPValues.Concat(strPDPTrimValues) : strPDPValues)
            {
                // If a conversion throws partway, earlier items are already in the new unit while
                // intOldPDPUnit still names the old one.
                objSvItems.PutItemValue(strName, Helper.ChangeUnitValueHart(GetValue(strName), (HARTUnitValue)intOldPDPUnit, (HARTUnitValue)intNewPDPUnit));
            }
            objSvItems.PutItemValue(Constants.DEVICEVARIABLEGENERICCODE_PDP, Constants.PDP_SLOT);
            objSvItems.PutItemValue(Constants.DEVICEVARIABLEUNITSCODE_PDP, intNewPDPUnit);
            // Updated last, so every conversion above runs from the previous unit.
            intOldPDPUnit = intNewPDPUnit;
        }

        /// <summary>
        /// Hydrostatic pressures (density * g * height) at the lower and upper level, in
        /// pdpScaleIn_unit. Returns the validation message, empty when the range is valid.
        /// </summary>
        private string CalculateRange(LevelCalculationType calculationType, out double dblLRV, out double dblURV)
        {
            // Every early return leaves both outputs at 0.
            dblLRV = dblURV = 0;
            double dblLower = GetValue(Constants.SVD_LOWERLEVEL, Constants.SVD_HIGHTUNIT, HARTUnitValue.METER);
            double dblUpper = GetValue(Constants.SVD_UPPERLEVEL, Constants.SVD_HIGHTUNIT, HARTUnitValue.METER);
            double dblHeight = GetValue(Constants.SVD_HEIGHT, Constants.SVD_HIGHTUNIT, HARTUnitValue.METER);
            double dblDensity = GetValue(Constants.SVD_DENSITY, Constants.SVD_DENSITYUNIT, HARTUnitValue.KG_PER_METER3);
            FillingFluid objFluid = (FillingFluid)GetInt(Constants.SVD_FillingFluidRemoteSeals);
            double dblFluidDensity = FillingFluidDensity(objFluid, GetValue(Constants.SVD_AMBIENTTEMPERATURE, Constants.SVD_TEMPUNIT, HARTUnitValue.CELCIUS));

            // pressure = dblLevelDensity * g * level + dblOffsetDensity * g * Height
            double dblLevelDensity = dblDensity;
            // Zero for the gauge and differential types, so the pressure is dblLevelDensity * g *
            // level. For example, 1000 kg/m³ with levels 0 and 2 m gives 0 and 2000 * g Pa before
            // conversion to pdpScaleIn_unit.
            double dblOffsetDensity = 0;
            bool blnLevelWithinHeight = false;
            switch (calculationType)
            {
                case LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER:
                    break;
                case LevelCalculationType.DIFFPRESSURETRANSMITTER:
                    // closed tank, dry leg filled with gas
                    dblLevelDensity = dblDensity - GetValue(Constants.SVD_GASDENSITY, Constants.SVD_DENSITYUNIT, HARTUnitValue.KG_PER_METER3);
                    break;
                case LevelCalculationType.LEVELWITHONEREMOTESEALOPENTANK:
                case LevelCalculationType.LEVELWITHTWOREMOTESEALOPENTANK:
                    // Checked before the levels, so a missing fluid is reported even when the
                    // levels are also invalid.
                    if (objFluid == FillingFluid.None)
                    {
                        return objAlwaysView.LoadResString("EASYSETUP_INVALID_FILLINGFLUID");
                    }
                    // one seal: capillary down to the transmitter; two seals: capillary up to the upper tap
                    blnLevelWithinHeight = calculationType == LevelCalculationType.LEVELWITHTWOREMOTESEALOPENTANK;
                    // For example, two seals with 1000 kg/m³, fluid 950 kg/m³, Height 3 m and
                    // levels 0 and 2 m give LRV -2850 * g and URV -850 * g Pa. A fluid with no
                    // coefficient set has density 0, so the offset term drops out.
                    dblOffsetDensity = blnLevelWithinHeight ? -dblFluidDensity : dblFluidDensity;
                    break;
                case LevelCalculationType.STEAMDRUMLEVELMEASUREMENT:
                    // high side at the lower tap, low side on the condensate-filled reference leg
                    double dblSteamDensity = GetValue(Constants.SVD_STEAMDENSITY, Constants.SVD_DENSITYUNIT, HARTUnitValue.KG_PER_METER3);
                    dblLevelDensity = dblDensity - dblSteamDensity;
                    dblOffsetDensity = dblSteamDensity - GetValue(Constants.SVD_CONDENSATEDENSITY, Constants.SVD_DENSITYUNIT, HARTUnitValue.KG_PER_METER3);
                    // For example, water 740, steam 40 and condensate 990 kg/m³ with Height 2 m
                    // and levels 0 and 1 m give LRV -1900 * g and URV -1200 * g Pa.
                    blnLevelWithinHeight = true;
                    break;
                default:
                    return objAlwaysView.LoadResString("EASYSETUP_CALCULATION_NOT_SUPPORTED");
            }

            // The lower level must be 0 or more and strictly below the upper level, so equal
            // levels are rejected. Height bounds the upper level only for two seals and the steam
            // drum.
            if (dblLower < 0 || dblUpper <= dblLower || (blnLevelWithinHeight && dblUpper > dblHeight))
            {
                return objAlwaysView.LoadResString("EASYSETUP_INVALID_LEVEL");
            }
            if (dblLevelDensity <= 0)
            {
                return objAlwaysView.LoadResString("EASYSETUP_INVALID_DENSITY");
            }

            // The range is produced in this unit, the same one the sensor limits and minimum span
            // are held in.
            HARTUnitValue objPDPUnit = (HARTUnitValue)GetInt(Constants.SVD_PTRBSCALEINUNIT);
            dblLRV = Helper.ChangeUnitValueHart((dblLevelDensity * dblLower + dblOffsetDensity * dblHeight) * Constants.ACCELERELATION_OF_GRAVITY, HARTUnitValue.PASCAL, objPDPUnit);
            dblURV = Helper.ChangeUnitValueHart((dblLevelDensity * dblUpper + dblOffsetDensity * dblHeight) * Constants.ACCELERELATION_OF_GRAVITY, HARTUnitValue.PASCAL, objPDPUnit);

            if (dblLRV < GetValue(Constants.SVD_PTRBLOWERSENSORLIMIT) || dblURV > GetValue(Constants.SVD_PTRBUPPERSENSORLIMIT))
            {
                return objAlwaysView.LoadResString("EASYSETUP_RANGE_OUT_OF_LIMITS");
            }
            // Checked only after both limits pass, so an out-of-limit range reports the limits
            // message first.
            if (dblURV - dblLRV < GetValue(Constants.SVD_PTRBMINSPAN))
            {
                return objAlwaysView.LoadResString("EASYSETUP_SPAN_TOO_SMALL");
            }
            return string.Empty;
        }

        /// <summary>
        /// Density of the remote seal fill fluid in kg/m³ at the temperature in °C:
        /// a * T² + b * T + c (g/cm³), from the fluid's coefficient set.
        /// </summary>
        private static double FillingFluidDensity(FillingFluid objFluid, double dblTemp)
        {
            double dblE3 = Math.Pow(Constants.COEFFICIENTS_TEN, Constants.COEFFICIENTS_MINUS_THREE);
            double dblE6 = Math.Pow(Constants.COEFFICIENTS_TEN, Constants.COEFFICIENTS_MINUS_SIX);
            double dblE7 = Math.Pow(Constants.COEFFICIENTS_TEN, Constants.COEFFICIENTS_MINUS_SEVEN);
            double dblE9 = Math.Pow(Constants.COEFFICIENTS_TEN, Constants.COEFFICIENTS_MINUS_NINE);
            // a stays zero for the two-term sets, which makes their density linear in temperature.
            // b and c are assigned in every case that reaches the return.
            double a = Constants.COEFFICIENTS_ZERO, b, c;
            switch (objFluid)
            {
                case FillingFluid.DRAVEVIO_Fill: a = Constants.DRAVEVIO_FILL_CONSTANT_A * dblE7; b = Constants.DRAVEVIO_FILL_CONSTANT_B * dblE3; c = Constants.DRAVEVIO_FILL_CONSTANT_C; break;
                case FillingFluid.Inert_Galden: a = Constants.INERT_GALDEN_CONSTANT_A * dblE6; b = Constants.INERT_GALDEN_CONSTANT_B * dblE3; c = Constants.INERT_GALDEN_CONSTANT_C; break;
                case FillingFluid.Inert_Halocarbon: a = Constants.INERT_HALOCARBON_CONSTANT_A * dblE6; b = Constants.INERT_HALOCARBON_CONSTANT_B * dblE3; c = Constants.INERT_HALOCARBON_CONSTANT_C; break;
                case FillingFluid.Galden_G: a = Constants.GALDEN_G_CONSTANT_A * dblE6; b = Constants.GALDEN_G_CONSTANT_B * dblE3; c = Constants.GALDEN_G_CONSTANT_C; break;
                case FillingFluid.Silicon_Oil_DC_200: a = Constants.SILICON_OIL_DC200_CONSTANT_A * dblE7; b = Constants.SILICON_OIL_DC200_CONSTANT_B; c = Constants.SILICON_OIL_DC200_CONSTANT_C; break;
                case FillingFluid.Silicon_Oil_HI_Temp: a = Constants.SILICON_OIL_HITEMP_CONSTANT_A; b = Constants.SILICON_OIL_HITEMP_CONSTANT_B; c = Constants.SILICON_OIL_HITEMP_CONSTANT_C; break;
                case FillingFluid.Silicon_Oil_LO_Temp: a = Constants.SILICON_OIL_LOTEMP_CONSTANT_A * dblE9; b = Constants.SILICON_OIL_LOTEMP_CONSTANT_B; c = Constants.SILICON_OIL_LOTEMP_CONSTANT_C; break;
                case FillingFluid.Mineral_Oil: a = Constants.MINERAL_OIL_CONSTANT_A; b = -Constants.MINERAL_OIL_CONSTANT_B; c = Constants.MINERAL_OIL_CONSTANT_C; break;
                // two-term sets: slope and density at 0 °C
                case FillingFluid.Silicon_Oil_SI: b = Constants.SILICON_OIL_SI_CONSTANT_A; c = Constants.SILICON_OIL_SI_CONSTANT_B; break;
                case FillingFluid.Neobee_M20: b = Constants.NEOBEE_M20_CONSTANT_A; c = Constants.NEOBEE_M20_CONSTANT_B; break;
                case FillingFluid.Marcol_82: b = Constants.MARCOL82_CONSTANT_A; c = Constants.MARCOL82_CONSTANT_B; break;
                case FillingFluid.Glycerin_Water: b = Constants.GLYCERINWATER_CONSTANT_A; c = Constants.GLYCERINWATER_CONSTANT_B; break;
                // Here constant B is the slope and constant A the density at 0 °C, the reverse of
                // the other two-term sets.
                case FillingFluid.Silicon_Oil_DC704: b = -Constants.SILICON_OIL_DC704_CONSTANT_B; c = Constants.SILICON_OIL_DC704_CONSTANT_A; break;
                // Includes FillingFluid.None and any code without a coefficient set.
                default: return 0;
            }
            // For example, a = 0, b = -0.001 and c = 1.0 at 20 °C give 0.98 g/cm³, which is 980
            // kg/m³.
            return (a * dblTemp * dblTemp + b * dblTemp + c) * Constants.GRAMPERCM3TOKGPERM3;
        }

        private double GetValue(string strName)
        {
            // Strings are parsed with the frame culture, and a null item value gives 0.
            return Convert.ToDouble(objSvItems.GetItemCurrentValue(strName), objCurrentFrameCulture);
        }

        // value of the item, from the unit in the unit item to objToUnit
        private double GetValue(string strName, string strUnitName, HARTUnitValue objToUnit)
        {
            // The unit code is read from the unit item on every call, so a unit change is picked
            // up at once.
            return Helper.ChangeUnitValueHart(GetValue(strName), (HARTUnitValue)GetInt(strUnitName), objToUnit);
        }

        private int GetInt(string strName)
        {
            // A double value is rounded to the nearest integer, with halves going to the even
            // value.
            return Convert.ToInt32(objSvItems.GetItemCurrentValue(strName), objCurrentFrameCulture);
        }
        #endregion

        #region Event Handlers
        private void PDPScaleInUnit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            this.OnPDPScaleInUnitChanged(e.Value, true, true);
        }
        #endregion
    }
}
