// Stand-in for the framework's DTGHeaderBar: a screen's menu strip (DTM, view, help menus) and tool bar (data source, device transfer, navigation, identification, help, print).
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGHeaderBar : UserControl
    {
        private readonly ToolStrip objToolBar = new ToolStrip();
        private readonly ToolStripButton btnDataBase = new ToolStripButton("Database") { CheckOnClick = true };
        private readonly ToolStripButton btnDevice = new ToolStripButton("Device") { CheckOnClick = true };
        private readonly ToolStripButton btnFromDevice = new ToolStripButton("From device");
        private readonly ToolStripButton btnToDevice = new ToolStripButton("To device");
        private readonly ToolStripButton btnNavigation = new ToolStripButton("Navigation") { CheckOnClick = true };
        private readonly ToolStripButton btnIdentification = new ToolStripButton("Identification") { CheckOnClick = true };

        public DTGHeaderBar()
        {
            HeaderBarMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem("DTM", null, NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem, LoadFromDatabaseToolStripMenuItem,
                    SaveToDatabaseToolStripMenuItem, PrintToolStripMenuItem, CloseToolStripMenuItem),
                new ToolStripMenuItem("View", null, NavigationToolStripMenuItem, IdentficationToolStripMenuItem, ToolBarToolStripMenuItem, ViewSettingToolStripMenuItem),
                new ToolStripMenuItem("Help", null, HelpDTMToolStripMenuItem, AboutToolStripMenuItem)
            });
            ViewSettingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { UsCrtnStngAllToolStripMenuItem, UsDftStngToolStripMenuItem, UsToolStripMenuItem });
            objToolBar.Items.AddRange(new ToolStripItem[]
            {
                btnDataBase, btnDevice, btnFromDevice, btnToDevice, HeaderBarToolStripSeparator4, btnNavigation, btnIdentification, HeaderBarToolStripHelpButton, HeaderBarToolStripPrintButton
            });
            objToolBar.Dock = HeaderBarMenuStrip.Dock = DockStyle.Top;
            Controls.Add(objToolBar);
            Controls.Add(HeaderBarMenuStrip);
            btnDataBase.Click += (s, e) => Raise(DataBaseButtonClick);
            btnDevice.Click += (s, e) => Raise(DeviceButtonClick);
            btnFromDevice.Click += (s, e) => Raise(FromDeviceClick);
            btnToDevice.Click += (s, e) => Raise(ToDeviceButtonClick);
            btnNavigation.Click += (s, e) => Raise(HideNavClick);
            btnIdentification.Click += (s, e) => Raise(HideIdentificationClick);
            HeaderBarToolStripHelpButton.Click += (s, e) => Raise(HelpButtonClick);
            HeaderBarToolStripPrintButton.Click += (s, e) => Raise(PrintButtonClick);
        }

        public event EventHandler DataBaseButtonClick;

        public event EventHandler DeviceButtonClick;

        public event EventHandler FromDeviceClick;

        public event EventHandler ToDeviceButtonClick;

        public event EventHandler HideNavClick;

        public event EventHandler HideIdentificationClick;

        public event EventHandler HelpButtonClick;

        public event EventHandler PrintButtonClick;

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #region Menu strip and tool bar items
        public MenuStrip HeaderBarMenuStrip { get; } = new MenuStrip();

        public ToolStripMenuItem NewToolStripMenuItem { get; } = new ToolStripMenuItem("New");

        public ToolStripMenuItem ImpFileToolStripMenuItem { get; } = new ToolStripMenuItem("Import");

        public ToolStripMenuItem ExpFileToolStripMenuItem { get; } = new ToolStripMenuItem("Export");

        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; } = new ToolStripMenuItem("Load from database");

        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; } = new ToolStripMenuItem("Save to database");

        public ToolStripMenuItem PrintToolStripMenuItem { get; } = new ToolStripMenuItem("Print");

        public ToolStripMenuItem CloseToolStripMenuItem { get; } = new ToolStripMenuItem("Close");

        public ToolStripMenuItem NavigationToolStripMenuItem { get; } = new ToolStripMenuItem("Navigation") { CheckOnClick = true };

        public ToolStripMenuItem IdentficationToolStripMenuItem { get; } = new ToolStripMenuItem("Identification") { CheckOnClick = true };

        public ToolStripMenuItem ToolBarToolStripMenuItem { get; } = new ToolStripMenuItem("Tool bar") { CheckOnClick = true, Checked = true };

        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; } = new ToolStripMenuItem("Settings");

        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; } = new ToolStripMenuItem("Use current settings for all");

        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; } = new ToolStripMenuItem("Use default settings");

        public ToolStripMenuItem UsToolStripMenuItem { get; } = new ToolStripMenuItem("Use settings");

        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; } = new ToolStripMenuItem("DTM help");

        public ToolStripMenuItem AboutToolStripMenuItem { get; } = new ToolStripMenuItem("About");

        public ToolStripButton HeaderBarToolStripHelpButton { get; } = new ToolStripButton("Help");

        public ToolStripButton HeaderBarToolStripPrintButton { get; } = new ToolStripButton("Print");

        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; } = new ToolStripSeparator();
        #endregion

        #region Tool bar buttons
        public bool CheckDataBase { get { return btnDataBase.Checked; } set { btnDataBase.Checked = value; } }

        public bool CheckDevice { get { return btnDevice.Checked; } set { btnDevice.Checked = value; } }

        public bool CheckFromDevice { get { return btnFromDevice.Checked; } set { btnFromDevice.Checked = value; } }

        public bool CheckToDevice { get { return btnToDevice.Checked; } set { btnToDevice.Checked = value; } }

        public bool CheckNavigationButton { get { return btnNavigation.Checked; } set { btnNavigation.Checked = value; } }

        public bool CheckIdentificationButton { get { return btnIdentification.Checked; } set { btnIdentification.Checked = value; } }

        public bool EnableButtonDataBase { get { return btnDataBase.Enabled; } set { btnDataBase.Enabled = value; } }

        public bool EnableButtonDevice { get { return btnDevice.Enabled; } set { btnDevice.Enabled = value; } }

        public bool EnableFromDeviceButton { get { return btnFromDevice.Enabled; } set { btnFromDevice.Enabled = value; } }

        public bool EnableToDeviceButton { get { return btnToDevice.Enabled; } set { btnToDevice.Enabled = value; } }

        public bool EnableNavigationButton { get { return btnNavigation.Enabled; } set { btnNavigation.Enabled = value; } }

        public bool EnableIdentificationButton { get { return btnIdentification.Enabled; } set { btnIdentification.Enabled = value; } }

        public bool VisibleButtonDataBase { get { return btnDataBase.Visible; } set { btnDataBase.Visible = value; } }

        public bool VisibleButtonDevice { get { return btnDevice.Visible; } set { btnDevice.Visible = value; } }

        public bool VisibleButtonFromDevice { get { return btnFromDevice.Visible; } set { btnFromDevice.Visible = value; } }

        public bool VisibleButtonToDevice { get { return btnToDevice.Visible; } set { btnToDevice.Visible = value; } }

        public bool ShowOnlyToolBar { get { return !HeaderBarMenuStrip.Visible; } set { HeaderBarMenuStrip.Visible = !value; } }

        public bool ShowOnlyMenuBar { get { return !objToolBar.Visible; } set { objToolBar.Visible = !value; } }

        public bool ShowMenuAndIdent { get { return !objToolBar.Visible; } set { objToolBar.Visible = !value; } }

        public bool ShowMenuAndTool { get { return objToolBar.Visible; } set { objToolBar.Visible = value; } }
        #endregion

        #region Buttons this header bar does not have (the screens here keep them hidden or disabled)
        public bool EnableButtonAdjustSetValue { get; set; }

        public bool EnableButtonCalibration { get; set; }

        public bool EnableButtonDevReset { get; set; }

        public bool EnableButtonDiagnosis { get; set; }

        public bool EnableButtonLoadFromDatabase { get; set; }

        public bool EnableButtonNew { get; set; }

        public bool EnableButtonObserve { get; set; }

        public bool EnableButtonOptions { get; set; }

        public bool EnableButtonSaveToDatabase { get; set; }

        public bool EnableButtonSimulation { get; set; }

        public bool EnableButtonTrend { get; set; }

        public bool EnableEditMenus { get; set; }

        public bool EnableSepratorFirst { get; set; }

        public bool EnableSepratorSecond { get; set; }

        public bool VisibleButtonAdjustSetValue { get; set; }

        public bool VisibleButtonCalibration { get; set; }

        public bool VisibleButtonDevReset { get; set; }

        public bool VisibleButtonDiagnosis { get; set; }

        public bool VisibleButtonLoadFromDatabase { get; set; }

        public bool VisibleButtonNew { get; set; }

        public bool VisibleButtonObserve { get; set; }

        public bool VisibleButtonOptions { get; set; }

        public bool VisibleButtonSaveToDatabase { get; set; }

        public bool VisibleButtonSimulation { get; set; }

        public bool VisibleButtonTrend { get; set; }

        public bool VisibleSepratorFirst { get; set; }

        public bool VisibleSepratorSecond { get; set; }
        #endregion

        #region Tool tip keys
        public string ToolTipFromDevice { get; set; }

        public string ToolTipToDevice { get; set; }

        public string ToolTipHelpButton { get; set; }

        public string ToolTipPrintButton { get; set; }

        public string ToolTipHideIdentification { get; set; }

        public string ToolTipHideNavigation { get; set; }

        public string ToolTipLoadFromDatabase { get; set; }

        public string ToolTipSaveToDatabase { get; set; }

        public string ToolTipNew { get; set; }

        public string ToolTipTextAdjustSetVal { get; set; }

        public string ToolTipTextCalibration { get; set; }

        public string ToolTipTextDataBase { get; set; }

        public string ToolTipTextDesc { get; set; }

        public string ToolTipTextDescValue { get; set; }

        public string ToolTipTextDevice { get; set; }

        public string ToolTipTextDeviceDataSet { get; set; }

        public string ToolTipTextDeviceReset { get; set; }

        public string ToolTipTextDeviceValue { get; set; }

        public string ToolTipTextDiagnosis { get; set; }

        public string ToolTipTextObserve { get; set; }

        public string ToolTipTextOptionButton { get; set; }

        public string ToolTipTextSimulation { get; set; }

        public string ToolTipTextTag { get; set; }

        public string ToolTipTextTagValue { get; set; }

        public string ToolTipTextTrend { get; set; }
        #endregion
    }
}
