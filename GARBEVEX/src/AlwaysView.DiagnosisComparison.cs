using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using DRAVEVIO.DTM500.Library;



namespace GARBEVEX
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        private void SetConnectionStateMenus(DRAVEVIO.DTM500.Library.ConnectState connectState)
        {
            DebugTrace.LogError(AlwaysView.COMPONENT_NAME, "Inside SetConnectionStateMenus");
            // Menus are switched before the flags change, so the menu manager sees the new state
            // while blnIsConnected still holds the old one.
            this.objMenuManager.EnableDisableMenus(connectState);
            // Only Online counts as connected. Every other state clears blnIsConnected.
            if (connectState == DRAVEVIO.DTM500.Library.ConnectState.Online)
            {
                this.blnIsConnected = true;
            }
            else
            {
                this.blnIsConnected = false;
            }
            // Active communication cannot outlive the connection, so losing the connection also
            // clears blnCommunicationActive. Reconnecting does not set it again here.
            if (!this.blnIsConnected && this.blnCommunicationActive)
            {
                this.blnCommunicationActive = false;
            }
        }

        private ConnectState GetConnectState()
        {
            // The private Connect item holds the state as a number. It is read as Int16 using the
            // current frame culture and then cast to ConnectState. A non-numeric value makes
            // Convert throw a FormatException.
            ConnectState result = (ConnectState)Convert.ToInt16(this.objDtgItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentFrameCulture);
            return result;
        }

        private static string ConvertToString(int[] value)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            foreach (int num in value)
            {
                // Each int is taken as one UTF-16 code unit. Values above 65535 or below 0 make
                // Convert.ToChar throw an OverflowException. A null array throws in the foreach,
                // and an empty array gives an empty string.
                stringBuilder.Append(Convert.ToChar(num).ToString());
            }
            return stringBuilder.ToString();
        }

        private bool SingleDataAccessCheckValidity(DRAVEVIO.DTM500.Library.DataTypeId dataTypeID, string strSVDObjectName, int intCount, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo)
        {
            bool result = true;
            // Only an item that can be registered is checked. When registration fails, the method
            // still returns true and leaves StatusInfo untouched.
            if (this.objDtgItems.Register(dataTypeID, strSVDObjectName, false, DTGSVItemType.SourceToTarget) != null)
            {
                object itemCurrentValue = this.objDtgItems.GetItemCurrentValue(strSVDObjectName);
                // The current value is written back unchanged, so the only point of this write is
                // to learn whether the item accepts it. Any result other than ok marks the item
                // invalid.
                DRAVEVIO.DTM500.Library.GeneralCodes generalCodes = this.objDtgItems.PutItemValue(strSVDObjectName, itemCurrentValue);
                if (generalCodes != DRAVEVIO.DTM500.Library.GeneralCodes.ok)
                {
                    result = false;
                    // The caller must supply a StatusInfo array with a slot at intCount. This
                    // method neither grows the array nor advances intCount.
                    StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    StatusInfo[intCount].name = strSVDObjectName;
                    StatusInfo[intCount].index = intCount;
                }
            }
            return result;
        }

        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset, ref int intCount, bool bRegistered)
        {
            string empty = string.Empty;
            DTGSVItem dtgsvItem = this.objDtgItems.GetItemByName(svdObject);
            // An item that is not yet registered is registered only for this read and is
            // unregistered once its value has been copied.
            if (dtgsvItem == null)
            {
                dtgsvItem = this.objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.SourceToTarget);
                bRegistered = true;
            }
            // When registration also fails, bStatus is cleared and nothing is added, so intCount
            // stays where it was.
            if (dtgsvItem == null)
            {
                bStatus = false;
                return;
            }
            if (enmDataTypeId == DataTypeId.Packed_ASCII)
            {
                // Packed ASCII values are turned into text with the frame culture's number format.
                // Char arrays are rebuilt one character per int. Everything else uses the frame
                // culture.
                empty = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject), this.objCurrentFrameCulture.NumberFormat);
            }
            else if (enmDataTypeId == DataTypeId.Char_Array)
            {
                // The cast expects the value to be an int array. Any other type throws an
                // InvalidCastException, which no handler in this method catches.
                int[] value = (int[])this.objDtgItems.GetItemCurrentValue(svdObject, false);
                empty = AlwaysView.ConvertToString(value);
            }
            else
            {
                empty = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject), this.objCurrentFrameCulture);
            }
            // Dataset must already have a slot at intCount. The slot is filled before intCount is
            // advanced, so entries stay in call order.
            Dataset[intCount].Parameter = svdObject;
            Dataset[intCount].Value = empty;
            DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In GetDatasetforDiagnosisComparison " + intCount.ToString() + " " + svdObject + ":" + empty);
            if (bRegistered)
            {
                // The item is looked up again by name so that the registered instance is the one
                // passed to UnRegister.
                this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName(svdObject));
            }
            intCount++;
        }

        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset, ref int intCount, bool shadow, int groupName)
        {
            // The item is registered again when it is missing or when its Shadow setting differs
            // from the one asked for, so the value read below comes from the requested copy.
            DTGSVItem dtgsvItem = this.objDtgItems.GetItemByName(svdObject);
            if (dtgsvItem == null)
            {
                dtgsvItem = this.objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.SourceToTarget);
            }
            else if (dtgsvItem.Shadow != shadow)
            {
                dtgsvItem = this.objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.SourceToTarget);
            }
            if (dtgsvItem != null)
            {
                string empty = string.Empty;
                // Only the last branch reads with the shadow flag. Packed ASCII is read with the
                // default flag, and char arrays are read with false, regardless of shadow.
                if (enmDataTypeId == DataTypeId.Packed_ASCII)
                {
                    empty = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject), this.objCurrentFrameCulture.NumberFormat);
                }
                else if (enmDataTypeId == DataTypeId.Char_Array)
                {
                    int[] value = (int[])this.objDtgItems.GetItemCurrentValue(svdObject, false);
                    empty = AlwaysView.ConvertToString(value);
                }
                else
                {
                    empty = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject, shadow), this.objCurrentFrameCulture);
                }
                Dataset[intCount].Parameter = svdObject;
                Dataset[intCount].Value = empty;
                intCount++;
                return;
            }
            bStatus = false;
        }


        private void GetOnlineDiagnosis(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo, ref int intCount, bool bIdentify, bool bRegistered)
        {
            double num = 0.0;
            double num2 = 0.0;
            string text = string.Empty;
            string text2 = string.Empty;
            // The && short-circuits, so Register runs only when bRegistered is false. If
            // registration returns null, nothing is compared and bStatus is left untouched, so a
            // parameter that cannot be registered is silently counted as matching.
            if (bRegistered || this.objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.SourceToTarget) != null)
            {
                switch (enmDataTypeId)
                {
                    case DataTypeId.U8:
                    case DataTypeId.U16:
                    case DataTypeId.Float:
                    case DataTypeId.Double:
                        {
                            num = Convert.ToDouble(this.objDtgItems.GetItemCurrentValue(svdObject), this.objCurrentFrameCulture);
                            // The second read passes true, which here selects the other copy of
                            // the value (the shadow) to compare against the first read. Every case
                            // below reads both copies the same way.
                            num2 = Convert.ToDouble(this.objDtgItems.GetItemCurrentValue(svdObject, true), this.objCurrentFrameCulture);
                            // Float values are rounded to whole numbers before comparing, so a
                            // device value of 12.4 and a stored value of 11.6 both become 12 and
                            // count as equal. Rounding is skipped when either side is NaN.
                            if (enmDataTypeId == DataTypeId.Float && !double.IsNaN(num2) && !double.IsNaN(num))
                            {
                                num = Math.Round(num);
                                num2 = Math.Round(num2);
                            }
                            // Both sides being NaN counts as a match. Plain != would report NaN
                            // against NaN as a mismatch, because NaN never equals itself. When
                            // only one side is NaN, the != below reports a mismatch.
                            if (double.IsNaN(num2) && double.IsNaN(num))
                            {
                                bStatus = true;
                                break;
                            }
                            // A mismatch clears bStatus, fills the slot at intCount and then
                            // advances it. Matches leave intCount unchanged, so the filled slots
                            // stay contiguous from 0 and the index field equals the slot position.
                            if (num2 != num)
                            {
                                bStatus = false;
                                // bIdentify only picks the wording of the message. Every call in
                                // this file passes true, so each message reads 'Identify'.
                                if (bIdentify)
                                {
                                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Identify'";
                                }
                                else
                                {
                                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Parameterize'";
                                }
                                StatusInfo[intCount].name = svdObject;
                                StatusInfo[intCount].index = intCount;
                                intCount++;
                                break;
                            }
                            break;
                        }
                    // U24 parameters are registered and unregistered but never compared, so they
                    // can never clear bStatus.
                    case DataTypeId.U24:
                        break;
                    case DataTypeId.ASCII:
                        {
                            text = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject), this.objCurrentFrameCulture);
                            text2 = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject, true), this.objCurrentFrameCulture);
                            // Text is trimmed and compared without case, so "PT-101 " and "pt-101"
                            // count as the same value.
                            if (!text.Trim().Equals(text2.Trim(), StringComparison.InvariantCultureIgnoreCase))
                            {
                                bStatus = false;
                                if (bIdentify)
                                {
                                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "'in 'Identify'";
                                }
                                else
                                {
                                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "'in 'Parameterize'";
                                }
                                StatusInfo[intCount].name = svdObject;
                                StatusInfo[intCount].index = intCount;
                                intCount++;
                                break;
                            }
                            break;
                        }
                    case DataTypeId.Date_:
                        {
                            int[] array = null;
                            int[] array2 = null;
                            // Dates are fetched as int arrays through the applet item manager for
                            // both copies, then compared element by element. A null result from
                            // either call counts as a mismatch, because CompareArrayData returns
                            // false when either array is null.
                            this.objAppletItemManager.fncGetHartDate(this.objDtgItems.GetItemByName(svdObject).ItemHandle, ref array, false);
                            this.objAppletItemManager.fncGetHartDate(this.objDtgItems.GetItemByName(svdObject).ItemHandle, ref array2, true);
                            if (!AlwaysView.CompareArrayData(array, array2))
                            {
                                bStatus = false;
                                if (bIdentify)
                                {
                                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "'in 'Identify'";
                                }
                                else
                                {
                                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "'in 'Parameterize'";
                                }
                                StatusInfo[intCount].name = svdObject;
                                StatusInfo[intCount].index = intCount;
                                intCount++;
                                break;
                            }
                            break;
                        }
                    case DataTypeId.Char_Array:
                    case DataTypeId.Packed_ASCII:
                        {
                            // Char arrays and Packed ASCII share one path: both copies are read
                            // with explicit flags (false, then true), formatted with the number
                            // format, trimmed and compared without case.
                            text = string.Empty;
                            text2 = string.Empty;
                            text = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject, false), this.objCurrentFrameCulture.NumberFormat);
                            text2 = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject, true), this.objCurrentFrameCulture.NumberFormat);
                            if (!text.Trim().Equals(text2.Trim(), StringComparison.InvariantCultureIgnoreCase))
                            {
                                bStatus = false;
                                if (bIdentify)
                                {
                                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "'in 'Identify'";
                                }
                                else
                                {
                                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "'in 'Parameterize'";
                                }
                                StatusInfo[intCount].name = svdObject;
                                StatusInfo[intCount].index = intCount;
                                intCount++;
                                break;
                            }
                            break;
                        }
                    default:
                        break;
                }
                // An item this call registered itself (bRegistered false) is unregistered again so
                // no registration is left behind. When the caller says the item is already
                // registered, it is left as it is.
                if (!bRegistered)
                {
                    this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName(svdObject));
                }
            }
        }

        private static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            // Either array being null means no match, even when both are null.
            if (arrBase == null || arrCmp == null)
            {
                return false;
            }
            if (arrCmp.Length != arrBase.Length)
            {
                return false;
            }
            // Every element of the two arrays, including the last, is part of the comparison.
            for (int i = 0; i < arrCmp.Length; i++)
            {
                if (arrCmp[i] != arrBase[i])
                {
                    return false;
                }
            }
            return true;
        }

        private void UpdatePrintFileName()
        {

            // The sensor type picks which print template name is written to the private PRINT_FILE
            // item. Both absolute and gauge types share one template, and the two differential
            // variants share another.
            switch (this.objDeviceInfo.ModuleType)
            {
                case ModuleSensorType.DIFFERENTIAL_MINDEN:
                    this.objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM 266-HART_Print.XML");
                    return;
                case ModuleSensorType.DIFFERENTIAL_LENNO:
                    this.objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM 266-HART_dPLenno_Print.XML");
                    return;
                case ModuleSensorType.ABSOLUT_PRESSURE:
                case ModuleSensorType.GAUGE_PRESSURE:
                    this.objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM 266-HART_gPaP_Print.XML");
                    return;
                case ModuleSensorType.ABSOLUTE_DIFFERENTIAL_PRESSURE:
                case ModuleSensorType.GAUGE_DIFFERENTIAL_PRESSURE:
                    this.objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM 266-HART_gdPadP_Print.XML");
                    return;
                // An unlisted sensor type writes nothing, so whatever template name was stored
                // before stays in place.
                default:
                    return;
            }
        }

        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            bool flag = true;


            DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 1");
            try
            {

                // A fresh array of 70 entries replaces whatever the caller passed in. Each
                // mismatch takes the next slot, so more than 70 mismatches would index past the
                // end. That IndexOutOfRangeException is not one of the two exception types caught
                // below.
                StatusInfo = new StatusInformation[70];
                int num = 0;
                // With no item collection, the status is set to ComparisonSame, yet false is
                // returned, so the caller should check the return value before trusting Status.
                if (this.objDtgItems == null)
                {
                    Status = DatasetComparisonStatusFlag.ComparisonSame;
                    DebugTrace.LogError(AlwaysView.COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    return false;
                }

                // Each call compares one named parameter and advances num only on a mismatch. The
                // order of these calls is the order in which mismatches appear in StatusInfo.
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Date_, "deviceInstallDate", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 2");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Packed_ASCII, "tag", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 3");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Packed_ASCII, "descriptor", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 4");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Packed_ASCII, "deviceMessage", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 5");
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 6");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.ASCII, "longTag", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 7");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "localOperationEnable", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 8");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "swWriteProtection", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 9");
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 10");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "maxWorkingPressure_value", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "sensorTemperatureUnit", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "deviceVariableGenericCode_PDP", ref flag, ref StatusInfo, ref num, true, false);
                // staticPressureScaleIn_unit is compared here and again further down. If it
                // mismatches, it fills two slots and is reported twice.
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "staticPressureScaleIn_unit", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 11");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "pdpScaleIn_unit", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "pdpScaleIn_loLim", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "pdpScaleIn_hiLim", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "setPdpValueToInputValue_value", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "resetPdpBias", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "pdpCommunicationTransferFunction", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "linearizationPoint", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "cutOffPoint", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "pdpDamping", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "pdpCommunicationScaleOut_unit", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.ASCII, "pdpCommunicationScaleOutFreeUnitText", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "pdpCommunicationScaleOut_loLim", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "pdpCommunicationScaleOut_hiLim", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 12");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "primaryValueMapping", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "secondaryValueMapping", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "tertiaryValueMapping", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "quaternaryValueMapping", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 13");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "staticPressureScaleIn_unit", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "staticPressureScaleIn_loLim", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "staticPressureScaleIn_hiLim", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "setStaticPressureValueToInputValue_value", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "resetStaticPressureBias", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "staticPressureDamping", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "staticPressureCommunicationScaleOut_unit", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.ASCII, "staticPressureCommunicationScaleOutFreeUnitText", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "staticPressureCommunicationScaleOut_loLim", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "staticPressureCommunicationScaleOut_hiLim", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 14");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "alarmSelection", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "spanLimitLowValue", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "spanLimitHighValue", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "alarmLowValue", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "alarmHighValue", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "totalizerStatus", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "totalizerMode_0", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "totalizerMode_1", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "totalizerInputSelector_1", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "totalizerInputSelector_0", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "Totalizer1HARTUnit", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "totalizer1UnitConvFactor", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.ASCII, "totalizer1UnitText", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "Totalizer2HARTUnit", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "totalizer2UnitConvFactor", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.ASCII, "totalizer2UnitText", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "totalizerBatchModeCountDirn_0", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "totalizerBatchModePresetValue_0", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "totalizerBatchModeSetup_0", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 15");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "contrast", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "language", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "displayMode_1", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "mainOperatorView_1_1", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "mainOperatorView_1_2", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "mainOperatorView_1_bargraph", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "primaryValueHmiTransferFunction", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "primaryValueHmiScaleOut_unit", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.ASCII, "primaryValueHmiFreeUnitText", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "primaryValueHmiScaleOut_loLim", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.Float, "primaryValueHmiScaleOut_hiLim", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 16");
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "burstModeSelectCode", ref flag, ref StatusInfo, ref num, true, false);
                this.GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId.U16, "burstCmdNumber", ref flag, ref StatusInfo, ref num, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 17");
                if (flag)
                {
                    Status = DatasetComparisonStatusFlag.ComparisonSame;
                }
                else
                {
                    Status = DatasetComparisonStatusFlag.ComparisonMismatched;
                }
                // True means the comparison ran to the end. Status then tells whether any mismatch
                // was found, and StatusInfo holds num filled entries followed by empty ones.
                return true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(AlwaysView.COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + ex.Message);
                DebugTrace.LogError(AlwaysView.COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex2)
            {
                DebugTrace.LogError(AlwaysView.COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + ex2.Message);
                DebugTrace.LogError(AlwaysView.COMPONENT_NAME, "Stack Trace :" + ex2.StackTrace);
                return false;
            }
        }
       
    }
}
