namespace GARBEVEX
{
    using DRAVEVIO.DTM500.Library;
    using System;

    public enum CommunicateType
    {
        HART,
        PROFIBUS,
        FieldBus
    }

    /// <summary>
    /// Unit conversion class
    /// </summary>
    internal sealed class UnitConversion : IDTGSVItems
    {
        /// <summary>
        /// Key prefixes for the server items that hold the allowed input window of each range
        /// value. Register and SetRangeLimits must build the same key strings, so both use these
        /// constants.
        /// </summary>
        const string MINLIMIT = "&&CurrentLimitMin&&";
        const string MAXLIMIT = "&&CurrentLimitMax&&";

        /// <summary>
        /// DGTSVItems
        /// </summary>
        private DTGSVItems svItems;

        /// <summary>
        /// Sensor temperature unit
        /// </summary>
        private DTGSVItem sensorTemperatureUnit;

        /// <summary>
        /// Sensor temperature sensor hiLim
        /// </summary>
        private DTGSVItem sensorTemperatureSensorLimits_hiLim;

        /// <summary>
        /// Sensor temperature sensor loLim
        /// </summary>
        private DTGSVItem sensorTemperatureSensorLimits_loLim;

        /// <summary>
        /// Static pressuer unit
        /// </summary>
        private DTGSVItem staticPressureScaleIn_unit;

        /// <summary>
        /// Static pressure sensor hiLim
        /// </summary>
        private DTGSVItem staticPressureSensorLimits_hiLim;

        /// <summary>
        /// Static pressure sensor loLim
        /// </summary>
        private DTGSVItem staticPressureSensorLimits_loLim;

        /// <summary>
        /// Static pressure scale in loLim
        /// </summary>
        private DTGSVItem staticPressureScaleIn_loLim;

        /// <summary>
        ///  Static pressure scale in hiLim
        /// </summary>
        private DTGSVItem staticPressureScaleIn_hiLim;

        /// <summary>
        /// Maximum working pressure value
        /// </summary>
        private DTGSVItem maxWorkingPressure_value;

        /// <summary>
        /// Maximum working pressure
        /// </summary>
        private DTGSVItem maxWorkingPressure_unit;

        /// <summary>
        /// Old Static pressure unit
        /// </summary>
        private int oldStaticPressureUnit;

        /// <summary>
        /// Old Sensor temperature unit
        /// </summary>
        private int oldSensorTempUnit;

        private IAlwaysView objAlwaysView = null;

        /// <summary>
        /// Declaration of "sensorTemperatureLowSensorTrimming_value" 
        /// </summary>
        private DTGSVItem sensorTemperatureLowSensorTrimming_value;

        private DTGSVItem staticPressureLowSensorTrimming_value;
        private DTGSVItem staticPressureHighSensorTrimming_value;
        private string strComponentName = "Start Always View - UnitConversion";
        


        /// <summary>
        /// Initializes a new instance of the UnitConversion class - Constructor
        /// </summary>
        /// <param name="dtgItems">Items</param>
        public UnitConversion(DTGSVItems dtgItems)
        {
            // The item collection is shared with the caller. Items registered later through it are
            // stored in fields and used by both handlers.
            svItems = dtgItems;
            //Instance the AlwaysView interface implementation
            objAlwaysView = Helper.AlwaysView;
        }

        /// <summary>
        /// Register the items to server
        /// </summary>
        public void Register()
        {
            //Register Range Limits Items
            this.sensorTemperatureSensorLimits_loLim = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "sensorTemperatureSensorLimits_loLim",
                false,
                DTGSVItemType.ServerItem);
            this.sensorTemperatureSensorLimits_hiLim = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "sensorTemperatureSensorLimits_hiLim",
                false,
                DTGSVItemType.ServerItem);

