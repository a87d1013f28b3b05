using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Sensor material": the wetted and sensor materials as read from the device
    /// (read only). Drain and vent valves exist on differential pressure modules only.
    /// Parameterize calls no ApplyResources here, so the page translates its groups itself.
    /// </summary>
    internal sealed class SensorMaterial : UserControl, IView
    {
        private IAlwaysView objAlwaysView;
        private GroupBox grpSensorMaterial;
        private GroupBox grpDrainVent;

        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal SensorMaterial()
        {
            InitializeComponent();
        }

        /// <summary>The drain and vent group, and its tree node, show for differential pressure modules only.</summary>
        internal void ApplyRules()
        {
            if (objAlwaysView == null)
                return;
            bool blnDifferential = PageHelper.IsDifferential(objAlwaysView);
            grpDrainVent.Visible = blnDifferential;
            if (OnBusinessRuleExecution != null)
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpDrainVent.Text, blnDifferential));
        }

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAlwaysView = ParamCommonObjects.AlwaysView;
            PageHelper.ApplyResources(this, objAlwaysView);
            return ViewResult.Ok;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.Ok;
        }

        #endregion

        private void InitializeComponent()
        {
            grpSensorMaterial = PageHelper.Group("DTM_SENSOR_MATERIALS", 8, 8,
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
