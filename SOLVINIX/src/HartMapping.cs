using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "HART mapping": the device variables mapped to PV, SV, TV and QV, each
    /// combo limited to the choices in its object-limit item.
    /// </summary>
    internal sealed class HartMapping : ParameterizePage
    {
        private GroupBox grpHartMapping;

        internal HartMapping()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Device variables: 0 pressure, 1 static pressure, 2 sensor temperature, 3 scaled output.
        /// The PV is the pressure or the static pressure, and the static pressure exists only on
        /// the modules with a static pressure sensor (the static pressure pages of Parameterize).
        /// The combos are registered again so that they list the limited choice.
        /// </summary>
        protected override void OnApplyRules()
        {
            bool blnStaticPressure = objAlwaysView.ModuleType == ModuleSensorType.DIFFERENTIAL_LENNO;
            string strVariables = blnStaticPressure ? "0,1,2,3" : "0,2,3";
            objAppItems.PutItemValue(DTMConstants.OBJECTLIMITPRIMARYVALUEMAPPING, blnStaticPressure ? "0,1" : "0");
            objAppItems.PutItemValue(DTMConstants.OBJECTLIMITSECONDARYVALUEMAPPING, strVariables);
            objAppItems.PutItemValue(DTMConstants.OBJECTLIMITTERTIARYVALUEMAPPING, strVariables);
            objAppItems.PutItemValue(DTMConstants.OBJECTLIMITQUATERNARYVALUEMAPPING, strVariables);
            foreach (DTGLblCmbUnit cboMapping in grpHartMapping.Controls)
                cboMapping.Register(objAppletItemManager, ParamCommonObjects.ParameterizeObject);
        }

        private void InitializeComponent()
        {
            grpHartMapping = PageHelper.Group("DTM_HART_VARIABLES", 8, 8,
                PageHelper.Combo("DTM_PRIMARY_VARIABLE", DTMConstants.PRIMARYVALUEMAPPING, 0),
                PageHelper.Combo("DTM_SECONDARY_VARIABLE", "secondaryValueMapping", 1),
                PageHelper.Combo("DTM_TERTIARY_VARIABLE", "tertiaryValueMapping", 2),
                PageHelper.Combo("DTM_QUATERNARY_VARIABLE", "quaternaryValueMapping", 3));
            Controls.Add(grpHartMapping);
            Name = "HartMapping";
            Size = new Size(311, 163);
        }
    }
}