            this.staticPressureSensorLimits_hiLim = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "staticPressureSensorLimits_hiLim",
                false,
                DTGSVItemType.ServerItem);
            this.staticPressureSensorLimits_loLim = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "staticPressureSensorLimits_loLim",
                false,
                DTGSVItemType.ServerItem);


            this.staticPressureScaleIn_hiLim = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "staticPressureScaleIn_hiLim",
                false,
                DTGSVItemType.ServerItem);
            this.staticPressureScaleIn_loLim = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "staticPressureScaleIn_loLim",
                false,
                DTGSVItemType.ServerItem);

            // The result is only checked for null and then dropped. SetRangeLimits later addresses
            // these items by their prefixed names.
            if (null == this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                MINLIMIT + "staticPressureScaleIn_loLim",
                false,
                DTGSVItemType.ServerItem))
            {
                DebugTrace.LogError(strComponentName, "Error in registering " + MINLIMIT + "staticPressureScaleIn_loLim");
            }

            if (null == this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                MAXLIMIT + "staticPressureScaleIn_loLim",
                false,
                DTGSVItemType.ServerItem))
            {
                DebugTrace.LogError(strComponentName, "Error in registering " + MAXLIMIT + "staticPressureScaleIn_loLim");
            }

            if (null == this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                MINLIMIT + "staticPressureScaleIn_hiLim",
                false,
                DTGSVItemType.ServerItem))
            {
                DebugTrace.LogError(strComponentName, "Error in registering " + MINLIMIT + "staticPressureScaleIn_hiLim");
            }

            if (null == this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                MAXLIMIT + "staticPressureScaleIn_hiLim",
                false,
                DTGSVItemType.ServerItem))
            {
                DebugTrace.LogError(strComponentName, "Error in registering " + MAXLIMIT + "staticPressureScaleIn_hiLim");
            }

            //Get Sensor Temperature Unit and register for its value change
            this.sensorTemperatureUnit = this.svItems.Register(
                DataTypeId.INTEGER,
                "sensorTemperatureUnit",
                false,
                DTGSVItemType.ServerItem);
            // The baseline unit is read right after the item is registered and before the handler
            // is attached. The first change event therefore converts from the unit the values are
            // actually stored in.
            this.oldSensorTempUnit = Convert.ToInt32(
            this.svItems.GetItemCurrentValue(this.sensorTemperatureUnit.ItemName),
            objAlwaysView.CurrentFrameCulture);
            this.sensorTemperatureUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.sensorTemperatureUnit_ValueChanged);

            //Register Maximum Working Pressure - popup
            this.maxWorkingPressure_value = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "maxWorkingPressure_value",
                false,
                DTGSVItemType.ServerItem);
            this.maxWorkingPressure_unit = this.svItems.Register(
                DataTypeId.INTEGER,
                "maxWorkingPressure_unit",
                false,
                DTGSVItemType.ServerItem);

            //Register Sensor Temperature - popup
            this.sensorTemperatureLowSensorTrimming_value = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "sensorTemperatureLowSensorTrimming_value",
                false,
                DTGSVItemType.ServerItem);

            //Get Static Pressure Unit and register for its value change
            this.staticPressureScaleIn_unit = this.svItems.Register(
                DataTypeId.INTEGER,
                "staticPressureScaleIn_unit",
                false,
                DTGSVItemType.ServerItem);
            // This is the baseline for static pressure conversions. Every later conversion starts
            // from this field, so it must hold the unit the stored values are currently in.
            this.oldStaticPressureUnit = Convert.ToInt32(
                this.svItems.GetItemCurrentValue(this.staticPressureScaleIn_unit.ItemName),
                objAlwaysView.CurrentFrameCulture);
            this.staticPressureScaleIn_unit.ValueChanged += new EventHandler<ValueChangedEventArgs>(staticPressureScaleIn_unit_ValueChanged);


            this.staticPressureHighSensorTrimming_value = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "staticPressureHighSensorTrimming_value",
                false,
                DTGSVItemType.ServerItem);

            this.staticPressureLowSensorTrimming_value = this.svItems.Register(
                DataTypeId.FLOATING_POINT,
                "staticPressureLowSensorTrimming_value",
                false,
                DTGSVItemType.ServerItem);

            this.svItems.Register(
                DataTypeId.INTEGER,
                "deviceVariableGenericCode_SP",
                false,
                DTGSVItemType.ServerItem);

            this.svItems.Register(
                DataTypeId.INTEGER,
                "deviceVariableUnitsCode_SP",
                false,
                DTGSVItemType.ServerItem);


            this.svItems.Register(
                DataTypeId.INTEGER,
                "deviceVariableGenericCode_ST",
                false,
                DTGSVItemType.ServerItem);

            this.svItems.Register(
                DataTypeId.INTEGER,
                "deviceVariableUnitsCode_ST",
                false,
                DTGSVItemType.ServerItem);
        }

        /// <summary>
        /// Unregister items
        /// </summary>
        public void UnRegister()
        {
        }

        /// <summary>
        /// Static pressure scale in unit value changed event handler
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void staticPressureScaleIn_unit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                // Only a NullReferenceException is caught here. Any other exception, such as a
                // FormatException from an unconvertible value, reaches the code that raised
                // ValueChanged.
                this.OnStaticPressureScaleInUnitChanged(e.Value, true, true);
            }
            catch (NullReferenceException nullException)
            {
                DebugTrace.LogError(strComponentName, "Error occured" + nullException.Message);
            }
        }

        /// <summary>
        /// Actions to be performed when staticPressureScaleIn_unit changes
        /// </summary>
        /// <param name="staticUnitValue">Static unit value number</param>
        /// <param name="checkequality">whether to check for old and new static presssure unint equality flag</param>
        internal void OnStaticPressureScaleInUnitChanged(object staticUnitValue, bool checkequality, bool blnConvertBalancePoints)
        {
            // This returns silently until Register has run, so a call made too early leaves every
            // value and oldStaticPressureUnit untouched.
            if (null == this.maxWorkingPressure_value ||
                null == this.maxWorkingPressure_unit ||
                null == this.staticPressureScaleIn_unit ||
                null == this.staticPressureSensorLimits_hiLim ||
                null == this.staticPressureSensorLimits_loLim ||
                null == this.staticPressureScaleIn_hiLim ||
                null == this.staticPressureScaleIn_loLim)
            {
                return;
            }
            // The new value is parsed with the frame culture, and so are the stored values below.
            // The unit code is cast to HARTUnitValue without any range check.
            var newStaticPressureUnit = Convert.ToInt32(staticUnitValue, objAlwaysView.CurrentFrameCulture);

            // When checkequality is false, the conversion runs even if the unit did not change.
            // Old and new units are then equal, so every value is converted to the same unit. The
            // window, the device variable codes and the maximum working pressure unit are still
            // rewritten.
            if (checkequality && newStaticPressureUnit == this.oldStaticPressureUnit)
            {
                return;
            }

            //Get current static pressure upper and lower limit
            var uppersensorlimitValue = Convert.ToDouble(
                this.svItems.GetItemCurrentValue(this.staticPressureSensorLimits_hiLim.ItemName),
                objAlwaysView.CurrentFrameCulture);
            var lowersensorlimitValue = Convert.ToDouble(
                this.svItems.GetItemCurrentValue(this.staticPressureSensorLimits_loLim.ItemName),
                objAlwaysView.CurrentFrameCulture);

            //Update new Static Pressure Upper and lower limit values
            this.svItems.PutItemValue(this.staticPressureSensorLimits_hiLim.ItemName, Helper.ChangeUnitValueHart(uppersensorlimitValue, (HARTUnitValue)oldStaticPressureUnit, (HARTUnitValue)newStaticPressureUnit));
            this.svItems.PutItemValue(this.staticPressureSensorLimits_loLim.ItemName, Helper.ChangeUnitValueHart(lowersensorlimitValue, (HARTUnitValue)oldStaticPressureUnit, (HARTUnitValue)newStaticPressureUnit));

            //Update Static Pressure Min and Max Limit
            this.SetRangeLimits(Convert.ToDouble(this.svItems.GetItemCurrentValue(this.staticPressureSensorLimits_loLim.ItemName)), Convert.ToDouble(this.svItems.GetItemCurrentValue(this.staticPressureSensorLimits_hiLim.ItemName)));

            //Get current Static Pressure Upper and Lower Range value
            var uppervalue = Convert.ToDouble(
                this.svItems.GetItemCurrentValue(this.staticPressureScaleIn_hiLim.ItemName),
                objAlwaysView.CurrentFrameCulture);
            var lowervalue = Convert.ToDouble(
                this.svItems.GetItemCurrentValue(this.staticPressureScaleIn_loLim.ItemName),
                objAlwaysView.CurrentFrameCulture);

            //Update Static Pressure Upper and lower range values
            this.svItems.PutItemValue(this.staticPressureScaleIn_hiLim.ItemName, Helper.ChangeUnitValueHart(uppervalue, (HARTUnitValue)oldStaticPressureUnit, (HARTUnitValue)newStaticPressureUnit));
            this.svItems.PutItemValue(this.staticPressureScaleIn_loLim.ItemName, Helper.ChangeUnitValueHart(lowervalue, (HARTUnitValue)oldStaticPressureUnit, (HARTUnitValue)newStaticPressureUnit));

            //Update Static Pressure MAximum Working Pressure Unit
            this.svItems.PutItemValue(this.maxWorkingPressure_unit.ItemName, newStaticPressureUnit);

            //Change Maximum Working Pressure accordingly
            var maxval = Helper.ChangeUnitValueHart(Convert.ToDouble(this.svItems.GetItemCurrentValue(this.maxWorkingPressure_value.ItemName), objAlwaysView.CurrentFrameCulture), (HARTUnitValue)oldStaticPressureUnit, (HARTUnitValue)newStaticPressureUnit);

            this.svItems.PutItemValue(
                this.maxWorkingPressure_value.ItemName,
                maxval);

            //Update Sensor Trimming values
            if (blnConvertBalancePoints == true)
            {
                var highTrim = Convert.ToDouble(this.svItems.GetItemCurrentValue(this.staticPressureHighSensorTrimming_value.ItemName), objAlwaysView.CurrentFrameCulture);
                var lowTrim = Convert.ToDouble(this.svItems.GetItemCurrentValue(this.staticPressureLowSensorTrimming_value.ItemName), objAlwaysView.CurrentFrameCulture);

                this.svItems.PutItemValue(this.staticPressureHighSensorTrimming_value.ItemName, Helper.ChangeUnitValueHart(highTrim, (HARTUnitValue)oldStaticPressureUnit, (HARTUnitValue)newStaticPressureUnit));
                this.svItems.PutItemValue(this.staticPressureLowSensorTrimming_value.ItemName, Helper.ChangeUnitValueHart(lowTrim, (HARTUnitValue)oldStaticPressureUnit, (HARTUnitValue)newStaticPressureUnit));
            }
            // The generic code and the units code are rewritten together on every static pressure
            // conversion, with the generic code always set to 1.
            this.svItems.PutItemValue("deviceVariableGenericCode_SP", 1);
            this.svItems.PutItemValue("deviceVariableUnitsCode_SP", newStaticPressureUnit);
            //Store last static unit value for further processing
            this.oldStaticPressureUnit = newStaticPressureUnit;
        }

        /// <summary>
        /// Widens the sensor limits outward by 5% of each limit's magnitude to give the allowed
        /// input window. For example, lo = -100 and hi = 400 give min = -105 and max = 420. Because
        /// Math.Abs is used, the bound always moves outward, even for negative values: hi = -20
        /// gives max = -19. A zero limit is not widened. The low and high range values share the
        /// same window.
        /// </summary>
        private void SetRangeLimits(double lowersensorlimitValue, double uppersensorlimitValue)
        {
            //Update Range Value limits
            var minLimit = lowersensorlimitValue - (Math.Abs(lowersensorlimitValue) * 5 / 100);
            var maxLimit = uppersensorlimitValue + (Math.Abs(uppersensorlimitValue) * 5 / 100);

            //Update Static Pressure Min and Max Limit
            this.svItems.PutItemValue(MINLIMIT + "staticPressureScaleIn_loLim", minLimit);
            this.svItems.PutItemValue(MAXLIMIT + "staticPressureScaleIn_loLim", maxLimit);
            this.svItems.PutItemValue(MINLIMIT + "staticPressureScaleIn_hiLim", minLimit);
            this.svItems.PutItemValue(MAXLIMIT + "staticPressureScaleIn_hiLim", maxLimit);
        }

        /// <summary>
        /// Sensor temperature change event handler
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void sensorTemperatureUnit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (null == this.sensorTemperatureUnit ||
                null == this.sensorTemperatureSensorLimits_hiLim ||
                null == this.sensorTemperatureSensorLimits_loLim)
            {
                return;
            }
            var newSensorTempUnit = Convert.ToInt32(
                e.Value,
                objAlwaysView.CurrentFrameCulture);

            // Unlike the static pressure path, this path has no forced mode. An unchanged unit
            // never converts anything or rewrites the codes.
            if (this.oldSensorTempUnit != newSensorTempUnit)
            {
                //Get current sensorTemperatureSensorLimits_hiLim limit
                var uppersensorlimitValue = Convert.ToDouble(
                    this.svItems.GetItemCurrentValue(this.sensorTemperatureSensorLimits_hiLim.ItemName),
                    objAlwaysView.CurrentFrameCulture);
                var lowersensorlimitValue = Convert.ToDouble(
                    this.svItems.GetItemCurrentValue(this.sensorTemperatureSensorLimits_loLim.ItemName),
                    objAlwaysView.CurrentFrameCulture);
                // The temperature trim point is converted together with the sensor limits. There
                // is no flag here to skip it.
                var tempcomp = Convert.ToDouble(
                    this.svItems.GetItemCurrentValue(this.sensorTemperatureLowSensorTrimming_value.ItemName),
                    objAlwaysView.CurrentFrameCulture);

                //Update new sensorTemperatureSensorLimits_hiLim value
                this.svItems.PutItemValue(this.sensorTemperatureSensorLimits_hiLim.ItemName, Helper.ChangeUnitValueHart(uppersensorlimitValue, (HARTUnitValue)oldSensorTempUnit, (HARTUnitValue)newSensorTempUnit));
                this.svItems.PutItemValue(this.sensorTemperatureSensorLimits_loLim.ItemName, Helper.ChangeUnitValueHart(lowersensorlimitValue, (HARTUnitValue)oldSensorTempUnit, (HARTUnitValue)newSensorTempUnit));
                this.svItems.PutItemValue(this.sensorTemperatureLowSensorTrimming_value.ItemName, Helper.ChangeUnitValueHart(tempcomp, (HARTUnitValue)oldSensorTempUnit, (HARTUnitValue)newSensorTempUnit));

                // The generic code 2 and the new temperature unit code are written only when a
                // conversion actually took place.
                this.svItems.PutItemValue("deviceVariableGenericCode_ST", 2);
                this.svItems.PutItemValue("deviceVariableUnitsCode_ST", newSensorTempUnit);
                //Store last temp unit value for further processing
                this.oldSensorTempUnit = newSensorTempUnit;
            }
        }
    }
}
