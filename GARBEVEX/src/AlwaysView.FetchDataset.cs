using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM266.DTGServer;

namespace GARBEVEX
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region Public Method (IDTMStartAlwaysCallback)

        /// <summary>
        /// Builds the dataset used to compare the current configuration with diagnosis data. Each
        /// helper call adds one named parameter at position Counter and clears Status on failure,
        /// so a single bad item makes the result false while the rest of the list is still
        /// collected. Returns false without touching Dataset when objDtgItems is null.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset)
        {
            // Only NullReferenceException and OverflowException are caught below. Any other
            // exception thrown inside this block, for example an index past the end of Dataset,
            // goes on to the caller instead of turning into a false result.
            try
            {
                // This method never sets objEnumType. The field keeps whatever value the last
                // single-data request gave it.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, "FetchDatasetforDiagnosisComparison called");

                // Every helper call reads from objDtgItems, so it has to be checked here before
                // the array is allocated. Otherwise each call would fail separately and end up in
                // the catch blocks.
                if (null == objDtgItems)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                    return false;
                }

                // The array size is fixed at 70 and the Counter goes past the last item added, so
                // every entry after the last one added stays null. The caller gets the whole array
                // back, not a trimmed one, and must stop at the first null or track the count
                // another way.
                Dataset = new DatasetItem[70];
                int Counter = 0;
                // Status starts true and is passed by reference through every call. The method
                // returns it unchanged at the end, so it only ever moves from true to false.
                bool Status = true;

                // These trace points go through LogError even though they record progress and not
                // faults, so they show up in the error log on every call.
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 2");

                /*StorageCapsule*/
                GetDatasetforDiagnosisComparison(DataTypeId.Date, "deviceInstallDate", ref Status, ref Dataset, ref Counter, false);
                /*DeviceIdentification*/
                GetDatasetforDiagnosisComparison(DataTypeId.String, "tag", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.String, "descriptor", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.String, "deviceMessage", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ExtString, "longTag", ref Status, ref Dataset, ref Counter, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 3");

                /*DeviceSetup*/
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "localOperationEnable", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "swWriteProtection", ref Status, ref Dataset, ref Counter, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 4");
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "maxWorkingPressure_value", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "sensorTemperatureUnit", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "deviceVariableGenericCode_PDP", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "staticPressureScaleIn_unit", ref Status, ref Dataset, ref Counter, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 5");
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "pdpScaleIn_unit", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "pdpScaleIn_loLim", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "pdpScaleIn_hiLim", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "setPdpValueToInputValue_value", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "resetPdpBias", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "pdpCommunicationTransferFunction", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "linearizationPoint", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "cutOffPoint", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "pdpDamping", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "pdpCommunicationScaleOut_unit", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ExtString, "pdpCommunicationScaleOutFreeUnitText", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "pdpCommunicationScaleOut_loLim", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "pdpCommunicationScaleOut_hiLim", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "primaryValueMapping", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "secondaryValueMapping", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "tertiaryValueMapping", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "quaternaryValueMapping", ref Status, ref Dataset, ref Counter, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 6");
                // "staticPressureScaleIn_unit" is also requested in the DeviceSetup block above,
                // so the same parameter takes two slots in this dataset. Removing either call
                // moves every later item back by one slot.
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "staticPressureScaleIn_unit", ref Status, ref Dataset, ref Counter, false);
                // This static-pressure block follows the pdp block item for item, except that it
                // has no transfer function, linearization point or cut-off point entries.
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureScaleIn_loLim", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureScaleIn_hiLim", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "setStaticPressureValueToInputValue_value", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "resetStaticPressureBias", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureDamping", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "staticPressureCommunicationScaleOut_unit", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ExtString, "staticPressureCommunicationScaleOutFreeUnitText", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureCommunicationScaleOut_loLim", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureCommunicationScaleOut_hiLim", ref Status, ref Dataset, ref Counter, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 7");

                /*AlarmSpanClamp*/
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "alarmSelection", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "spanLimitLowValue", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "spanLimitHighValue", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "alarmLowValue", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "alarmHighValue", ref Status, ref Dataset, ref Counter, false);

                /*TotalizersBatchOperation*/
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerStatus", ref Status, ref Dataset, ref Counter, false);
                // The totalizer entries are not in index order: mode lists _0 before _1, while
                // input selector lists _1 before _0. Whoever consumes the dataset by position
                // depends on this exact order.
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerMode_0", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerMode_1", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerInputSelector_1", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerInputSelector_0", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "Totalizer1HARTUnit", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "totalizer1UnitConvFactor", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ExtString, "totalizer1UnitText", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "Totalizer2HARTUnit", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "totalizer2UnitConvFactor", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ExtString, "totalizer2UnitText", ref Status, ref Dataset, ref Counter, false);
                // Batch-mode settings are collected for the _0 totalizer only. No _1 batch entries
                // are in this list.
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerBatchModeCountDirn_0", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "totalizerBatchModePresetValue_0", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerBatchModeSetup_0", ref Status, ref Dataset, ref Counter, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 8");

                /*DisplayConfguration*/
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "contrast", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "language", ref Status, ref Dataset, ref Counter, false);
                // Only view 1 of the display mode and the main operator view is in this list. No
                // other numbered views are collected.
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "displayMode_1", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "mainOperatorView_1_1", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "mainOperatorView_1_2", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "mainOperatorView_1_bargraph", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "primaryValueHmiTransferFunction", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "primaryValueHmiScaleOut_unit", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ExtString, "primaryValueHmiFreeUnitText", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "primaryValueHmiScaleOut_loLim", ref Status, ref Dataset, ref Counter, false);
                GetDatasetforDiagnosisComparison(DataTypeId.Float, "primaryValueHmiScaleOut_hiLim", ref Status, ref Dataset, ref Counter, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 9");

                /*BurstModeioconfiguration*/
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "burstModeSelectCode", ref Status, ref Dataset, ref Counter, false);
                // This is the 70th call in the list, and the array has 70 slots. At one slot per
                // call it fills index 69, the last one. Adding an item anywhere in this list means
                // raising the array size as well.
                GetDatasetforDiagnosisComparison(DataTypeId.Enum, "burstCmdNumber", ref Status, ref Dataset, ref Counter, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 10");
                // Status can be false even though Dataset was filled, because a failed item does
                // not stop the remaining calls.
                return Status;

            }
            catch (NullReferenceException nullException)
            {
                // If the exception came from a helper, Dataset has already been replaced by the
                // new array. The caller's reference then points at a partly filled array even
                // though false is returned.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + nullException.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nullException.StackTrace);
                return false;
            }

            catch (OverflowException overFlowException)
            {
                // As in the handler above, Dataset may already hold the new, partly filled array
                // when this returns false.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + overFlowException.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + overFlowException.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Builds the dataset for uploading or downloading single values. The access type decides
        /// both the item list the helpers read from and the flag passed to each call. The 36 given
        /// to every call is passed through as it stands.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            try
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, "FetchDatasetforSingleDataAccess called");

                // This check comes before the list type is chosen, so a null objDtgItems also
                // leaves objEnumType unchanged.
                if (null == objDtgItems)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    // The return comes before Dataset is assigned, so the caller keeps whatever
                    // array it passed in.
                    return false;
                }
                // flag stays false for any Type that is neither an upload nor a download. In that
                // case objEnumType is also left at whatever value it held before.
                bool flag = false;
                // Hart and FF requests are handled alike. Only the direction, upload or download,
                // changes objEnumType and flag.
                if (Type == SingleDataAccessType.HartUpload || Type == SingleDataAccessType.FFUpload)
                {
                    // objEnumType is a field, not a local, so this choice carries over to later
                    // calls on the same view until another single-data request sets it again.
                    this.objEnumType = ItemListtype.ListOfDatasets;
                    flag = true;
                }
                else if (Type == SingleDataAccessType.HartDownload || Type == SingleDataAccessType.FFDownload)
                {
                    // A download reads from the list of all variables and an upload reads from the
                    // list of datasets. flag is true only for an upload.
                    this.objEnumType = ItemListtype.ListOfAllVariables;
                    flag = false;
                }
                // One slot more than the diagnosis dataset: this list adds "moduleTypeDisplay".
                Dataset = new DatasetItem[71];
                int Counter = 0;
                // Counter and Status are new locals on every request, so a failure in an earlier
                // request never carries into this one.
                bool Status = true;

                /*StorageCapsule*/
                FetchDatasetforDiagnosisComparison(DataTypeId.Date, "deviceInstallDate", ref Status, ref Dataset, ref Counter, flag, 36);

                /*DeviceIdentification*/
                FetchDatasetforDiagnosisComparison(DataTypeId.String, "tag", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.String, "descriptor", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.String, "deviceMessage", ref Status, ref Dataset, ref Counter, flag, 36);
                // "moduleTypeDisplay" is present only in the single-access dataset. From this item
                // onward, each index is one higher than the same parameter's index in the
                // diagnosis dataset.
                FetchDatasetforDiagnosisComparison(DataTypeId.ExtString, "moduleTypeDisplay", ref Status, ref Dataset, ref Counter, flag, 36);
                // Counting one slot per call, longTag sits at index 5 here and at index 4 in the
                // diagnosis dataset. The last item, burstCmdNumber, is at 70 here and at 69 there.
                FetchDatasetforDiagnosisComparison(DataTypeId.ExtString, "longTag", ref Status, ref Dataset, ref Counter, flag, 36);

                /*DeviceSetup*/
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "localOperationEnable", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "swWriteProtection", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "maxWorkingPressure_value", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "sensorTemperatureUnit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "deviceVariableGenericCode_PDP", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "staticPressureScaleIn_unit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "pdpScaleIn_unit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "pdpScaleIn_loLim", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "pdpScaleIn_hiLim", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "setPdpValueToInputValue_value", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "resetPdpBias", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "pdpCommunicationTransferFunction", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "linearizationPoint", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "cutOffPoint", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "pdpDamping", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "pdpCommunicationScaleOut_unit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.ExtString, "pdpCommunicationScaleOutFreeUnitText", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "pdpCommunicationScaleOut_loLim", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "pdpCommunicationScaleOut_hiLim", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "primaryValueMapping", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "secondaryValueMapping", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "tertiaryValueMapping", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "quaternaryValueMapping", ref Status, ref Dataset, ref Counter, flag, 36);
                // "staticPressureScaleIn_unit" appears twice in this list as well, at the same
                // relative position as in the diagnosis list, so the two duplicates line up
                // between the datasets.
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "staticPressureScaleIn_unit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureScaleIn_loLim", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureScaleIn_hiLim", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "setStaticPressureValueToInputValue_value", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "resetStaticPressureBias", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureDamping", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "staticPressureCommunicationScaleOut_unit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.ExtString, "staticPressureCommunicationScaleOutFreeUnitText", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureCommunicationScaleOut_loLim", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "staticPressureCommunicationScaleOut_hiLim", ref Status, ref Dataset, ref Counter, flag, 36);

                /*AlarmSpanClamp*/
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "alarmSelection", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "spanLimitLowValue", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "spanLimitHighValue", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "alarmLowValue", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "alarmHighValue", ref Status, ref Dataset, ref Counter, flag, 36);

                /*TotalizersBatchOperation*/
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerStatus", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerMode_0", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerMode_1", ref Status, ref Dataset, ref Counter, flag, 36);
                // This keeps the same _1-before-_0 order as the diagnosis list, so both datasets
                // hold these entries at the same relative positions.
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerInputSelector_1", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerInputSelector_0", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "Totalizer1HARTUnit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "totalizer1UnitConvFactor", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.ExtString, "totalizer1UnitText", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "Totalizer2HARTUnit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "totalizer2UnitConvFactor", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.ExtString, "totalizer2UnitText", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerBatchModeCountDirn_0", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "totalizerBatchModePresetValue_0", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "totalizerBatchModeSetup_0", ref Status, ref Dataset, ref Counter, flag, 36);

                /*DisplayConfguration*/
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "contrast", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "language", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "displayMode_1", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "mainOperatorView_1_1", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "mainOperatorView_1_2", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "mainOperatorView_1_bargraph", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "primaryValueHmiTransferFunction", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "primaryValueHmiScaleOut_unit", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.ExtString, "primaryValueHmiFreeUnitText", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "primaryValueHmiScaleOut_loLim", ref Status, ref Dataset, ref Counter, flag, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.Float, "primaryValueHmiScaleOut_hiLim", ref Status, ref Dataset, ref Counter, flag, 36);

                /*BurstModeioconfiguration*/
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "burstModeSelectCode", ref Status, ref Dataset, ref Counter, flag, 36);
                // This is the 71st call and the array has 71 slots, so at one slot per call it
                // fills index 70, the last one. A new item here also needs a larger array.
                FetchDatasetforDiagnosisComparison(DataTypeId.Enum, "burstCmdNumber", ref Status, ref Dataset, ref Counter, flag, 36);
                // The same rule applies as for the diagnosis dataset: a false result does not mean
                // Dataset is empty, and slots after the last item added stay null.
                return Status;
            }
            catch (NullReferenceException nullException)
            {
                // Dataset may already have been replaced by the new array here. The caller gets a
                // partly filled array alongside the false result.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + nullException.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nullException.StackTrace);
                return false;
            }

            catch (OverflowException overFlowException)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + overFlowException.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + overFlowException.StackTrace);
                return false;
            }

        }
        #endregion
    }
}
