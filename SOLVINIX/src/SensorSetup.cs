using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Sensor setup": the sensor limits and minimum span (read only), the sensor
    /// temperature unit, the integration time (piezo sensors only) and the measuring task.
    /// </summary>
    internal sealed class SensorSetup : ParameterizePage
    {
        private GroupBox grpSensorTemperature;
        private GroupBox grpIntegrationTime;
        private GroupBox grpMeasuringTask;
        private DTGLblCmbUnit cboMeasuringTask;

        internal SensorSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The integration time is shown only where the sensor has one, and its tree node follows.
        /// Flow (measuring task 2) is offered only for differential pressure modules; the combo is
        /// registered again so that it lists the limited choice.
        /// </summary>
        protected override void OnApplyRules()
        {
            objAppItems.PutItemValue(DTMConstants.SVD_MEASURINGTASKLIMIT, IsDifferential ? "0,1,2" : "0,1");
            cboMeasuringTask.Register(objAppletItemManager, ParamCommonObjects.ParameterizeObject);
            ShowGroup(grpIntegrationTime, objAlwaysView.ShowIntegrationTime);
        }

        /// <summary>In HART read-only mode the settings cannot be changed; the sensor limits are read only anyway.</summary>
        internal void ExecuteHARTROModeRules()
        {
            if (objAlwaysView == null)
                return;
            bool blnWrite = objAlwaysView.GetHARTReadOnlyMode != ReadOnlyMode.ReadOnly;
            grpSensorTemperature.Enabled = blnWrite;
            grpIntegrationTime.Enabled = blnWrite;
            grpMeasuringTask.Enabled = blnWrite;
        }

        private void InitializeComponent()
        {
            DTGLabelTextUnit txtLowerLimit = PageHelper.Text("DTM_LOWER_SENSOR_LIMIT", DTMConstants.SVD_PTRBLOWERSENSORLIMIT, DTMConstants.SVD_PTRBSENSORLIMITUNIT, 0);
            DTGLabelTextUnit txtUpperLimit = PageHelper.Text("DTM_UPPER_SENSOR_LIMIT", DTMConstants.SVD_PTRBUPPERSENSORLIMIT, DTMConstants.SVD_PTRBSENSORLIMITUNIT, 1);
            DTGLabelTextUnit txtMinimumSpan = PageHelper.Text("DTM_MINIMUM_SPAN", DTMConstants.SVD_PTRBMINSPAN, DTMConstants.SVD_PTRBSENSORLIMITUNIT, 2);
            DTGLabelTextUnit txtTemperatureLow = PageHelper.Text("DTM_LOWER_SENSOR_LIMIT", "sensorTemperatureSensorLimits_loLim", DTMConstants.SVD_SENSORTEMPERATUREUNIT, 1);
            DTGLabelTextUnit txtTemperatureHigh = PageHelper.Text("DTM_UPPER_SENSOR_LIMIT", "sensorTemperatureSensorLimits_hiLim", DTMConstants.SVD_SENSORTEMPERATUREUNIT, 2);
            txtLowerLimit.ReadOnly = txtUpperLimit.ReadOnly = txtMinimumSpan.ReadOnly = txtTemperatureLow.ReadOnly = txtTemperatureHigh.ReadOnly = true;
            cboMeasuringTask = PageHelper.Combo("DTM_MEASURINGTASK", "measuringTask", 0);

            GroupBox grpSensorLimits = PageHelper.Group("DTM_SENSOR_LIMITS", 8, 8, txtLowerLimit, txtUpperLimit, txtMinimumSpan);
            grpSensorTemperature = PageHelper.Group("DTM_SENSOR_TEMPERATURE", 8, grpSensorLimits.Bottom + 6,
                PageHelper.Combo("DTM_TEMPERATURE_UNIT", DTMConstants.SVD_SENSORTEMPERATUREUNIT, 0), txtTemperatureLow, txtTemperatureHigh);
            grpIntegrationTime = PageHelper.Group("DTM_INTEGRATIONTIME", 8, grpSensorTemperature.Bottom + 6, PageHelper.Text("DTM_INTEGRATIONTIME", DTMConstants.INTEGRATIONTIME, "ms", 0));
            grpMeasuringTask = PageHelper.Group("DTM_MEASURINGTASK", 8, grpIntegrationTime.Bottom + 6, cboMeasuringTask);
            Controls.AddRange(new Control[] { grpSensorLimits, grpSensorTemperature, grpIntegrationTime, grpMeasuringTask });
            Name = "SensorSetup";
            Size = new Size(718, 263);
        }
    }
}
