/*
 * Turns raw device values held in the DTG item collection into display strings: hardware and
 * software revision, device and sensor serial numbers, device id and write protection. It also
 * sets the sensor-polarity flag and changes menu state items through bit operations. It copies tag
 * and descriptor text between applet items, deciding when the source may overwrite the target.
 * During setup it registers the moduleType item, the DeviceInfo, Easy Setup and unit-conversion
 * components, the record and sequence managers and the menus. All of this works through shared
 * members of the partial class: objDtgItems and objAppletItemManager for item access,
 * objCurrentFrameCulture for most conversions, and the flags blnWriteLock, blnCheckEmpty,
 * blnSensorPolarity and blnRecordsSequencesRegistered.
 */
#region Import Declaration
using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
#endregion

namespace GARBEVEX
{
    /// <summary>
    /// Class which handles the implementation of IView interface
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region Private Methods

        /// <summary>
        /// When blnRegister is true, registers the moduleType item as a Long. Otherwise it looks
        /// the item up by name and unregisters it. CreateComponents reads moduleType to load device
        /// info, and RegisterRecordsAndSequences calls the register branch only in normal HART
        /// mode.
        /// </summary>
        private void RegUnRegModuleType(bool blnRegister)
        {
            if (blnRegister)
            {
                objDtgItems.Register(DataTypeId.Long, "moduleType",
                    true, 0, (short)5,
                    DTGSVItemType.RMV_DD_DT);
            }
            else
            {
                DTGSVItem objModuleType = objDtgItems.GetItemByName(
                    "moduleType");
                // Because the item is looked up by name, an unregister call made when no such item
                // is registered passes quietly: a null lookup result skips UnRegister.
                if (objModuleType != null)
                {
                    objDtgItems.UnRegister(objModuleType, true);
                }
            }
            
        }

        

