using DRAVEVIO.DTM500.Library;

namespace GARBEVEX
{
    /// <summary>
    /// Members have no explicit values, so each takes its position in the list. Inserting or
    /// reordering a member changes the number of every member after it.
    /// </summary>
    public enum LevelCalculationType
    {
        LEVELGAUGEPRESSURETRANSMITTER,
        DIFFPRESSURETRANSMITTER,
        LEVELWITHONEREMOTESEALOPENTANK,
        LEVELWITHTWOREMOTESEALOPENTANK,
        STEAMDRUMLEVELMEASUREMENT,
        OTHERS
    }
    /// <summary>
    /// None is the first member, so it is value 0 and also the default for an unset field.
    /// </summary>
    public enum FillingFluid
    { 
        None,
        DRAVEVIO_Fill,
        Inert_Galden,
        Inert_Halocarbon,
        Galden_G,
        Silicon_Oil_DC_200,
        Silicon_Oil_HI_Temp,
        Silicon_Oil_LO_Temp,
        Silicon_Oil_SI,
        Neobee_M20,
        Marcol_82,
        Glycerin_Water,
        Mineral_Oil,
        Silicon_Oil_DC704,
        Propylene_Glycol,
        Silicone_Dimethyl_DC200_1_0CSt,
        Silicone_Dimethyl_DC200_5_0CSt,
        Silicone_Dimethyl_DC200_10CSt,
        Neobee_M_30,
        Syltherm_HF,
        Silicone_Glycol_Ucon_LB_1145,
        Silicone_Oil_PMX_200_0_65CSt,
        NeoSil,
        Silicone_Oil_PMX_200_2CSt,
        Silicone_Oil_PMX_200_100CSt,
        Silicone_HT
    }

    public enum HartMappingEnm
    {
        PV_P_DP,
        PV_STATIC_PRESSURE,
        PV_NONE
    }
    
    /// <summary>
    /// The values are single bits, so they can be combined. For example, a menu that is visible and
    /// checked has 0x01 | 0x04 = 0x05, and each state is tested with a bitwise AND.
    /// </summary>
    internal enum MenuStatusMasks
    {
        IsVisible = 0x01,
        IsActive = 0x02,
        IsChecked = 0x04
    }
    /// <summary>
    /// The numbers are HART engineering unit codes and are set explicitly, so declaration order
    /// does not matter. Changing a number breaks the match with the unit code the device uses.
    /// </summary>
    public enum HARTUnitValue
    {
        // FT,M,IN,CM, MM
        NONE = 0,
        FEET = 44,
        METER = 45,
        INCH = 47,
        CENTIMETER = 48,
        MILIMETER = 49,

        //INCH H2O,INCH HG,FEET_H2O,MM_H2O,MM_HG,PSI,bar,mBAR,gm/cm2,kg/cm2,Pa,KPa,torr,ATM
        INCH_H2O =1,
        INCH_HG=2,
        FEET_H2O=3,
        MM_H2O=4,
        MM_HG=5,
        PSI=6,
        BAR=7,
        MILIBAR=8,
        GRAM_PER_CM2=9,
        KG_PER_CM2=10,
        PASCAL=11,
        KILOPASCAL=12,
        TORR=13,
        ATM=14,
        MPA=237,
        INCH_H2O_4C=238,
        MM_H2O_4C=239,
        
        
        // default ISO, DIN, SAE, BRITISH
        // Kg/m3, kg/dm3, Ton/m3, gm/cm3
        MEGAGRAM_PER_METER3 = 225,
        KG_PER_DM3=226,
        TON_PER_METER3=227,

        // Celcius, Farenheight, Rankine, Kelvin 
        CELCIUS=32,
        FARENHEIGHT=33,
        RANKINE=34,
        KELVIN=35,

        //gram/sec,gram/minute,gram/hour,kg/sec,kg/min,kg/hour,
        //kg/day,Ton/sec,tone/min,tone/hour,tone/day,
        //pound/sec,pound/min,pound/hour,pound/day,short TON / sec,
        //short TON / minute,short TON / hour,short TON / day,long TON / hour,long TON / day
        GRAM_PER_SEC=70,
        GRAM_PER_MIN=71,
        GRAM_PER_HOUR=72,
        KG_PER_MIN=74,
        KG_PER_HOUR=75,
        KG_PER_DAY=76,
        TON_PER_MIN=77,
        TON_PER_HOUR=78,
        TON_PER_DAY=79,
        POUND_PER_SEC=80,
        POUND_PER_MIN=81,
        POUND_PER_HOUR=82,
        POUND_PER_DAY=83,
        SHORT_TON_PER_MIN=84,
        SHORT_TON_PER_HOUR=85,
        SHORT_TON_PER_DAY=86,
        LONG_TON_PER_HOUR=87,
        LONG_TON_PER_DAY=88,


        //ft3/min,Gal/min,liter/min,imp.gal/min,m3/hour,-,-,Gal/s,MGal/D,liter/s,
        //-,MLiter/D,ft3/s,ft3/D,-,m3/D,-,imp.gal/h,imp.gal/Day,-,-,-,-,-,-,-,-,-,-,-,-,
        //-,ft3/h,m3/min,bbl/s,bbl/m,bbl/h,bbl/Day,Gal/h,imp.gal/s,liter/h
        GALON_PER_SECOND=22,
        MEGA_GALON_PER_DAY=23,
        LITER_PER_SECOND=24,
        MEGA_LITER_PER_DAY=25,
        FEET3_PER_SECOND=26,
        FEET3_PER_DAY=27,
        METER3_PER_DAY=29,
        IMPGALON_PER_HOUR=30,
        IMPGALON_PER_DAY=31,
        FEET3_PER_MIN=15,
        GALON_PER_MIN=16,
        LITER_PER_MIN=17,
        IMPGALON_PER_MIN=18,
        METER3_PER_HOUR=19,
        FEET3_PER_HOUR=130,
        METER3_PER_MIN=131,
        BBL_PER_SECOND=132,
        BBL_PER_MIN=133,
        BBL_PER_HOUR=134,
        BBL_PER_DAY=135,
        GALON_PER_HOUR=136,
        IMPGALON_PER_SECOND=137,
        LITER_PER_HOUR=138,
        GALON_PER_DAY=235,
            
        /// <summary>
        /// Values must stay unique here. A duplicated number would make the two names aliases, and
        /// reading the value back as a name would give only one of them.
        /// </summary>
        MEGA_FEET3_PER_DAY=242,

        // -, gm/cm3,kg/m3,lb/Gal, lb/ft3,gram/mL,kg/L,gm/L,lb/in3,sh.tn/yd3
        SPECIFIC_GRAVITY_UNIT=90,
        GRAM_PER_CM3=91,
        KG_PER_METER3=92,
        POUND_PER_GALON= 93,
        POUND_PER_FEET3=94,
        GRAM_PER_MILILITER=95,
        KG_PER_LITER=96,
        GRAM_PER_LITER=97,
        POUND_PER_INCH3=98,
        SHORT_TONS_PER_YARD3=99
    }



}
