using System.Drawing;
using System.Windows.Forms;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Sensor material": the wetted and sensor materials as read from the device
    /// (read only). Drain and vent valves exist on differential pressure modules only.
    /// </summary>
    internal sealed class SensorMaterial : ParameterizePage
    {
        private GroupBox grpDrainVent;

        internal SensorMaterial()
        {
            InitializeComponent();
        }

        /// <summary>The drain and vent group, and its tree node, show for differential pressure modules only.</summary>
        protected override void OnApplyRules()
        {
            ShowGroup(grpDrainVent, IsDifferential);
        }

        private void InitializeComponent()
        {
            GroupBox grpSensorMaterial = PageHelper.Group("DTM_SENSOR_MATERIALS", 8, 8,
                PageHelper.Combo("DTM_DIAPHRAGM_MATERIAL", "isolatingDiaphragmMaterial", 0),
                PageHelper.Combo("DTM_FILL_FLUID", "sensorFillFluid", 1),
                PageHelper.Combo("DTM_GASKET_MATERIAL", "gasketMaterial", 2),
                PageHelper.Combo("DTM_FLANGE_MATERIAL", "flangeMaterial", 3));
            grpDrainVent = PageHelper.Group("DTM_DRAIN_VENT", 8, grpSensorMaterial.Bottom + 6, PageHelper.Combo("DTM_DRAIN_VENT_MATERIAL", "drainVentMaterial", 0));
            grpSensorMaterial.Enabled = grpDrainVent.Enabled = false;
            Controls.AddRange(new Control[] { grpSensorMaterial, grpDrainVent });
            Name = "SensorMaterial";
            Size = new Size(652, 241);
        }
    }
}
