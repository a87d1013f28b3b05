using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using GARBEVEX;
using SOLVINIX.Properties;
using System.Collections.Generic;
using System.Drawing;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace SOLVINIX
{
    partial class Simulation
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Label lblWindowName;
        private RadTreeView simulationTree;
        private System.Windows.Forms.Panel pnlControls;
        private System.Windows.Forms.Panel panel3;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkSimulationModeOnOff;

        private System.Windows.Forms.GroupBox grpDataSimulation;
        private System.Windows.Forms.GroupBox grpInputSimulation;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkSetAllInputSimulationOn;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStaticPressureDevValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStaticPressure;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkStaticPressure;

        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSnsrTemperatureDevValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPressureDevValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSnsrTemperature;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkSnsrTemperature;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPressureValue;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkPressureValue;

        private System.Windows.Forms.GroupBox grpOutputSimulation;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurOutputDevValue;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurOutput;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkOutputSimulation;
        private System.Windows.Forms.ToolTip toolTip1;
        private Button button1;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulation));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simulationTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.chkPressureValue = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.chkSimulationModeOnOff = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.grpDataSimulation = new System.Windows.Forms.GroupBox();
            this.grpInputSimulation = new System.Windows.Forms.GroupBox();
            this.chkSetAllInputSimulationOn = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtStaticPressureDevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtStaticPressure = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkStaticPressure = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtSnsrTemperatureDevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPressureDevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSnsrTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkSnsrTemperature = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.dtgLblCmbUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtPressureValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOutputSimulation = new System.Windows.Forms.GroupBox();
            this.txtCurOutputDevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblCmbUnit5 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtCurOutput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkOutputSimulation = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simulationTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpDataSimulation.SuspendLayout();
            this.grpInputSimulation.SuspendLayout();
            this.grpOutputSimulation.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.HasManualData;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.simulationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // simulationTree
            // 
            this.simulationTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.simulationTree.AccessibleName = "RadTreeView";
            this.simulationTree.AllowDefaultContextMenu = false;
            this.simulationTree.BackColor = System.Drawing.Color.Transparent;
            this.simulationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("simulationTree.BackgroundImage")));
            this.simulationTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simulationTree.EnableKeyMap = true;
            this.simulationTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.simulationTree.Location = new System.Drawing.Point(0, 0);
            this.simulationTree.Margin = new System.Windows.Forms.Padding(0);
            this.simulationTree.Name = "simulationTree";
            this.simulationTree.Padding = new System.Windows.Forms.Padding(4);
            this.simulationTree.ShowLines = true;
            this.simulationTree.Size = new System.Drawing.Size(159, 499);
            this.simulationTree.TabIndex = 0;
            this.simulationTree.Text = "radTreeView1";
            this.simulationTree.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 2;
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.panel3);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(593, 434);
            this.pnlControls.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.chkSimulationModeOnOff);
            this.panel3.Controls.Add(this.grpDataSimulation);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(702, 432);
            this.panel3.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(235, 313);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 32);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkSimulationModeOnOff
            // 
            this.chkSimulationModeOnOff.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkSimulationModeOnOff.BackColor = System.Drawing.Color.Transparent;
            this.chkSimulationModeOnOff.CaptionTextID = "DTM_SIMULATION_ONOFF";
            this.chkSimulationModeOnOff.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSimulationModeOnOff.CheckBoxText = "DTM_SIMULATION_ONOFF";
            this.chkSimulationModeOnOff.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSimulationModeOnOff.CycleTimeCheck = 0;
            this.chkSimulationModeOnOff.Image = null;
            this.chkSimulationModeOnOff.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSimulationModeOnOff.ImageList = null;
            this.chkSimulationModeOnOff.Location = new System.Drawing.Point(39, 18);
            this.chkSimulationModeOnOff.Name = "chkSimulationModeOnOff";
            this.chkSimulationModeOnOff.ObjectNameCheck = "SimulationModeEnable";
            this.chkSimulationModeOnOff.RegisterStatus = true;
            this.chkSimulationModeOnOff.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.WithLock;
            this.chkSimulationModeOnOff.ShowIcon = true;
            this.chkSimulationModeOnOff.Size = new System.Drawing.Size(191, 17);
            this.chkSimulationModeOnOff.TabIndex = 0;
            this.chkSimulationModeOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSimulationModeOnOff.ToolTipIcon = null;
            this.chkSimulationModeOnOff.ToolTipText = "";
            this.chkSimulationModeOnOff.Click += new System.EventHandler(this.chkSimulationModeOn_1_Click);
            // 
            // grpDataSimulation
            // 
            this.grpDataSimulation.Controls.Add(this.grpInputSimulation);
            this.grpDataSimulation.Controls.Add(this.grpOutputSimulation);
            this.grpDataSimulation.Location = new System.Drawing.Point(18, 41);
            this.grpDataSimulation.Name = "grpDataSimulation";
            this.grpDataSimulation.Size = new System.Drawing.Size(660, 205);
            this.grpDataSimulation.TabIndex = 1;
            this.grpDataSimulation.TabStop = false;
            this.grpDataSimulation.Text = "DTM_DATA_SIMULATION";
            // 
            // grpInputSimulation
            // 
            this.grpInputSimulation.BackColor = System.Drawing.Color.Transparent;
            this.grpInputSimulation.Controls.Add(this.chkSetAllInputSimulationOn);
            this.grpInputSimulation.Controls.Add(this.txtStaticPressureDevValue);
            this.grpInputSimulation.Controls.Add(this.txtStaticPressure);
            this.grpInputSimulation.Controls.Add(this.chkStaticPressure);
            this.grpInputSimulation.Controls.Add(this.txtSnsrTemperatureDevValue);
            this.grpInputSimulation.Controls.Add(this.txtPressureDevValue);
            this.grpInputSimulation.Controls.Add(this.txtSnsrTemperature);
            this.grpInputSimulation.Controls.Add(this.chkSnsrTemperature);
            this.grpInputSimulation.Controls.Add(this.dtgLblCmbUnit1);
            this.grpInputSimulation.Controls.Add(this.txtPressureValue);
            this.grpInputSimulation.Controls.Add(this.chkPressureValue);
            this.grpInputSimulation.Location = new System.Drawing.Point(12, 15);
            this.grpInputSimulation.Name = "grpInputSimulation";
            this.grpInputSimulation.Size = new System.Drawing.Size(635, 123);
            this.grpInputSimulation.TabIndex = 2;
            this.grpInputSimulation.TabStop = false;
            this.grpInputSimulation.Text = "DTM_INPUT_SIMULATION";
            // 
            // chkSetAllInputSimulationOn
            // 
            this.chkSetAllInputSimulationOn.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkSetAllInputSimulationOn.BackColor = System.Drawing.Color.Transparent;
            this.chkSetAllInputSimulationOn.CaptionTextID = "DTM_ALL_SIML_VAL";
            this.chkSetAllInputSimulationOn.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSetAllInputSimulationOn.CheckBoxText = "DTM_ALL_SIML_VAL";
            this.chkSetAllInputSimulationOn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSetAllInputSimulationOn.CycleTimeCheck = 0;
            this.chkSetAllInputSimulationOn.Image = null;
            this.chkSetAllInputSimulationOn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSetAllInputSimulationOn.ImageList = null;
            this.chkSetAllInputSimulationOn.Location = new System.Drawing.Point(15, 18);
            this.chkSetAllInputSimulationOn.Name = "chkSetAllInputSimulationOn";
            this.chkSetAllInputSimulationOn.ObjectNameCheck = "AllSimulationEnable";
            this.chkSetAllInputSimulationOn.RegisterStatus = false;
            this.chkSetAllInputSimulationOn.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.WithLock;
            this.chkSetAllInputSimulationOn.ShowIcon = true;
            this.chkSetAllInputSimulationOn.Size = new System.Drawing.Size(191, 17);
            this.chkSetAllInputSimulationOn.TabIndex = 3;
            this.chkSetAllInputSimulationOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSetAllInputSimulationOn.ToolTipIcon = null;
            this.chkSetAllInputSimulationOn.ToolTipText = "";
            this.chkSetAllInputSimulationOn.Click += new System.EventHandler(this.chkSetAllInputSimulationOn_Click);
            // 
            // txtStaticPressureDevValue
            // 
            this.txtStaticPressureDevValue.AcceptsReturn = false;
            this.txtStaticPressureDevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressureDevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressureDevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStaticPressureDevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStaticPressureDevValue.AutoSize = true;
            this.txtStaticPressureDevValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStaticPressureDevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStaticPressureDevValue.CaptionLabel = "";
            this.txtStaticPressureDevValue.CaptionUnit = "";
            this.txtStaticPressureDevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStaticPressureDevValue.CycleTimeText = ((short)(5));
            this.txtStaticPressureDevValue.CycleTimeUnit = ((short)(5));
            this.txtStaticPressureDevValue.HideSelection = true;
            this.txtStaticPressureDevValue.LabelTextId = "";
            this.txtStaticPressureDevValue.LeftLabel = 0;
            this.txtStaticPressureDevValue.LeftText = 35;
            this.txtStaticPressureDevValue.LeftUnit = 121;
            this.txtStaticPressureDevValue.Lines = new string[0];
            this.txtStaticPressureDevValue.Location = new System.Drawing.Point(401, 93);
            this.txtStaticPressureDevValue.MaxLength = 32767;
            this.txtStaticPressureDevValue.MaxLimt = "";
            this.txtStaticPressureDevValue.MinLimt = "";
            this.txtStaticPressureDevValue.Multiline = false;
            this.txtStaticPressureDevValue.Name = "txtStaticPressureDevValue";
            this.txtStaticPressureDevValue.ObjectNameDispVal = "";
            this.txtStaticPressureDevValue.ObjectNameText = "staticPressureUnitValue";
            this.txtStaticPressureDevValue.ObjectNameUnit = "deviceVariableUnitsCode_SP";
            this.txtStaticPressureDevValue.PasswordChar = '\0';
            this.txtStaticPressureDevValue.ReadOnly = true;
            this.txtStaticPressureDevValue.RegisterStatusText = false;
            this.txtStaticPressureDevValue.RegisterStatusUnit = false;
            this.txtStaticPressureDevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStaticPressureDevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtStaticPressureDevValue.SetPrecision = 4;
            this.txtStaticPressureDevValue.ShowIcon = true;
            this.txtStaticPressureDevValue.Size = new System.Drawing.Size(222, 20);
            this.txtStaticPressureDevValue.SuppressResize = true;
            this.txtStaticPressureDevValue.TabIndex = 2;
            this.txtStaticPressureDevValue.TabStop = false;
            this.txtStaticPressureDevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStaticPressureDevValue.TextWidth = 80;
            this.txtStaticPressureDevValue.ToolTipIcon = null;
            this.txtStaticPressureDevValue.ToolTipText = "SIM_PRES_FEED_TLP";
            this.txtStaticPressureDevValue.UnitTextId = "";
            this.txtStaticPressureDevValue.UseSystemPasswordChar = false;
            this.txtStaticPressureDevValue.VisibleLabel = true;
            this.txtStaticPressureDevValue.VisibleUnit = true;
            this.txtStaticPressureDevValue.WidthLabel = 5;
            this.txtStaticPressureDevValue.WidthUnit = 100;
            this.txtStaticPressureDevValue.WordWrap = true;
            // 
            // txtStaticPressure
            // 
            this.txtStaticPressure.AcceptsReturn = false;
            this.txtStaticPressure.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressure.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStaticPressure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStaticPressure.AutoSize = true;
            this.txtStaticPressure.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStaticPressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStaticPressure.CaptionLabel = "SIMULATION_STATIC_PRES_VAL";
            this.txtStaticPressure.CaptionUnit = "";
            this.txtStaticPressure.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStaticPressure.CycleTimeText = ((short)(0));
            this.txtStaticPressure.CycleTimeUnit = ((short)(2));
            this.txtStaticPressure.HideSelection = true;
            this.txtStaticPressure.LabelTextId = "SIMULATION_STATIC_PRES_VAL";
            this.txtStaticPressure.LeftLabel = 0;
            this.txtStaticPressure.LeftText = 170;
            this.txtStaticPressure.LeftUnit = 266;
            this.txtStaticPressure.Lines = new string[0];
            this.txtStaticPressure.Location = new System.Drawing.Point(54, 93);
            this.txtStaticPressure.MaxLength = 32767;
            this.txtStaticPressure.MaxLimt = "";
            this.txtStaticPressure.MinLimt = "";
            this.txtStaticPressure.Multiline = false;
            this.txtStaticPressure.Name = "txtStaticPressure";
            this.txtStaticPressure.ObjectNameDispVal = "";
            this.txtStaticPressure.ObjectNameText = "staticPressureSimulation_value";
            this.txtStaticPressure.ObjectNameUnit = "deviceVariableUnitsCode_SP";
            this.txtStaticPressure.PasswordChar = '\0';
            this.txtStaticPressure.ReadOnly = false;
            this.txtStaticPressure.RegisterStatusText = false;
            this.txtStaticPressure.RegisterStatusUnit = false;
            this.txtStaticPressure.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStaticPressure.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.WithLock;
            this.txtStaticPressure.SetPrecision = 3;
            this.txtStaticPressure.ShowIcon = true;
            this.txtStaticPressure.Size = new System.Drawing.Size(367, 20);
            this.txtStaticPressure.SuppressResize = true;
            this.txtStaticPressure.TabIndex = 9;
            this.txtStaticPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStaticPressure.TextWidth = 90;
            this.txtStaticPressure.ToolTipIcon = null;
            this.txtStaticPressure.ToolTipText = "SIM_STAT_PRES_TLP";
            this.txtStaticPressure.UnitTextId = "";
            this.txtStaticPressure.UseSystemPasswordChar = false;
            this.txtStaticPressure.VisibleLabel = true;
            this.txtStaticPressure.VisibleUnit = true;
            this.txtStaticPressure.WidthLabel = 140;
            this.txtStaticPressure.WidthUnit = 100;
            this.txtStaticPressure.WordWrap = true;
            // 
            // chkStaticPressure
            // 
            this.chkStaticPressure.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkStaticPressure.CaptionTextID = "";
            this.chkStaticPressure.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStaticPressure.CheckBoxText = "";
            this.chkStaticPressure.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkStaticPressure.CycleTimeCheck = 0;
            this.chkStaticPressure.Image = null;
            this.chkStaticPressure.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStaticPressure.ImageList = null;
            this.chkStaticPressure.Location = new System.Drawing.Point(15, 96);
            this.chkStaticPressure.Name = "chkStaticPressure";
            this.chkStaticPressure.ObjectNameCheck = "staticPressureSimulationEnable";
            this.chkStaticPressure.RegisterStatus = false;
            this.chkStaticPressure.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.WithLock;
            this.chkStaticPressure.ShowIcon = true;
            this.chkStaticPressure.Size = new System.Drawing.Size(44, 14);
            this.chkStaticPressure.TabIndex = 8;
            this.chkStaticPressure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStaticPressure.ToolTipIcon = null;
            this.chkStaticPressure.ToolTipText = "";
            this.chkStaticPressure.Click += new System.EventHandler(this.chkStaticPressure_Click);
            this.chkStaticPressure.MouseHover += new System.EventHandler(this.chkStaticPressure_MouseHover);
            // 
            // txtSnsrTemperatureDevValue
            // 
            this.txtSnsrTemperatureDevValue.AcceptsReturn = false;
            this.txtSnsrTemperatureDevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperatureDevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperatureDevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSnsrTemperatureDevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSnsrTemperatureDevValue.AutoSize = true;
            this.txtSnsrTemperatureDevValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSnsrTemperatureDevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSnsrTemperatureDevValue.CaptionLabel = "";
            this.txtSnsrTemperatureDevValue.CaptionUnit = "";
            this.txtSnsrTemperatureDevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSnsrTemperatureDevValue.CycleTimeText = ((short)(5));
            this.txtSnsrTemperatureDevValue.CycleTimeUnit = ((short)(5));
            this.txtSnsrTemperatureDevValue.HideSelection = true;
            this.txtSnsrTemperatureDevValue.LabelTextId = "";
            this.txtSnsrTemperatureDevValue.LeftLabel = 0;
            this.txtSnsrTemperatureDevValue.LeftText = 35;
            this.txtSnsrTemperatureDevValue.LeftUnit = 121;
            this.txtSnsrTemperatureDevValue.Lines = new string[0];
            this.txtSnsrTemperatureDevValue.Location = new System.Drawing.Point(401, 69);
            this.txtSnsrTemperatureDevValue.MaxLength = 32767;
            this.txtSnsrTemperatureDevValue.MaxLimt = "";
            this.txtSnsrTemperatureDevValue.MinLimt = "";
            this.txtSnsrTemperatureDevValue.Multiline = false;
            this.txtSnsrTemperatureDevValue.Name = "txtSnsrTemperatureDevValue";
            this.txtSnsrTemperatureDevValue.ObjectNameDispVal = "";
            this.txtSnsrTemperatureDevValue.ObjectNameText = "sensorTemperatureUnitValue";
            this.txtSnsrTemperatureDevValue.ObjectNameUnit = "deviceVariableUnitsCode_ST";
            this.txtSnsrTemperatureDevValue.PasswordChar = '\0';
            this.txtSnsrTemperatureDevValue.ReadOnly = true;
            this.txtSnsrTemperatureDevValue.RegisterStatusText = false;
            this.txtSnsrTemperatureDevValue.RegisterStatusUnit = false;
            this.txtSnsrTemperatureDevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSnsrTemperatureDevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtSnsrTemperatureDevValue.SetPrecision = 4;
            this.txtSnsrTemperatureDevValue.ShowIcon = true;
            this.txtSnsrTemperatureDevValue.Size = new System.Drawing.Size(222, 20);
            this.txtSnsrTemperatureDevValue.SuppressResize = true;
            this.txtSnsrTemperatureDevValue.TabIndex = 2;
            this.txtSnsrTemperatureDevValue.TabStop = false;
            this.txtSnsrTemperatureDevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSnsrTemperatureDevValue.TextWidth = 80;
            this.txtSnsrTemperatureDevValue.ToolTipIcon = null;
            this.txtSnsrTemperatureDevValue.ToolTipText = "SIM_PRES_FEED_TLP";
            this.txtSnsrTemperatureDevValue.UnitTextId = "";
            this.txtSnsrTemperatureDevValue.UseSystemPasswordChar = false;
            this.txtSnsrTemperatureDevValue.VisibleLabel = true;
            this.txtSnsrTemperatureDevValue.VisibleUnit = true;
            this.txtSnsrTemperatureDevValue.WidthLabel = 5;
            this.txtSnsrTemperatureDevValue.WidthUnit = 100;
            this.txtSnsrTemperatureDevValue.WordWrap = true;
            // 
            // txtPressureDevValue
            // 
            this.txtPressureDevValue.AcceptsReturn = false;
            this.txtPressureDevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureDevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureDevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPressureDevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPressureDevValue.AutoSize = true;
            this.txtPressureDevValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPressureDevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPressureDevValue.CaptionLabel = "";
            this.txtPressureDevValue.CaptionUnit = "";
            this.txtPressureDevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPressureDevValue.CycleTimeText = ((short)(5));
            this.txtPressureDevValue.CycleTimeUnit = ((short)(5));
            this.txtPressureDevValue.HideSelection = true;
            this.txtPressureDevValue.LabelTextId = "";
            this.txtPressureDevValue.LeftLabel = 0;
            this.txtPressureDevValue.LeftText = 35;
            this.txtPressureDevValue.LeftUnit = 121;
            this.txtPressureDevValue.Lines = new string[0];
            this.txtPressureDevValue.Location = new System.Drawing.Point(401, 42);
            this.txtPressureDevValue.MaxLength = 32767;
            this.txtPressureDevValue.MaxLimt = "";
            this.txtPressureDevValue.MinLimt = "";
            this.txtPressureDevValue.Multiline = false;
            this.txtPressureDevValue.Name = "txtPressureDevValue";
            this.txtPressureDevValue.ObjectNameDispVal = "";
            this.txtPressureDevValue.ObjectNameText = "pdpUnitValue";
            this.txtPressureDevValue.ObjectNameUnit = "deviceVariableUnitsCode_PDP";
            this.txtPressureDevValue.PasswordChar = '\0';
            this.txtPressureDevValue.ReadOnly = true;
            this.txtPressureDevValue.RegisterStatusText = false;
            this.txtPressureDevValue.RegisterStatusUnit = false;
            this.txtPressureDevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPressureDevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtPressureDevValue.SetPrecision = 4;
            this.txtPressureDevValue.ShowIcon = true;
            this.txtPressureDevValue.Size = new System.Drawing.Size(222, 20);
            this.txtPressureDevValue.SuppressResize = true;
            this.txtPressureDevValue.TabIndex = 2;
            this.txtPressureDevValue.TabStop = false;
            this.txtPressureDevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressureDevValue.TextWidth = 80;
            this.txtPressureDevValue.ToolTipIcon = null;
            this.txtPressureDevValue.ToolTipText = "SIM_PRES_FEED_TLP";
            this.txtPressureDevValue.UnitTextId = "";
            this.txtPressureDevValue.UseSystemPasswordChar = false;
            this.txtPressureDevValue.VisibleLabel = true;
            this.txtPressureDevValue.VisibleUnit = true;
            this.txtPressureDevValue.WidthLabel = 5;
            this.txtPressureDevValue.WidthUnit = 100;
            this.txtPressureDevValue.WordWrap = true;
            // 
            // txtSnsrTemperature
            // 
            this.txtSnsrTemperature.AcceptsReturn = false;
            this.txtSnsrTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSnsrTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSnsrTemperature.AutoSize = true;
            this.txtSnsrTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSnsrTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSnsrTemperature.CaptionLabel = "SIMULATION_SNSR_TMP_VAL";
            this.txtSnsrTemperature.CaptionUnit = "";
            this.txtSnsrTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSnsrTemperature.CycleTimeText = ((short)(0));
            this.txtSnsrTemperature.CycleTimeUnit = ((short)(2));
            this.txtSnsrTemperature.HideSelection = true;
            this.txtSnsrTemperature.LabelTextId = "SIMULATION_SNSR_TMP_VAL";
            this.txtSnsrTemperature.LeftLabel = 0;
            this.txtSnsrTemperature.LeftText = 170;
            this.txtSnsrTemperature.LeftUnit = 266;
            this.txtSnsrTemperature.Lines = new string[0];
            this.txtSnsrTemperature.Location = new System.Drawing.Point(54, 68);
            this.txtSnsrTemperature.MaxLength = 32767;
            this.txtSnsrTemperature.MaxLimt = "";
            this.txtSnsrTemperature.MinLimt = "";
            this.txtSnsrTemperature.Multiline = false;
            this.txtSnsrTemperature.Name = "txtSnsrTemperature";
            this.txtSnsrTemperature.ObjectNameDispVal = "";
            this.txtSnsrTemperature.ObjectNameText = "sensorTemperatureSimulation_value";
            this.txtSnsrTemperature.ObjectNameUnit = "deviceVariableUnitsCode_ST";
            this.txtSnsrTemperature.PasswordChar = '\0';
            this.txtSnsrTemperature.ReadOnly = false;
            this.txtSnsrTemperature.RegisterStatusText = false;
            this.txtSnsrTemperature.RegisterStatusUnit = false;
            this.txtSnsrTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSnsrTemperature.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.WithLock;
            this.txtSnsrTemperature.SetPrecision = 3;
            this.txtSnsrTemperature.ShowIcon = true;
            this.txtSnsrTemperature.Size = new System.Drawing.Size(367, 20);
            this.txtSnsrTemperature.SuppressResize = true;
            this.txtSnsrTemperature.TabIndex = 7;
            this.txtSnsrTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSnsrTemperature.TextWidth = 90;
            this.txtSnsrTemperature.ToolTipIcon = null;
            this.txtSnsrTemperature.ToolTipText = "SIM_SNSR_TEMP_TLP";
            this.txtSnsrTemperature.UnitTextId = "";
            this.txtSnsrTemperature.UseSystemPasswordChar = false;
            this.txtSnsrTemperature.VisibleLabel = true;
            this.txtSnsrTemperature.VisibleUnit = true;
            this.txtSnsrTemperature.WidthLabel = 140;
            this.txtSnsrTemperature.WidthUnit = 100;
            this.txtSnsrTemperature.WordWrap = true;
            // 
            // chkSnsrTemperature
            // 
            this.chkSnsrTemperature.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkSnsrTemperature.CaptionTextID = "";
            this.chkSnsrTemperature.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSnsrTemperature.CheckBoxText = "";
            this.chkSnsrTemperature.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSnsrTemperature.CycleTimeCheck = 0;
            this.chkSnsrTemperature.Image = null;
            this.chkSnsrTemperature.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSnsrTemperature.ImageList = null;
            this.chkSnsrTemperature.Location = new System.Drawing.Point(15, 71);
            this.chkSnsrTemperature.Name = "chkSnsrTemperature";
            this.chkSnsrTemperature.ObjectNameCheck = "sensorTemperatureSimulationEnable";
            this.chkSnsrTemperature.RegisterStatus = false;
            this.chkSnsrTemperature.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.WithLock;
            this.chkSnsrTemperature.ShowIcon = true;
            this.chkSnsrTemperature.Size = new System.Drawing.Size(54, 14);
            this.chkSnsrTemperature.TabIndex = 6;
            this.chkSnsrTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSnsrTemperature.ToolTipIcon = null;
            this.chkSnsrTemperature.ToolTipText = "";
            this.chkSnsrTemperature.Click += new System.EventHandler(this.chkSnsrTemperature_Click);
            this.chkSnsrTemperature.MouseHover += new System.EventHandler(this.chkSnsrTemperature_MouseHover);
            // 
            // dtgLblCmbUnit1
            // 
            this.dtgLblCmbUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit1.CaptionLabel = null;
            this.dtgLblCmbUnit1.CaptionUnit = null;
            this.dtgLblCmbUnit1.ComboWidth = -16;
            this.dtgLblCmbUnit1.CycleTimeCombo = 0;
            this.dtgLblCmbUnit1.DataSource = null;
            this.dtgLblCmbUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit1.DropDownHeight = 106;
            this.dtgLblCmbUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit1.DropDownWidth = 183;
            this.dtgLblCmbUnit1.Editable = true;
            this.dtgLblCmbUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit1.FormatInfo = null;
            this.dtgLblCmbUnit1.FormattingEnabled = true;
            this.dtgLblCmbUnit1.IntegralHeight = true;
            this.dtgLblCmbUnit1.ItemHeight = 13;
            this.dtgLblCmbUnit1.LabelTextId = "";
            this.dtgLblCmbUnit1.LeftCombo = 22;
            this.dtgLblCmbUnit1.LeftLabel = 0;
            this.dtgLblCmbUnit1.LeftUnit = 12;
            this.dtgLblCmbUnit1.Location = new System.Drawing.Point(388, 111);
            this.dtgLblCmbUnit1.MaxDropDownItems = 8;
            this.dtgLblCmbUnit1.MaxLength = 0;
            this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
            this.dtgLblCmbUnit1.ObjectNameCombo = "";
            this.dtgLblCmbUnit1.ObjectNameUnit = "Unit";
            this.dtgLblCmbUnit1.RegisterStatusCombo = false;
            this.dtgLblCmbUnit1.RegisterStatusUnit = false;
            this.dtgLblCmbUnit1.SelectedIndex = -1;
            this.dtgLblCmbUnit1.SelectedItem = null;
            this.dtgLblCmbUnit1.SelectedValue = null;
            this.dtgLblCmbUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.WithLock;
            this.dtgLblCmbUnit1.ShowIcon = true;
            this.dtgLblCmbUnit1.Size = new System.Drawing.Size(8, 21);
            this.dtgLblCmbUnit1.Sorted = false;
            this.dtgLblCmbUnit1.SuppressResize = false;
            this.dtgLblCmbUnit1.TabIndex = 2;
            this.dtgLblCmbUnit1.ToolTipIcon = null;
            this.dtgLblCmbUnit1.ToolTipText = "";
            this.dtgLblCmbUnit1.UnitTextId = "";
            this.dtgLblCmbUnit1.VisibleLabel = true;
            this.dtgLblCmbUnit1.VisibleUnit = true;
            this.dtgLblCmbUnit1.WidthLabel = -8;
            this.dtgLblCmbUnit1.WidthUnit = -2;
            // 
            // txtPressureValue
            // 
            this.txtPressureValue.AcceptsReturn = false;
            this.txtPressureValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPressureValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPressureValue.AutoSize = true;
            this.txtPressureValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPressureValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPressureValue.CaptionLabel = "SIMULATION_PRES_VAL";
            this.txtPressureValue.CaptionUnit = "";
            this.txtPressureValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPressureValue.CycleTimeText = ((short)(0));
            this.txtPressureValue.CycleTimeUnit = ((short)(2));
            this.txtPressureValue.HideSelection = true;
            this.txtPressureValue.LabelTextId = "SIMULATION_PRES_VAL";
            this.txtPressureValue.LeftLabel = 0;
            this.txtPressureValue.LeftText = 170;
            this.txtPressureValue.LeftUnit = 266;
            this.txtPressureValue.Lines = new string[0];
            this.txtPressureValue.Location = new System.Drawing.Point(54, 42);
            this.txtPressureValue.MaxLength = 32767;
            this.txtPressureValue.MaxLimt = "";
            this.txtPressureValue.MinLimt = "";
            this.txtPressureValue.Multiline = false;
            this.txtPressureValue.Name = "txtPressureValue";
            this.txtPressureValue.ObjectNameDispVal = "";
            this.txtPressureValue.ObjectNameText = "pdpSimulation_value";
            this.txtPressureValue.ObjectNameUnit = "deviceVariableUnitsCode_PDP";
            this.txtPressureValue.PasswordChar = '\0';
            this.txtPressureValue.ReadOnly = false;
            this.txtPressureValue.RegisterStatusText = false;
            this.txtPressureValue.RegisterStatusUnit = false;
            this.txtPressureValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPressureValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.WithLock;
            this.txtPressureValue.SetPrecision = 3;
            this.txtPressureValue.ShowIcon = true;
            this.txtPressureValue.Size = new System.Drawing.Size(367, 20);
            this.txtPressureValue.SuppressResize = true;
            this.txtPressureValue.TabIndex = 5;
            this.txtPressureValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressureValue.TextWidth = 90;
            this.txtPressureValue.ToolTipIcon = null;
            this.txtPressureValue.ToolTipText = "SIM_PRES_TLP";
            this.txtPressureValue.UnitTextId = "";
            this.txtPressureValue.UseSystemPasswordChar = false;
            this.txtPressureValue.VisibleLabel = true;
            this.txtPressureValue.VisibleUnit = true;
            this.txtPressureValue.WidthLabel = 140;
            this.txtPressureValue.WidthUnit = 100;
            this.txtPressureValue.WordWrap = true;
            // 
            // chkPressureValue
            // 
            this.chkPressureValue.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkPressureValue.CaptionTextID = "";
            this.chkPressureValue.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPressureValue.CheckBoxText = "";
            this.chkPressureValue.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPressureValue.CycleTimeCheck = 0;
            this.chkPressureValue.Image = null;
            this.chkPressureValue.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPressureValue.ImageList = null;
            this.chkPressureValue.Location = new System.Drawing.Point(15, 44);
            this.chkPressureValue.Name = "chkPressureValue";
            this.chkPressureValue.ObjectNameCheck = "pdpSimulationEnable";
            this.chkPressureValue.RegisterStatus = true;
            this.chkPressureValue.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.WithLock;
            this.chkPressureValue.ShowIcon = true;
            this.chkPressureValue.Size = new System.Drawing.Size(54, 14);
            this.chkPressureValue.TabIndex = 4;
            this.chkPressureValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPressureValue.ToolTipIcon = null;
            this.chkPressureValue.ToolTipText = "";
            this.chkPressureValue.Click += new System.EventHandler(this.chkPressureValue_Click);
            this.chkPressureValue.MouseHover += new System.EventHandler(this.chkPressureValue_MouseHover);
            // 
            // grpOutputSimulation
            // 
            this.grpOutputSimulation.BackColor = System.Drawing.Color.Transparent;
            this.grpOutputSimulation.Controls.Add(this.txtCurOutputDevValue);
            this.grpOutputSimulation.Controls.Add(this.dtgLblCmbUnit5);
            this.grpOutputSimulation.Controls.Add(this.txtCurOutput);
            this.grpOutputSimulation.Controls.Add(this.chkOutputSimulation);
            this.grpOutputSimulation.Location = new System.Drawing.Point(12, 141);
            this.grpOutputSimulation.Name = "grpOutputSimulation";
            this.grpOutputSimulation.Size = new System.Drawing.Size(635, 53);
            this.grpOutputSimulation.TabIndex = 82;
            this.grpOutputSimulation.TabStop = false;
            this.grpOutputSimulation.Text = "DTM_OUTPUTSIMULATION";
            // 
            // txtCurOutputDevValue
            // 
            this.txtCurOutputDevValue.AcceptsReturn = false;
            this.txtCurOutputDevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurOutputDevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurOutputDevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurOutputDevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurOutputDevValue.AutoSize = true;
            this.txtCurOutputDevValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurOutputDevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurOutputDevValue.CaptionLabel = "";
            this.txtCurOutputDevValue.CaptionUnit = "";
            this.txtCurOutputDevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurOutputDevValue.CycleTimeText = ((short)(5));
            this.txtCurOutputDevValue.CycleTimeUnit = ((short)(5));
            this.txtCurOutputDevValue.HideSelection = true;
            this.txtCurOutputDevValue.LabelTextId = "";
            this.txtCurOutputDevValue.LeftLabel = 0;
            this.txtCurOutputDevValue.LeftText = 35;
            this.txtCurOutputDevValue.LeftUnit = 121;
            this.txtCurOutputDevValue.Lines = new string[0];
            this.txtCurOutputDevValue.Location = new System.Drawing.Point(401, 19);
            this.txtCurOutputDevValue.MaxLength = 32767;
            this.txtCurOutputDevValue.MaxLimt = "";
            this.txtCurOutputDevValue.MinLimt = "";
            this.txtCurOutputDevValue.Multiline = false;
            this.txtCurOutputDevValue.Name = "txtCurOutputDevValue";
            this.txtCurOutputDevValue.ObjectNameDispVal = "";
            this.txtCurOutputDevValue.ObjectNameText = "actualOutputValue";
            this.txtCurOutputDevValue.ObjectNameUnit = "mA";
            this.txtCurOutputDevValue.PasswordChar = '\0';
            this.txtCurOutputDevValue.ReadOnly = true;
            this.txtCurOutputDevValue.RegisterStatusText = false;
            this.txtCurOutputDevValue.RegisterStatusUnit = false;
            this.txtCurOutputDevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurOutputDevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtCurOutputDevValue.SetPrecision = 4;
            this.txtCurOutputDevValue.ShowIcon = true;
            this.txtCurOutputDevValue.Size = new System.Drawing.Size(222, 20);
            this.txtCurOutputDevValue.SuppressResize = true;
            this.txtCurOutputDevValue.TabIndex = 2;
            this.txtCurOutputDevValue.TabStop = false;
            this.txtCurOutputDevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurOutputDevValue.TextWidth = 80;
            this.txtCurOutputDevValue.ToolTipIcon = null;
            this.txtCurOutputDevValue.ToolTipText = "SIM_PRES_FEED_TLP";
            this.txtCurOutputDevValue.UnitTextId = "";
            this.txtCurOutputDevValue.UseSystemPasswordChar = false;
            this.txtCurOutputDevValue.VisibleLabel = true;
            this.txtCurOutputDevValue.VisibleUnit = true;
            this.txtCurOutputDevValue.WidthLabel = 5;
            this.txtCurOutputDevValue.WidthUnit = 100;
            this.txtCurOutputDevValue.WordWrap = true;
            // 
            // dtgLblCmbUnit5
            // 
            this.dtgLblCmbUnit5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit5.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit5.CaptionLabel = null;
            this.dtgLblCmbUnit5.CaptionUnit = null;
            this.dtgLblCmbUnit5.ComboWidth = -16;
            this.dtgLblCmbUnit5.CycleTimeCombo = 0;
            this.dtgLblCmbUnit5.DataSource = null;
            this.dtgLblCmbUnit5.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit5.DropDownHeight = 106;
            this.dtgLblCmbUnit5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit5.DropDownWidth = 183;
            this.dtgLblCmbUnit5.Editable = true;
            this.dtgLblCmbUnit5.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit5.FormatInfo = null;
            this.dtgLblCmbUnit5.FormattingEnabled = true;
            this.dtgLblCmbUnit5.IntegralHeight = true;
            this.dtgLblCmbUnit5.ItemHeight = 13;
            this.dtgLblCmbUnit5.LabelTextId = "";
            this.dtgLblCmbUnit5.LeftCombo = 22;
            this.dtgLblCmbUnit5.LeftLabel = 0;
            this.dtgLblCmbUnit5.LeftUnit = 12;
            this.dtgLblCmbUnit5.Location = new System.Drawing.Point(388, 111);
            this.dtgLblCmbUnit5.MaxDropDownItems = 8;
            this.dtgLblCmbUnit5.MaxLength = 0;
            this.dtgLblCmbUnit5.Name = "dtgLblCmbUnit5";
            this.dtgLblCmbUnit5.ObjectNameCombo = "";
            this.dtgLblCmbUnit5.ObjectNameUnit = "Unit";
            this.dtgLblCmbUnit5.RegisterStatusCombo = false;
            this.dtgLblCmbUnit5.RegisterStatusUnit = false;
            this.dtgLblCmbUnit5.SelectedIndex = -1;
            this.dtgLblCmbUnit5.SelectedItem = null;
            this.dtgLblCmbUnit5.SelectedValue = null;
            this.dtgLblCmbUnit5.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.WithLock;
            this.dtgLblCmbUnit5.ShowIcon = true;
            this.dtgLblCmbUnit5.Size = new System.Drawing.Size(8, 21);
            this.dtgLblCmbUnit5.Sorted = false;
            this.dtgLblCmbUnit5.SuppressResize = false;
            this.dtgLblCmbUnit5.TabIndex = 2;
            this.dtgLblCmbUnit5.ToolTipIcon = null;
            this.dtgLblCmbUnit5.ToolTipText = "";
            this.dtgLblCmbUnit5.UnitTextId = "";
            this.dtgLblCmbUnit5.VisibleLabel = true;
            this.dtgLblCmbUnit5.VisibleUnit = true;
            this.dtgLblCmbUnit5.WidthLabel = -8;
            this.dtgLblCmbUnit5.WidthUnit = -2;
            // 
            // txtCurOutput
            // 
            this.txtCurOutput.AcceptsReturn = false;
            this.txtCurOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurOutput.AutoSize = true;
            this.txtCurOutput.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurOutput.CaptionLabel = "DTM_CUR_OUTPUT_NOBREAK";
            this.txtCurOutput.CaptionUnit = "";
            this.txtCurOutput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurOutput.CycleTimeText = ((short)(0));
            this.txtCurOutput.CycleTimeUnit = ((short)(0));
            this.txtCurOutput.HideSelection = true;
            this.txtCurOutput.LabelTextId = "DTM_CUR_OUTPUT_NOBREAK";
            this.txtCurOutput.LeftLabel = 0;
            this.txtCurOutput.LeftText = 170;
            this.txtCurOutput.LeftUnit = 266;
            this.txtCurOutput.Lines = new string[0];
            this.txtCurOutput.Location = new System.Drawing.Point(55, 19);
            this.txtCurOutput.MaxLength = 32767;
            this.txtCurOutput.MaxLimt = "";
            this.txtCurOutput.MinLimt = "";
            this.txtCurOutput.Multiline = false;
            this.txtCurOutput.Name = "txtCurOutput";
            this.txtCurOutput.ObjectNameDispVal = "";
            this.txtCurOutput.ObjectNameText = "fixedOutputValue";
            this.txtCurOutput.ObjectNameUnit = "mA";
            this.txtCurOutput.PasswordChar = '\0';
            this.txtCurOutput.ReadOnly = false;
            this.txtCurOutput.RegisterStatusText = false;
            this.txtCurOutput.RegisterStatusUnit = false;
            this.txtCurOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurOutput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.WithLock;
            this.txtCurOutput.SetPrecision = 3;
            this.txtCurOutput.ShowIcon = true;
            this.txtCurOutput.Size = new System.Drawing.Size(367, 20);
            this.txtCurOutput.SuppressResize = true;
            this.txtCurOutput.TabIndex = 11;
            this.txtCurOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurOutput.TextWidth = 90;
            this.txtCurOutput.ToolTipIcon = null;
            this.txtCurOutput.ToolTipText = "SIM_OUTPUT_SIM_TLP";
            this.txtCurOutput.UnitTextId = "";
            this.txtCurOutput.UseSystemPasswordChar = false;
            this.txtCurOutput.VisibleLabel = true;
            this.txtCurOutput.VisibleUnit = true;
            this.txtCurOutput.WidthLabel = 140;
            this.txtCurOutput.WidthUnit = 100;
            this.txtCurOutput.WordWrap = true;
            // 
            // chkOutputSimulation
            // 
            this.chkOutputSimulation.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkOutputSimulation.CaptionTextID = "";
            this.chkOutputSimulation.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOutputSimulation.CheckBoxText = "";
            this.chkOutputSimulation.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOutputSimulation.CycleTimeCheck = 0;
            this.chkOutputSimulation.Image = null;
            this.chkOutputSimulation.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOutputSimulation.ImageList = null;
            this.chkOutputSimulation.Location = new System.Drawing.Point(15, 22);
            this.chkOutputSimulation.Name = "chkOutputSimulation";
            this.chkOutputSimulation.ObjectNameCheck = "CurOutSimEnable";
            this.chkOutputSimulation.RegisterStatus = false;
            this.chkOutputSimulation.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.WithLock;
            this.chkOutputSimulation.ShowIcon = true;
            this.chkOutputSimulation.Size = new System.Drawing.Size(54, 14);
            this.chkOutputSimulation.TabIndex = 10;
            this.chkOutputSimulation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOutputSimulation.ToolTipIcon = null;
            this.chkOutputSimulation.ToolTipText = "SIM_OUTPUT_SIM_TLP";
            this.chkOutputSimulation.Click += new System.EventHandler(this.chkOutputSimulation_Click);
            this.chkOutputSimulation.MouseHover += new System.EventHandler(this.chkOutputSimulation_MouseHover);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(18, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(140, 16);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "DTM_SIMULATION";
            // 
            // Simulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Simulation";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simulationTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.grpDataSimulation.ResumeLayout(false);
            this.grpInputSimulation.ResumeLayout(false);
            this.grpInputSimulation.PerformLayout();
            this.grpOutputSimulation.ResumeLayout(false);
            this.grpOutputSimulation.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }//Simulation
}
//SOLVINIX
