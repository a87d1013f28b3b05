using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace SOLVINIX
{
    public sealed partial class DiagnosisOverview : UserControl, IView
    {
        /// <summary>
        /// Handles a change notification for one subscribed item. It looks up the item by handle,
        /// reads its current value and dispatches on the item name. Unknown names fall through and
        /// return OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // While the control is initializing, every notification is ignored and reported as OK,
            // so nothing here runs against a half-built form.
            if (blnInitializing)
            {
                return ViewResult.OK;
            }

            try
            {
                DTGSVItem objItem = objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItem ");

                    return ViewResult.Error;
                }

                // The value is read once, before the switch, but only the simulation-status case
                // uses it. The other cases read their item again by name.
                object varValue = objDtgItems.GetItemCurrentValue(objItem.ItemName);

                if (objItem != null)
                {
                    switch (objItem.ItemName)
                    {
                        #region " Fdt Lock "

                        // Lock state comes from a private item and is read with the current
                        // culture's number format. Access rights are re-evaluated right after, so
                        // the control state follows the flag on every change.
                        case "&&private_Fdt&&Locked":
                            blnFdtLocked = Convert.ToBoolean(objDtgItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                objCurrentCulture.NumberFormat);

                            if (InvokeRequired)
                            {
                                BeginInvoke(new MethodInvoker(CheckAcess));
                            }
                            else
                            {
                                CheckAcess();
                            }
                            break;

                        #endregion " Fdt Lock "

                        #region " Diagnosis Simulation "

                        // The simulation status can arrive off the UI thread. It is marshalled
                        // with BeginInvoke, which does not wait for the handler, so this method
                        // returns before HandleDiagnosisSimulation has run.
                        case "diagnosisSimulationStatus":

                            // The status is converted here, before any marshalling, so the lambda
                            // captures a plain int rather than the item value.
                            int currentSimulationStatus =
                                Convert.ToInt32(varValue, objAlwaysView.CurrentFrameCulture);

                            if (InvokeRequired)
                            {
                                MethodInvoker mi = () => HandleDiagnosisSimulation(currentSimulationStatus);
                                BeginInvoke(mi);
                            }
                            else
                            {
                                HandleDiagnosisSimulation(currentSimulationStatus);
                            }
                            break;

                        #endregion " Diagnosis Simulation "

                        #region " Diagnosis Device Status"

                        // Each bit of the device status array drives one alarm item. An item is
                        // written only when its stored value differs from the bit (1 when set, 0
                        // when clear), so a repeated status raises no further writes. The code
                        // indexes bytes 0, 2, 3, 4 and 5, so the array must hold at least six
                        // entries, or an index exception escapes both catch blocks.
                        case "diagnosisDeviceStatus":

                            intarrDiagExtTmp = (int[])objDtgItems.GetItemCurrentValue("diagnosisDeviceStatus");

                            // In simulation mode the matching tree entry is ticked only on the
                            // 0-to-1 edge. A cleared bit never unticks it here.
                            if ((intarrDiagExtTmp[0] & 0x01) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_SENSOR_FAIL")) != 1)
                                {
                                    objDtgItems.PutItemValue("PDP_SENSOR_FAIL", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("PDP_SENSOR_FAIL"),
                                            true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_SENSOR_FAIL")) != 0)
                                {
                                    objDtgItems.PutItemValue("PDP_SENSOR_FAIL", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[0] & 0x02) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STATIC_PRESS_SENSOR_FAIL")) != 1)
                                {
                                    objDtgItems.PutItemValue("STATIC_PRESS_SENSOR_FAIL", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(
                                            objAlwaysView.LoadResString("STATIC_PRESS_SENSOR_FAIL"), true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STATIC_PRESS_SENSOR_FAIL")) != 0)
                                {
                                    objDtgItems.PutItemValue("STATIC_PRESS_SENSOR_FAIL", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[0] & 0x04) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_TEMP_FAIL")) != 1)
                                {
                                    objDtgItems.PutItemValue("SENSOR_TEMP_FAIL", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("SENSOR_TEMP_FAIL"),
                                            true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_TEMP_FAIL")) != 0)
                                {
                                    objDtgItems.PutItemValue("SENSOR_TEMP_FAIL", 0);
                                }
                            }

                            // For the out-of-limit bits 0x10, 0x20 and 0x40 of byte 0, the first
                            // rising edge also turns on protocol recording. It then registers the
                            // matching alarm counter item (4, 5 and 6). The Checked test after the
                            // forced set is therefore always true on this path.
                            if ((intarrDiagExtTmp[0] & 0x10) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_OUT_LIMIT")) != 1)
                                {
                                    if (!ChkStartProtolRec.Checked)
                                    {
                                        ChkStartProtolRec.Checked = true;
                                    }

                                    objDtgItems.PutItemValue("PDP_OUT_LIMIT", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("PDP_OUT_LIMIT"),
                                            true);
                                    }

                                    if (ChkStartProtolRec.Checked)
                                    {
                                        objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsAlarmCounter_4",
                                            true, 0, 05, DTGSVItemType.DataItem);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_OUT_LIMIT")) != 0)
                                {
                                    objDtgItems.PutItemValue("PDP_OUT_LIMIT", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[0] & 0x20) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STATIC_PRESS_OUT_LIMIT")) != 1)
                                {
                                    if (!ChkStartProtolRec.Checked)
                                    {
                                        ChkStartProtolRec.Checked = true;
                                    }

                                    objDtgItems.PutItemValue("STATIC_PRESS_OUT_LIMIT", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(
                                            objAlwaysView.LoadResString("STATIC_PRESS_OUT_LIMIT"), true);
                                    }

                                    if (ChkStartProtolRec.Checked)
                                    {
                                        objDtgItems.Register(
                                            DataTypeId.UnsignedInt, "diagnosisConditionDetailsAlarmCounter_5",
                                            true, 0, 05, DTGSVItemType.DataItem);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STATIC_PRESS_OUT_LIMIT")) != 0)
                                {
                                    objDtgItems.PutItemValue("STATIC_PRESS_OUT_LIMIT", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[0] & 0x40) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENS_TEMP_OUT_LIMIT")) != 1)
                                {
                                    if (!ChkStartProtolRec.Checked)
                                    {
                                        ChkStartProtolRec.Checked = true;
                                    }

                                    objDtgItems.PutItemValue("SENS_TEMP_OUT_LIMIT", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("SENS_TEMP_OUT_LIMIT"),
                                            true);
                                    }

                                    if (ChkStartProtolRec.Checked)
                                    {
                                        objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsAlarmCounter_6",
                                            true, 0, 05, DTGSVItemType.DataItem);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENS_TEMP_OUT_LIMIT")) != 0)
                                {
                                    objDtgItems.PutItemValue("SENS_TEMP_OUT_LIMIT", 0);
                                }
                            }


                            // Parent bits that own a detail-code item follow one pattern. While
                            // the bit is set, the detail item is registered once, and the
                            // blnRegisteredNNShadow flag guards against a second registration.
                            // When the bit clears, the IsParentBitNNSet flag drops. Once the flag
                            // is false, the next notification for that detail item resets its
                            // children, clears its cached codes and unregisters it.
                            if ((intarrDiagExtTmp[2] & 0x01) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_INVALID")) != 1)
                                {
                                    // The parent flag is set only on the stored value's 0-to-1
                                    // edge. If the item was already 1 when this control started,
                                    // the flag keeps its earlier value while the detail item still
                                    // gets registered.
                                    IsParentBit16Set = true;
                                    objDtgItems.PutItemValue("SENSOR_INVALID", 1);
                                }

                                if (!blnRegistered16Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_16",
                                        true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered16Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_INVALID")) != 0)
                                {
                                    IsParentBit16Set = false;

                                    objDtgItems.PutItemValue("SENSOR_INVALID", 0);

                                    // In simulation mode the child flags are cleared together with
                                    // the parent. Outside simulation mode they are cleared later,
                                    // when the detail item next notifies.
                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MIS_PRI_SIGNAL")) != 0)
                                        {
                                            objDtgItems.PutItemValue("MIS_PRI_SIGNAL", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("INVALID_SENSOR")) != 0)
                                        {
                                            objDtgItems.PutItemValue("INVALID_SENSOR", 0);
                                        }
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[2] & 0x02) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_MEM_FAIL")) != 1)
                                {
                                    objDtgItems.PutItemValue("SENSOR_MEM_FAIL", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("SENSOR_MEM_FAIL"),
                                            true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENSOR_MEM_FAIL")) != 0)
                                {
                                    objDtgItems.PutItemValue("SENSOR_MEM_FAIL", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[2] & 0x04) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("NON_VOL_MEM_BURN_ERROR_SENSOR")) != 1)
                                {
                                    objDtgItems.PutItemValue("NON_VOL_MEM_BURN_ERROR_SENSOR", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(
                                            objAlwaysView.LoadResString("NON_VOL_MEM_BURN_ERROR_SENSOR"), true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("NON_VOL_MEM_BURN_ERROR_SENSOR")) != 0)
                                {
                                    objDtgItems.PutItemValue("NON_VOL_MEM_BURN_ERROR_SENSOR", 0);
                                }
                            }

                            // Byte 2 bit 0x10 writes to one of two items depending on the mode.
                            // Switching modes leaves the other item at whatever value it last
                            // held.
                            if (!blnSimlnMode)
                            {
                                if ((intarrDiagExtTmp[2] & 0x10) != 0)
                                {
                                    if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_INTERF_ERROR")) != 1)
                                    {
                                        objDtgItems.PutItemValue("ELEC_INTERF_ERROR", 1);
                                    }
                                }
                                else
                                {
                                    if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_INTERF_ERROR")) != 0)
                                    {
                                        objDtgItems.PutItemValue("ELEC_INTERF_ERROR", 0);
                                    }
                                }
                            }
                            else
                            {
                                if ((intarrDiagExtTmp[2] & 0x10) != 0)
                                {
                                    if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_INTERF_ERROR_SIMULATION")) !=
                                        1)
                                    {
                                        objDtgItems.PutItemValue("ELEC_INTERF_ERROR_SIMULATION", 1);

                                        diagnosisTreeSimln.SetCheckState(
                                            objAlwaysView.LoadResString("ELEC_INTERF_ERROR_SIMULATION"), true);
                                    }
                                }
                                else
                                {
                                    if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_INTERF_ERROR_SIMULATION")) != 0)
                                    {
                                        objDtgItems.PutItemValue("ELEC_INTERF_ERROR_SIMULATION", 0);
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[2] & 0x80) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MEM_FAILURE")) != 1)
                                {
                                    objDtgItems.PutItemValue("MEM_FAILURE", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("MEM_FAILURE"), true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MEM_FAILURE")) != 0)
                                {
                                    objDtgItems.PutItemValue("MEM_FAILURE", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[3] & 0x01) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("NON_VOL_MEMBURN_ERROR")) != 1)
                                {
                                    objDtgItems.PutItemValue("NON_VOL_MEMBURN_ERROR", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("NON_VOL_MEMBURN_ERROR"), true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("NON_VOL_MEMBURN_ERROR")) != 0)
                                {
                                    objDtgItems.PutItemValue("NON_VOL_MEMBURN_ERROR", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[3] & 0x40) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("INP_SIMLN_ACTIVE")) != 1)
                                {
                                    IsParentBit30Set = true;
                                    objDtgItems.PutItemValue("INP_SIMLN_ACTIVE", 1);
                                }

                                if (!blnRegistered30Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_30",
                                                            true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered30Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("INP_SIMLN_ACTIVE")) != 0)
                                {
                                    IsParentBit30Set = false;

                                    objDtgItems.PutItemValue("INP_SIMLN_ACTIVE", 0);

                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_SIMLN_ACTIVE")) != 0)
                                        {
                                            objDtgItems.PutItemValue("PDP_SIMLN_ACTIVE", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENS_TEMP_SIMLN_ACTIVE")) != 0)
                                        {
                                            objDtgItems.PutItemValue("SENS_TEMP_SIMLN_ACTIVE", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STAT_PRESS_SIMLN_ACTIVE")) != 0)
                                        {
                                            objDtgItems.PutItemValue("STAT_PRESS_SIMLN_ACTIVE", 0);
                                        }
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[3] & 0x80) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MAX_WORK_PRESS_EXCEED")) != 1)
                                {
                                    objDtgItems.PutItemValue("MAX_WORK_PRESS_EXCEED", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("MAX_WORK_PRESS_EXCEED"), true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MAX_WORK_PRESS_EXCEED")) != 0)
                                {
                                    objDtgItems.PutItemValue("MAX_WORK_PRESS_EXCEED", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & 0x01) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PRESS_OVERANGE")) != 1)
                                {
                                    objDtgItems.PutItemValue("PRESS_OVERANGE", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("PRESS_OVERANGE"), true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PRESS_OVERANGE")) != 0)
                                {
                                    objDtgItems.PutItemValue("PRESS_OVERANGE", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & 0x02) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("LOOP_TEST")) != 1)
                                {
                                    objDtgItems.PutItemValue("LOOP_TEST", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("LOOP_TEST"), true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("LOOP_TEST")) != 0)
                                {
                                    objDtgItems.PutItemValue("LOOP_TEST", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[4] & 0x04) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ANALOG_OUT_SATURATED")) != 1)
                                {
                                    IsParentBit34Set = true;
                                    objDtgItems.PutItemValue("ANALOG_OUT_SATURATED", 1);
                                }

                                if (!blnRegistered34Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_34", true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered34Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ANALOG_OUT_SATURATED")) != 0)
                                {
                                    IsParentBit34Set = false;

                                    objDtgItems.PutItemValue("ANALOG_OUT_SATURATED", 0);

                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ANALOG_OUT_HIGH_SATURATED")) != 0)
                                        {
                                            objDtgItems.PutItemValue("ANALOG_OUT_HIGH_SATURATED", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ANALOG_OUT_LOW_SATURATED")) != 0)
                                        {
                                            objDtgItems.PutItemValue("ANALOG_OUT_LOW_SATURATED", 0);
                                        }
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[4] & 0x08) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("UNREL_OUT_CURR")) != 1)
                                {
                                    IsParentBit35Set = true;
                                    objDtgItems.PutItemValue("UNREL_OUT_CURR", 1);
                                }

                                if (!blnRegistered35Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_35", true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered35Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("UNREL_OUT_CURR")) != 0)
                                {
                                    IsParentBit35Set = false;

                                    objDtgItems.PutItemValue("UNREL_OUT_CURR", 0);

                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("DIG_ANALOG_CONV_PRO")) != 0)
                                        {
                                            objDtgItems.PutItemValue("DIG_ANALOG_CONV_PRO", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("WRONG_DEV_CONFIG")) != 0)
                                        {
                                            objDtgItems.PutItemValue("WRONG_DEV_CONFIG", 0);
                                        }
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[4] & 0x10) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("POWER_SUPPLY_WARNING")) != 1)
                                {
                                    IsParentBit36Set = true;
                                    objDtgItems.PutItemValue("POWER_SUPPLY_WARNING", 1);
                                }

                                if (!blnRegistered36Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_36", true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered36Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("POWER_SUPPLY_WARNING")) != 0)
                                {
                                    IsParentBit36Set = false;

                                    objDtgItems.PutItemValue("POWER_SUPPLY_WARNING", 0);

                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("POWER_SUPPLY_HIGH")) != 0)
                                        {
                                            objDtgItems.PutItemValue("POWER_SUPPLY_HIGH", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("POWER_SUPPLY_LOW")) != 0)
                                        {
                                            objDtgItems.PutItemValue("POWER_SUPPLY_LOW", 0);
                                        }
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[4] & 0x20) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("CONFIG_ERROR")) != 1)
                                {
                                    IsParentBit37Set = true;
                                    objDtgItems.PutItemValue("CONFIG_ERROR", 1);
                                }


                                if (!blnRegistered37Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_37", true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered37Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("CONFIG_ERROR")) != 0)
                                {
                                    IsParentBit37Set = false;

                                    objDtgItems.PutItemValue("CONFIG_ERROR", 0);

                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("TREND_CONFIG_ERROR")) != 0)
                                        {
                                            objDtgItems.PutItemValue("TREND_CONFIG_ERROR", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("TOTAL_CONFIG_ERROR")) != 0)
                                        {
                                            objDtgItems.PutItemValue("TOTAL_CONFIG_ERROR", 0);
                                        }
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[4] & 0x40) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PILD_OUTPUT")) != 1)
                                {
                                    IsParentBit38Set = true;
                                    objDtgItems.PutItemValue("PILD_OUTPUT", 1);
                                }


                                if (!blnRegistered38Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_38", true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered38Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PILD_OUTPUT")) != 0)
                                {
                                    IsParentBit38Set = false;

                                    objDtgItems.PutItemValue("PILD_OUTPUT", 0);

                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("IMPULSE_LINES_PLUG")) != 0)
                                        {
                                            objDtgItems.PutItemValue("IMPULSE_LINES_PLUG", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("IMPULSE_LINES_LOW_PLUG")) != 0)
                                        {
                                            objDtgItems.PutItemValue("IMPULSE_LINES_LOW_PLUG", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("IMPULSE_LINES_HIGH_PLUG")) != 0)
                                        {
                                            objDtgItems.PutItemValue("IMPULSE_LINES_HIGH_PLUG", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ONE_UNDETECT_IMPULSE_LINE_PLUG")) != 0)
                                        {
                                            objDtgItems.PutItemValue("ONE_UNDETECT_IMPULSE_LINE_PLUG", 0);
                                        }
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[4] & 0x80) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("CHANGED_OPER_COND")) != 1)
                                {
                                    objDtgItems.PutItemValue("CHANGED_OPER_COND", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("CHANGED_OPER_COND"),
                                            true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("CHANGED_OPER_COND")) != 0)
                                {
                                    objDtgItems.PutItemValue("CHANGED_OPER_COND", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[5] & 0x01) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("OUT_READBACK_FAILURE")) != 1)
                                {
                                    objDtgItems.PutItemValue("OUT_READBACK_FAILURE", 1);

                                    if (blnSimlnMode)
                                    {
                                        diagnosisTreeSimln.SetCheckState(objAlwaysView.LoadResString("OUT_READBACK_FAILURE"), true);
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("OUT_READBACK_FAILURE")) != 0)
                                {
                                    objDtgItems.PutItemValue("OUT_READBACK_FAILURE", 0);
                                }
                            }

                            if ((intarrDiagExtTmp[5] & 0x02) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_LIMIT")) != 1)
                                {
                                    IsParentBit41Set = true;
                                    objDtgItems.PutItemValue("ELEC_TEMP_OUT_LIMIT", 1);
                                }

                                if (!blnRegistered41Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_41", true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered41Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_LIMIT")) != 0)
                                {
                                    IsParentBit41Set = false;

                                    objDtgItems.PutItemValue("ELEC_TEMP_OUT_LIMIT", 0);

                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_HIGH_LIMIT")) != 0)
                                        {
                                            objDtgItems.PutItemValue("ELEC_TEMP_OUT_HIGH_LIMIT", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_LOW_LIMIT")) != 0)
                                        {
                                            objDtgItems.PutItemValue("ELEC_TEMP_OUT_LOW_LIMIT", 0);
                                        }
                                    }
                                }
                            }

                            if ((intarrDiagExtTmp[5] & 0x04) != 0)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_INFO")) != 1)
                                {
                                    IsParentBit42Set = true;
                                    objDtgItems.PutItemValue("REPLACE_INFO", 1);
                                }

                                if (!blnRegistered42Shadow)
                                {
                                    objDtgItems.Register(DataTypeId.UnsignedInt, "diagnosisConditionDetailsCodes_13_42", true, 0, 05, DTGSVItemType.DataItem);

                                    blnRegistered42Shadow = true;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_INFO")) != 0)
                                {
                                    IsParentBit42Set = false;

                                    objDtgItems.PutItemValue("REPLACE_INFO", 0);

                                    if (blnSimlnMode)
                                    {
                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_REQ_BOTH_DIRECTION_VALID")) != 0)
                                        {
                                            objDtgItems.PutItemValue("REPLACE_REQ_BOTH_DIRECTION_VALID", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_REQ_FE_CB_NOT_APPLICABLE")) != 0)
                                        {
                                            objDtgItems.PutItemValue("REPLACE_REQ_FE_CB_NOT_APPLICABLE", 0);
                                        }

                                        if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_ENABLED_FE_CB_NOT_APPLICABLE")) != 0)
                                        {
                                            objDtgItems.PutItemValue("REPLACE_ENABLED_FE_CB_NOT_APPLICABLE", 0);
                                        }
                                    }
                                }
                            }

                            break;

                        #endregion " Diagnosis Device Status"

                        #region "HART_CMD_048_R Full Hart"

                        // The command 48 response sets or clears CONFIG_CHANGED from bit 0x40 of
                        // entry 2. The update runs only when entry 2 or entry 0 is non-zero, so a
                        // response whose entries 0 and 2 are both zero leaves the flag unchanged.
                        case "&&Record_Response&&HART_CMD_048_R":
                            int[] arrHARTCmd48RHold = (Int32[])objDtgItems.GetItemCurrentValue("&&Record_Response&&HART_CMD_048_R");

                            // The second clause reduces to "entry 2 is zero and entry 0 is not".
                            // The whole condition is true whenever either entry 2 or entry 0 is
                            // non-zero.
                            if (arrHARTCmd48RHold[2] != 0x00 || (arrHARTCmd48RHold[2] == 0x00 && arrHARTCmd48RHold[0] != 0x00))
                            {
                                if ((arrHARTCmd48RHold[2] & 0x40) == 0x40)
                                {
                                    bool blnTemp = Convert.ToBoolean(objDtgItems.GetItemCurrentValue("CONFIG_CHANGED"), objAlwaysView.CurrentFrameCulture);

                                    if (!blnTemp)
                                    {
                                        objDtgItems.PutItemValue("CONFIG_CHANGED", 1);
                                    }
                                }
                                else
                                {
                                    bool blnTemp = Convert.ToBoolean(objDtgItems.GetItemCurrentValue("CONFIG_CHANGED"), objAlwaysView.CurrentFrameCulture);

                                    if (blnTemp)
                                    {
                                        objDtgItems.PutItemValue("CONFIG_CHANGED", 0);
                                    }
                                }
                            }
                            break;

                        #endregion "HART_CMD_048_R Full Hart"

                        #region "HART_CMD_048_R_30"

                        // A detail-code item always refreshes its extended diagnosis first. Only
                        // when its parent bit has dropped does it clear its children and get
                        // dropped. After that, the registered flag is reset to false, so a later
                        // rising parent bit registers it again. The cached code array is replaced
                        // with 14 zeros.
                        case "diagnosisConditionDetailsCodes_13_30":
                            SetResetExtendedDiagnosis(30);

                            if (!IsParentBit30Set)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("PDP_SIMLN_ACTIVE")) != 0)
                                {
                                    objDtgItems.PutItemValue("PDP_SIMLN_ACTIVE", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("SENS_TEMP_SIMLN_ACTIVE")) != 0)
                                {
                                    objDtgItems.PutItemValue("SENS_TEMP_SIMLN_ACTIVE", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("STAT_PRESS_SIMLN_ACTIVE")) != 0)
                                {
                                    objDtgItems.PutItemValue("STAT_PRESS_SIMLN_ACTIVE", 0);
                                }

                                blnRegistered30Shadow = false;
                                dblarrOldConditionCodes30 = new double[14];

                                // The item is looked up by name before unregistering, because it
                                // may already be gone. The lookup is then repeated for the call
                                // itself.
                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_30") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_30"), true);
                                }
                            }
                            break;
                        #endregion "HART_CMD_048_R_30"

                        #region "HART_CMD_048_R_35"

                        case "diagnosisConditionDetailsCodes_13_35":
                            SetResetExtendedDiagnosis(35);

                            if (IsParentBit35Set == false)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("DIG_ANALOG_CONV_PRO")) != 0)
                                {
                                    objDtgItems.PutItemValue("DIG_ANALOG_CONV_PRO", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("WRONG_DEV_CONFIG")) != 0)
                                {
                                    objDtgItems.PutItemValue("WRONG_DEV_CONFIG", 0);
                                }

                                blnRegistered35Shadow = false;
                                dblarrOldConditionCodes35 = new double[14];

                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_35") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_35"), true);
                                }
                            }
                            break;

                        #endregion "HART_CMD_048_R_35"

                        #region "HART_CMD_048_R_34"

                        case "diagnosisConditionDetailsCodes_13_34":
                            SetResetExtendedDiagnosis(34);

                            if (IsParentBit34Set == false)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ANALOG_OUT_HIGH_SATURATED")) != 0)
                                {
                                    objDtgItems.PutItemValue("ANALOG_OUT_HIGH_SATURATED", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ANALOG_OUT_LOW_SATURATED")) != 0)
                                {
                                    objDtgItems.PutItemValue("ANALOG_OUT_LOW_SATURATED", 0);
                                }

                                blnRegistered34Shadow = false;
                                dblarrOldConditionCodes34 = new double[14];

                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_34") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_34"), true);
                                }
                            }
                            break;

                        #endregion "HART_CMD_048_R_34"

                        #region "HART_CMD_048_R_38"

                        case "diagnosisConditionDetailsCodes_13_38":
                            SetResetExtendedDiagnosis(38);

                            if (IsParentBit38Set == false)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("IMPULSE_LINES_PLUG")) != 0)
                                {
                                    objDtgItems.PutItemValue("IMPULSE_LINES_PLUG", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("IMPULSE_LINES_LOW_PLUG")) != 0)
                                {
                                    objDtgItems.PutItemValue("IMPULSE_LINES_LOW_PLUG", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("IMPULSE_LINES_HIGH_PLUG")) != 0)
                                {
                                    objDtgItems.PutItemValue("IMPULSE_LINES_HIGH_PLUG", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ONE_UNDETECT_IMPULSE_LINE_PLUG")) != 0)
                                {
                                    objDtgItems.PutItemValue("ONE_UNDETECT_IMPULSE_LINE_PLUG", 0);
                                }

                                blnRegistered38Shadow = false;
                                dblarrOldConditionCodes38 = new double[14];

                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_38") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_38"), true);
                                }
                            }
                            break;

                        #endregion "HART_CMD_048_R_38"

                        #region "diagnosisConditionDetailsCodes_13_36"

                        case "diagnosisConditionDetailsCodes_13_36":
                            SetResetExtendedDiagnosis(36);

                            if (IsParentBit36Set == false)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("POWER_SUPPLY_HIGH")) != 0)
                                {
                                    objDtgItems.PutItemValue("POWER_SUPPLY_HIGH", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("POWER_SUPPLY_LOW")) != 0)
                                {
                                    objDtgItems.PutItemValue("POWER_SUPPLY_LOW", 0);
                                }

                                blnRegistered36Shadow = false;
                                dblarrOldConditionCodes36 = new double[14];

                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_36") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_36"), true);
                                }
                            }
                            break;

                        #endregion "diagnosisConditionDetailsCodes_13_36"

                        #region "diagnosisConditionDetailsCodes_13_41"

                        case "diagnosisConditionDetailsCodes_13_41":
                            SetResetExtendedDiagnosis(41);

                            if (IsParentBit41Set == false)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_HIGH_LIMIT")) != 0)
                                {
                                    objDtgItems.PutItemValue("ELEC_TEMP_OUT_HIGH_LIMIT", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_LOW_LIMIT")) != 0)
                                {
                                    objDtgItems.PutItemValue("ELEC_TEMP_OUT_LOW_LIMIT", 0);
                                }

                                blnRegistered41Shadow = false;
                                dblarrOldConditionCodes41 = new double[14];

                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_41") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_41"), true);
                                }
                            }
                            break;

                        #endregion "diagnosisConditionDetailsCodes_13_41"

                        #region "diagnosisConditionDetailsCodes_13_16"

                        case "diagnosisConditionDetailsCodes_13_16":
                            SetResetExtendedDiagnosis(16);

                            if (IsParentBit16Set == false)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("MIS_PRI_SIGNAL")) != 0)
                                {
                                    objDtgItems.PutItemValue("MIS_PRI_SIGNAL", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("INVALID_SENSOR")) != 0)
                                {
                                    objDtgItems.PutItemValue("INVALID_SENSOR", 0);
                                }

                                blnRegistered16Shadow = false;
                                dblarrOldConditionCodes16 = new double[14];

                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_16") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_16"), true);
                                }
                            }
                            break;

                        #endregion "diagnosisConditionDetailsCodes_13_16"

                        #region "diagnosisConditionDetailsCodes_13_37"

                        case "diagnosisConditionDetailsCodes_13_37":
                            SetResetExtendedDiagnosis(37);

                            if (IsParentBit37Set == false)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("TREND_CONFIG_ERROR")) != 0)
                                {
                                    objDtgItems.PutItemValue("TREND_CONFIG_ERROR", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("TOTAL_CONFIG_ERROR")) != 0)
                                {
                                    objDtgItems.PutItemValue("TOTAL_CONFIG_ERROR", 0);
                                }

                                blnRegistered37Shadow = false;
                                dblarrOldConditionCodes37 = new double[14];

                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_37") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_37"), true);
                                }
                            }
                            break;

                        #endregion "diagnosisConditionDetailsCodes_13_37"

                        #region "diagnosisConditionDetailsCodes_13_42"

                        case "diagnosisConditionDetailsCodes_13_42":
                            SetResetExtendedDiagnosis(42);

                            if (IsParentBit42Set == false)
                            {
                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_REQ_BOTH_DIRECTION_VALID")) != 0)
                                {
                                    objDtgItems.PutItemValue("REPLACE_REQ_BOTH_DIRECTION_VALID", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_REQ_FE_CB_NOT_APPLICABLE")) != 0)
                                {
                                    objDtgItems.PutItemValue("REPLACE_REQ_FE_CB_NOT_APPLICABLE", 0);
                                }

                                if (Convert.ToInt32(objDtgItems.GetItemCurrentValue("REPLACE_ENABLED_FE_CB_NOT_APPLICABLE")) != 0)
                                {
                                    objDtgItems.PutItemValue("REPLACE_ENABLED_FE_CB_NOT_APPLICABLE", 0);
                                }

                                blnRegistered42Shadow = false;
                                dblarrOldConditionCodes42 = new double[14];

                                if (objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_42") != null)
                                {
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_13_42"), true);
                                }
                            }
                            break;

                        #endregion "diagnosisConditionDetailsCodes_13_42"

                        #region "diagnosisConditionDetailsAlarmCounter_4"

                        // Alarm counter items only refresh their extended diagnosis. Nothing in
                        // this method unregisters them once registered.
                        case "diagnosisConditionDetailsAlarmCounter_4":
                            SetResetExtendedDiagnosis(04);
                            break;

                        #endregion

                        #region "diagnosisConditionDetailsAlarmCounter_5"

                        case "diagnosisConditionDetailsAlarmCounter_5":
                            SetResetExtendedDiagnosis(05);
                            break;

                        #endregion

                        #region "diagnosisConditionDetailsAlarmCounter_6"

                        case "diagnosisConditionDetailsAlarmCounter_6":
                            SetResetExtendedDiagnosis(06);
                            break;

                        #endregion
                    }
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Diagnosis Overview", Severity.Error, objNullReferenceException.Message); ;

                return ViewResult.OK;
            }
            catch (InvalidCastException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Diagnosis Overview", Severity.Error, (ex.Message + ex.StackTrace)); ;

                return ViewResult.OK;
            }
        }
    }
}
