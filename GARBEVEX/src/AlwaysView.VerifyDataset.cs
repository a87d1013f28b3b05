using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace GARBEVEX
{
    /// <summary>
    /// Always On View Class for CSDTM 
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region IDTMStartAlwaysCallback Members

        
        /// <summary>
        /// Checks each known parameter in Dataset against its data type, adds a StatusInfo entry
        /// for every invalid one and records whether the pending access is a read or a write.
        /// Returns false if objDtgItems is null, any checked item is invalid, or one of the caught
        /// exceptions occurs; unknown parameters are ignored.
        /// </summary>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.syslog_info, "VerifyDatasetandUpdateforSingleDataAccess called");
            // Without the item list nothing can be checked, so the call fails before StatusInfo is
            // touched and the access type is not recorded.
            if (objDtgItems == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }

            bool val = false, bols = false;
            int iCount = 0;

            try
            {
                // Starts as true so an empty Dataset, or one holding only unknown parameters,
                // returns true.
                val = true;       
                // StatusInfo is replaced with a fresh 70-slot array on every call, whatever the
                // caller passed in. A 71st invalid item would index past the end, so at most 70
                // failures fit.
                StatusInfo = new StatusInformation[70]; //Buffer size 70 is skeptical from DTG side
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.syslog_info, "VerifyDatasetandUpdateforSingleDataAccess called:" + Dataset.Length);
                foreach (DatasetItem item in Dataset)
                {
                    switch (item.Parameter)
                    {
                        case "deviceInstallDate":
                            // Install date is checked as a time value.
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtTime, item.Parameter, iCount, ref StatusInfo);
                            if (bols == true)
                            {
                                // A valid item leaves val unchanged and does not take a status
                                // slot.
                                continue;
                            }
                            // Once one item fails, val stays false for the rest of the loop.
                            if (val == true)
                                val = bols;
                            break;
                        case "tag":
                        case "longTag":
                        case "deviceMessage":
                            // Tag, long tag and message are checked as strings.
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtString, item.Parameter, iCount, ref StatusInfo);
                            
                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;

                        case "descriptor":
                        case "language":
                        case "sensorTemperatureUnit":
                            // Selection-type parameters are checked as options.
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtOption, item.Parameter, iCount, ref StatusInfo);

                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;
                        case "localOperationEnable":
                        case "swWriteProtection":
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtOption, item.Parameter, iCount, ref StatusInfo);

                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;
                        case "mainOperatorView_1_1":        // bargraph Status
                        case "mainOperatorView_1_2":       // display Mode
                        case "mainOperatorView_1_bargraph":
                        case "displayMode_1":
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtOption, item.Parameter, iCount, ref StatusInfo);

                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;
                        case "maxWorkingPressure_value":
                        case "pdpScaleIn_loLim":
                        case "pdpScaleIn_hiLim":
                        case "setPdpValueToInputValue_value":
                        case "staticPressureScaleIn_loLim":
                        case "staticPressureScaleIn_hiLim":
                        case "setStaticPressureValueToInputValue_value":
                        case "staticPressureDamping":
                        case "pdpDamping":
                        case "linearizationPoint":
                        case "cutOffPoint":

                        case "spanLimitLowValue":
                        case "spanLimitHighValue":
                        case "alarmLowValue":
                        case "alarmHighValue":
                        case "totalizerBatchModePresetValue_0":
                            // Pressure limits, damping, alarm and preset values are checked as
                            // floats.
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtFloat, item.Parameter, iCount, ref StatusInfo);

                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;

                        case "totalizerMode_0":
                        case "totalizerMode_1":
                        case "totalizerBatchModeSetup_0":
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtOption, item.Parameter, iCount, ref StatusInfo);

                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;

                        case "alarmSelection":
                        
                        case "totalizerStatus":
                        case "deviceVariableGenericCode_PDP":
                        case "staticPressureScaleIn_unit":
                        case "pdpScaleIn_unit":
                        case "pdpCommunicationTransferFunction":
                        case "pdpCommunicationScaleOut_unit":
                        case "resetPdpBias":
                        case "staticPressureCommunicationScaleOut_unit":
                        case "resetStaticPressureBias":
                        case "primaryValueMapping":
                        case "secondaryValueMapping":
                        case "tertiaryValueMapping":
                        case "quaternaryValueMapping":
                        
                        case "totalizerInputSelector_1":
                        case "totalizerInputSelector_0":
                        case "Totalizer1HARTUnit":
                        case "Totalizer2HARTUnit":
                        

                        case "totalizerBatchModeCountDirn_0":
                        case "contrast":
                        
                        case "primaryValueHmiTransferFunction":
                        case "primaryValueHmiScaleOut_unit":

                        case "burstModeSelectCode":
                        case "burstCmdNumber":
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtOption, item.Parameter, iCount, ref StatusInfo);

                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;

                        #region Freeunit_Save

                        case "moduleTypeDisplay":

                        case "totalizer1UnitText":

                        case "totalizer2UnitText":

                        case "pdpCommunicationScaleOutFreeUnitText":

                        case "staticPressureCommunicationScaleOutFreeUnitText":

                        case "primaryValueHmiFreeUnitText":

                            // Free unit texts are checked as ASCII, not as strings.
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtAscii, item.Parameter, iCount, ref StatusInfo);

                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;

                        #endregion

                        case "totalizer1UnitConvFactor":

                        case "totalizer2UnitConvFactor":

                        case "pdpCommunicationScaleOut_loLim":
                            
                        case "pdpCommunicationScaleOut_hiLim":

                        case "staticPressureCommunicationScaleOut_loLim":
                            
                        case "staticPressureCommunicationScaleOut_hiLim":

                        case "primaryValueHmiScaleOut_loLim":

                        case "primaryValueHmiScaleOut_hiLim":

                            // Conversion factors and communication/HMI scale limits are checked as
                            // floats.
                            bols = SingleDataAccessCheckValidity(DataTypeId.dtFloat, item.Parameter, iCount, ref StatusInfo);

                            if (bols == true)
                            {
                                continue;
                            }
                            if (val == true)
                                val = bols;
                            break;

                        // Parameters not listed here are neither checked nor counted and do not
                        // affect the result.
                        default:
                            continue;
                    }
                    // Reached only by a failed check, so iCount counts invalid items and is the
                    // next free StatusInfo slot. A valid or unknown item uses continue and skips
                    // this increment, so entries stay packed with no gaps.
                    iCount++;
                }

                // The access type is recorded even when some items failed, since the loop finishes
                // before this point. Conversion variants count as plain write or read; any other
                // type leaves objEnumType as it was.
                if (Type == SingleDataAccessType.sdWriteConversion || Type == SingleDataAccessType.sdWrite)
                {
                    objEnumType = ItemListtype.Set;
                }
                 if (Type == SingleDataAccessType.sdReadConversion || Type == SingleDataAccessType.sdRead)
                {
                    objEnumType = ItemListtype.Get;
                }

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                val = false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                val = false;
            }
            catch (InvalidCastException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                val = false;
            }
            return val;

        }
		#endregion
    }
}
