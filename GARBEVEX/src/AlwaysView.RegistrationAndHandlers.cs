using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using System.Diagnostics;

namespace GARBEVEX
{
    /// <summary>
    /// This class is the default Always View. This class displays the device's TAG-DATE-DESC in display box at the top of
    /// the DTM and provides basic function to get refresh button activated.
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region IView Members

        /// <summary>
        /// This method sets the applet item manager reference in
        /// the IView class
        /// </summary>
        /// <param name="lViewHandle">Handle of the current view</param>
        /// <param name="clsAppletItemManager">Applet Item Manager Handle</param>
        /// <returns>Status of method execution</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Creates the item wrapper before anything else, because every manager built below
                // and every Register call depends on it.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objAppletItemManager = clsAppletItemManager;
                //Check if the view handle is a valid
                if (objDtgItems == null)
                {
                    return ViewResult.eResultFail;
                }

                // The sequence, menu and record managers all share the same item wrapper, so they
                // must be created after it and never before.
                objSequenceManager = new DTGSequenceManager(objDtgItems);
                objMenuManager = new DTGMenuManager(objDtgItems);
                objRecordMgr = new DTGRecordManager(objDtgItems);

                // Publishes this instance through Helper so other components can reach the Always
                // View; this happens before registration so later callbacks already find it.
                Helper.AlwaysView = this;
                viewHandle = lViewHandle;

                // Menus are registered before the menu state items below.
                RegisterMenus();


