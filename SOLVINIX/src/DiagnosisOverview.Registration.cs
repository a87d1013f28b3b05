using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace SOLVINIX
{
    /// <summary>
    /// Diagnosis Overview Test Screen:
    /// Includes
    ///     Diagnosis Control Tree : Device Status Diagnosis
    ///     Simulation Control Tree: Device Status Simulation
    /// </summary>
    public sealed partial class DiagnosisOverview : UserControl, IView, IResource
    {
        #region IView Member
        /// <summary>
        /// This method is called by FDT when View is getting activated.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The result starts as KO, so any path that leaves early, including the
            // NullReferenceException handler below, reports failure to FDT unless the method
            // reaches the final assignment.
            ViewResult objResult = ViewResult.KO;
            // This accumulates registration failures. A failed registration is logged and clears
            // this flag, but the remaining items are still registered, so one missing item does
            // not stop the others. The view then reports KO at the end.
            bool blnResult = true;
            // Everything from building the item wrapper to loading both trees sits in one try
            // block. A NullReferenceException thrown by any helper called here, such as
            // ShowOverview, CheckAcess or InitSimlnDiag, therefore ends in the same handler with
            // the same KO result. The block registers 202 items: 54 group status and lock items
            // including ALARM_BELL_ENABLE, 7 command, simulation and response items, 126 condition
            // codes, and 15 counters and timers. ALARM_BELL_ENABLE is the one Register call whose
            // return value is not tested, so it alone can fail without changing blnResult. Each of
            // the other 201 clears blnResult when it fails. The handler does not reset fields
            // assigned before an exception, such as objDtgItems, objAppManager and
            // blnInitializing, so they keep whatever value they had at that point.
            try
            {
                // The item wrapper is bound to this view handle. Every Register call below, and
                // the value reads and writes, go through this instance, so it must exist before
                // any of them run.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (objDtgItems == null)
                {
                    // Returning here leaves objAppManager, the culture and the tree registrations
                    // unset. Nothing later in this method may run in that state.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.KO;
                }
                // The manager reference is stored before the trees are registered and the items
                // loaded, so code reached from the calls below can use it.
                objAppManager = clsAppletItemManager;

                //// Register DDLManager for Diagnosis View
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                // The diagnosis tree is registered with the manager before any item is registered
                // or any tree is loaded, so that InitOverviewDiag at the end works on a registered
                // tree.
                clsAppletItemManager.fncRegisterView(diagOverviewTree);

                /// Register DDLManager for Simulation View
                clsAppletItemManager.fncRegisterView(diagnosisTreeSimln);

                /// Assign Dlg
                objDlg = Dlg.GetInstance;

                // The software version is checked before ShowOverview and InitializeOverview build
                // the controls. Keep this order if those methods depend on the version outcome.
                CheckSoftwareVersion();
                /// Initialize Markup items
                ShowOverview();
                /// Initialize all controls and event handlers
                InitializeOverview();

                /// Importent Flag that we are inside Initialized Method
                blnInitializing = true;
                /// Subscribe to Language change event
                objAlwaysView.CultureChanged += objAlwaysView_CultureChanged;

                //// GET AND REGISTER ALL THE ITEMS
                strCommand199Responses = objDtgItems.FncEnumFromDdm2String("CMD_199_Response");

                //// GROUP STATUS
                objDtgItems.Register(DataTypeId.Enumerated, "ALARM_BELL_ENABLE");
                /// SOFTWARE LOCKING
                if (objDtgItems.Register(DataTypeId.Enumerated, "&&private_Fdt&&Locked") == null)
                {
                    // A lock flag that fails to register marks the view KO, but the access check
                    // further down still runs.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register PRIV_APPLETITEM_FDT_LOCKED");
                    blnResult = false;
                }
                //// ELEC INTERFACE ERROR
                if (objDtgItems.Register(DataTypeId.Integer, "ELEC_INTERF_ERROR") == null)
                {
                    // Each failure below follows the same rule: log, mark the overall result KO
                    // and carry on with the next item.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// ELEC INTERFACE ERROR Simulation
                if (objDtgItems.Register(DataTypeId.Integer, "ELEC_INTERF_ERROR_SIMULATION") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_ELEC_INTERF_ERROR_SIMULATION");
                    blnResult = false;
                }
                //// Non Volatile Memory error
                /////CR-3139:MEMBURN_ERROR changed to NON_VOL_MEMBURN_ERROR
                if (objDtgItems.Register(DataTypeId.Integer, "NON_VOL_MEMBURN_ERROR") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// UNRELIABLE OUTPUT CURRENT
                if (objDtgItems.Register(DataTypeId.Integer, "UNREL_OUT_CURR") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// DIGITAL ANALOG CONVERTER FAILURE
                if (objDtgItems.Register(DataTypeId.Integer, "DIG_ANALOG_CONV_PRO") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// WRONG DEVICE CONFIGURATION
                if (objDtgItems.Register(DataTypeId.Integer, "WRONG_DEV_CONFIG") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// SVD_SENSOR_INVALID
                if (objDtgItems.Register(DataTypeId.Integer, "SENSOR_INVALID") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// SVD_MIS_PRI_SIGNAL
                if (objDtgItems.Register(DataTypeId.Integer, "MIS_PRI_SIGNAL") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// SVD_INVALID_SENSOR
                if (objDtgItems.Register(DataTypeId.Integer, "INVALID_SENSOR") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Sensor Memory failure
                if (objDtgItems.Register(DataTypeId.Integer, "SENSOR_MEM_FAIL") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// PDP Sensor failure
                if (objDtgItems.Register(DataTypeId.Integer, "PDP_SENSOR_FAIL") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Static Pressure Sensor failure
                if (objDtgItems.Register(DataTypeId.Integer, "STATIC_PRESS_SENSOR_FAIL") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Sensor Temperature failure
                if (objDtgItems.Register(DataTypeId.Integer, "SENSOR_TEMP_FAIL") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Non Volatile Memory error in Sensor
                /////CR-3139:MEMBURN_ERROR_SENSOR changed to NON_VOL_MEM_BURN_ERROR_SENSOR
                if (objDtgItems.Register(DataTypeId.Integer, "NON_VOL_MEM_BURN_ERROR_SENSOR") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Loop Test
                if (objDtgItems.Register(DataTypeId.Integer, "LOOP_TEST") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Input simulation state
                if (objDtgItems.Register(DataTypeId.Integer, "INP_SIMLN_ACTIVE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// PDP Simulation state
                if (objDtgItems.Register(DataTypeId.Integer, "PDP_SIMLN_ACTIVE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Static Pressure
                if (objDtgItems.Register(DataTypeId.Integer, "STAT_PRESS_SIMLN_ACTIVE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// ELecTronic Temperture Simulation State
                if (objDtgItems.Register(DataTypeId.Integer, "SENS_TEMP_SIMLN_ACTIVE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// SVD_CONFIG_ERROR
                if (objDtgItems.Register(DataTypeId.Integer, "CONFIG_ERROR") == null)
                {
                    // Configuration, trend and total configuration errors are registered as
                    // integers, like the other group status flags.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_CONFIG_ERROR");
                    blnResult = false;
                }

                //// TREEELEMENT Group Status Error - TREND_CONFIG_ERROR
                if (objDtgItems.Register(DataTypeId.Integer, "TREND_CONFIG_ERROR") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// TREEELEMENT Group Status Error - TOTAL_CONFIG_ERROR
                if (objDtgItems.Register(DataTypeId.Integer, "TOTAL_CONFIG_ERROR") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// CONFIGURATION CHANGED FLAG
                if (objDtgItems.Register(DataTypeId.Integer, "CONFIG_CHANGED") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - PRESS_OVERANGE
                if (objDtgItems.Register(DataTypeId.Integer, "PRESS_OVERANGE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - PDP_OUT_LIMIT
                if (objDtgItems.Register(DataTypeId.Integer, "PDP_OUT_LIMIT") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - STATIC_PRESS_OUT_LIMIT
                if (objDtgItems.Register(DataTypeId.Integer, "STATIC_PRESS_OUT_LIMIT") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - SENS_TEMP_OUT_LIMIT
                if (objDtgItems.Register(DataTypeId.Integer, "SENS_TEMP_OUT_LIMIT") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - MAX_WORK_PRESS_EXCEED
                if (objDtgItems.Register(DataTypeId.Integer, "MAX_WORK_PRESS_EXCEED") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - ANALOG_OUT_HIGH_SATURATED
                if (objDtgItems.Register(DataTypeId.Integer, "ANALOG_OUT_HIGH_SATURATED") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - ANALOG_OUT_LOW_SATURATED
                if (objDtgItems.Register(DataTypeId.Integer, "ANALOG_OUT_LOW_SATURATED") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - ANALOG_OUT_SATURATED
                if (objDtgItems.Register(DataTypeId.Integer, "ANALOG_OUT_SATURATED") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - PRI_VAL_OUT_RANGE
                if (objDtgItems.Register(DataTypeId.Integer, "PRI_VAL_OUT_RANGE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - PRI_VAL_OUT_LOW_RANGE
                if (objDtgItems.Register(DataTypeId.Integer, "PRI_VAL_OUT_LOW_RANGE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// Status Group Warning Diag - PRI_VAL_OUT_HIGH_RANGE
                if (objDtgItems.Register(DataTypeId.Integer, "PRI_VAL_OUT_HIGH_RANGE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// SVD_PILD_OUTPUT
                if (objDtgItems.Register(DataTypeId.Integer, "PILD_OUTPUT") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                //// SVD_IMPULSE_LINES_PLUG
                if (objDtgItems.Register(DataTypeId.Integer, "IMPULSE_LINES_PLUG") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                ////SVD_IMPULSE_LINES_HIGH_PLUG
                if (objDtgItems.Register(DataTypeId.Integer, "IMPULSE_LINES_HIGH_PLUG") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                ////SVD_IMPULSE_LINES_LOW_PLUG
                if (objDtgItems.Register(DataTypeId.Integer, "IMPULSE_LINES_LOW_PLUG") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }
                ////SVD_ONE_UNDETECT_IMPULSE_LINE_PLUG
                if (objDtgItems.Register(DataTypeId.Integer, "ONE_UNDETECT_IMPULSE_LINE_PLUG") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ONE_UNDETECT_IMPULSE_LINE_PLUG");
                    blnResult = false;
                }

                //// SVD_CHANGEDOPERCOND
                if (objDtgItems.Register(DataTypeId.Integer, "CHANGED_OPER_COND") == null)
                {
                    // The changed-operating-condition, power supply and electronics temperature
                    // flags are registered as separate integer items. The tree can therefore show
                    // each one on its own instead of as one combined warning.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register CHANGED_OPER_COND");
                    blnResult = false;
                }
                //// SVD_POWER_SUPPLY_WARNING
                if (objDtgItems.Register(DataTypeId.Integer, "POWER_SUPPLY_WARNING") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register POWER_SUPPLY_WARNING");
                    blnResult = false;
                }
                //// SVD_POWER_SUPPLY_LOW
                if (objDtgItems.Register(DataTypeId.Integer, "POWER_SUPPLY_LOW") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register POWER_SUPPLY_HIGH");
                    blnResult = false;
                }
                //// SVD_POWER_SUPPLY_HIGH
                if (objDtgItems.Register(DataTypeId.Integer, "POWER_SUPPLY_HIGH") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register POWER_SUPPLY_HIGH");
                    blnResult = false;
                }
                //// SVD_ELEC_TEMP_OUT_LIMIT
                if (objDtgItems.Register(DataTypeId.Integer, "ELEC_TEMP_OUT_LIMIT") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ELEC_TEMP_OUT_LIMIT");
                    blnResult = false;
                }
                //// SVD_ELEC_TEMP_OUT_LOW_LIMIT
                if (objDtgItems.Register(DataTypeId.Integer, "ELEC_TEMP_OUT_LOW_LIMIT") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register ELEC_TEMP_OUT_LOW_LIMIT");
                    blnResult = false;
                }
                //// SVD_REPLACE_INFO
                if (objDtgItems.Register(DataTypeId.Integer, "REPLACE_INFO") == null)
                {
                    // The replacement items are registered next to one another, and each can fail
                    // on its own without affecting the rest.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register REPLACE_INFO");
                    blnResult = false;
                }
                //// SVD_REPLACE_REQ_BOTH_DIRECTION_VALID
                if (objDtgItems.Register(DataTypeId.Integer, "REPLACE_REQ_BOTH_DIRECTION_VALID") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register REPLACE_REQ_BOTH_DIRECTION_VALID");
                    blnResult = false;
                }
                //// SVD_REPLACE_REQ_FE_CB_NOT_APPLICABLE
                if (objDtgItems.Register(DataTypeId.Integer, "REPLACE_REQ_FE_CB_NOT_APPLICABLE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register REPLACE_REQ_FE_CB_NOT_APPLICABLE");
                    blnResult = false;
                }
                //// SVD_REPLACE_ENABLED_FE_CB_NOT_APPLICABLE
                if (objDtgItems.Register(DataTypeId.Integer, "REPLACE_ENABLED_FE_CB_NOT_APPLICABLE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register REPLACE_ENABLED_FE_CB_NOT_APPLICABLE");
                    blnResult = false;
                }
                //// SVD_MEM_FAIL
                if (objDtgItems.Register(DataTypeId.Integer, "MEM_FAILURE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_MEM_FAIL");
                    blnResult = false;
                }
                //// SVD_OUT_READBACK_FAILURE
                if (objDtgItems.Register(DataTypeId.Integer, "OUT_READBACK_FAILURE") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_OUT_READBACK_FAILURE");
                    blnResult = false;
                }
                //// SVD_ELEC_TEMP_OUT_HIGH_LIMIT
                if (objDtgItems.Register(DataTypeId.Integer, "ELEC_TEMP_OUT_HIGH_LIMIT") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_ELEC_TEMP_OUT_HIGH_LIMIT");
                    blnResult = false;
                }
                
                /// FOR EXCEPTION CHECK OR DEVICE TIMEOUT
                if (objDtgItems.Register(DataTypeId.Array, "&&Record_Response&&HART_CMD_048_R", false, DTGSVItemType.Global) == null)
                {
                    // This command response is registered as a Global array with the boolean
                    // argument false, unlike the instance-scoped device status array. It is the
                    // item checked for device exceptions or timeouts.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT HART_CMD_48_DIAGNOSIS");
                    blnResult = false;
                }
                /// FOR SIMULATION
                if (objDtgItems.Register(DataTypeId.Array, "diagnosisSimulationWrite") == null)
                {
                    // The simulation write array is registered with the default arguments; nothing
                    // here polls it.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECTdiagnosisSimulationWrite");
                    blnResult = false;
                }
                /// This SVD Poll all Fifteen Bytes only when Simulation Status is In Progress
                if (objDtgItems.Register(DataTypeId.Array, "diagnosisDeviceStatus", true, 0, 10, DTGSVItemType.Instance) == null)
                {
                    // The device status array is registered as an Instance item, with polling
                    // enabled and the extra arguments 0 and 10. Its own comment says it is polled
                    // only while a simulation is in progress.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECTdiagnosisDeviceStatus");
                    blnResult = false;
                }
                // The simulation status is registered with polling enabled. It must be registered
                // before the read on the next step, because that read uses the same item name.
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisSimulationStatus", true) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_DIAG_SIMUL_STATUS");
                    // A failure here only clears blnResult. The read on the next step still runs
                    // with the same item name.
                    blnResult = false;
                }

                // The first simulation status is read right after registration and parsed with the
                // frame culture. Convert.ToInt32 turns a null object into 0. A value that cannot
                // be parsed throws a FormatException or OverflowException, and the handler at the
                // end of this method does not catch these, so they reach the caller.
                intSimulationStatus = Convert.ToInt32(this.objDtgItems.GetItemCurrentValue("diagnosisSimulationStatus"), this.objAlwaysView.CurrentFrameCulture);

                /// This SVD Will be written by HMI to start and stop simulation
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisSimulationStatusWrite") == null)
                {
                    // The status write item is separate from the polled status read above. Writing
                    // it starts or stops a simulation without overwriting the value being polled.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_DIAG_SIMUL_STATUS_W");
                    blnResult = false;
                }

                /// DIAGNOSIS COMMAND 202/203 RESPONSE -These are used incase DTM cannot read
                ///  DIAGNOSIS COMMAND 202 RESPONSE SVD
                if (objDtgItems.Register(DataTypeId.Array, "&&Record_Response&&HART_CMD_202_R", false, DTGSVItemType.Global) == null)
                {
                    // The 202 and 203 responses are Global arrays, like the 048 response. They act
                    // as a fallback source when the DTM cannot read the values directly.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT SVD_DIAG_REC_202_RESP");
                    blnResult = false;
                }
                /// DIAGNOSIS COMMAND 203 RESPONSE SVD
                if (objDtgItems.Register(DataTypeId.Array, "&&Record_Response&&HART_CMD_203_W", false, DTGSVItemType.Global) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT SVD_DIAG_REC_203_RESP");
                    blnResult = false;
                }
                /// Condition Code ,Alaram Counter And Timers are Varialbles used to 
                /// fill in Code Sheet in DMSD Pointer
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_30") == null)
                {
                    // Condition code items are named
                    // diagnosisConditionDetailsCodes_<index>_<group>. Each group registers indices
                    // 0 through 13, which is 14 items. This first block covers group 30.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                // Within a group, indices are registered in ascending order from 0 to 13. The
                // groups themselves are not in numeric order: 30, 35, 34, 38, 36, 41, 16, 37, 42.
                // A new group can go anywhere in this run, as long as it brings all 14 indices.
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_30") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_35") == null)
                {
                    // Group 35, indices 0 to 13. The log text names only the index, so the same
                    // message appears once for each group.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_35") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_34") == null)
                {
                    // Group 34, indices 0 to 13.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_34") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_38") == null)
                {
                    // Group 38, indices 0 to 13.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_38") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_36") == null)
                {
                    // Group 36, indices 0 to 13.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_36") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_41") == null)
                {
                    // Group 41, indices 0 to 13.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_41") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_16") == null)
                {
                    // Group 16, indices 0 to 13.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_16") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_37") == null)
                {
                    // Group 37, indices 0 to 13.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_37") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_0_42") == null)
                {
                    // Group 42, indices 0 to 13. That gives nine groups of 14, so 126 condition
                    // code items in total. A new group needs all 14 indices to keep the same
                    // shape.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_1_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_2_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_3_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_4_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_5_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_6_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_7_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_8_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_9_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_10_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_11_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_12_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsCodes_13_42") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
                    blnResult = false;
                }
                /// Counter and Timers
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmCounter_4") == null)
                {
                    // Counters and timers come in sets of five items per suffix: alarm counter,
                    // alarm time in days and msec, and last alarm timestamp in days and msec. This
                    // first set uses suffix 4.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmCounter");
                    blnResult = false;
                }
                // Each duration is split into a Day item and a Msec item, registered as two
                // separate integers. Both parts are needed to get the whole value.
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmTimeCounterDay_4") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmTimeCounterDay");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmTimeCounterMsec_4") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmTimeCounterMsec");
                    blnResult = false;
                }
                // The last-alarm timestamp is split into Day and Msec items in the same way as the
                // alarm time counter.
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsTimeStampLastAlarmDay_4") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsTimeStampLastAlarmDay");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsTimeStampLastAlarmMsec_4") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsTimeStampLastAlarmMsec");
                    blnResult = false;
                }
                // Suffix 5 set, registered in the same five-item order as suffix 4.
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmCounter_5") == null)
                {
                    // The log text for the counters and timers carries no suffix, so suffixes 4, 5
                    // and 6 write identical messages on failure. Three suffixes of five items each
                    // make 15 registrations.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmCounter");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmTimeCounterDay_5") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmTimeCounterDay");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmTimeCounterMsec_5") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmTimeCounterMsec");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsTimeStampLastAlarmDay_5") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsTimeStampLastAlarmDay");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsTimeStampLastAlarmMsec_5") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsTimeStampLastAlarmMsec");
                    blnResult = false;
                }
                // Suffix 6 set, registered in the same five-item order.
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmCounter_6") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmCounter");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmTimeCounterDay_6") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmTimeCounterDay");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsAlarmTimeCounterMsec_6") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsAlarmTimeCounterMsec");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsTimeStampLastAlarmDay_6") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsTimeStampLastAlarmDay");
                    blnResult = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "diagnosisConditionDetailsTimeStampLastAlarmMsec_6") == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECT diagnosisConditionDetailsTimeStampLastAlarmMsec");
                    // This is the last registration. CheckAcess runs after it, so the lock flag
                    // and every other item are already registered when access is checked.
                    blnResult = false;
                }

                /// If software locking is set then disable all the button in diag and sumlated controls.
                CheckAcess();

                // The diagnosis status is reset to NotAvailable after access is checked and before
                // either tree loads. This way a previous status is not shown while the trees are
                // filled.
                objDtgItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NotAvailable);
                // The diagnosis tree loads first and the simulation tree second. Both run after
                // every item above is registered, so the trees can read any of them.
                InitOverviewDiag();
                // The simulation tree loads after intSimulationStatus was read above, so it starts
                // from the device's current simulation state.
                InitSimlnDiag();
                // The flag is cleared only on the normal path. Handlers that check it, such as the
                // culture change handler subscribed above, treat changes made during loading as
                // part of initialization.
                blnInitializing = false;
                // Once the trees have loaded, the result depends on registration alone: one failed
                // Register gives KO, even though the view is fully built.
                if (blnResult)
                    objResult = ViewResult.OK;
                else
                    objResult = ViewResult.KO;
                // This is the only return that can give OK. The other exits are the KO return
                // after the null check, the KO return in the handler, and an exception of another
                // type reaching the caller, which returns no ViewResult at all.
                return objResult;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here. It is logged with its stack trace,
                // and objResult is still KO at this point. Any other exception type propagates to
                // FDT.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagOverview:" + ex.Message);
                // The message and the stack trace are written as two separate entries under the
                // same component name, so they are matched in the log only by their order.
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                // Returning from here skips the assignment of the OK result, so an interrupted
                // initialization is always reported as KO.
                return objResult;
            }
        }
        #endregion
    }
}
