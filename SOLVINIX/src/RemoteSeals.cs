using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Remote seals": the number of seals (as built, read only), their type and
    /// fill fluid, and the lowest process temperature the fill fluid allows (DTMHelper), in the
    /// sensor temperature unit.
    /// </summary>
    internal sealed class RemoteSeals : ParameterizePage
    {
        private GroupBox grpFillFluid;
        private DTGLabelTextUnit txtMinTemperature;

        internal RemoteSeals()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fill fluid group, and its tree node, show for 1 to 4 seals; 0 and the codes 250 to
        /// 253 mean no seal. A fluid DTMHelper has no limit for shows no temperature.
        /// </summary>
        protected override void OnApplyRules()
        {
            int intSeals = IntValue(DTMConstants.REMOTESEALNUMBER);
            DTMHelper.MinTemp = double.NaN;
            DTMHelper.CalculateTempRangesForFillingFluidRS(IntValue(DTMConstants.SVD_SENSORTEMPERATUREUNIT), (FillingFluid)IntValue(DTMConstants.SVD_FILLINGFLUIDREMOTESEALS));
            txtMinTemperature.Text = double.IsNaN(DTMHelper.MinTemp) ? string.Empty : DTMHelper.MinTemp.ToString("F1", objAlwaysView.CurrentFrameCulture);
            ShowGroup(grpFillFluid, intSeals >= DTMConstants.REMOTE_SEAL_NUMBER_ONE && intSeals <= DTMConstants.REMOTE_SEAL_NUMBER_FOUR);
        }

        protected override void RegisterItems()
        {
            RegisterRuleItem(DTMConstants.REMOTESEALNUMBER);
            RegisterRuleItem(DTMConstants.SVD_FILLINGFLUIDREMOTESEALS);
            RegisterRuleItem(DTMConstants.SVD_SENSORTEMPERATUREUNIT);
        }

        private void InitializeComponent()
        {
            DTGLblCmbUnit cboSeals = PageHelper.Combo("DTM_REMOTESEAL_NUMBER", DTMConstants.REMOTESEALNUMBER, 0);
            cboSeals.Enabled = false;
            txtMinTemperature = PageHelper.Text("DTM_MIN_PROCESS_TEMPERATURE", string.Empty, DTMConstants.SVD_SENSORTEMPERATUREUNIT, 1);
            txtMinTemperature.ReadOnly = true;
            GroupBox grpRemoteSeals = PageHelper.Group("DTM_REMOTESEALS", 8, 8, cboSeals, PageHelper.Combo("DTM_REMOTESEAL_TYPE", "remoteSealType", 1));
            grpFillFluid = PageHelper.Group("DTM_REMOTESEAL_FILLFLUID", 8, grpRemoteSeals.Bottom + 6,
                PageHelper.Combo("DTM_FILL_FLUID", DTMConstants.SVD_FILLINGFLUIDREMOTESEALS, 0), txtMinTemperature);
            Controls.AddRange(new Control[] { grpRemoteSeals, grpFillFluid });
            Name = "RemoteSeals";
            Size = new Size(317, 291);
        }
    }
}
