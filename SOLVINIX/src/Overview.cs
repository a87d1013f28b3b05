using System;
using System.Drawing;
using System.Windows.Forms;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Landing page of Parameterize: one button per page. A click raises OnOverviewButtonClicked with
    /// the page caption as sender and the variant ("PV", "StaticPres" or empty) in the event args.
    /// </summary>
    internal sealed class Overview : ParameterizePage
    {
        #region data members
        private GroupBox grpPdp;
        private GroupBox grpStaticPressure;
        private Button btnGeneral;
        private Button btnSensorMaterial;
        private Button btnTotalizer;
        private Button btnRemoteSeals;
        private Button btnDisplay;
        #endregion

        internal event EventHandler<OverviewEventArgs> OnOverviewButtonClicked;

        internal Overview()
        {
            grpPdp = AddGroup("DTM_PDP", 0);
            grpStaticPressure = AddGroup("DTM_STATICPRESSURE", 1);
            AddButton(grpPdp, "DTM_PROCESSVARIABLE_NOBREAK", "PV", 0);
            AddButton(grpPdp, "DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION", "PV", 1);
            AddButton(grpPdp, "DTM_OUTPUT", "PV", 2);
            AddButton(grpStaticPressure, "DTM_PROCESSVARIABLE_NOBREAK", "StaticPres", 0);
            AddButton(grpStaticPressure, "DTM_OUTPUT", "StaticPres", 1);
            btnGeneral = AddButton(this, "DTM_PARA_GENERAL", "", 0);
            AddButton(this, "DTM_PARA_SENSORSETUP", "", 1);
            AddButton(this, "DTM_CURR_OUTPUT", "", 2);
            AddButton(this, "DTM_HART_MAPPING_NOBREAK", "", 3);
            btnSensorMaterial = AddButton(this, "DTM_SENSOR_MATERIAL", "", 4);
            btnTotalizer = AddButton(this, "PRM_TOTALIZER", "", 5);
            btnRemoteSeals = AddButton(this, "DTM_REMOTESEAL", "", 6);
            btnDisplay = AddButton(this, "DTM_DISPLAY", "", 7);
        }

        #region Enable/disable buttons (HART read-only rules of Parameterize)
        internal bool EnableDisableDisplayButton { set { btnDisplay.Enabled = value; } }

        internal bool EnableDisablePdpButtons { set { grpPdp.Enabled = value; } }

        internal bool EnableDisableTotalizerButton { set { btnTotalizer.Enabled = value; } }

        internal bool EnableDisableSensorMaterialButton { set { btnSensorMaterial.Enabled = value; } }

        internal bool EnableDisableGeneralButton { set { btnGeneral.Enabled = value; } }

        internal bool EnableDisableSpButtons { set { grpStaticPressure.Enabled = value; } }
        #endregion

        /// <summary>
        /// The buttons follow the device data as Parameterize's tree does: static pressure for the
        /// module with static pressure, totalizer also for level, remote seals for 2 to 4 seals.
        /// </summary>
        protected override void OnApplyRules()
        {
            bool blnStaticPressure = objAlwaysView.ModuleType == ModuleSensorType.DIFFERENTIAL_LENNO;
            grpStaticPressure.Visible = blnStaticPressure;
            btnTotalizer.Visible = blnStaticPressure || objAlwaysView.ModuleType == ModuleSensorType.LEVEL_SENSOR;
            int intSealCount = IntValue(DTMConstants.REMOTESEALNUMBER);
            btnRemoteSeals.Visible = intSealCount >= 2 && intSealCount <= 4;
        }

        #region Layout
        private GroupBox AddGroup(string strKey, int intColumn)
        {
            GroupBox grp = new GroupBox { Name = strKey, Text = strKey, Tag = strKey, Location = new Point(16 + intColumn * 210, 12), Size = new Size(200, 130) };
            Controls.Add(grp);
            return grp;
        }

        /// <summary>Buttons of the page go in two columns below the groups, buttons of a group one below the other.</summary>
        private Button AddButton(Control parent, string strKey, string strControlName, int intIndex)
        {
            bool blnInGroup = parent is GroupBox;
            Button btn = new Button
            {
                Text = strKey, Tag = strKey, Size = new Size(180, 28),
                Location = blnInGroup ? new Point(10, 20 + intIndex * 34) : new Point(16 + intIndex % 2 * 210, 156 + intIndex / 2 * 36)
            };
            btn.Click += (sender, e) =>
            {
                if (OnOverviewButtonClicked != null)
                    OnOverviewButtonClicked(btn.Text, new OverviewEventArgs(strControlName));
            };
            parent.Controls.Add(btn);
            return btn;
        }
        #endregion
    }
}