        /// <summary>
        /// Sets blnSensorPolarity from the sensor type in objDeviceInfo and from the software
        /// revision held in intMinorSoftVersion and intBuildSoftVersion, tracing each input and the
        /// outcome. When there is no device info it returns early and the flag keeps its previous
        /// value.
        /// </summary>
        private void CheckSensorPolarity()
        {
            if (objDeviceInfo == null)
            {
                return;
            }

        
            // The trace helper is fetched once and used for all four trace lines in this method.
            DTGDebuggerHelper objTrace = DTGDebuggerHelper.GetInstance;

            int intSensorType = objDeviceInfo.SensorTypeValue;
            objTrace.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                "MID-TIER SENSOR TYPE:" + intSensorType.ToString());
            objTrace.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                "MID-TIER Minor version:" + intMinorSoftVersion.ToString());

            objTrace.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                "MID-TIER Build version:" + intBuildSoftVersion.ToString());

            // Polarity is enabled only for the matching sensor type, and only when the software
            // revision (minor, then build) is above the threshold revision.
            if ((intSensorType == Helper.SensorTypeValue) &&
                (((intMinorSoftVersion > Helper.MinorSoftwareRevision) ||
                (intMinorSoftVersion == Helper.MinorSoftwareRevision && intBuildSoftVersion > Helper.BuildSoftwareRevision))))
            {
                // The comparison is strict. A minor version equal to the threshold with a build
                // equal to the threshold gives false. The same minor with a build one higher gives
                // true. Any higher minor gives true whatever the build.
                blnSensorPolarity = true;
            }
            else
            {
                blnSensorPolarity = false;
            }
            objTrace.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                "MID-TIER Sensor Polarity Enabled:" + blnSensorPolarity);
        }


        /// <summary>
        /// Value-changed handler for the HART hardware revision item. It hands the new value to
        /// UpdateHardWareRevision and logs an ApplicationException instead of letting it leave the
        /// handler. Other exception types are not caught here.
        /// </summary>
        private void HardwareRevHART_ValueChanged(object value, ValueChangedEventArgs e)
        {
            try
            {
                UpdateHardWareRevision(e.Value);                 
            }
            catch (ApplicationException exc)
            {
                // Write Exception into Debug Trace. Return Back.
                DebugTrace.LogError(COMPONENT_NAME, "Error occured in HardwareRevHART_ValueChanged:" + exc.Message);
                return;
            }

        }

        /// <summary>
        /// Rewrites the hardware revision as three dot-separated decimal fields, one per byte, and
        /// stores the result in the display item. Both the HART item and the display item must be
        /// set, otherwise nothing happens.
        /// </summary>
        private void UpdateHardWareRevision(object hardwareRevValue)
        {

            if ((objHardwareRevHART != null) && (objHardwareRevDisplay != null))
            {
                // The value becomes lowercase hex padded to six digits, so each byte sits in a
                // fixed two-character slot; for example 0x0A0B0C (658188) gives "0a0b0c".
                string strHardwareBuildRevision = Convert.ToString(Convert.ToInt32(hardwareRevValue, objCurrentFrameCulture), 16);
                strHardwareBuildRevision = strHardwareBuildRevision.PadLeft(6, '0');

                // The three hex pairs are read from the left: high byte, middle byte, low byte.
                // Only the first six hex digits are taken.
                string strCharset = strHardwareBuildRevision.Substring(0, 2);
                string strRevNumber = strHardwareBuildRevision.Substring(2, 2);
                string strBuildNumber = strHardwareBuildRevision.Substring(4, 2);


                // Each pair is parsed back from hex and printed in decimal with at least two
                // digits, so "0a", "0b" and "0c" become "10", "11" and "12".
                strCharset = (Convert.ToInt32(strCharset, 16)).ToString(objCurrentFrameCulture).PadLeft(2, '0');
                strRevNumber = (Convert.ToInt32(strRevNumber, 16)).ToString(objCurrentFrameCulture).PadLeft(2, '0');
                strBuildNumber = (Convert.ToInt32(strBuildNumber, 16)).ToString(objCurrentFrameCulture).PadLeft(2, '0');


                strHardwareBuildRevision = strCharset + strRevNumber + strBuildNumber;
                // The second insert index is 5, not 4, because the first insert already made the
                // string one character longer: "101112" becomes "10.1112" and then "10.11.12".
                strHardwareBuildRevision = strHardwareBuildRevision.Insert(2, ".").Insert(5, ".");
                GeneralCodes objRetVal = objDtgItems.PutItemValue(objHardwareRevDisplay.ItemName,
                    strHardwareBuildRevision);


                // A failed write is only logged; nothing is retried.
                if (objRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Error occured in Putting " +
                        objHardwareRevDisplay.ItemName + " Ret Val " + objRetVal);
                }
               
            }
        }

        /// <summary>
        /// Writes the combined write-protection state to the display item. The result is 0 only
        /// when both the software value passed in and the current writeProtection item are 0;
        /// otherwise it is 1. blnWriteLock stays true while the work runs, so a call that arrives
        /// meanwhile returns at once.
        /// </summary>
        private void UpdateWriteLock(object swWriteProtectionValue)
        {

            if (blnWriteLock)
            {
                return;
            }
            if ((objSwriteProtection != null) && (objWriteProtectionDisplay != null))
            {
                blnWriteLock = true;
                int intSWriteProtectionValue = Convert.ToInt32(swWriteProtectionValue,
                    Helper.AlwaysView.CurrentFrameCulture);
                // Starts at 0, so if the read does not assign it, only the software value decides
                // the result.
                int intWriteProtectionValue = 0;
                objDtgItems.GetItemCurrentUIntValue("writeProtection",
                    ref intWriteProtectionValue);

                // Example: software value 0 with writeProtection 0 writes 0. Software value 0 with
                // writeProtection 1 writes 1, and so does software value 2 with writeProtection 0.
                if (intSWriteProtectionValue == 0 && intWriteProtectionValue == 0)
                {
                    objDtgItems.PutItemValue(objWriteProtectionDisplay.ItemName,
                        intSWriteProtectionValue);
                }
                else
                {
                    objDtgItems.PutItemValue(objWriteProtectionDisplay.ItemName,
                        1);
                }
                blnWriteLock = false;

            }

        }


        /// <summary>
        /// Disables a menu when value is 3 and the user level or HART mode requires it. It never
        /// enables anything, so a menu that passes the checks keeps its current state. The OEM menu
        /// needs the Service level, Configuration needs Specialist or above, and every other menu
        /// is judged only on read-only mode.
        /// </summary>
        private void SetSpecificMenuState(int value, string menuName)
        {


            if (menuName == "&&Menu_State&&DTM_OEM_MENU")
            {
                // Disables the OEM menu for any user level other than Service, or when the HART
                // connection is read-only. A Service user in normal mode keeps the menu as it is.
                if ((value == 3) && ((objUserLevel != SV4USER.Service) ||
                    (enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly)))
                {
                    SetMenuState(MenuState.Disable, "&&Menu_State&&DTM_OEM_MENU");
                }
            }

            else if (menuName == "&&Menu_State&&Configuration")
            {
                // This relies on the ordering of SV4USER's underlying values: any level below
                // Specialist, or read-only mode, disables Configuration.
                if ((value == 3) && ((objUserLevel < SV4USER.Specialist) ||
                    (enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly)))
                {
                    SetMenuState(MenuState.Disable, "&&Menu_State&&Configuration");
                }
            }

            else if ((value == 3) && ((enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly)))
            {
                // For any other menu name, only read-only mode together with value 3 disables it.
                SetMenuState(MenuState.Disable, menuName);
            }
        }

        /// <summary>
        /// Writes one menu state item by treating its current value as a set of bits and changing
        /// only the bit with value 2. The stored value is read as a double and truncated to an int
        /// before the comparisons.
        /// </summary>
        private GeneralCodes SetMenuState(MenuState menuState, string controlItem)
        {
            double dblAfterANDGate;
            double dblValueForCompareing = 0;

            // A missing current value counts as 0, which sends the method to the direct-write path
            // below.
            object currentValue = objDtgItems.GetItemCurrentValue(controlItem);
            if (currentValue != null)
            {
                dblAfterANDGate = Convert.ToDouble(currentValue, CultureInfo.CurrentCulture);
            }
            else
            {
                dblAfterANDGate = 0;
            }

            // Truncation drops any fraction, so a stored 6.0 becomes 6.
            int intCurMenuState = (int)dblAfterANDGate;

            // Nothing is written when the item already holds exactly the requested state.
            if (intCurMenuState == (int)menuState)
            {
                return GeneralCodes.OK;
            }

            // A zero value has no bits to keep, so the requested state's numeric value is written
            // as it is.
            if (intCurMenuState == 0)
            {
                return objDtgItems.PutItemValue(controlItem, (int)menuState);
            }

            // Only the bit with value 2 is examined. All other bits of the current value carry
            // over unchanged.
            bool isReadOnly = ((intCurMenuState & 2) != 0);
            dblValueForCompareing = dblAfterANDGate;

            switch (menuState)
            {
                // Enable sets bit 2 when it is clear: a current value of 5 (binary 101) becomes 7
                // (binary 111).
                case MenuState.Enable:
                    if (!isReadOnly)
                    {
                        dblValueForCompareing = intCurMenuState | 2;
                    }
                    break;
                // Disable clears bit 2 when it is set: a current value of 7 becomes 7 & ~2 = 5.
                case MenuState.Disable:
                    if (isReadOnly)
                    {
                        dblValueForCompareing = (intCurMenuState & (~2));
                    }
                    break;
            }

            // For states other than Enable and Disable, or when the bit already had the wanted
            // setting, the compare value is still the current value as read. For a whole number
            // nothing is then written and OK is returned.
            if (intCurMenuState != dblValueForCompareing)
            {
                return objDtgItems.PutItemValue(controlItem, dblValueForCompareing);
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Method to echo back the sensor revision into MID Tier
        /// </summary>
        private void UpdateSensorRevision()
        {
            // Each of the three revision parts is taken as text and padded to two characters. For
            // example, 1, 2 and 10 give "01.02.10" in swRevision_Display.
            string swRevision1 = ((object)objDtgItems.GetItemCurrentValue("swRevision1")).ToString().PadLeft(2, '0');
            string swRevision2 = ((object)objDtgItems.GetItemCurrentValue("swRevision2")).ToString().PadLeft(2, '0');
            string swRevision3 = ((object)objDtgItems.GetItemCurrentValue("swRevision3")).ToString().PadLeft(2, '0');

            string swRevision_Display = swRevision1 + "." + swRevision2 + "." + swRevision3;

            objDtgItems.PutItemValue("swRevision_Display", swRevision_Display);
        }

        

        #region Copy String(Tag/Descriptor) between sync Applet Items

        ///<summary>
        /// Copies strings between sync applet items if the siurce is not empty and the string is not same as the target string
        /// </summary>
        /// <param name="source">source applet item handle</param>
        /// <param name="target">target applet item handle</param>
        /// <param name="sync">flag indicating whether to sync or not</param>
        /// <param name="tag">whether it is a tag</param>
        private void CopyStringsBetweenAppletItems(int source, int target, bool sync, bool tag)
        {
            // Reads the target first and the source second into the same strSource variable. After
            // NULs and outer spaces are stripped, strChoppedSrc holds the target's text and
            // strTarget holds the source's text. A write is considered only when the trimmed texts
            // differ.
            try
            {
                string strSource = string.Empty;
                string strTarget = string.Empty;
                string strChoppedSrc = string.Empty;

                //get the target string first and format it for comparison
                objAppletItemManager.fncGetAsString(target, ref strSource, false);
                // Empty target text leaves strChoppedSrc empty, and that later blocks the
                // first-time tag write.
                if (!string.IsNullOrEmpty(strSource))
                {
                    strChoppedSrc = StripASCIIZeros(strSource);
                }

                //get the source string and format it for comparison
                objAppletItemManager.fncGetAsString(source, ref strSource, false);
                if (!string.IsNullOrEmpty(strSource))
                {
                    strTarget = StripASCIIZeros(strSource);
                }

                // The comparison uses the unchopped source text. The tag is cut to 8 characters,
                // or the descriptor to 16, and uppercased only after this check.
                if (strTarget.Trim() != strChoppedSrc.Trim())
                {
                    ////chop the string if syncing
                    if (sync)
                    {
                        strTarget = ChopString(strTarget, tag);
                    }
                    // NotExecuted remains the result when the tag branch decides not to write.
                    GeneralCodes retVal = GeneralCodes.NotExecuted;

                    if (tag)
                    {
                        //if this is the first time that the tag is empty on DD
                        if (!blnCheckEmpty)
                        {
                            //for string length of 32 characters, the source applet item updated with the string from device.
                            //the target applet item will be overwritten for the first time only and that too for syncing cases
                            //copy only if dd string is not empty as the DD contains some default strings like NO TAG AVAIL
                            if (!string.IsNullOrEmpty(strChoppedSrc))
                            {
                                retVal = objAppletItemManager.fncPutValueAsString(target, strTarget);
                                if (retVal != GeneralCodes.OK)
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Not able to write in Tag ");
                                }
                            }

                            //so that target applet item will not be overwritten again if the user does not enter any device tag
                            blnCheckEmpty = true;
                        }
                    }
                    else //if this is for descriptor
                    {
                        // Descriptors have no first-time guard: whenever the trimmed texts differ,
                        // the source text overwrites the target.
                        retVal = objAppletItemManager.fncPutValueAsString(target, strTarget);
                        if (retVal != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "Not able to write in Descriptor");
                        }
                    }
                }
            }


            catch (NullReferenceException ex)
            {
                // Only null-reference and index exceptions are caught and logged here; any other
                // exception goes to the caller.
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Function to strip ascii zeros
        /// </summary>
        /// <param name="strData">string with ascii zeros</param>
        /// <returns>string without ascii zeros and space trimmed</returns>
        private static string StripASCIIZeros(string strData)
        {
            try
            {
                string strCorrectedWithoutZeros = string.Empty;
                StringBuilder stbCorrected = new StringBuilder(strCorrectedWithoutZeros);
                if (!string.IsNullOrEmpty(strData))
                {
                    // Each character is tested through the ASCII byte at the same index, and only
                    // characters whose byte is 0 are dropped. Example: "PT1" followed by two NULs
                    // and a space becomes "PT1 " and then "PT1" after trimming.
                    char[] chardata = strData.ToCharArray();
                    byte[] byteData = Encoding.ASCII.GetBytes(strData);
                    for (int count = 0; count < chardata.Length; count++)
                    {
                        if (byteData[count] != 0)
                        {
                            stbCorrected.Append(chardata[count]);
                        }
                    }
                    strCorrectedWithoutZeros = stbCorrected.ToString();
                    //Trims Empty Spaces from Start and End
                    strCorrectedWithoutZeros = strCorrectedWithoutZeros.TrimStart().TrimEnd();
                }

                // Null or empty input returns an empty string, and so do the two caught exceptions
                // below.
                return strCorrectedWithoutZeros;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Chops the input string
        /// </summary>
        /// <param name="strBase">string to be chopped</param>
        /// <param name="bTag">flag that indicates whether to chop since it is a tag</param>
        private string ChopString(string strBase, bool bTag)
        {
            // Tags are cut to their first 8 characters and descriptors to 16, then uppercased with
            // the frame culture. A shorter string makes Substring throw
            // ArgumentOutOfRangeException, and the catch uppercases the whole string instead.
            // Example: tag "pt101" gives "PT101"; descriptor "pressure-transmitter" gives
            // "PRESSURE-TRANSMI".
            if (bTag)
            {
                //for tag it is of 8 character
                try
                {
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentFrameCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentFrameCulture);
                }
            }
            else //for descriptor it is 16 characters
            {
                try
                {
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentFrameCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentFrameCulture);
                }
            }
            return strBase;
        }

        #endregion

        #endregion

        #region Private Methods
        /// <summary>
        /// Checks for some background sequences runs, whether Connect Sequence can run or not
        /// </summary>
        /// <returns>true - can run, false - cannot run</returns>
        private bool CanConnectSequenceRun()
        {
            // The private UploadDownloadStarted flag works as a one-shot. When it reads true, it
            // is reset to false and this call returns false, so the next call returns true unless
            // the flag is set again. If the handle cannot be found or the value cannot be read,
            // the method returns true and the connect sequence may run.
            int UploadDownloadStartedHandle = -1;
            bool UploadDownloadStartedValue = false;

            if (objAppletItemManager.GetItemHandle("&&private&&UploadDownloadStarted", out UploadDownloadStartedHandle)
                == GeneralCodes.OK)
            {
                if (objAppletItemManager.fncGetBooleanValue(UploadDownloadStartedHandle, ref UploadDownloadStartedValue)
                    == GeneralCodes.OK)
                {
                    if (UploadDownloadStartedValue)
                    {
                        objAppletItemManager.fncPutBooleanValue(UploadDownloadStartedHandle, false);
                    }

                    // Both trace lines are written through LogError whatever the flag's value.
                    DebugTrace.LogError(COMPONENT_NAME, "PRIV_APPLETITEM_UPLOAD_DOWNLOAD_STARTED-" +
                        UploadDownloadStartedValue);
                    DebugTrace.LogError(COMPONENT_NAME, "ConnectSequenceCannotRun-" +
                                UploadDownloadStartedValue);
                    return !UploadDownloadStartedValue;
                    
                }
            }
            return true;
        }


        /// <summary>
        /// Uploading Basic Parameters from device
        /// </summary>
        private void UploadBasicParams()
        {
            DebugTrace.LogError(COMPONENT_NAME, "Inside UploadBasicParams");
            // The OnConnect_Sequence object is taken from the sequence manager and registered only
            // when absent. Its state-change handler is attached before Start is called.
            objGetDeviceInfo = objSequenceManager.GetSequenceByIdentifier("OnConnect_Sequence");
            if (objGetDeviceInfo == null)
            {
                objGetDeviceInfo = objSequenceManager.RegisterSequence("OnConnect_Sequence", 0);
            }
            objGetDeviceInfo.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(getDeviceInfo_SequenceStateChanged);
            GeneralCodes startStat = objGetDeviceInfo.Start();
            // A failed start is only logged; the status is not returned to the caller.
            if (startStat != GeneralCodes.OK)
            {
                DebugTrace.LogError("Always View", " Error in Starting Sequence");
                
            }

        }

        
        /// <summary>
        /// Creates the components.
        /// </summary>
        private void CreateComponents()
        {
            /*Loading All Custom Variables Here*/

            DebugTrace.LogError(COMPONENT_NAME,
                "SVD objects registration started successfully!");

            //Creating instance for Device Info
            objDeviceInfo = new DeviceInfo(objDtgItems, objCurrentFrameCulture);
            // Register runs before LoadDeviceInfo, which receives the current moduleType value
            // converted to an integer. moduleType is the item registered by RegUnRegModuleType.
            objDeviceInfo.Register();
            objDeviceInfo.LoadDeviceInfo(Convert.ToInt32(
                    objDtgItems.GetItemCurrentValue("moduleType", false)));//To store device information,like standard range,URV,LRV...etc

            //Creating instance for Easy Setup
            objEasySetupCalculate = new EasySetupCalculate(objDtgItems, objCurrentFrameCulture);
            // EasySetupCalculate and UnitConversion use the same DTG item collection as
            // DeviceInfo, and each is registered right after it is constructed.
            objEasySetupCalculate.Register();

            //registering for unit conversion
            objUnitConversion = new UnitConversion(objDtgItems);
            objUnitConversion.Register();
            DebugTrace.LogError(COMPONENT_NAME,
                "SVD objects registration completed successfully!");
        }



        /// <summary>
        /// Register Custom Records and Sequences manager objects
        /// </summary>
        private void RegisterRecordsAndSequences()
        {
            DebugTrace.LogError(COMPONENT_NAME, "Inside RegisterRecordsAndSequences");
          
            // In read-only HART mode, moduleType is not registered here.
            if (enmHARTReadOnlyMode == ReadOnlyMode.Normal)
            {
                RegUnRegModuleType(true); // Register Module Type for Normal Mode only
            }
            // RecordMgr wraps the record and sequence managers, and its abort event is hooked
            // before Register is called.
            RecordMgr objRecMgr = new RecordMgr(objRecordMgr, objSequenceManager);
            objRecMgr.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);
            objRecMgr.Register();
            /*Sequence Manager Events Subscription*/
            SequenceMgr objSeqMgr = new SequenceMgr(objSequenceManager);
            // All seven SequenceMgr events are subscribed before its Register call.
            objSeqMgr.OnFDTManagerCallback += new EventHandler<CustomEventArgs>(seqMgr_OnFDTManagerCallback);
            objSeqMgr.OnSimulationReadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnSimulationReadComplete);
            objSeqMgr.OnOperateReadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnOperateReadComplete);
            objSeqMgr.OnCalibrationReadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnCalibrationReadComplete);
            objSeqMgr.OnParameterizeReadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnParameterizeReadComplete);
            objSeqMgr.OnFrameUploadDownladComplete += new EventHandler<CustomEventArgs>(seqMgr_OnFrameUploadDownladComplete);
            objSeqMgr.OnWriteLockComplete += new EventHandler<CustomEventArgs>(seqMgr_OnWriteLockComplete);
            objSeqMgr.Register();
            // The flag is set only after both managers have registered without throwing.
            blnRecordsSequencesRegistered = true;

        }

        /// <summary>
        /// Re-raises the write-lock completion as this view's OnWriteLockCompleted event with a new
        /// CustomEventArgs, when there are subscribers.
        /// </summary>
        void seqMgr_OnWriteLockComplete(object sender, CustomEventArgs e)
        {
            if (OnWriteLockCompleted != null)
            {
                OnWriteLockCompleted.Invoke(this, new CustomEventArgs());
            }
        }

        void seqMgr_OnFrameUploadDownladComplete(object sender, CustomEventArgs e)
        {
            //CallBack to Frame for Screen-refresh.
            if (OnUploadCompleted != null)
            {
                // Order matters here: OnUploadCompleted subscribers are notified first, then the
                // device info is refreshed, then SendCallBack runs.
                OnUploadCompleted.Invoke(this, new CustomEventArgs());
            }
            RefreshDeviceInfo(); // Refreshing sensor limits after upload sequence
            SendCallBack();
        }

        void seqMgr_OnParameterizeReadComplete(object sender, CustomEventArgs e)
        {
            // This handler and the next three pass only the finished sequence's name on to the
            // matching completion method.
            ParameterizeReadSequenceComplete(e.GetSequenceName);
        }

        void seqMgr_OnCalibrationReadComplete(object sender, CustomEventArgs e)
        {
            CalibrationReadSequenceComplete(e.GetSequenceName);
        }

        void seqMgr_OnOperateReadComplete(object sender, CustomEventArgs e)
        {
            OperateReadSequenceComplete(e.GetSequenceName);
        }

        void seqMgr_OnSimulationReadComplete(object sender, CustomEventArgs e)
        {
            SimulationReadSequenceComplete(e.GetSequenceName);
        }

        /// <summary>
        /// Updates the Device Serial Number
        /// </summary>
        private void UpdateDeviceSerialNumber()
        {

            // Builds the device serial number text from three leading values and five bytes and
            // writes it to the display item. The null check covers only the main serial number
            // item and the display item.
            if ((objDeviceSerialNumber == null) || (objDeviceSerialNumberDisplay == null))
            {
                return;
            }
            // Values are read with the second argument true and converted with the frame culture.
            // A null value would convert to 0 through Convert.ToInt32 and so take the fallback
            // branch.
            int intDeviceSerialnumber = Convert.ToInt32(objDtgItems.GetItemCurrentValue(objDeviceSerialNumber.ItemName, true),
              objCurrentFrameCulture);

            int intDeviceSerialnumber0 = Convert.ToInt32(objDtgItems.GetItemCurrentValue(objDeviceSerialNumber0.ItemName, true),
                objCurrentFrameCulture);

            int intDeviceSerialnumber1 = Convert.ToInt32(objDtgItems.GetItemCurrentValue(objDeviceSerialNumber1.ItemName, true),
               objCurrentFrameCulture);

            // The five remaining bytes become unpadded hex text here; padding to two digits
            // happens when they are joined below.
            string strDeviceSerialNumber2 = Convert.ToString(
                Convert.ToInt32(objDtgItems.GetItemCurrentValue("deviceSerialNumber_2", true),
                objCurrentFrameCulture), 16);

            string strDeviceSerialNumber3 = Convert.ToString(
              Convert.ToInt32(objDtgItems.GetItemCurrentValue("deviceSerialNumber_3", true),
              objCurrentFrameCulture), 16);

            string strDeviceSerialNumber4 = Convert.ToString(
              Convert.ToInt32(objDtgItems.GetItemCurrentValue("deviceSerialNumber_4", true),
              objCurrentFrameCulture), 16);

            string strDeviceSerialNumber5 = Convert.ToString(
              Convert.ToInt32(objDtgItems.GetItemCurrentValue("deviceSerialNumber_5", true),
              objCurrentFrameCulture), 16);

            string strDeviceSerialNumber6 = Convert.ToString(
              Convert.ToInt32(objDtgItems.GetItemCurrentValue("deviceSerialNumber_6", true),
              objCurrentFrameCulture), 16);

            // If any of the three leading values is 0, the display gets a fixed fallback string
            // instead of a computed one.
            if (intDeviceSerialnumber == 0 || intDeviceSerialnumber0 == 0 || intDeviceSerialnumber1 == 0)
            {                
                objDtgItems.PutItemValue(objDeviceSerialNumberDisplay.ItemName, "3K000000000000");
            }
            else
            {
                // The first two values are used as character codes and the third as a decimal
                // number padded to two digits. The five bytes are joined as one 40-bit hex number
                // and printed in decimal with at least ten digits. Example: 65, 66 and 7 with
                // bytes 00 00 00 01 2C give "AB", "07" and 0x12C = 300, so the result is
                // "AB070000000300".
                char serialNumberChar = Convert.ToChar(intDeviceSerialnumber, objCurrentFrameCulture);
                char serialNumberChar0 = Convert.ToChar(intDeviceSerialnumber0, objCurrentFrameCulture);
                string deviceSerialNumberString = strDeviceSerialNumber2.PadLeft(2, '0') + strDeviceSerialNumber3.PadLeft(2, '0')
                               + strDeviceSerialNumber4.PadLeft(2, '0') + strDeviceSerialNumber5.PadLeft(2, '0') + strDeviceSerialNumber6.PadLeft(2, '0');

                string strDeviceSerialNumber = serialNumberChar.ToString(objCurrentFrameCulture) + serialNumberChar0.ToString(objCurrentFrameCulture)
                    + intDeviceSerialnumber1.ToString(objCurrentFrameCulture).PadLeft(2, '0') + (long.Parse(deviceSerialNumberString,
                    System.Globalization.NumberStyles.HexNumber, objCurrentFrameCulture)).ToString(
                    objCurrentFrameCulture).PadLeft(10, '0');

                objDtgItems.PutItemValue(objDeviceSerialNumberDisplay.ItemName, strDeviceSerialNumber);
            }
        }



        /// <summary>
        /// Updates the Sensor Serial Number
        /// </summary>
        private void UpdateSensorSerialNumber()
        {
            // Builds the sensor serial number from three leading values and the bytes
            // trasducerId_3 to trasducerId_6, then writes it to the sensor display item. Both the
            // main item and the display item must be set.
            if ((_objSensorSerialNumber == null) || (_objSensorSerialNumberDisplay == null))
            {
                return;
            }
            int intSensorSerialnumber = Convert.ToInt32(objDtgItems.GetItemCurrentValue(_objSensorSerialNumber.ItemName, true),
               objCurrentFrameCulture);

            int intSensorSerialnumber0 = Convert.ToInt32(objDtgItems.GetItemCurrentValue(_objSensorSerialNumber0.ItemName, true), objCurrentFrameCulture);

            int intSensorSerialnumber1 = Convert.ToInt32(objDtgItems.GetItemCurrentValue(_objSensorSerialNumber1.ItemName, true),
                objCurrentFrameCulture);


            // Byte 3 is turned into hex here and later parsed straight back, so it ends up as its
            // decimal value padded to two digits.
            string strSensorSerialNumber3 = Convert.ToString(
                Convert.ToInt32(objDtgItems.GetItemCurrentValue("trasducerId_3", true),
                objCurrentFrameCulture), 16);

            string strSensorSerialNumber4 = Convert.ToString(
              Convert.ToInt32(objDtgItems.GetItemCurrentValue("trasducerId_4", true),
              objCurrentFrameCulture), 16);

            string strSensorSerialNumber5 = Convert.ToString(
              Convert.ToInt32(objDtgItems.GetItemCurrentValue("trasducerId_5", true),
              objCurrentFrameCulture), 16);

            string strSensorSerialNumber6 = Convert.ToString(
              Convert.ToInt32(objDtgItems.GetItemCurrentValue("trasducerId_6", true),
              objCurrentFrameCulture), 16);



            // A zero in any of the three leading values writes the all-zero string instead.
            if (intSensorSerialnumber == 0 || intSensorSerialnumber0 == 0 || intSensorSerialnumber1 == 0)
            {
                objDtgItems.PutItemValue(_objSensorSerialNumberDisplay.ItemName, "00000000000000");
            }
            else
            {
                // The parts in order are: the first value in decimal; the second padded to two
                // digits; the third in decimal without padding; byte 3 in decimal padded to two;
                // and bytes 4 to 6 joined as a 24-bit hex number printed in decimal padded to six.
                // Example: 1, 5, 3, byte 12 and bytes 00 01 00 give "105312000256".
                string strSensorSerialNumber = intSensorSerialnumber.ToString(objCurrentFrameCulture) + intSensorSerialnumber0.ToString(objCurrentFrameCulture).PadLeft(2, '0') +
                intSensorSerialnumber1.ToString(objCurrentFrameCulture) + (long.Parse(strSensorSerialNumber3, System.Globalization.NumberStyles.HexNumber, objCurrentFrameCulture)).ToString(
                objCurrentFrameCulture).PadLeft(2, '0') + (long.Parse(strSensorSerialNumber4.PadLeft(2, '0') + strSensorSerialNumber5.PadLeft(2, '0') + strSensorSerialNumber6.PadLeft(2, '0'), System.Globalization.NumberStyles.HexNumber, objCurrentFrameCulture)).ToString(
                objCurrentFrameCulture).PadLeft(6, '0');

                objDtgItems.PutItemValue(_objSensorSerialNumberDisplay.ItemName, strSensorSerialNumber);
            }

        }




        /// <summary>
        /// Updates device id.
        /// </summary>
        private void UpdateDeviceId()
        {
            // The device id is the manufacturer id in uppercase hex with no padding, followed by
            // the device type in uppercase hex padded to two digits. All three items must exist.
            if ((objMfrId == null) || (objMfrDeviceType == null) || (objDeviceID == null))
            {
                return;
            }


            string strDeviceId;



            //Get Current Value of manufacturer Id
            int intMfrId = Convert.ToInt32(objDtgItems.GetItemCurrentValue(objMfrId.ItemName, true)
                , objCurrentFrameCulture);




            //Get Current Value of Manufacture Device type
            int intMfrDeviceType = Convert.ToInt32(objDtgItems.GetItemCurrentValue(objMfrDeviceType.ItemName, true)
                , objCurrentFrameCulture);


            //Converting to Hex
            string mfrIdString = Convert.ToString(intMfrId, 16);
            strDeviceId = mfrIdString.ToUpper(objCurrentFrameCulture);



            // Example: manufacturer id 26 and device type 5 give "1A" + "05" = "1A05"; a device
            // type of 200 would give "C8".
            string mfrDevTypeString = Convert.ToString(intMfrDeviceType, 16).ToUpper(objCurrentFrameCulture).PadLeft(2, '0');
            strDeviceId += mfrDevTypeString;
            objDtgItems.PutItemValue(objDeviceID.ItemName, strDeviceId);

        }

        /// <summary>
        /// Registers the menus.
        /// </summary>
        private void RegisterMenus()
        {
            //Creating menu at Runtime
            objMenuManager.AddMenu("Connect", MenuType.Execute);
            // Each menu is added with its own MenuType: Connect as Execute, Print as Side, and
            // every other menu as NoMenu or NotShown.
            objMenuManager.AddMenu("Disconnect", MenuType.NotShown);
            objMenuManager.AddMenu("Identification", MenuType.NoMenu);
            objMenuManager.AddMenu("MainOperation", MenuType.NoMenu);
            objMenuManager.AddMenu("About", MenuType.NoMenu);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.NoMenu);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.NoMenu);
            objMenuManager.AddMenu("Print", MenuType.Side);
            objMenuManager.AddMenu("Parameterize", MenuType.NoMenu);
            
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.NotShown);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.NotShown);
            objMenuManager.AddMenu("SaveToDevice", MenuType.NotShown);
            objMenuManager.AddMenu("Simulation", MenuType.NotShown);
            objMenuManager.AddMenu("Operate", MenuType.NotShown);
            objMenuManager.AddMenu("Calibration", MenuType.NotShown);
            objMenuManager.AddMenu("Configuration", MenuType.NotShown);
            objMenuManager.AddMenu("EasySetUp", MenuType.NoMenu);
            objMenuManager.AddMenu("Diagnosis", MenuType.NotShown);
            objMenuManager.AddMenu("Reset", MenuType.NotShown);
            objMenuManager.AddMenu("DTM_OEM_MENU",
                MenuType.NotShown);
            objMenuManager.AddMenu("DTM_WRITEPROTECTION",
                MenuType.NotShown);
            objMenuManager.AddMenu("RESPONSE_PREAMBLE",
                MenuType.NotShown);

            objMenuManager.AddMenu("DTM_PHYSICALDEVICEIDENTIFICATION",
                MenuType.NotShown);
            objMenuManager.AddMenu("DTM_DEVICELOCK",
                 MenuType.NotShown);
            // localViewItemHandle is reused for every Easy Setup menu state item below. Each
            // register call receives it by ref.
            int localViewItemHandle = 0;
            // creating view at applet item

            GeneralCodes sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpBasicData", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            // The same three steps repeat for eleven Easy Setup menu state items: register a view
            // on the item, write Hidden only if registration returned OK, then unregister the view
            // whether or not the write happened.
            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            // The status of the unregister call is not checked.
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, localViewItemHandle, false); //'Unregistering the view at  applet item..

            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpDiffPressureMeasurement", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle,
                localViewItemHandle, false); //'Unregistering the view at  applet item..

            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpFlowMeasurement", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle,
                localViewItemHandle, false); //'Unregistering the view at  applet item..

            // The measuring task item comes next, followed by its steps 2 to 6, each set to Hidden
            // in turn.
            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpMeasuringTask", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle,
                localViewItemHandle, false); //'Unregistering the view at  applet item..

            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpMeasuringTask_Step2", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle,
                localViewItemHandle, false); //'Unregistering the view at  applet item..


            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpMeasuringTask_Step3", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, localViewItemHandle, false);
            

            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpMeasuringTask_Step4", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, localViewItemHandle, false);

            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpMeasuringTask_Step5", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, localViewItemHandle, false);

            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpMeasuringTask_Step6", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, localViewItemHandle, false);

            // Mounting position and parallel shift are the last two items set to Hidden.
            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpMountingPosition", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, localViewItemHandle, false);

            sendStatus = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem(
                   "&&Menu_State&&EasySetUpParallelShift", false,
                   objDtgItems.ViewHandle, ref localViewItemHandle, 0, 0);

            if (sendStatus == GeneralCodes.OK)
            {
                sendStatus = objDtgItems.AppletItemManager.fncPutUIntValue(localViewItemHandle, (uint)MenuState.Hidden);
            }

            // sendStatus from the last write is neither returned nor logged, so a failure in any
            // of these puts goes unreported.
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, localViewItemHandle, false);
 
        }
        #endregion
    }
}