                #region Register SVD items
                // Each Register call returns null on failure. A failure is only logged and
                // registration continues, so one missing item never stops the view from being set
                // up.
                if (objDtgItems.Register(DataTypeId.dtString, "&&private&&Connect", false, DTGSVItemType.dtgSVItemType_Consistent) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item connect");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "&&private&&UserLevel", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item user level");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "deviceSerialNumber_2", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register deviceSerialNumber_2");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "deviceSerialNumber_3", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register deviceSerialNumber_3");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "deviceSerialNumber_4", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register deviceSerialNumber_4");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "deviceSerialNumber_5", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register deviceSerialNumber_5");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "deviceSerialNumber_6", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register deviceSerialNumber_6");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "trasducerId_3", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register trasducerId_3");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "trasducerId_4", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register trasducerId_4");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "trasducerId_5", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register trasducerId_5");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "trasducerId_6", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register trasducerId_6");
                }


                if (objDtgItems.Register(DataTypeId.dtShort, "FinalAssyNo_Display", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register FinalAssyNo_Display");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "swRevision1", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register swRevision1");
                }
                if (objDtgItems.Register(DataTypeId.dtString, "swRevision2", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register swRevision2");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "swRevision3", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register swRevision3");
                }

                if (objDtgItems.Register(DataTypeId.dtShort, "swRevision_Display", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register swRevision_Display");
                }

                // The return value is not checked here, so a failed registration of this item goes
                // unlogged.
                objDtgItems.Register(DataTypeId.dtString, "HART_READ_ONLY_MODE", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);

                //Register Always view menu state items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&Connect", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateConnect");
                }

                //Register Always view menu state items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&DTM_OEM_MENU", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateOEM");
                }

                //Register Always view menu state items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&Configuration", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateConfiguration");
                }

                //Register Always view menu state items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&Calibration", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateCalibration");
                }

                //Register Always view menu state items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&Simulation", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateSimulation");
                }

                //Register Always view menu state items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&EasySetUp", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateEasySetup");
                }

                //Register Always view menu state items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&Reset", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateReset");
                }

                //Register Always view menu state items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&DTM_WRITEPROTECTION", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuState Write protection");
                }

                //Register Always view Menu State items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&RESPONSE_PREAMBLE", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuState Response preamble");
                }

                //Register Always view Menu State items
                if (objDtgItems.Register(DataTypeId.dtString, "&&Menu_State&&DTM_PHYSICALDEVICEIDENTIFICATION", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuState Squawk");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "&&private&&CurrentSource", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item current source");
                }
                // Reads the stored data source right after registering it, so the value from the
                // last session becomes the starting point for detecting a change of source.
                intOldDataSource = Convert.ToInt32(objDtgItems.GetItemCurrentValue("&&private&&CurrentSource"), objCurrentFrameCulture);

                objDtgItems.Register(DataTypeId.dtShort, "&&private&&PRINT_FILE", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);

                //Register SVD items for HART common commands
                objHardwareRevHART = objDtgItems.Register(DataTypeId.dtString, "hardwareRevisionHART", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                // The handler is attached without a null check. A failed registration throws
                // NullReferenceException, which the catch below turns into eResultFail.
                objHardwareRevHART.ValueChanged += new EventHandler<ValueChangedEventArgs>(HardwareRevHART_ValueChanged);

                objSoftwareRevHART = objDtgItems.Register(DataTypeId.dtString, "softwareRevisionHART", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                objSoftwareRevHART.ValueChanged += new EventHandler<ValueChangedEventArgs>(SoftwareRevHART_ValueChanged);

                objHartMappingPV = objDtgItems.Register(DataTypeId.dtString, "primaryValueMapping", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                objHartMappingPV.ValueChanged += new EventHandler<ValueChangedEventArgs>(HartMappingPV_ValueChanged);

                // The same field is reused for the secondary mapping, so after this line it holds
                // the secondary item. Both items share one handler, so a change to either mapping
                // reaches the device info.
                objHartMappingPV = objDtgItems.Register(DataTypeId.dtString, "secondaryValueMapping", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                objHartMappingPV.ValueChanged += new EventHandler<ValueChangedEventArgs>(HartMappingPV_ValueChanged);

                // Easy setup is always registered fresh, while upload and download below are
                // registered only when no sequence with that identifier exists yet. In that case
                // no state handler is attached here to the existing sequence.
                objEasySetupSequence = objSequenceManager.RegisterSequence("Easysetup_Upload", 0);
                objEasySetupSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(EasySetupSequence_SequenceStateChanged);


                // Looking up the sequence first avoids registering "upload" twice when another
                // view has already created it.
                objUploadSeq = objSequenceManager.GetSequenceByIdentifier("upload");
                if (objUploadSeq == null)
                {
                    objUploadSeq = objSequenceManager.RegisterSequence("upload", 0);
                    objUploadSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(uploadSeq_SequenceStateChanged);
                }

                objDownloadSeq = objSequenceManager.GetSequenceByIdentifier("download");
                if (objDownloadSeq == null)
                {
                    objDownloadSeq = objSequenceManager.RegisterSequence("download", 0);
                    objDownloadSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownloadSeq_SequenceStateChanged);
                }

                //Register the tag and descriptor items.
                if (objDtgItems.Register(DataTypeId.dtAscii, "tag", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM");
                }

                if (objDtgItems.Register(DataTypeId.dtShort, "&&private_PM&&TagName", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for Frame");
                }
                if (objDtgItems.Register(DataTypeId.dtString, "univCmdRev", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object univCmdRev");
                }

                if (objDtgItems.Register(DataTypeId.dtShort, "&&private_PM&&Descriptor", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for Frame");
                }
                if (objDtgItems.Register(DataTypeId.dtAscii, "descriptor", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM");
                }

                // Display items hold formatted text derived from the raw HART items registered
                // above, for example the dotted software revision written by
                // UpdateSoftwareRevision.
                objHardwareRevDisplay = objDtgItems.Register(DataTypeId.dtShort, "hardwareRevisionHART_Display", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);

                objSoftwareRevDisplay = objDtgItems.Register(DataTypeId.dtShort, "softwareRevisionHART_Display", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);


                objDeviceSerialNumber0 = objDtgItems.Register(DataTypeId.dtString, "deviceSerialNumber_0", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                objDeviceSerialNumber1 = objDtgItems.Register(DataTypeId.dtString, "deviceSerialNumber_1", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);

                _objSensorSerialNumber0 = objDtgItems.Register(DataTypeId.dtString, "trasducerId_1", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                _objSensorSerialNumber1 = objDtgItems.Register(DataTypeId.dtString, "trasducerId_2", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);

                objMfrId = objDtgItems.Register(DataTypeId.dtString, "mfrId", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                objMfrDeviceType = objDtgItems.Register(DataTypeId.dtString, "mfrDeviceType", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                
                objDeviceID = objDtgItems.Register(DataTypeId.dtShort, "DEVICE_ID", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                objDeviceSerialNumberDisplay = objDtgItems.Register(DataTypeId.dtShort, "DEVICESERIAL_NUMBER", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                _objSensorSerialNumberDisplay = objDtgItems.Register(DataTypeId.dtShort, "sensorSerialNumber", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2);




                objDeviceSerialNumber = objDtgItems.Register(DataTypeId.dtString, "deviceSerialNumber", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                _objSensorSerialNumber = objDtgItems.Register(DataTypeId.dtString, "trasducerId_0", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);

                if (objDtgItems.Register(DataTypeId.dtString, "DEVICE_PROFILE_CODE", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to RegisterDEVICE_PROFILE_CODE");
                }

                if (objDtgItems.Register(DataTypeId.dtString, "&&private&&CountryCode", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item country code");
                }
                //Register IsDeviceDatasourceSet applet item
                if (objDtgItems.Register(DataTypeId.dtBoolean, "IsDeviceDatasourceSet", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register IsDeviceDatasourceSet applet item");
                }

                //Register communication active item
                if (objDtgItems.Register(DataTypeId.dtBoolean, "&&private&&CommunicationActive", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register PRIV_APPLETITEM_COMMUNICATION_ACTIVE");
                }

                objWriteProtection = objDtgItems.Register(DataTypeId.dtString, "writeProtection", true, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                // Each change of the write protection flag is copied to the display item in
                // writeProtection_ValueChanged.
                objWriteProtection.ValueChanged += new EventHandler<ValueChangedEventArgs>(writeProtection_ValueChanged);

                objSwriteProtection = objDtgItems.Register(DataTypeId.dtString, "swWriteProtection", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);
                objSwriteProtection.ValueChanged += new EventHandler<ValueChangedEventArgs>(swriteProtection_ValueChanged);

                objWriteProtectionDisplay = objDtgItems.Register(DataTypeId.dtString, "writeProtectionDisplay", false, DTGSVItemType.dtgSVItemType_Nonvolatile_2);


                Helper.FDTManagerCallback = objFDTManagerCallback;
                // The help file path serves both the response code reader and the business rules
                // reader, so both read from the same installation file.
                string path = objDlg.GetInstallationRoot + objDtgItems.FetchHelpFileName();
                objResCodeReader = new ResponseCodesReader(path, this, 5);
                new BusinessRulesReader(path);

                #endregion

                // Components are created only after every item and sequence exists, because they
                // may look those items up.
                CreateComponents();
                return ViewResult.eResultSuccess;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "SVD objects registration failed");
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return ViewResult.eResultFail;
            }

        }

        /// <summary>
        /// This method reports success; the Always View has nothing to show here.
        /// </summary>
        /// <returns>Status of method execution</returns>
        ViewResult IView.Show()
        {
            return ViewResult.eResultSuccess;   
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles upload state changes in two passes. The first IDLE after READ_ACTIVE runs
        /// Adjust, and a later IDLE with blnAdjustComplete set does the post-upload work.
        /// </summary>
        private void uploadSeq_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQUENCE_READ_ACTIVE:
                        {
                            // Marks the read as started by this sequence, so an IDLE that arrives
                            // without a preceding read does not trigger Adjust.
                            blnUploadReadActive = true;
                            break;
                        }
                        
                    case Sequence.SEQUENCE_IDLE:
                        {
                            //If upload active is false, it means the upload is not initated by user through context menu.
                            //so do not do any processing in this else case activities

                            if (blnUploadReadActive && !blnUploadAdjust)
                            {
                                //Set Adjust Complete preventing duplicate Adjust calls
                                blnAdjustComplete = true;
                                // blnUploadAdjust guards against re-entry. Adjust can raise
                                // another IDLE synchronously, and while the flag is set that IDLE
                                // skips this branch.
                                blnUploadAdjust = true;
                                objUploadSeq.Adjust();
                                blnUploadAdjust = false;
                                blnUploadReadActive = false;
                            }
                            else if (blnAdjustComplete)
                            {

                                // Logged at error level so it appears in the trace whatever the
                                // log filter is set to.
                                DebugTrace.LogError(COMPONENT_NAME, "ready state for UPLOAD");

                                // The FDT item list is refreshed before subscribers are notified,
                                // so they see the uploaded values.
                                CallFDTItemListChanged();

                              
                                if (OnUploadCompleted != null)
                                {
                                    OnUploadCompleted(this, new CustomEventArgs());
                                }
                                //Refresh device information after upload
                                RefreshDeviceInfo();

                                //Adjust process of unit convesion need to happen now, because we need the upcoming process in main DTG View
                                //Take it as upload process
                                if (objUnitConversion != null)
                                {
                                    // Unit conversion is recomputed after the upload with the
                                    // newly uploaded units, and the false arguments pass the call
                                    // through as an upload rather than a user edit.
                                    objUnitConversion.OnStaticPressureScaleInUnitChanged(objDtgItems.GetItemCurrentValue("staticPressureScaleIn_unit"), false, false);
                                }

                                if (objEasySetupCalculate != null)
                                {
                                    objEasySetupCalculate.OnPDPScaleInUnitChanged(objDtgItems.GetItemCurrentValue("pdpScaleIn_unit"), false, false);
                                }

                                SendCallBack();
                            }
                            
                            break;
                        }

                    default:
                        {
                            // Any state other than the cases above aborts the upload. The IDLE
                            // check can never fail here, because IDLE has its own case.
                            if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (objUploadSeq != null))
                            {
                                objUploadSeq.DOAction(Sequence.SEQUENCE_ABORT);
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Any exception during a non-idle state aborts the sequence, so it is not left
                // hanging part way through.
                if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (objUploadSeq != null))
                {
                    objUploadSeq.DOAction(Sequence.SEQUENCE_ABORT);
                }
            }
        }

        void objDownloadSeq_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQUENCE_ABORT:
                        {
                            // Answers an abort state by confirming the abort to the sequence.
                            objDownloadSeq.DOAction(Sequence.SEQUENCE_ABORT);
                        }
                        break;

                    case Sequence.SEQUENCE_WRITE_ACTIVE:
                        {
                            blnDownloadWriteActive = true;
                        }
                        break;

                    case Sequence.SEQUENCE_IDLE:
                        {
                            if (blnDownloadWriteActive)
                            {
                                blnDownloadWriteActive = false;
                            }

                            // The callback is always sent on IDLE, whether or not a write was
                            // active.
                            SendCallBack();
                        }
                        break;

                    default:
                        {
                            if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (objDownloadSeq != null))
                            {
                                objDownloadSeq.DOAction(Sequence.SEQUENCE_ABORT);
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (objDownloadSeq != null))
                {
                    objDownloadSeq.DOAction(Sequence.SEQUENCE_ABORT);
                }
            }
        }

        /// <summary>
        /// Relays the abort to this view's subscribers unchanged, so they see the original sender.
        /// </summary>
        void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            //Forward the abort sequence event to the subscribers of this view
            //with the same sender and event argument
            if (OnAbortSequence != null)
            {
                OnAbortSequence(sender, e);
            }
        }

        /// <summary>
        /// This method refreshes the FDT item list when the sequence manager requests it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void seqMgr_OnFDTManagerCallback(object sender, CustomEventArgs e)
        {
            CallFDTItemListChanged();
        }

        /// <summary>
        /// This method writes the write protect flag in master memory via dtg extended.
        /// </summary>
        private void writeProtection_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Copies the raw flag value into the display item, and does nothing if either item
            // failed to register.
            if (objWriteProtection != null && objWriteProtectionDisplay != null)
            {
                //write the write protection flag in the memory for dtg extended.
                objDtgItems.PutItemValue(objWriteProtectionDisplay.ItemName, e.Value);
            }
            
        }
        private void swriteProtection_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            UpdateWriteLock(e.Value);
        }

        /// <summary>
        /// Uses the same two-pass IDLE scheme as the upload, with its own re-entry flag
        /// blnAdjustUploadActive. That flag is shared with the connect sequence handler.
        /// </summary>
        private void EasySetupSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQUENCE_ABOUT_TO_ABORT:
                        {
                            // ABOUT_TO_ABORT is turned into a real abort right away.
                            objEasySetupSequence.DOAction(Sequence.SEQUENCE_ABORT);
                            break;
                        }
                    case Sequence.SEQUENCE_READ_ACTIVE:
                        {
                            blnEasySetup = true;
                            break;
                        }
                    case Sequence.SEQUENCE_IDLE:
                        {
                            if (blnEasySetup && !blnAdjustUploadActive)
                            {
                                // blnAdjustComplete is shared with the upload and connect
                                // handlers, so setting it here also affects how their next IDLE is
                                // handled.
                                blnAdjustComplete = true;
                                blnAdjustUploadActive = true;
                                objEasySetupSequence.Adjust();
                                blnAdjustUploadActive = false;
                                blnEasySetup = false;
                            }
                            else if (blnAdjustComplete)
                            {
                                //Reset the Adjustment complete so that the next time easy setup is clicked, adjustment for easy setup is done
                                blnAdjustComplete = false;
                                
                                CallFDTItemListChanged();
                                if (objEasySetupCalculate != null)
                                {
                                    objEasySetupCalculate.OnPDPScaleInUnitChanged(objDtgItems.GetItemCurrentValue("pdpScaleIn_unit"), false, false);
                                }
                                
                                // Sensor polarity is checked again after easy setup, because the
                                // setup may have changed values it depends on.
                                CheckSensorPolarity();
                            }
                            break;
                        }

                    default:
                        {
                            if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (objEasySetupSequence != null))
                            {
                                objEasySetupSequence.DOAction(Sequence.SEQUENCE_ABORT);
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (objEasySetupSequence != null))
                {
                    objEasySetupSequence.DOAction(Sequence.SEQUENCE_ABORT);
                }
            }


        }

        /// <summary>
        /// This method responds to Software revision change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SoftwareRevHART_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                UpdateSoftwareRevision(e.Value);
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is logged. Format or overflow errors from the
                // conversion reach the event source.
                DebugTrace.LogError(COMPONENT_NAME, "Error occured in " + objSoftwareRevHART.ItemName + ex.Message);
            }

        }

        /// <summary>
        /// Turns a packed integer revision into "MM.mm.bb", using two decimal digits per byte. For
        /// example, 0x010203 gives hex "10203", which is padded to "010203" and becomes 01, 02, 03,
        /// giving "01.02.03".
        /// </summary>
        private void UpdateSoftwareRevision(object value)
        {
            if (objSoftwareRevHART != null && objSoftwareRevDisplay != null)
            {
                // Converts the value to hex text, so each byte becomes exactly two hex digits once
                // the string is padded to six.
                string strSoftwareVersion = Convert.ToString(Convert.ToInt32(value, objCurrentFrameCulture), 16);
                // Pads to six digits so the Substring calls below always find three byte pairs. A
                // value above 0xFFFFFF produces more than six digits, and its extra high digits
                // shift the pairs.
                strSoftwareVersion = strSoftwareVersion.PadLeft(6, '0');
                string majorVersion = strSoftwareVersion.Substring(0, 2);
                string minorVersion = strSoftwareVersion.Substring(2, 2);
                string buildVersion = strSoftwareVersion.Substring(4, 2);

                // Each pair is converted back to decimal and padded to two digits. A byte of 0x0A
                // becomes "10", and bytes up to 99 keep the fixed width.
                majorVersion = (Convert.ToInt32(majorVersion, 16)).ToString(objCurrentFrameCulture).PadLeft(2, '0');
                minorVersion = (Convert.ToInt32(minorVersion, 16)).ToString(objCurrentFrameCulture).PadLeft(2, '0');
                buildVersion = (Convert.ToInt32(buildVersion, 16)).ToString(objCurrentFrameCulture).PadLeft(2, '0');
                // The minor and build numbers are kept as integers for version-dependent logic
                // elsewhere in the class.
                intMinorSoftVersion = Convert.ToInt32(minorVersion);
                intBuildSoftVersion = Convert.ToInt32(buildVersion);

                strSoftwareVersion = majorVersion + minorVersion + buildVersion;
                // The second dot goes in at index 5, because the first dot has already moved the
                // digits one place right. "010203" becomes "01.0203" and then "01.02.03".
                strSoftwareVersion = strSoftwareVersion.Insert(2, ".").Insert(5, ("."));
                strSoftwareRevision = strSoftwareVersion;
                GeneralCodes status = objDtgItems.PutItemValue(objSoftwareRevDisplay.ItemName, strSoftwareVersion);
                if (status != GeneralCodes.dtgOk)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Error occured in Putting " + objSoftwareRevDisplay.ItemName + " Ret Val " + status);
                }
            }

        }


        private void HartMappingPV_ValueChanged(object value, ValueChangedEventArgs e)
        {
            if (objDeviceInfo != null)
            {
                objDeviceInfo.HartMappingChanged();
            }
        }

        private void ModuleType_ValueChanged(object value, ValueChangedEventArgs e)
        {
        }
        /// <summary>
        /// Handles the connect (get device info) sequence with the same two-pass IDLE scheme as the
        /// upload, sharing blnAdjustUploadActive and blnAdjustComplete with easy setup.
        /// </summary>
        private void getDeviceInfo_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQUENCE_READ_ACTIVE:
                        {
                            blnUploadActive = true;
                            break;
                        }
                        
                    case Sequence.SEQUENCE_IDLE:
                        {
                            //If upload active is false, it means the upload is not initated by user through context menu.
                            //so do not do any processing in this else case activities

                            if (blnUploadActive && !blnAdjustUploadActive)
                            {
                                //Set Adjust Complete preventing duplicate Adjust calls
                                blnAdjustComplete = true;
                                blnAdjustUploadActive = true;
                                objGetDeviceInfo.Adjust();
                                blnAdjustUploadActive = false;
                                blnUploadActive = false;
                            }
                            else if (blnAdjustComplete)
                            {

                                DebugTrace.LogError(COMPONENT_NAME, "ready state for ONCONNECT");
                                // Device info is refreshed first so that the polarity check and
                                // the record pruning below use the connected device's module type.
                                RefreshDeviceInfo();
                                blnAdjustComplete = false;
                                // Code to call the fdt manager after connect sequnece is done
                                CallFDTItemListChanged();
                                //Connect sequence is just an upload happens
                                if (OnUploadCompleted != null)
                                {
                                    OnUploadCompleted(this, new CustomEventArgs());
                                }
                                CheckSensorPolarity();
                                // Pruning runs only after connect, once the module type and
                                // polarity are known. Before the first connect, upload and
                                // download keep every record.
                                PrepareUploadDownloadSequence();
                                // Clears the current sequence name so later handlers no longer
                                // treat a connect as running.
                                Helper.CurrentSequenceName = "";
                            }
                            break;
                        }

                    default:
                        {
                            if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (objGetDeviceInfo != null))
                            {
                                objGetDeviceInfo.DOAction(Sequence.SEQUENCE_ABORT);
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (objGetDeviceInfo != null))
                {
                    objGetDeviceInfo.DOAction(Sequence.SEQUENCE_ABORT);
                }
            }
        }

        #endregion


        /// <summary>
        /// Removes records the connected sensor does not support from both the upload and the
        /// download sequence, so the two stay in step. It returns early with no effect before
        /// device info exists.
        /// </summary>
        private void PrepareUploadDownloadSequence()
        {
            if (objDeviceInfo == null)
            {
                return;
            }

            ModuleSensorType objModuleType = (ModuleSensorType)objDeviceInfo.ModuleType;

            ISequence objIDTMSequence = objAppletItemManager.GetISequenceInstance;

            //Remove the polynomial coefficients in case of non-supported sensor.
            List<string> clsModuleSpecificTrueCommands = new List<string>();
            // The records that follow are kept only for DIFFERENTIAL_MINDEN and are removed for
            // every other module type.
            if (objModuleType != ModuleSensorType.DIFFERENTIAL_MINDEN)
            {
                //Remove API5LElasticity
                clsModuleSpecificTrueCommands.Add("HART_CMD_146_R_CMD_147_W");
                clsModuleSpecificTrueCommands.Add("HART_CMD_148_R_CMD_149_W");
            }

            // These records are removed for gauge, gauge differential, absolute differential and
            // illegal sensor types.
            if (objModuleType == ModuleSensorType.GAUGE_DIFFERENTIAL_PRESSURE || objModuleType == ModuleSensorType.GAUGE_PRESSURE || objModuleType == ModuleSensorType.ABSOLUTE_DIFFERENTIAL_PRESSURE || objModuleType == ModuleSensorType.ILLEGAL_SENSOR)
            {
                clsModuleSpecificTrueCommands.Add("HART_CMD_157R_CMD_158W");
                clsModuleSpecificTrueCommands.Add("HART_CMD_159R_CMD_160W");
            }

            // The polarity record stays only when blnSensorPolarity is set, which
            // CheckSensorPolarity updates before this runs on connect.
            if (!blnSensorPolarity)
            {
                clsModuleSpecificTrueCommands.Add("HART_CMD_242_R_243_W");
            }



            // The same list goes to both sequences, so no record is read on upload that is not
            // also written on download. An empty list leaves both unchanged.
            objIDTMSequence.RemoveRecordsOfSequence("upload", clsModuleSpecificTrueCommands);
            objIDTMSequence.RemoveRecordsOfSequence("download", clsModuleSpecificTrueCommands);
        }


    }
}
