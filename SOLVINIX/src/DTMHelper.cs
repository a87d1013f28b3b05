using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.SVItems;

using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Stateless holder for the fill-fluid temperature limit; the private constructor keeps it from
    /// being created.
    /// </summary>
    internal sealed class DTMHelper
    {
        /// <summary>
        /// Lowest allowed process temperature from the last call, in the unit passed as iValue.
        /// </summary>
        internal static double MinTemp;

        private DTMHelper()
        { }

        /// <summary>
        /// iValue is cast to HARTUnitValue and is the target unit; every limit is written in
        /// degrees Celsius first. A fluid with no case leaves MinTemp at its previous value.
        /// </summary>
        internal static void CalculateTempRangesForFillingFluidRS(int iValue, FillingFluid fillingFluid)
        {
            switch (fillingFluid)
            {
                case FillingFluid.Propylene_Glycol:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-10, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
                // These three silicone grades share the same -18 °C limit.
                case FillingFluid.Silicone_Dimethyl_DC200_1_0CSt:
                case FillingFluid.Silicone_Dimethyl_DC200_5_0CSt:
                case FillingFluid.Silicone_Dimethyl_DC200_10CSt:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-18, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
                case FillingFluid.Neobee_M20:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-9, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
                case FillingFluid.Neobee_M_30:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-10, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
                case FillingFluid.Syltherm_HF:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-20, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
                // These three fluids share the lowest -40 °C limit, apart from PMX 200 2 cSt.
                case FillingFluid.Silicone_Glycol_Ucon_LB_1145:
                case FillingFluid.Silicone_Oil_PMX_200_0_65CSt:
                case FillingFluid.NeoSil:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-40, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
                case FillingFluid.Silicone_Oil_PMX_200_2CSt:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-50, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
                case FillingFluid.Silicone_Oil_PMX_200_100CSt:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-5, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
                case FillingFluid.Silicone_HT:
                    {
                        MinTemp = Helper.ChangeUnitValueHart(-7, HARTUnitValue.CELCIUS, (HARTUnitValue)(iValue));
                        break;
                    }
            }
        }
    }
}
