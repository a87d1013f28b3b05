using System;
using System.Globalization;
using System.Resources;

using DRAVEVIO.DTM500.Library;

namespace GARBEVEX
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IResource, IDisposable, IAlwaysView, IUploadDownloadHandlingByDriver
    {
        /// <summary>
        /// Entry point for every parameter change this view is registered for. Every path returns
        /// CONTINUE, including when an exception is caught. The only exception is an unknown
        /// handle, which returns CONTINUE_SILENT.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem item = this.objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    // SVItem not found. Return CONTINUE_SILENT.
                    return ViewResult.CONTINUE_SILENT;
                }

                object value = this.objDtgItems.GetItemCurrentValue(item.ItemName);

                switch (item.ItemName)
                {
                    case "&&Menu_State&&RESPONSE_PREAMBLE":
                    case "&&Menu_State&&EasySetUp":
                    case "&&Menu_State&&Configuration":
                    case "&&Menu_State&&Simulation":
                    case "&&Menu_State&&DTM_OEM_MENU":
                    case "&&Menu_State&&Reset":
                    case "&&Menu_State&&DTM_PHYSICALDEVICEIDENTIFICATION":
                    case "&&Menu_State&&Calibration":
                    case "&&Menu_State&&DTM_WRITEPROTECTION":
                        // Shadow notifications are ignored. Menu state follows only real values.
                        if ((lStateInfo & (int)ItemState.STATE_SHADOW) == 0)
                        {
                            SetSpecificMenuState(Convert.ToInt32(value, this.objCurrentFrameCulture), item.ItemName);
                        }
                        break;

                    case "&&Menu_State&&Connect":
                        double dblConnMenuState = Convert.ToDouble(this.objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), this.objCurrentFrameCulture);
                        // Bit value 2 of the connect menu state triggers registration. The
                        // registration runs only once, while blnRecordsSequencesRegistered is
                        // false. For example, a state of 3 registers, and a state of 1 does not.
                        if (((int)dblConnMenuState & 2) == 2 && blnRecordsSequencesRegistered == false)
                        {
                            RegisterRecordsAndSequences();
                        }
                        break;

                    case "&&private&&Connect":
                        ConnectState connState = GetConnectState();
                        SetConnectionStateMenus(connState);
                        break;

                    case "&&private&&CurrentSource":
                        // The stored source is overwritten only when it differs from the incoming
                        // value.
                        if (intOldDataSource != Convert.ToInt32(value, this.objCurrentFrameCulture))
                        {
                            intOldDataSource = Convert.ToInt32(value, this.objCurrentFrameCulture);
                        }
                        break;

                    case "moduleType":
                        #region SVD -> moduleType
                        // The first notification for moduleType arrives as a shadow value. It only
                        // traces and returns, so device info, pending uploads and pending
                        // downloads wait for a real value.
                        if ((lStateInfo & (int)ItemState.STATE_SHADOW) != 0)
                        {
                            DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.INFO, "First notify of MODULETYPE");
                            return ViewResult.CONTINUE;
                        }
                        int intModuleType = Convert.ToInt32(value, this.objCurrentFrameCulture);
                        if (this.objDeviceInfo != null)
                        {
                            this.objDeviceInfo.LoadDeviceInfo(intModuleType);
                        }
                        DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.INFO, "MODULETYPE:" + intModuleType);
                        this.blnModuleTypeUpdated = true;

                        // Order matters here. The moduleType registration is dropped and the
                        // upload/download sequence is prepared before either pending request
                        // starts.
                        RegUnRegModuleType(false);
                        PrepareUploadDownloadSequence();

                        // A pending upload takes priority over a pending download. Only one of
                        // them starts per notification, and any download still pending waits for a
                        // later moduleType notify.
                        if (this.blnFullUploadRequest)
                        {
                            // Each flag is cleared before its sequence starts. A notification that
                            // re-enters during the sequence therefore cannot start it a second
                            // time.
                            this.blnFullUploadRequest = false;
                            StartSequence("upload");
                        }
                        else if (this.blnFullDownloadRequest)
                        {
                            this.blnFullDownloadRequest = false;
                            ForceSequence("download");
                        }
                        break;
                        #endregion

                    case "HART_READ_ONLY_MODE":
                        #region HART_READ_ONLY_MODE
                        // Only the value 1 means read-only mode. Every other value, including 0,
                        // selects read/write.
                        if (Convert.ToUInt32(value) == 1)
                            enmHARTReadOnlyMode = ReadOnlyMode.HARTReadOnlyMode;
                        else
                            enmHARTReadOnlyMode = ReadOnlyMode.HART7ReadWriteAndTransmitterConfigurationChangedNotSet;

                        // When read-only mode is off, the menus are left as univCmdRev last set
                        // them.
                        if (this.enmHARTReadOnlyMode == ReadOnlyMode.HARTReadOnlyMode)
                        {
                            // HSK-1263: Read Only Mode is enabled then not allowed to register DTM_MODULETYPE record type
                            RegUnRegModuleType(false);

                            // Revision 7 shows squawk and device lock and hides configuration and
                            // write protection. Every other revision shows the reverse. The same
                            // split is applied when univCmdRev is handled.
                            if (intHARTRevision == 7)
                            {
                                DisplaySquawkMenu(true);
                                DisplayConfigurationMenu(false);
                                DisplayDeviceLockMenu(true);
                                DisplayWriteprotectionkMenu(false);
                            }
                            else
                            {
                                DisplaySquawkMenu(false);
                                DisplayConfigurationMenu(true);
                                DisplayDeviceLockMenu(false);
                                DisplayWriteprotectionkMenu(true);
                            }
                        }

                        if (this.OnHARTReadOnlyModeChanged != null)
                        {
                            // HSK-1263: Call the HARTReadOnlyModeChanged event
                            HARTReadOnlyModeChanged();
                        }
                        #endregion
                        break;

                    case "softwareRevisionHART_Display":
                        string strSWVersion = value.ToString();
                        // This is a substring match, so any revision text that contains 07.02.01
                        // sets the flag.
                        if (strSWVersion.Contains("07.02.01"))
                        {
                            _boolIsSwVer721 = true;
                        }
                        else
                        {
                            _boolIsSwVer721 = false;
                        }
                        break;

                    // The universal command revision decides which response code set the reader
                    // uses. A value of 7 gives 7, and any other value gives 5. It also decides
                    // which of the paired menus are shown.
                    case "univCmdRev":
                        intHARTRevision = Convert.ToInt32(value);
                        if (intHARTRevision.Equals(7))
                        {
                            string strFile = objDlg.GetInstallationRoot + objDtgItems.FetchHelpFileName();
                            objResCodeReader = new ResponseCodesReader(strFile, this, 7);
                            DisplaySquawkMenu(true);
                            DisplayConfigurationMenu(false);
                            DisplayWriteprotectionkMenu(false);
                            DisplayDeviceLockMenu(true);
                            // Registration and deregistration must pass the same value, 10.
                            short sDPType = 10;// Let it be static 10 only as same need to be passed while deregistration
                            // The writeProtection registration happens only for HART revision 7. A
                            // failure is logged and menu setup continues.
                            GeneralCodes enumResult = this.objAppletItemManager.fncRegisterViewAtAppletItem("writeProtection", false, viewHandle, ref intViewHandle, 0, sDPType);
                            if (enumResult != GeneralCodes.OK)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD Object writeProtection");
                            }
                        }
                        else
                        {
                            string strFile = objDlg.GetInstallationRoot + objDtgItems.FetchHelpFileName();
                            objResCodeReader = new ResponseCodesReader(strFile, this, 5);
                            DisplaySquawkMenu(false);
                            DisplayDeviceLockMenu(false);
                            DisplayConfigurationMenu(true);
                            DisplayWriteprotectionkMenu(true);
                        }
                        break;

                    case "writeProtection":
                        int iWriteProtectionState = 0;
                        objDtgItems.GetItemCurrentUIntValue("writeProtection", ref iWriteProtectionState);
                        UpdateWriteLock(iWriteProtectionState);
                        break;

                    case "tag":
                        // Shadow values are not mirrored into the private copy. This prevents a
                        // preview value from overwriting the stored copy.
                        if ((lStateInfo & (int)ItemState.STATE_SHADOW) != 0)
                        {
                            break;
                        }
                        // The tag is copied in one direction at a time. The third argument is
                        // false here and true in the reverse case. The fourth argument is true for
                        // the tag pair and false for the descriptor pair.
                        CopyStringsBetweenAppletItems(this.objDtgItems.GetItemByName("tag").ItemHandle, this.objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true);
                        break;
                    case "&&private_PM&&TagName":
                        if ((lStateInfo & (int)ItemState.STATE_SHADOW) != 0)
                        {
                            break;
                        }
                        // This is the reverse copy, from the private tag back into the device tag.
                        CopyStringsBetweenAppletItems(this.objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, this.objDtgItems.GetItemByName("tag").ItemHandle, true, true);
                        break;
                    case "descriptor":
                        if ((lStateInfo & (int)ItemState.STATE_SHADOW) != 0)
                        {
                            break;
                        }
                        // The descriptor pair follows the same pattern as the tag pair, with the
                        // fourth argument set to false.
                        CopyStringsBetweenAppletItems(this.objDtgItems.GetItemByName("descriptor").ItemHandle, this.objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false);
                        break;
                    case "&&private_PM&&Descriptor":
                        if ((lStateInfo & (int)ItemState.STATE_SHADOW) != 0)
                        {
                            break;
                        }
                        CopyStringsBetweenAppletItems(this.objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, this.objDtgItems.GetItemByName("descriptor").ItemHandle, true, false);
                        break;

                    case "&&private&&CountryCode":
                        int intCcode = Convert.ToInt32(value, this.objCurrentFrameCulture);

                        // The culture is rebuilt only when the code actually changes. The code is
                        // used as a culture identifier, so every later Convert call in this method
                        // uses the new culture.
                        if (this.intCountrycode != intCcode)
                        {
                            this.intCountrycode = intCcode;
                            this.objResourceServer.SetCulture(intCountrycode);
                            // This assignment must follow the SetCulture call on the resource
                            // server, so both use the same code before the culture-changed handler
                            // runs.
                            this.objCurrentFrameCulture = new System.Globalization.CultureInfo(intCountrycode);

                            if (this.CultureChanged != null)
                                OnCultureChanged();
                        }
                        break;
                    case "&&private&&UserLevel":
                        double usrLev = Convert.ToDouble(value, this.objCurrentFrameCulture);
                        // The double is truncated before the cast, so a value such as 2.9 becomes
                        // user level 2.
                        objUserLevel = (SV4USER)(int)usrLev;
                        DebugTrace.LogError(COMPONENT_NAME, "Userlevel " + objUserLevel.ToString());
                        break;
                    case "swRevision1":
                    case "swRevision2":
                    case "swRevision3":
                        {
                            UpdateSensorRevision();
                            break;
                        }
                    default:
                        {
                            // Any item not named above is forwarded by its type. Sequences and
                            // records that cannot be found are skipped without error.
                            switch (item.ItemType)
                            {
                                case DTGSVItemType.DTGSVItem:
                                    {
                                        Helper.CurrentObjectName = item.ItemName;
                                        item.RaiseEvent(value, lStateInfo, bShadowValue);
                                    }
                                    break;
                                case DTGSVItemType.DTGSequence:
                                    {
                                        DTGSequence objSVSequence = objSequenceManager.GetSequenceByIdentifier(item.ItemName);
                                        if (objSVSequence == null)
                                        {
                                            break;
                                        }
                                        Helper.CurrentSequenceName = objSVSequence.Identifier;
                                        objSVSequence.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                                    }
                                    break;
                                case DTGSVItemType.DTGRecord:
                                    {
                                        DTGRecord objSVRecord = objRecordMgr.GetRecordByIdentifier(item.ItemName);
                                        if (objSVRecord != null)
                                        {
                                            Helper.CurrentRecordName = objSVRecord.Identifier;
                                            objSVRecord.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }

                // Only real, non-shadow changes in the connection management group update the item
                // list.
                if ((item.GroupHandle == (int)SVGroupTypes.GRP_CONNECTIONMANAGEMENT) &&
                    ((lStateInfo & (int)ItemState.STATE_SHADOW) <= 0))
                {
                    // Foreground calls notify the frame directly. Background calls only set
                    // blnFDTItemListCall, which defers the notification.
                    if ((lStateInfo & (int)ItemState.STATE_BACKGROUND_CALL) <= 0)
                    {
                        if (objFDTManagerCallback != null)
                        {
                            objFDTManagerCallback.OnItemListChanged(objEnumType);
                        }
                    }
                    else
                    {
                        this.blnFDTItemListCall = true;
                    }
                }
                return ViewResult.CONTINUE;
            }
            catch (Exception e)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, e.Message);
                return ViewResult.CONTINUE;
            }
        }

        /// <summary>
        /// Showing a menu writes its current value back to itself, which leaves it unchanged but
        /// re-raises the item. Hiding it writes 0. The unboxing cast requires the stored value to
        /// be a boxed double; any other type throws InvalidCastException, which the caller's catch
        /// traces.
        /// </summary>
        private void DisplaySquawkMenu(bool show)
        {
            double data = 0;
            if (show)
            {
                data = (double)objDtgItems.GetItemCurrentValue("&&Menu_State&&DTM_PHYSICALDEVICEIDENTIFICATION");
                objDtgItems.PutItemValue("&&Menu_State&&DTM_PHYSICALDEVICEIDENTIFICATION", data);
            }
            else
            {
                data = 0;
                objDtgItems.PutItemValue("&&Menu_State&&DTM_PHYSICALDEVICEIDENTIFICATION", data);
            }
        }

        /// <summary>
        /// This uses the same show and hide rule as DisplaySquawkMenu, applied to the configuration
        /// menu state.
        /// </summary>
        private void DisplayConfigurationMenu(bool show)
        {
            double data = 0;
            if (show)
            {
                data = (double)objDtgItems.GetItemCurrentValue("&&Menu_State&&Configuration");
                objDtgItems.PutItemValue("&&Menu_State&&Configuration", data);
            }
            else
            {
                data = 0;
                objDtgItems.PutItemValue("&&Menu_State&&Configuration", data);
            }
        }

        /// <summary>
        /// This uses the same show and hide rule, applied to the device lock menu state.
        /// </summary>
        private void DisplayDeviceLockMenu(bool show)
        {
            double data = 0;
            if (show)
            {
                data = (double)objDtgItems.GetItemCurrentValue("&&Menu_State&&DTM_DEVICELOCK");
                objDtgItems.PutItemValue("&&Menu_State&&DTM_DEVICELOCK", data);
            }
            else
            {
                data = 0;
                objDtgItems.PutItemValue("&&Menu_State&&DTM_DEVICELOCK", data);
            }
        }

        /// <summary>
        /// This uses the same show and hide rule, applied to the write protection menu state.
        /// </summary>
        private void DisplayWriteprotectionkMenu(bool show)
        {
            double data = 0;
            if (show)
            {
                data = (double)objDtgItems.GetItemCurrentValue("&&Menu_State&&DTM_WRITEPROTECTION");
                objDtgItems.PutItemValue("&&Menu_State&&DTM_WRITEPROTECTION", data);
            }
            else
            {
                data = 0;
                objDtgItems.PutItemValue("&&Menu_State&&DTM_WRITEPROTECTION", data);
            }
        }
    }
}
