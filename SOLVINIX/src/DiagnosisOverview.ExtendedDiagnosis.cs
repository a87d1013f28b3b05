/*
 * Keeps the diagnosis view in step with the extended diagnosis details read from the item store
 * objDtgItems, handling one diagnosis bit per call to SetResetExtendedDiagnosis. For the
 * condition-code bits it reads fourteen code slots and compares them with the previous reading
 * held in a paired field array. Where they differ, it writes CONDITION_ACTIVE or
 * CONDITION_INACTIVE to the items that strCommand199Responses maps the codes to, and mirrors the
 * change in diagnosisTreeSimln when simulation mode is on. It then passes the stored codes to
 * UnRegistercommand199 and clears that block's shadow registration flag if the call returns true.
 * For the DIAGNOSIS_BIT_4, _5 and _6 cases it fills alarm counter and alarm time text fields
 * instead. All state lives in fields of the partial class, so each block's baseline array and init
 * flag persist from one call to the next.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using DRAVEVIO.DTM500.Controls;
using DRAVEVIO.DTM500.Controls.Base;
using DRAVEVIO.DTM500.Controls.Styling;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.Services;
using DRAVEVIO.DTM500.ItemWindow;
using DRAVEVIO.DTM500.Library.ItemWindow;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;



using System.IO.Ports;


using System.Resources;
using DRAVEVIO.DTM500.Library.Services.FileServer;
using DRAVEVIO.DTM500.Library.Services.ErrorAndEvents;
using DRAVEVIO.DTM500.Library.Services.ErrorAndEvents.Reporter;

using DRAVEVIO.DTM500.Library.Services.CompMgmt;
using DRAVEVIO.DTM500.Library.Services.ErrorAndEvents.Internal;
using DRAVEVIO.DTM500.Library.Services.ExportSystem;




namespace SOLVINIX
{
	/// <summary>
	///  View Class for Diagnosis
	/// </summary>
	public sealed partial class DiagnosisOverview : UserControl, IView
	{



        #region IDE1021: F7 Diag Overview
        /// <summary>
        /// Updates the fields tied to the diagnosis bit given in bitNo, which is matched against
        /// DTMConstants.DIAGNOSIS_BIT_* values. The switch has no default, so a value that matches
        /// no case returns with every field unchanged. The condition-code cases write item values
        /// only when the new reading differs from the stored one, so repeated calls with unchanged
        /// device data cost only the fourteen reads and one comparison. Nothing here catches
        /// exceptions, so a failed read or conversion propagates to the caller.
        /// </summary>
        private void SetResetExtendedDiagnosis(int bitNo)
        {
           
            // These locals serve only the DIAGNOSIS_BIT_4 to _6 cases. They are declared once at
            // method level because all switch sections share one scope in C#, so declaring the
            // same name inside two cases would not compile.
            string strDailyCount;

            // iDailyCount holds the last-alarm day reading and iMseCount the millisecond part of
            // the alarm time counter; both are overwritten by whichever alarm case runs.
            int iDailyCount;
            int iMseCount;

            // iDaySinceStartup carries the day part of the alarm time counter and
            // iTimeSinceStartup the millisecond offset of the last alarm; the two are used by
            // different outputs below.
            int iDaySinceStartup;
            int iTimeSinceStartup;

            // Only this local is initialised at declaration. The others stay unassigned, which the
            // compiler accepts because each alarm case assigns a local before reading it.
            string strMseTimeCount = "";

            // MyCountTime is reused twice within each alarm case: first for the elapsed alarm-time
            // counter, then for the offset that is subtracted from the current clock.
            TimeSpan MyCountTime;
            // calculatedTime is the local wall-clock moment produced by that subtraction, before
            // it is turned into text.
            DateTime calculatedTime;

            // Each case touches only the fields that belong to its own bit, so calls for different
            // bits can come in any order without disturbing each other's baselines.
            switch (bitNo)
            {

                #region IDE1150: DPD FHD-34
                // Condition-code block 16. Blocks 30, 34, 35, 36, 37, 38, 41 and 42 repeat the
                // same steps, each with its own current array, baseline array, init flag, loop
                // bound and shadow flag. The steps are: read all fourteen slots, skip everything
                // when nothing changed, otherwise either seed the active set or apply the
                // difference, store the new codes as the baseline, and call UnRegistercommand199.
                case DTMConstants.DIAGNOSIS_BIT_16:

                    // Each slot's item name is the condition-details item name, SEPARATOR, the
                    // position constant, SEPARATOR, then the block string. The value is converted
                    // with CurrentFrameCulture, so its decimal separator must match that culture.
                    // A null value converts to 0. A value that cannot be converted throws, leaving
                    // the earlier slots of dblarrConditionCodes16 overwritten while
                    // dblarrOldConditionCodes16 keeps the last stored baseline.
                    dblarrConditionCodes16[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes16[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);
                    // Slot 13 is the last slot read. The same item name is built again below as
                    // the key passed to UnRegistercommand199.
                    dblarrConditionCodes16[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, true), objAlwaysView.CurrentFrameCulture);

                    // When IsDataEqual reports the fresh reading equal to the stored one, the
                    // whole update is skipped: no item is written, UnRegistercommand199 is not
                    // called, and the init flag keeps its value. So if the very first reading
                    // matches the initial contents of the baseline array, seeding waits until the
                    // first reading that differs.
                    if (!IsDataEqual(dblarrConditionCodes16, dblarrOldConditionCodes16))
                    {
                        // This is the first change seen for this block, so there is no earlier set
                        // to compare against. Every mapped code is marked active and none is
                        // marked inactive.
                        if (!blnArrOldConditionCodes16Init)
                        {
                            // Only indexes below MAX_DIAG_NO_16 are mapped here. Slots at or above
                            // that bound are still read and stored but never produce an item write
                            // of their own.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_16; i++)
                            {
                                // The double is cast to long before the lookup, which drops any
                                // fraction toward zero: 3.9 becomes 3 and -3.9 becomes -3. The
                                // lookup in strCommand199Responses, passed by ref, returns the key
                                // used below as both the item name and the resource key for the
                                // tree.
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes16[i]);
                                // A null or empty lookup result means the code has no entry, so
                                // the slot is skipped without any write.
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    // The item-store write happens whether or not simulation mode
                                    // is on; only the tree update depends on blnSimlnMode.
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    if (blnSimlnMode)
                                    {
                                        // The tree is addressed by the localised text returned by
                                        // LoadResString, not by the raw key. A node whose label
                                        // differs from that text is therefore not the one being
                                        // checked.
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            // The new reading becomes the baseline for the next comparison.
                            // Array.CopyTo copies the double values element by element, so later
                            // reads into dblarrConditionCodes16 leave the baseline alone. It
                            // throws if the baseline array is shorter than the current one.
                            dblarrConditionCodes16.CopyTo((dblarrOldConditionCodes16), 0);
                            // From now on, changes to this block go through the difference branch.
                            // This method never sets the flag back to false.
                            blnArrOldConditionCodes16Init = true;
                        }
                        else
                        {
                            // Codes that left and codes that arrived are handled separately for
                            // each index, so a code that only moved to another slot is found in
                            // both arrays and causes no write. Example: old {5, 7, 0, …} and new
                            // {7, 9, 0, …}. At i = 0, 5 is missing from the new array, so it goes
                            // inactive, while 7 exists in the old array and is skipped. At i = 1,
                            // 7 is still present, and 9 is new, so it goes active.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_16; i++)
                            {
                                // Deactivation test: the code that sat at this index last time is
                                // searched for anywhere in the new reading, not just at the same
                                // index.
                                if (!FindValueInArray(dblarrConditionCodes16, dblarrOldConditionCodes16[i]))
                                {
                                    // The departed code is looked up with the same truncating cast
                                    // as the arriving codes, so both sides resolve to the same key
                                    // for the same whole number.
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes16[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        // The departed code's item is written inactive only if the
                                        // code has a mapping; an unmapped code has nothing to
                                        // clear.
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            // Unchecks the matching node so the simulation tree
                                            // follows the inactive write just made.
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                // Activation test, the mirror of the one above: the code now at
                                // this index is searched for anywhere in the previous reading. A
                                // new code that appears twice in the new reading is written active
                                // twice with the same value.
                                if (!FindValueInArray(dblarrOldConditionCodes16, dblarrConditionCodes16[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes16[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        // The arriving code is written active after any departing
                                        // code at the same index has already been written
                                        // inactive, so the two writes for one index never refer to
                                        // the same code.
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // The baseline must be updated only after both loops, because every
                            // FindValueInArray call inside them still needs the previous codes in
                            // dblarrOldConditionCodes16.
                            dblarrConditionCodes16.CopyTo((dblarrOldConditionCodes16), 0);
                            blnArrOldConditionCodes16Init = true;
                        }

                        // Runs after either branch with the freshly copied baseline, so it
                        // receives the same codes that were just read. The key is the slot 13 item
                        // name of block 16.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_16, dblarrOldConditionCodes16))
                        {
                            // Only a true result clears blnRegistered16Shadow; a false result
                            // leaves the flag as it was.
                            blnRegistered16Shadow = false;
                        }

                    }
                    break;
                #endregion


                #region IDE1150: DPD FHD-34

                // Block 30 uses dblarrConditionCodes30, dblarrOldConditionCodes30,
                // blnArrOldConditionCodes30Init, MAX_DIAG_NO_30 and blnRegistered30Shadow. It
                // shares none of them with the other blocks, so a change here never affects
                // another block's comparison or seeding.
                case DTMConstants.DIAGNOSIS_BIT_30:

                    // These reads differ from block 16's only in BLOCK_NO_STRING_30; the fourteen
                    // positions use the same POS_NO constants.
                    dblarrConditionCodes30[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes30[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, true), objAlwaysView.CurrentFrameCulture);

                    // Unchanged case: if all fourteen reads return the stored values and
                    // IsDataEqual returns true, control goes straight to break. No item, tree node
                    // or shadow flag is touched.
                    if (!IsDataEqual(dblarrConditionCodes30, dblarrOldConditionCodes30))
                    {
                        // Seeding for block 30. Example: suppose the first differing reading is
                        // {12, 0, 0, …} and only 12 has an entry in strCommand199Responses. Then
                        // only that one item is written CONDITION_ACTIVE and the other slots pass
                        // without effect.
                        if (!blnArrOldConditionCodes30Init)
                        {
                            // The seeding loop covers indexes 0 up to MAX_DIAG_NO_30 minus one. If
                            // that bound is 14, every slot read above is mapped.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_30; i++)
                            {
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes30[i]);
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    // Seeding never writes CONDITION_INACTIVE. Items left active
                                    // from a reading before this flag was first set are not
                                    // cleared by this loop.
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            // This copy is what lets the next call detect a change for block 30.
                            // Without it, IsDataEqual would keep comparing against the initial
                            // array contents and the seeding branch would keep running.
                            dblarrConditionCodes30.CopyTo((dblarrOldConditionCodes30), 0);
                            blnArrOldConditionCodes30Init = true;
                        }
                        else
                        {
                            // Difference pass for block 30. The two searches per index make the
                            // result independent of slot order: {3, 8} followed by {8, 3} yields
                            // no writes at all.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_30; i++)
                            {
                                if (!FindValueInArray(dblarrConditionCodes30, dblarrOldConditionCodes30[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes30[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        // Marks the departed block-30 code's item inactive; a
                                        // departed code with an empty mapping is skipped silently.
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                // The search covers the whole previous reading, so a code that was
                                // already active in any slot is not written active a second time.
                                if (!FindValueInArray(dblarrOldConditionCodes30, dblarrConditionCodes30[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes30[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // The baseline is refreshed only after the full pass over all indexes,
                            // which keeps every earlier search within this pass comparing against
                            // the same previous reading.
                            dblarrConditionCodes30.CopyTo((dblarrOldConditionCodes30), 0);
                            blnArrOldConditionCodes30Init = true;
                        }

                        // Called with the block-30 slot 13 item name and the baseline that now
                        // holds the current codes. A true result clears the block-30 shadow flag.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_30, dblarrOldConditionCodes30))
                        {
                            blnRegistered30Shadow = false;
                        }

                    }
                    break;
                #endregion



                #region IDE1150: DPD FHD-34
                // Block 34 follows the same flow with its own 34-suffixed arrays, init flag, loop
                // bound and shadow flag.
                case DTMConstants.DIAGNOSIS_BIT_34:

                    // If one of these reads throws, the exception leaves this case at once. The
                    // remaining slots keep their earlier values, IsDataEqual never runs, and
                    // blnArrOldConditionCodes34Init and the baseline stay unchanged until a later
                    // call succeeds.
                    dblarrConditionCodes34[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes34[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);
                    // Slot 13 of block 34; the same composed name is reused below as the key for
                    // UnRegistercommand199.
                    dblarrConditionCodes34[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, true), objAlwaysView.CurrentFrameCulture);

                    // Both arrays are fields, so this comparison measures against the reading
                    // stored by the last call for this block that got past the equality check.
                    if (!IsDataEqual(dblarrConditionCodes34, dblarrOldConditionCodes34))
                    {
                        // Seeding path for block 34, taken only until the first change has been
                        // processed.
                        if (!blnArrOldConditionCodes34Init)
                        {
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_34; i++)
                            {
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes34[i]);
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    // Every mapped code in the first differing reading is written
                                    // active; the baseline it is compared with later is set just
                                    // after this loop.
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            // Copies the block-34 reading into its baseline so the next call can
                            // tell which codes came and went.
                            dblarrConditionCodes34.CopyTo((dblarrOldConditionCodes34), 0);
                            blnArrOldConditionCodes34Init = true;
                        }
                        else
                        {
                            // Difference pass for block 34. Example: old {4, 6, …} and new {4, 0,
                            // …}. At i = 1, 6 is gone and its item goes inactive; 0 is then
                            // written active only if it is absent from the old array and has a
                            // mapping.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_34; i++)
                            {
                                // An old code is treated as gone only if FindValueInArray does not
                                // find it anywhere in the current block-34 reading.
                                if (!FindValueInArray(dblarrConditionCodes34, dblarrOldConditionCodes34[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes34[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        // The inactive write and the optional tree uncheck happen
                                        // together for each departed code with a mapping.
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                // A current code is treated as new only if it is not found
                                // anywhere in the previous block-34 reading.
                                if (!FindValueInArray(dblarrOldConditionCodes34, dblarrConditionCodes34[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes34[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        // The new code's item goes active, and in simulation mode
                                        // its tree node is checked as well.
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // The block-34 baseline is replaced only after the loop, never inside
                            // it.
                            dblarrConditionCodes34.CopyTo((dblarrOldConditionCodes34), 0);
                            blnArrOldConditionCodes34Init = true;
                        }

                        // Passes the block-34 slot 13 key and the refreshed baseline; a true
                        // result sets blnRegistered34Shadow to false.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_34, dblarrOldConditionCodes34))
                        {
                            blnRegistered34Shadow = false;
                        }

                    }
                    break;
                #endregion


                #region IDE1150: DPD FHD-34
                // Block 35 keeps its own baseline, flag, bound and shadow field with the 35 suffix
                // and repeats the block 16 flow.
                case DTMConstants.DIAGNOSIS_BIT_35:

                    // Reads that carry a fraction are stored as read here; only the lookup below
                    // truncates, so 7.5 and 7.0 count as different values to IsDataEqual and
                    // FindValueInArray but resolve to the same mapped key.
                    dblarrConditionCodes35[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes35[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, true), objAlwaysView.CurrentFrameCulture);

                    // A change limited to fractional digits still passes this check and runs the
                    // branch below, even when the truncated codes look the same to the lookup.
                    if (!IsDataEqual(dblarrConditionCodes35, dblarrOldConditionCodes35))
                    {
                        // The seeding path is chosen while blnArrOldConditionCodes35Init is still
                        // false.
                        if (!blnArrOldConditionCodes35Init)
                        {
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_35; i++)
                            {
                                // The long cast of a block-35 code selects the key: 42.9 is looked
                                // up as 42.
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes35[i]);
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            // Baseline copy for block 35 after seeding; the flag is set right
                            // after it.
                            dblarrConditionCodes35.CopyTo((dblarrOldConditionCodes35), 0);
                            blnArrOldConditionCodes35Init = true;
                        }
                        else
                        {
                            // Difference pass for block 35, with the same order: first the
                            // departed test, then the arrival test at each index.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_35; i++)
                            {
                                if (!FindValueInArray(dblarrConditionCodes35, dblarrOldConditionCodes35[i]))
                                {
                                    // The departed code is cast and looked up the same way as an
                                    // arriving one, so a code whose whole-number part stays the
                                    // same keeps the same key.
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes35[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                if (!FindValueInArray(dblarrOldConditionCodes35, dblarrConditionCodes35[i]))
                                {
                                    // Lookup for a code that appeared in block 35 since the last
                                    // reading.
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes35[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // Baseline refresh for block 35 after both tests have run for every
                            // index.
                            dblarrConditionCodes35.CopyTo((dblarrOldConditionCodes35), 0);
                            blnArrOldConditionCodes35Init = true;
                        }

                        // The shadow flag for block 35 is cleared only when UnRegistercommand199
                        // returns true for the block-35 slot 13 key.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_35, dblarrOldConditionCodes35))
                        {
                            blnRegistered35Shadow = false;
                        }

                    }
                    break;
                #endregion


                #region IDE1150: DPD FHD-34
                // Block 36 uses the 36-suffixed fields and MAX_DIAG_NO_36 in the same steps.
                case DTMConstants.DIAGNOSIS_BIT_36:

                    // The item-name pattern here ends in BLOCK_NO_STRING_36, which is the only
                    // part that differs between blocks.
                    dblarrConditionCodes36[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes36[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, true), objAlwaysView.CurrentFrameCulture);

                    // Skips all of block 36's work when the reading matches the stored baseline.
                    if (!IsDataEqual(dblarrConditionCodes36, dblarrOldConditionCodes36))
                    {
                        // First processed change for block 36: seed the active items from the
                        // current reading alone.
                        if (!blnArrOldConditionCodes36Init)
                        {
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_36; i++)
                            {
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes36[i]);
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    // With blnSimlnMode false, only the item store is written and
                                    // diagnosisTreeSimln is not touched, so the tree can fall
                                    // behind the item store until a later change is processed in
                                    // simulation mode.
                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            dblarrConditionCodes36.CopyTo((dblarrOldConditionCodes36), 0);
                            blnArrOldConditionCodes36Init = true;
                        }
                        else
                        {
                            // Compares block 36's previous and current codes index by index,
                            // searching the other array each time.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_36; i++)
                            {
                                if (!FindValueInArray(dblarrConditionCodes36, dblarrOldConditionCodes36[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes36[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        // Departed block-36 code: its mapped item is written
                                        // CONDITION_INACTIVE.
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                // Arrival test for block 36, run after the departure test for the
                                // same index.
                                if (!FindValueInArray(dblarrOldConditionCodes36, dblarrConditionCodes36[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes36[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // Stores the current block-36 codes as the baseline for the next call.
                            dblarrConditionCodes36.CopyTo((dblarrOldConditionCodes36), 0);
                            blnArrOldConditionCodes36Init = true;
                        }

                        // Uses the block-36 slot 13 key; the shadow flag changes only on a true
                        // result.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_36, dblarrOldConditionCodes36))
                        {
                            blnRegistered36Shadow = false;
                        }

                    }
                    break;
                #endregion



                #region IDE1150: DPD FHD-34
                // Block 37 follows the same flow with the 37-suffixed fields and MAX_DIAG_NO_37.
                case DTMConstants.DIAGNOSIS_BIT_37:

                    // Fourteen separate item reads, one per position, all keyed by
                    // BLOCK_NO_STRING_37.
                    dblarrConditionCodes37[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes37[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, true), objAlwaysView.CurrentFrameCulture);

                    // A reading that only reorders the block-37 codes still fails the equality
                    // check, so the branch below runs, but the difference pass then finds no
                    // departed or new codes and writes nothing.
                    if (!IsDataEqual(dblarrConditionCodes37, dblarrOldConditionCodes37))
                    {
                        // Seeding for block 37 while its init flag is false.
                        if (!blnArrOldConditionCodes37Init)
                        {
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_37; i++)
                            {
                                // A code repeated in two slots during seeding is looked up and
                                // written active twice with the same value.
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes37[i]);
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            dblarrConditionCodes37.CopyTo((dblarrOldConditionCodes37), 0);
                            blnArrOldConditionCodes37Init = true;
                        }
                        else
                        {
                            // Difference pass for block 37. Example: old {2, 2, 9, …} and new {2,
                            // 9, 9, …}. Every value on each side is found in the other, so nothing
                            // is written even though the slot contents changed.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_37; i++)
                            {
                                // Old code searched in the new block-37 reading; a miss marks it
                                // departed.
                                if (!FindValueInArray(dblarrConditionCodes37, dblarrOldConditionCodes37[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes37[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                // New code searched in the old block-37 reading; a miss marks it
                                // arrived.
                                if (!FindValueInArray(dblarrOldConditionCodes37, dblarrConditionCodes37[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes37[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        // The arrived code's item goes active, with a tree check
                                        // in simulation mode.
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // Block-37 baseline refresh after the full pass.
                            dblarrConditionCodes37.CopyTo((dblarrOldConditionCodes37), 0);
                            blnArrOldConditionCodes37Init = true;
                        }

                        // Passes the block-37 slot 13 key with the refreshed baseline to
                        // UnRegistercommand199.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_37, dblarrOldConditionCodes37))
                        {
                            blnRegistered37Shadow = false;
                        }

                    }
                    break;
                #endregion



                #region IDE1150: DPD FHD-34
                // Block 38 uses the 38-suffixed fields and MAX_DIAG_NO_38 in the shared pattern.
                case DTMConstants.DIAGNOSIS_BIT_38:

                    // Reads slot 0 of block 38; the other slots follow with increasing POS_NO
                    // constants.
                    dblarrConditionCodes38[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes38[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, true), objAlwaysView.CurrentFrameCulture);

                    // Change detection for block 38 against the stored baseline.
                    if (!IsDataEqual(dblarrConditionCodes38, dblarrOldConditionCodes38))
                    {
                        if (!blnArrOldConditionCodes38Init)
                        {
                            // Seeding loop for block 38, bounded by MAX_DIAG_NO_38.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_38; i++)
                            {
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes38[i]);
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            dblarrConditionCodes38.CopyTo((dblarrOldConditionCodes38), 0);
                            blnArrOldConditionCodes38Init = true;
                        }
                        else
                        {
                            // Difference pass for block 38. Example: a code cleared to a value
                            // with no mapping, such as old {15, …} and new {0, …} where 0 has no
                            // entry. Then 15 goes inactive and the arrival test for 0 finds no
                            // key, so nothing is written for it.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_38; i++)
                            {
                                // Departure test for the old block-38 code at this index.
                                if (!FindValueInArray(dblarrConditionCodes38, dblarrOldConditionCodes38[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes38[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        // Inactive write for a departed block-38 code, followed by
                                        // a tree uncheck in simulation mode.
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                // Arrival test for the current block-38 code at this index.
                                if (!FindValueInArray(dblarrOldConditionCodes38, dblarrConditionCodes38[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes38[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // Baseline refresh for block 38 once the pass is complete.
                            dblarrConditionCodes38.CopyTo((dblarrOldConditionCodes38), 0);
                            blnArrOldConditionCodes38Init = true;
                        }

                        // Uses the block-38 slot 13 key; blnRegistered38Shadow is cleared on a
                        // true result.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_38, dblarrOldConditionCodes38))
                        {
                            blnRegistered38Shadow = false;
                        }

                    }
                    break;
                #endregion

                #region NCD.FH-65

                // Block 41 repeats the flow with the 41-suffixed arrays, init flag and shadow
                // flag, and MAX_DIAG_NO_41 as the loop bound.
                case DTMConstants.DIAGNOSIS_BIT_41:
                    // Reads slot 0 of block 41; names are built as in the other blocks, with
                    // BLOCK_NO_STRING_41.
                    dblarrConditionCodes41[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes41[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, true), objAlwaysView.CurrentFrameCulture);

                    // Skips block 41 when IsDataEqual finds the new reading equal to the stored
                    // one.
                    if (!IsDataEqual(dblarrConditionCodes41, dblarrOldConditionCodes41))
                    {
                        // Seeding for block 41 when no change has been processed yet.
                        if (!blnArrOldConditionCodes41Init)
                        {
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_41; i++)
                            {
                                // Maps a block-41 code to its key, truncating any fraction first.
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes41[i]);
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            dblarrConditionCodes41.CopyTo((dblarrOldConditionCodes41), 0);
                            blnArrOldConditionCodes41Init = true;
                        }
                        else
                        {
                            // Difference pass for block 41, testing departures and then arrivals
                            // at each index.
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_41; i++)
                            {
                                // The old block-41 code at this index is departed if it is not
                                // found in the new reading.
                                if (!FindValueInArray(dblarrConditionCodes41, dblarrOldConditionCodes41[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes41[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                // The current block-41 code at this index is new if it is not
                                // found in the old reading.
                                if (!FindValueInArray(dblarrOldConditionCodes41, dblarrConditionCodes41[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes41[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // Baseline refresh for block 41.
                            dblarrConditionCodes41.CopyTo((dblarrOldConditionCodes41), 0);
                            blnArrOldConditionCodes41Init = true;
                        }

                        // Passes the block-41 slot 13 key and the refreshed baseline; a true
                        // result clears blnRegistered41Shadow.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_41, dblarrOldConditionCodes41))
                        {
                            blnRegistered41Shadow = false;
                        }

                    }
                    break;

                #endregion NCD.FH-65


                #region NCD.FH-65

                // Block 42 uses the 42-suffixed arrays, init flag and shadow flag in the same
                // pattern.
                case DTMConstants.DIAGNOSIS_BIT_42:
                    // Reads slot 0 of block 42 by the BLOCK_NO_STRING_42 item name.
                    dblarrConditionCodes42[0] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_0 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[1] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_1 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[2] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_2 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[3] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_3 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[4] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_4 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[5] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_5 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[6] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_6 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[7] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_7 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[8] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_8 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[9] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_9 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[10] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_10 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[11] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_11 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[12] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_12 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);
                    dblarrConditionCodes42[13] = Convert.ToDouble(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, true), objAlwaysView.CurrentFrameCulture);

                    // Change detection for block 42 against its stored baseline.
                    if (!IsDataEqual(dblarrConditionCodes42, dblarrOldConditionCodes42))
                    {
                        // Seeding path for block 42.
                        if (!blnArrOldConditionCodes42Init)
                        {
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_41; i++)
                            {
                                // Maps each block-42 code in the seeding loop; empty results are
                                // skipped.
                                string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes42[i]);
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);
                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                    }
                                }
                            }
                            dblarrConditionCodes42.CopyTo((dblarrOldConditionCodes42), 0);
                            blnArrOldConditionCodes42Init = true;
                        }
                        else
                        {
                            for (int i = 0; i < ConstantHart.MAX_DIAG_NO_41; i++)
                            {
                                // Departure test for block 42.
                                if (!FindValueInArray(dblarrConditionCodes42, dblarrOldConditionCodes42[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrOldConditionCodes42[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_INACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), false);
                                        }
                                    }
                                }

                                // Arrival test for block 42.
                                if (!FindValueInArray(dblarrOldConditionCodes42, dblarrConditionCodes42[i]))
                                {
                                    string strTemp = DTGHelper.FncStringValFromEnmString(ref strCommand199Responses, (long)dblarrConditionCodes42[i]);
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        objDtgItems.PutItemValue(strTemp, ConstantHart.CONDITION_ACTIVE);

                                        if (blnSimlnMode)
                                        {
                                            diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString(strTemp), true);
                                        }
                                    }
                                }
                            }
                            // Baseline refresh for block 42.
                            dblarrConditionCodes42.CopyTo((dblarrOldConditionCodes42), 0);
                            blnArrOldConditionCodes42Init = true;
                        }

                        // Uses the block-42 slot 13 key; blnRegistered42Shadow becomes false on a
                        // true result.
                        if (UnRegistercommand199(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_CODES + ConstantHart.SEPARATOR + ConstantHart.POS_NO_13 + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_42, dblarrOldConditionCodes42))
                        {
                            blnRegistered42Shadow = false;
                        }

                    }
                    break;

                #endregion NCD.FH-65




                // First alarm bit. It fills alarmPDPCounter, alarmPDPTime and alarmPDPLastTime
                // from five block-4 items. Unlike the condition-code cases it keeps no baseline
                // and rewrites its fields on every call.
                case DTMConstants.DIAGNOSIS_BIT_4:
                    // The counter is converted with Convert.ToInt32 and CurrentFrameCulture. A
                    // null value gives 0, and a value outside the int range throws
                    // OverflowException before any alarm field of this case is set.
                    alarmPDPCounter = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_COUNTER + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_4, true), objAlwaysView.CurrentFrameCulture);
                    // Day part of the alarm time counter; it becomes the leading field of
                    // alarmPDPTime.
                    iDaySinceStartup = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_TIME_COUNTER_DAY + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_4, true), objAlwaysView.CurrentFrameCulture);
                    // Millisecond part of the alarm time counter; it becomes the hours, minutes
                    // and seconds of alarmPDPTime.
                    iMseCount = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_TIME_COUNTER_MSEC + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_4, true), objAlwaysView.CurrentFrameCulture);

                    // Day part of the last-alarm timestamp for block 4.
                    iDailyCount = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_TIMESTAMP_LAST_ALARM_DAY + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_4, true), objAlwaysView.CurrentFrameCulture);
                    // Millisecond part of the last-alarm timestamp; this is the value subtracted
                    // from the current clock below.
                    iTimeSinceStartup = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_TIMESTAMP_LAST_ALARM_MSEC + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_4, true), objAlwaysView.CurrentFrameCulture);

                    // PadLeft adds ConstantHart.ZERO characters up to a width of three and never
                    // truncates, so 5 gets two pad characters while 1234 stays four characters
                    // long.
                    strDailyCount = Convert.ToString(iDaySinceStartup, objAlwaysView.CurrentFrameCulture).PadLeft(3, ConstantHart.ZERO);
                    // Converts the millisecond count to a TimeSpan. An int holds at most
                    // 2,147,483,647 ms, about 24 days 20 h 31 min 23 s, so the conversion cannot
                    // overflow.
                    MyCountTime = TimeSpan.FromMilliseconds(Convert.ToDouble(iMseCount, objAlwaysView.CurrentFrameCulture));
                    // Only the Hours, Minutes and Seconds components are used, each padded to two
                    // characters and joined by COLON. Example: 3,723,000 ms is 1 h 2 min 3 s,
                    // giving 01, 02 and 03. Hours stays within 0 to 23: 90,000,000 ms is 1 day 1 h
                    // and shows only 01. Milliseconds are dropped, so 1,999 ms shows 01 seconds.
                    strMseTimeCount = MyCountTime.Hours.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO) + ConstantHart.COLON + MyCountTime.Minutes.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO) + ConstantHart.COLON + MyCountTime.Seconds.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO);
                    // The day string goes in front, joined with COLON, so the text reads days,
                    // hours, minutes, seconds in that order.
                    alarmPDPTime = strDailyCount + ConstantHart.COLON + strMseTimeCount;

                    strDailyCount = Convert.ToString(iDailyCount, objAlwaysView.CurrentFrameCulture).PadLeft(3, ConstantHart.ZERO);
                    // The last-alarm millisecond value becomes the time span to go back from the
                    // present moment.
                    MyCountTime = TimeSpan.FromMilliseconds(Convert.ToDouble(iTimeSinceStartup, objAlwaysView.CurrentFrameCulture));
                    // Subtracts that span from the local clock: 7,200,000 ms gives the moment two
                    // hours before the call.
                    calculatedTime = DateTime.Now.Subtract(MyCountTime);
                    // DateTime.ToString with a culture uses that culture's general date and time
                    // pattern. Every slash in the result is then replaced with a dot, while
                    // cultures that already use other separators come through unchanged.
                    alarmPDPLastTime = calculatedTime.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                    break;
                // Second alarm bit, filling alarmSPCounter, alarmSPTime and alarmSPLastTime from
                // the block-5 items in the same steps as the case above.
                case DTMConstants.DIAGNOSIS_BIT_5:
                    // Block-5 alarm counter, converted with the frame culture; an out-of-range
                    // value throws before any SP field is set.
                    alarmSPCounter = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_COUNTER + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_5, true), objAlwaysView.CurrentFrameCulture);
                    // Block-5 day count that leads the alarmSPTime text.
                    iDaySinceStartup = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_TIME_COUNTER_DAY + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_5, true), objAlwaysView.CurrentFrameCulture);
                    iMseCount = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_TIME_COUNTER_MSEC + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_5, true), objAlwaysView.CurrentFrameCulture);

                    iDailyCount = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_TIMESTAMP_LAST_ALARM_DAY + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_5, true), objAlwaysView.CurrentFrameCulture);
                    iTimeSinceStartup = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_TIMESTAMP_LAST_ALARM_MSEC + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_5, true), objAlwaysView.CurrentFrameCulture);

                    // Three-character day field for block 5, padded with ConstantHart.ZERO.
                    strDailyCount = Convert.ToString(iDaySinceStartup, objAlwaysView.CurrentFrameCulture).PadLeft(3, ConstantHart.ZERO);
                    // Block-5 millisecond counter as a TimeSpan; whole days inside it are not
                    // shown below.
                    MyCountTime = TimeSpan.FromMilliseconds(Convert.ToDouble(iMseCount, objAlwaysView.CurrentFrameCulture));
                    // Example: 59,999 ms is 0 h 0 min 59 s, giving 00, 00 and 59. The remaining
                    // 999 ms are not shown.
                    strMseTimeCount = MyCountTime.Hours.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO) + ConstantHart.COLON + MyCountTime.Minutes.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO) + ConstantHart.COLON + MyCountTime.Seconds.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO);
                    // Combined day and clock text for block 5.
                    alarmSPTime = strDailyCount + ConstantHart.COLON + strMseTimeCount;

                    strDailyCount = Convert.ToString(iDailyCount, objAlwaysView.CurrentFrameCulture).PadLeft(3, ConstantHart.ZERO);
                    // Offset of the last block-5 alarm, taken from its millisecond value.
                    MyCountTime = TimeSpan.FromMilliseconds(Convert.ToDouble(iTimeSinceStartup, objAlwaysView.CurrentFrameCulture));
                    // Moment of the last block-5 alarm, relative to the local clock at the time of
                    // this call, so the result shifts if the same reading is processed later.
                    calculatedTime = DateTime.Now.Subtract(MyCountTime);
                    // Same culture formatting and slash-to-dot replacement as for block 4.
                    alarmSPLastTime = calculatedTime.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                    break;
                // Third alarm bit, filling alarmSTCounter, alarmSTTime and alarmSTLastTime from
                // the block-6 items.
                case DTMConstants.DIAGNOSIS_BIT_6:
                    // Block-6 alarm counter, converted to int with the frame culture.
                    alarmSTCounter = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_COUNTER + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_6, true), objAlwaysView.CurrentFrameCulture);
                    // Block-6 day count for the leading field of alarmSTTime.
                    iDaySinceStartup = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_TIME_COUNTER_DAY + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_6, true), objAlwaysView.CurrentFrameCulture);
                    iMseCount = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_ALARM_TIME_COUNTER_MSEC + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_6, true), objAlwaysView.CurrentFrameCulture);

                    iDailyCount = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_TIMESTAMP_LAST_ALARM_DAY + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_6, true), objAlwaysView.CurrentFrameCulture);
                    iTimeSinceStartup = Convert.ToInt32(objDtgItems.GetItemCurrentValue(ConstantHart.ITEM_NAME_DIAGNOSIS_CONDITION_DETAILS_TIMESTAMP_LAST_ALARM_MSEC + ConstantHart.SEPARATOR + ConstantHart.BLOCK_NO_STRING_6, true), objAlwaysView.CurrentFrameCulture);

                    // Pads the block-6 day count to at least three characters.
                    strDailyCount = Convert.ToString(iDaySinceStartup, objAlwaysView.CurrentFrameCulture).PadLeft(3, ConstantHart.ZERO);
                    // Block-6 elapsed counter as a TimeSpan built from milliseconds.
                    MyCountTime = TimeSpan.FromMilliseconds(Convert.ToDouble(iMseCount, objAlwaysView.CurrentFrameCulture));
                    // Example: 86,399,000 ms is 23 h 59 min 59 s, the largest value shown before
                    // the hours field wraps back to 00 at 86,400,000 ms.
                    strMseTimeCount = MyCountTime.Hours.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO) + ConstantHart.COLON + MyCountTime.Minutes.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO) + ConstantHart.COLON + MyCountTime.Seconds.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, ConstantHart.ZERO);
                    // Combined day and clock text for block 6.
                    alarmSTTime = strDailyCount + ConstantHart.COLON + strMseTimeCount;

                    strDailyCount = Convert.ToString(iDailyCount, objAlwaysView.CurrentFrameCulture).PadLeft(3, ConstantHart.ZERO);
                    // Offset of the last block-6 alarm, in milliseconds.
                    MyCountTime = TimeSpan.FromMilliseconds(Convert.ToDouble(iTimeSinceStartup, objAlwaysView.CurrentFrameCulture));
                    // Local clock minus that offset gives the moment of the last block-6 alarm.
                    calculatedTime = DateTime.Now.Subtract(MyCountTime);
                    // Culture-formatted text with slashes replaced by dots, stored for display.
                    alarmSTLastTime = calculatedTime.ToString(objAlwaysView.CurrentFrameCulture).Replace('/', '.');
                    break;


            }

        }
        #endregion

	}
}
