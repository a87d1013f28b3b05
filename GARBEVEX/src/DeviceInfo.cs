#region Using Directives
using System;
using DRAVEVIO.DTM500.Library;
#endregion

namespace GARBEVEX
{
    /// <summary>
    /// This class holds the Device related values.
    /// It contains functions to load and update the device values to the Local Display Items.
    /// </summary>
    public class DeviceInfo : IDTGSVItems
    {

        #region Variables
        ModuleSensorType objModulType = ModuleSensorType.DIFFERENTIAL_MINDEN;
        private string strComponentName = "DRAVEVIO DTM 266 HART StartAlways View - DeviceInfo";
        private DRAVEVIO.DTM500.Library.DTGSVItems objAppItems;
        private System.Globalization.CultureInfo objCurrentFrameCulture;
        private ModuleSensorType objModuleType;
        private HartMappingEnm objPrimaryHartMapping;
        private HartMappingEnm objSecondaryHartMapping;
        private bool blnIntegrationTime;
        private SensorGroups objSensorGroup = SensorGroups.None;
        private int intSensorTypeValue;

        #endregion

        #region Properties

        /// <summary>
        ///  Returns the Module Sensor Type
        /// </summary>
        public ModuleSensorType ModuleType
        {
            get
            {
                return objModuleType;
            }
            set
            {
                objModuleType = value;
            }

        }
        /// <summary>
        /// Returns the Primary PV Mapping
        /// </summary>
        public HartMappingEnm PrimaryHartMapping
        {
            get
            {
                return objPrimaryHartMapping;
            }
            set
            {
                objPrimaryHartMapping = value;
            }
        }
        /// <summary>
        /// Returns the Secondary PV Mapping
        /// </summary>
        public HartMappingEnm SecondaryHartMapping
        {
            get
            {
                return objSecondaryHartMapping;
            }
            set
            {
                objSecondaryHartMapping = value;
            }
        }
        /// <summary>
        /// Check the Sensor Type is supporting integration time or not.It is applicable only for the piezo sensor.
        /// Returns True when Integration time is applicable for the Sensor Type.
        /// </summary>
        public bool ShowIntegrationTime
        {
            get
            {
                return blnIntegrationTime;
            }

        }
        /// <summary>
        /// Gets the Sensor Group.
        /// </summary>
        public SensorGroups SensorGroup
        {
            get
            {
                return objSensorGroup;
            }
        }
        /// <summary>
        /// Gets the Sensor Type Value.
        /// </summary>
        public int SensorTypeValue
        {
            get
            {
                return intSensorTypeValue;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of DeviceInfo
        /// </summary>
        /// <param name="svItems">DTG Items passed from SV</param>
        /// <param name="objCurrentFrameCulture">Instance of CultureInfo</param>
        public DeviceInfo(DRAVEVIO.DTM500.Library.DTGSVItems svItems, System.Globalization.CultureInfo objCurrentFrameCulture)
        {
            this.objCurrentFrameCulture = objCurrentFrameCulture;
            this.objAppItems = svItems;
        }

        #endregion

        #region Load the Device Variables
        /// <summary>
        /// Loads the all the Device related values.
        /// </summary>
        /// <param name="moduleTypeValue">module type value</param>
        public void LoadDeviceInfo(int moduleTypeValue)
        {
            try
            {
                // Codes that match no branch below, and 252, show the unknown-connection text. For
                // an unmatched code objModulType keeps its value from the previous call, or
                // DIFFERENTIAL_MINDEN if none.
                string moduleType = "ENM_PROC_CON_UNKNWN";
                intSensorTypeValue = moduleTypeValue;
                // Stored before any matching, so SensorTypeValue holds the raw code even when it
                // matches no known module type.
                if (moduleTypeValue == 160 || moduleTypeValue == 165)
                {
                    this.objModulType = ModuleSensorType.DIFFERENTIAL_LENNO;
                    moduleType = "MODULE_DIFFERENTIAL_PRESSURE";
                }
                else if (moduleTypeValue == 142
                    || moduleTypeValue == 144
                    || moduleTypeValue == 146)
                {
                    this.objModulType = ModuleSensorType.DIFFERENTIAL_MINDEN;
                    moduleType = "MODULE_DIFFERENTIAL_PRESSURE";
                }
                else if (moduleTypeValue == 151
                    || moduleTypeValue == 153
                    || moduleTypeValue == 155
                    || moduleTypeValue == 164
                    || moduleTypeValue == 169)
                {
                    this.objModulType = ModuleSensorType.ABSOLUT_PRESSURE;
                    moduleType = "MODULE_ABSOLUTE_PRESSURE";
                }
                else if (moduleTypeValue == 143
                    || moduleTypeValue == 145
                    || moduleTypeValue == 161
                    || moduleTypeValue == 166)
                {
                    this.objModulType = ModuleSensorType.ABSOLUTE_DIFFERENTIAL_PRESSURE;
                    moduleType = "MODULE_ABSOLUTE_PRESSURE";
                }
                // This starts a new if chain rather than continuing the one above. Its codes do
                // not overlap the earlier ones, so the result is the same, but a code added to
                // both chains would end up with the later assignment.
                if (moduleTypeValue == 150 || moduleTypeValue == 152
                    || moduleTypeValue == 154 || moduleTypeValue == 163 || moduleTypeValue == 168)
                {
                    this.objModulType = ModuleSensorType.GAUGE_PRESSURE;
                    moduleType = "MODULE_GAUGE_PRESSURE";
                }

                else if (moduleTypeValue == 162
                    || moduleTypeValue == 167)
                {
                    this.objModulType = ModuleSensorType.GAUGE_DIFFERENTIAL_PRESSURE;
                    moduleType = "MODULE_GAUGE_PRESSURE";
                }
                else if (moduleTypeValue == 252)
                {
                    this.objModulType = ModuleSensorType.DIFFERENTIAL_MINDEN;
                    moduleType = "ENM_PROC_CON_UNKNWN";
                }

                // Every code up to 155 counts, including codes below 142 and 0, which match no
                // module type. For example, 151 gives true and 160 gives false.
                if (moduleTypeValue <= 155)
                    blnIntegrationTime = true;
                else
                    blnIntegrationTime = false;
                
                // The two ranges do not overlap. A code outside both, such as 156 to 159 or 252,
                // does not reset objSensorGroup, so it keeps the previous group, or None on the
                // first call.
                if (moduleTypeValue >= 160 && moduleTypeValue <= 169)
                    objSensorGroup = SensorGroups.Inductive;
                if (moduleTypeValue >= 142 && moduleTypeValue <= 155)
                    objSensorGroup = SensorGroups.Piezo;

                string strModuleType = Helper.AlwaysView.LoadResString(moduleType);
                // The public ModuleType is updated only here, after the display text is resolved.
                // If an exception is thrown earlier, it keeps its old value while the other fields
                // may already have changed.
                this.objModuleType = objModulType;
                // The key must match the item registered in Register.
                objAppItems.PutItemValue("moduleTypeDisplay", strModuleType);

                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, DRAVEVIO.DTM500.Library.Severity.STARTUP, "DeviceInfo Class MODULETYPE:" + strModuleType);

            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught. Any other exception from the resource
                // lookup or PutItemValue reaches the caller.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "error in Sensor Type" + ex.Message);
            }
        }
        /// <summary>
        /// this function is a callback function used to change the mapping of PV
        /// upon change the lcd display is updated accordingly
        /// </summary>
        internal void HartMappingChanged()
        {
            // The cast unboxes, so the item must hold a boxed double. A boxed int or other type
            // throws InvalidCastException. The comparisons are exact, so any value other than 0 or
            // 1, including 0.5, gives PV_NONE.
            double dblPV = (double)objAppItems.GetItemCurrentValue("primaryValueMapping");
            if (dblPV == 0)
            {
                objPrimaryHartMapping = HartMappingEnm.PV_P_DP;
            }
            else if (dblPV == 1)
            {
                objPrimaryHartMapping = HartMappingEnm.PV_STATIC_PRESSURE;
            }
            else
            {
                objPrimaryHartMapping = HartMappingEnm.PV_NONE;
            }

            // The same 0, 1 and other-value mapping as for the primary value, applied to the
            // secondary item.
            dblPV = (double)objAppItems.GetItemCurrentValue("secondaryValueMapping");
            if (dblPV == 0)
            {
                objSecondaryHartMapping = HartMappingEnm.PV_P_DP;
            }
            else if (dblPV == 1)
            {
                objSecondaryHartMapping = HartMappingEnm.PV_STATIC_PRESSURE;
            }
            else
            {
                objSecondaryHartMapping = HartMappingEnm.PV_NONE;
            }
        }
        #endregion

        #region Function of IDTGSVItems
        public void Register()
        {
            objAppItems.Register(DataTypeId.STRING, "moduleTypeDisplay", false, DTGSVItemType.OUTPUT);           
        }

        public void UnRegister()
        {
        }
        #endregion

        #region Event Handlers
        private void moduleTypeItem_ValueChanged(object sender, DRAVEVIO.DTM500.Library.ValueChangedEventArgs e)
        {
            // Convert.ToInt32 rounds a double to the nearest integer, with halves going to the
            // even value, so 150.5 becomes 150 and 151.5 becomes 152.
            this.LoadDeviceInfo(Convert.ToInt32(e.Value));
        }
        #endregion
    }

}
