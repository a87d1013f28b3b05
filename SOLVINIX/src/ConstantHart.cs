namespace SOLVINIX
{
    /// <summary>
    /// Parts of the HART diagnosis detail item names (command 199: name, position and block,
    /// joined by SEPARATOR), the positions marked per block, the condition marks and the time
    /// text characters. The block numbers themselves are DTMConstants.DIAGNOSIS_BIT_*.
    /// </summary>
    internal static class ConstantHart
    {
        /// <summary>
        /// Example: CODES + SEPARATOR + POS_NO_3 + SEPARATOR + BLOCK_NO_STRING_16 gives
        /// "diagnosisConditionDetailsCodes_3_16".
        /// </summary>
        internal const string ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES = "diagnosisConditionDetailsCodes";
        internal const string ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_COUNTER = "diagnosisConditionDetailsAlarmCounter";
        internal const string ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_TIME_COUNTER_DAY = "diagnosisConditionDetailsAlarmTimeCounterDay";
        internal const string ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_TIME_COUNTER_MSEC = "diagnosisConditionDetailsAlarmTimeCounterMsec";
        internal const string ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_TIMESTAMP_LAST_ALARM_DAY = "diagnosisConditionDetailsTimeStampLastAlarmDay";
        internal const string ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_TIMESTAMP_LAST_ALARM_MSEC = "diagnosisConditionDetailsTimeStampLastAlarmMsec";
        /// <summary>
        /// Changing SEPARATOR changes every composed name, and those names must still match the
        /// names the items are registered under.
        /// </summary>
        internal const string SEPARATOR = "_";
        internal const string COLON = ":";
        internal const char ZERO = '0';

        /// <summary>
        /// Kept as text so they join into names directly; 0 through 13 are the 14 positions of a
        /// block.
        /// </summary>
        internal const string POS_NO_0 = "0";
        internal const string POS_NO_1 = "1";
        internal const string POS_NO_2 = "2";
        internal const string POS_NO_3 = "3";
        internal const string POS_NO_4 = "4";
        internal const string POS_NO_5 = "5";
        internal const string POS_NO_6 = "6";
        internal const string POS_NO_7 = "7";
        internal const string POS_NO_8 = "8";
        internal const string POS_NO_9 = "9";
        internal const string POS_NO_10 = "10";
        internal const string POS_NO_11 = "11";
        internal const string POS_NO_12 = "12";
        internal const string POS_NO_13 = "13";

        /// <summary>
        /// Each text must equal the number of the matching DTMConstants.DIAGNOSIS_BIT_* block.
        /// </summary>
        internal const string BLOCK_NO_STRING_4 = "4";
        internal const string BLOCK_NO_STRING_5 = "5";
        internal const string BLOCK_NO_STRING_6 = "6";
        internal const string BLOCK_NO_STRING_16 = "16";
        internal const string BLOCK_NO_STRING_30 = "30";
        internal const string BLOCK_NO_STRING_34 = "34";
        internal const string BLOCK_NO_STRING_35 = "35";
        internal const string BLOCK_NO_STRING_36 = "36";
        internal const string BLOCK_NO_STRING_37 = "37";
        internal const string BLOCK_NO_STRING_38 = "38";
        internal const string BLOCK_NO_STRING_41 = "41";
        internal const string BLOCK_NO_STRING_42 = "42";

        // every one of the 14 positions of a block is marked
        internal const int MAX_DIAG_NO_16 = 14;
        internal const int MAX_DIAG_NO_30 = 14;
        internal const int MAX_DIAG_NO_34 = 14;
        internal const int MAX_DIAG_NO_35 = 14;
        internal const int MAX_DIAG_NO_36 = 14;
        internal const int MAX_DIAG_NO_37 = 14;
        internal const int MAX_DIAG_NO_38 = 14;
        internal const int MAX_DIAG_NO_41 = 14;

        /// <summary>
        /// A new int defaults to 0, so an unset condition reads as inactive.
        /// </summary>
        internal const int CONDITION_ACTIVE = 1;
        internal const int CONDITION_INACTIVE = 0;
    }
}
