using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLVINIX
{
    partial class StaticPressure_ProcessVariable
    {
        private IContainer components;
        private GroupBox grpParallelShift;
        private Button btnExecute_2;
        private DTGLabelTextUnit txtDesiredValue;
        private GroupBox grpPVBias;
        private GroupBox grpValue2;
        private DTGLabelTextUnit txtNewPV;
        private DTGLabelTextUnit txtBiasValue;
        private GroupBox grpSettings2;
        private RadioButton radioSetPVDesValue;
        private RadioButton radioSetPVBiasZero;
        private RadioButton radioResetPVBias;
        private Button btnExecute_1;
        private GroupBox grpScaling;
        private GroupBox grpValue;
        private DTGLabelTextUnit txtLowerRangeValue;
        private Button btnSetUpperRangeValue;
        private DTGLblCmbUnit cboUnit;
        private Button btnSetLowerRangeValue;
        private DTGLabelTextUnit txtUpperRangeValue;
        private GroupBox grpSettings;
        private RadioButton radioValueInput;
        private RadioButton radioProcessPressureTransfer;
        private GroupBox grpMeasuredValues;
        private DTGLabelTextUnit txtOutput;
        private DTGLabelTextUnit txtOutput_mA;
        private DTGLabelTextUnit txtPV;
        private ToolTip toolTip1;
        private DTGLblCmbUnit cboUnitRO;
        private DTGLabelTextUnit txtLowerRangeRO;
        private DTGLabelTextUnit txtUpperRangeRO;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (objSvItems != null)
                {
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpParallelShift = new System.Windows.Forms.GroupBox();
            this.btnExecute_2 = new System.Windows.Forms.Button();
            this.txtDesiredValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpPVBias = new System.Windows.Forms.GroupBox();
            this.grpValue2 = new System.Windows.Forms.GroupBox();
            this.txtNewPV = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBiasValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSettings2 = new System.Windows.Forms.GroupBox();
            this.radioSetPVDesValue = new System.Windows.Forms.RadioButton();
            this.radioSetPVBiasZero = new System.Windows.Forms.RadioButton();
            this.radioResetPVBias = new System.Windows.Forms.RadioButton();
            this.btnExecute_1 = new System.Windows.Forms.Button();
            this.grpScaling = new System.Windows.Forms.GroupBox();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.txtUpperRangeRO = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowerRangeRO = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitRO = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtLowerRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSetUpperRangeValue = new System.Windows.Forms.Button();
            this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSetLowerRangeValue = new System.Windows.Forms.Button();
            this.txtUpperRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.radioValueInput = new System.Windows.Forms.RadioButton();
            this.radioProcessPressureTransfer = new System.Windows.Forms.RadioButton();
            this.grpMeasuredValues = new System.Windows.Forms.GroupBox();
            this.txtOutput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtOutput_mA = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPV = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpParallelShift.SuspendLayout();
            this.grpPVBias.SuspendLayout();
            this.grpValue2.SuspendLayout();
            this.grpSettings2.SuspendLayout();
            this.grpScaling.SuspendLayout();
            this.grpValue.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpMeasuredValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpParallelShift
            // 
            this.grpParallelShift.Controls.Add(this.btnExecute_2);
            this.grpParallelShift.Controls.Add(this.txtDesiredValue);
            this.grpParallelShift.Location = new System.Drawing.Point(14, 394);
            this.grpParallelShift.Name = "grpParallelShift";
            this.grpParallelShift.Size = new System.Drawing.Size(604, 46);
            this.grpParallelShift.TabIndex = 19;
            this.grpParallelShift.TabStop = false;
            this.grpParallelShift.Text = "DTM_PARALLELSHIFT";
            // 
            // btnExecute_2
            // 
            this.btnExecute_2.Location = new System.Drawing.Point(509, 14);
            this.btnExecute_2.Name = "btnExecute_2";
            this.btnExecute_2.Size = new System.Drawing.Size(75, 23);
            this.btnExecute_2.TabIndex = 21;
            this.btnExecute_2.Text = "DTM_Execute";
            this.btnExecute_2.UseVisualStyleBackColor = true;
            this.btnExecute_2.Click += new System.EventHandler(this.btnExecute_2_Click_1);
            // 
            // txtDesiredValue
            // 
            this.txtDesiredValue.AcceptsReturn = false;
            this.txtDesiredValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDesiredValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDesiredValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDesiredValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDesiredValue.AutoSize = true;
            this.txtDesiredValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDesiredValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDesiredValue.CaptionLabel = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.CaptionUnit = "%";
            this.txtDesiredValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDesiredValue.CycleTimeText = ((short)(0));
            this.txtDesiredValue.CycleTimeUnit = ((short)(0));
            this.txtDesiredValue.HideSelection = true;
            this.txtDesiredValue.LabelTextId = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.LeftLabel = 0;
            this.txtDesiredValue.LeftText = 230;
            this.txtDesiredValue.LeftUnit = 331;
            this.txtDesiredValue.Lines = new string[0];
            this.txtDesiredValue.Location = new System.Drawing.Point(8, 17);
            this.txtDesiredValue.MaxLength = 32767;
            this.txtDesiredValue.MaxLimt = "";
            this.txtDesiredValue.MinLimt = "";
            this.txtDesiredValue.Multiline = false;
            this.txtDesiredValue.Name = "txtDesiredValue";
            this.txtDesiredValue.ObjectNameDispVal = "";
            this.txtDesiredValue.ObjectNameText = "primaryValuePercentageRerangingLow";
            this.txtDesiredValue.ObjectNameUnit = "%";
            this.txtDesiredValue.PasswordChar = '\0';
            this.txtDesiredValue.ReadOnly = false;
            this.txtDesiredValue.RegisterStatusText = false;
            this.txtDesiredValue.RegisterStatusUnit = false;
            this.txtDesiredValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDesiredValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtDesiredValue.SetPrecision = 0;
            this.txtDesiredValue.ShowIcon = true;
            this.txtDesiredValue.Size = new System.Drawing.Size(362, 20);
            this.txtDesiredValue.SuppressResize = true;
            this.txtDesiredValue.TabIndex = 20;
            this.txtDesiredValue.Tag = "";
            this.txtDesiredValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesiredValue.TextWidth = 95;
            this.txtDesiredValue.ToolTipIcon = null;
            this.txtDesiredValue.ToolTipText = "";
            this.txtDesiredValue.UnitTextId = "";
            this.txtDesiredValue.UseSystemPasswordChar = false;
            this.txtDesiredValue.VisibleLabel = true;
            this.txtDesiredValue.VisibleUnit = true;
            this.txtDesiredValue.WidthLabel = 200;
            this.txtDesiredValue.WidthUnit = 30;
            this.txtDesiredValue.WordWrap = true;
            // 
            // grpPVBias
            // 
            this.grpPVBias.Controls.Add(this.grpValue2);
            this.grpPVBias.Controls.Add(this.grpSettings2);
            this.grpPVBias.Controls.Add(this.btnExecute_1);
            this.grpPVBias.Location = new System.Drawing.Point(14, 270);
            this.grpPVBias.Name = "grpPVBias";
            this.grpPVBias.Size = new System.Drawing.Size(604, 122);
            this.grpPVBias.TabIndex = 11;
            this.grpPVBias.TabStop = false;
            this.grpPVBias.Text = "PAR_PV_BIAS";
            // 
            // grpValue2
            // 
            this.grpValue2.Controls.Add(this.txtNewPV);
            this.grpValue2.Controls.Add(this.txtBiasValue);
            this.grpValue2.Location = new System.Drawing.Point(225, 16);
            this.grpValue2.Name = "grpValue2";
            this.grpValue2.Size = new System.Drawing.Size(370, 76);
            this.grpValue2.TabIndex = 16;
            this.grpValue2.TabStop = false;
            this.grpValue2.Text = "PAR_VALUE";
            // 
            // txtNewPV
            // 
            this.txtNewPV.AcceptsReturn = false;
            this.txtNewPV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNewPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNewPV.AutoSize = true;
            this.txtNewPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNewPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNewPV.CaptionLabel = "PAR_NEW_PV";
            this.txtNewPV.CaptionUnit = "Unit";
            this.txtNewPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNewPV.CycleTimeText = ((short)(0));
            this.txtNewPV.CycleTimeUnit = ((short)(0));
            this.txtNewPV.HideSelection = true;
            this.txtNewPV.LabelTextId = "PAR_NEW_PV";
            this.txtNewPV.LeftLabel = 0;
            this.txtNewPV.LeftText = 140;
            this.txtNewPV.LeftUnit = 241;
            this.txtNewPV.Lines = new string[] {
        " "};
            this.txtNewPV.Location = new System.Drawing.Point(7, 19);
            this.txtNewPV.MaxLength = 32767;
            this.txtNewPV.MaxLimt = "";
            this.txtNewPV.MinLimt = "";
            this.txtNewPV.Multiline = false;
            this.txtNewPV.Name = "txtNewPV";
            this.txtNewPV.ObjectNameDispVal = "";
            this.txtNewPV.ObjectNameText = "setStaticPressureValueToInputValue_value";
            this.txtNewPV.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtNewPV.PasswordChar = '\0';
            this.txtNewPV.ReadOnly = false;
            this.txtNewPV.RegisterStatusText = false;
            this.txtNewPV.RegisterStatusUnit = false;
            this.txtNewPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPV.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtNewPV.SetPrecision = 0;
            this.txtNewPV.ShowIcon = true;
            this.txtNewPV.Size = new System.Drawing.Size(353, 20);
            this.txtNewPV.SuppressResize = true;
            this.txtNewPV.TabIndex = 17;
            this.txtNewPV.Tag = "";
            this.txtNewPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPV.TextWidth = 95;
            this.txtNewPV.ToolTipIcon = null;
            this.txtNewPV.ToolTipText = "TOOLTIP_PARA_PDP_PV_NEWPVBIAS";
            this.txtNewPV.UnitTextId = "";
            this.txtNewPV.UseSystemPasswordChar = false;
            this.txtNewPV.VisibleLabel = true;
            this.txtNewPV.VisibleUnit = true;
            this.txtNewPV.WidthLabel = 110;
            this.txtNewPV.WidthUnit = 110;
            this.txtNewPV.WordWrap = true;
            // 
            // txtBiasValue
            // 
            this.txtBiasValue.AcceptsReturn = false;
            this.txtBiasValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiasValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiasValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBiasValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBiasValue.AutoSize = true;
            this.txtBiasValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBiasValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBiasValue.CaptionLabel = "PAR_BIAS_VALUE";
            this.txtBiasValue.CaptionUnit = "Unit";
            this.txtBiasValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiasValue.CycleTimeText = ((short)(-1));
            this.txtBiasValue.CycleTimeUnit = ((short)(-1));
            this.txtBiasValue.HideSelection = true;
            this.txtBiasValue.LabelTextId = "PAR_BIAS_VALUE";
            this.txtBiasValue.LeftLabel = 0;
            this.txtBiasValue.LeftText = 140;
            this.txtBiasValue.LeftUnit = 241;
            this.txtBiasValue.Lines = new string[] {
        " "};
            this.txtBiasValue.Location = new System.Drawing.Point(7, 48);
            this.txtBiasValue.MaxLength = 32767;
            this.txtBiasValue.MaxLimt = "";
            this.txtBiasValue.MinLimt = "";
            this.txtBiasValue.Multiline = false;
            this.txtBiasValue.Name = "txtBiasValue";
            this.txtBiasValue.ObjectNameDispVal = "";
            this.txtBiasValue.ObjectNameText = "staticPressureBias_value";
            this.txtBiasValue.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtBiasValue.PasswordChar = '\0';
            this.txtBiasValue.ReadOnly = false;
            this.txtBiasValue.RegisterStatusText = false;
            this.txtBiasValue.RegisterStatusUnit = false;
            this.txtBiasValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBiasValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtBiasValue.SetPrecision = 0;
            this.txtBiasValue.ShowIcon = true;
            this.txtBiasValue.Size = new System.Drawing.Size(352, 20);
            this.txtBiasValue.SuppressResize = true;
            this.txtBiasValue.TabIndex = 18;
            this.txtBiasValue.TabStop = false;
            this.txtBiasValue.Tag = "0";
            this.txtBiasValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiasValue.TextWidth = 95;
            this.txtBiasValue.ToolTipIcon = null;
            this.txtBiasValue.ToolTipText = "TOOLTIP_PARA_PDP_PV_BIASVALUE";
            this.txtBiasValue.UnitTextId = "";
            this.txtBiasValue.UseSystemPasswordChar = false;
            this.txtBiasValue.VisibleLabel = true;
            this.txtBiasValue.VisibleUnit = true;
            this.txtBiasValue.WidthLabel = 110;
            this.txtBiasValue.WidthUnit = 110;
            this.txtBiasValue.WordWrap = true;
            // 
            // grpSettings2
            // 
            this.grpSettings2.Controls.Add(this.radioSetPVDesValue);
            this.grpSettings2.Controls.Add(this.radioSetPVBiasZero);
            this.grpSettings2.Controls.Add(this.radioResetPVBias);
            this.grpSettings2.Location = new System.Drawing.Point(9, 16);
            this.grpSettings2.Name = "grpSettings2";
            this.grpSettings2.Size = new System.Drawing.Size(210, 100);
            this.grpSettings2.TabIndex = 12;
            this.grpSettings2.TabStop = false;
            this.grpSettings2.Text = "PAR_SETTINGS";
            // 
            // radioSetPVDesValue
            // 
            this.radioSetPVDesValue.AutoSize = true;
            this.radioSetPVDesValue.Checked = true;
            this.radioSetPVDesValue.Location = new System.Drawing.Point(6, 19);
            this.radioSetPVDesValue.Name = "radioSetPVDesValue";
            this.radioSetPVDesValue.Size = new System.Drawing.Size(163, 17);
            this.radioSetPVDesValue.TabIndex = 13;
            this.radioSetPVDesValue.TabStop = true;
            this.radioSetPVDesValue.Text = "PAR_SET_PV_DES_VALUE";
            this.radioSetPVDesValue.UseVisualStyleBackColor = true;
            this.radioSetPVDesValue.CheckedChanged += new System.EventHandler(this.radioSetPVDesValue_CheckedChanged);
            // 
            // radioSetPVBiasZero
            // 
            this.radioSetPVBiasZero.AutoSize = true;
            this.radioSetPVBiasZero.Location = new System.Drawing.Point(6, 43);
            this.radioSetPVBiasZero.Name = "radioSetPVBiasZero";
            this.radioSetPVBiasZero.Size = new System.Drawing.Size(130, 17);
            this.radioSetPVBiasZero.TabIndex = 14;
            this.radioSetPVBiasZero.TabStop = true;
            this.radioSetPVBiasZero.Text = "PAR_SET_PV_ZERO";
            this.radioSetPVBiasZero.UseVisualStyleBackColor = true;
            // 
            // radioResetPVBias
            // 
            this.radioResetPVBias.AutoSize = true;
            this.radioResetPVBias.Location = new System.Drawing.Point(5, 69);
            this.radioResetPVBias.Name = "radioResetPVBias";
            this.radioResetPVBias.Size = new System.Drawing.Size(139, 17);
            this.radioResetPVBias.TabIndex = 15;
            this.radioResetPVBias.TabStop = true;
            this.radioResetPVBias.Text = "PAR_RESET_PV_BIAS";
            this.radioResetPVBias.UseVisualStyleBackColor = true;
            // 
            // btnExecute_1
            // 
            this.btnExecute_1.Location = new System.Drawing.Point(509, 93);
            this.btnExecute_1.Name = "btnExecute_1";
            this.btnExecute_1.Size = new System.Drawing.Size(75, 23);
            this.btnExecute_1.TabIndex = 18;
            this.btnExecute_1.Text = "DTM_Execute";
            this.btnExecute_1.UseVisualStyleBackColor = true;
            this.btnExecute_1.Click += new System.EventHandler(this.btnExecute_1_Click_1);
            // 
            // grpScaling
            // 
            this.grpScaling.Controls.Add(this.grpValue);
            this.grpScaling.Controls.Add(this.grpSettings);
            this.grpScaling.Location = new System.Drawing.Point(14, 82);
            this.grpScaling.Name = "grpScaling";
            this.grpScaling.Size = new System.Drawing.Size(604, 184);
            this.grpScaling.TabIndex = 1;
            this.grpScaling.TabStop = false;
            this.grpScaling.Text = "DTM_SP_PV_SCALING";
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.txtUpperRangeRO);
            this.grpValue.Controls.Add(this.txtLowerRangeRO);
            this.grpValue.Controls.Add(this.cboUnitRO);
            this.grpValue.Controls.Add(this.txtLowerRangeValue);
            this.grpValue.Controls.Add(this.btnSetUpperRangeValue);
            this.grpValue.Controls.Add(this.cboUnit);
            this.grpValue.Controls.Add(this.btnSetLowerRangeValue);
            this.grpValue.Controls.Add(this.txtUpperRangeValue);
            this.grpValue.Location = new System.Drawing.Point(225, 13);
            this.grpValue.Name = "grpValue";
            this.grpValue.Size = new System.Drawing.Size(370, 161);
            this.grpValue.TabIndex = 5;
            this.grpValue.TabStop = false;
            this.grpValue.Text = "PAR_VALUE";
            // 
            // txtUpperRangeRO
            // 
            this.txtUpperRangeRO.AcceptsReturn = false;
            this.txtUpperRangeRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperRangeRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperRangeRO.AutoSize = true;
            this.txtUpperRangeRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperRangeRO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperRangeRO.CaptionLabel = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.CaptionUnit = "Unit";
            this.txtUpperRangeRO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeRO.CycleTimeText = ((short)(0));
            this.txtUpperRangeRO.CycleTimeUnit = ((short)(0));
            this.txtUpperRangeRO.HideSelection = true;
            this.txtUpperRangeRO.LabelTextId = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.LeftLabel = 0;
            this.txtUpperRangeRO.LeftText = 140;
            this.txtUpperRangeRO.LeftUnit = 241;
            this.txtUpperRangeRO.Lines = new string[0];
            this.txtUpperRangeRO.Location = new System.Drawing.Point(7, 76);
            this.txtUpperRangeRO.MaxLength = 32767;
            this.txtUpperRangeRO.MaxLimt = "";
            this.txtUpperRangeRO.MinLimt = "";
            this.txtUpperRangeRO.Multiline = false;
            this.txtUpperRangeRO.Name = "txtUpperRangeRO";
            this.txtUpperRangeRO.ObjectNameDispVal = "";
            this.txtUpperRangeRO.ObjectNameText = "primaryValueScaleIn_hiLim";
            this.txtUpperRangeRO.ObjectNameUnit = "primaryValueScaleIn_unit";
            this.txtUpperRangeRO.PasswordChar = '\0';
            this.txtUpperRangeRO.ReadOnly = false;
            this.txtUpperRangeRO.RegisterStatusText = false;
            this.txtUpperRangeRO.RegisterStatusUnit = false;
            this.txtUpperRangeRO.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeRO.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtUpperRangeRO.SetPrecision = 4;
            this.txtUpperRangeRO.ShowIcon = true;
            this.txtUpperRangeRO.Size = new System.Drawing.Size(352, 20);
            this.txtUpperRangeRO.SuppressResize = true;
            this.txtUpperRangeRO.TabIndex = 13;
            this.txtUpperRangeRO.Tag = "1";
            this.txtUpperRangeRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperRangeRO.TextWidth = 95;
            this.txtUpperRangeRO.ToolTipIcon = null;
            this.txtUpperRangeRO.ToolTipText = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.UnitTextId = "";
            this.txtUpperRangeRO.UseSystemPasswordChar = false;
            this.txtUpperRangeRO.Visible = false;
            this.txtUpperRangeRO.VisibleLabel = true;
            this.txtUpperRangeRO.VisibleUnit = true;
            this.txtUpperRangeRO.WidthLabel = 110;
            this.txtUpperRangeRO.WidthUnit = 110;
            this.txtUpperRangeRO.WordWrap = true;
            // 
            // txtLowerRangeRO
            // 
            this.txtLowerRangeRO.AcceptsReturn = false;
            this.txtLowerRangeRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerRangeRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerRangeRO.AutoSize = true;
            this.txtLowerRangeRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerRangeRO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerRangeRO.CaptionLabel = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.CaptionUnit = "Unit";
            this.txtLowerRangeRO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeRO.CycleTimeText = ((short)(0));
            this.txtLowerRangeRO.CycleTimeUnit = ((short)(0));
            this.txtLowerRangeRO.HideSelection = true;
            this.txtLowerRangeRO.LabelTextId = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.LeftLabel = 0;
            this.txtLowerRangeRO.LeftText = 140;
            this.txtLowerRangeRO.LeftUnit = 241;
            this.txtLowerRangeRO.Lines = new string[0];
            this.txtLowerRangeRO.Location = new System.Drawing.Point(7, 46);
            this.txtLowerRangeRO.MaxLength = 32767;
            this.txtLowerRangeRO.MaxLimt = "";
            this.txtLowerRangeRO.MinLimt = "";
            this.txtLowerRangeRO.Multiline = false;
            this.txtLowerRangeRO.Name = "txtLowerRangeRO";
            this.txtLowerRangeRO.ObjectNameDispVal = "";
            this.txtLowerRangeRO.ObjectNameText = "primaryValueScaleIn_loLim";
            this.txtLowerRangeRO.ObjectNameUnit = "primaryValueScaleIn_unit";
            this.txtLowerRangeRO.PasswordChar = '\0';
            this.txtLowerRangeRO.ReadOnly = false;
            this.txtLowerRangeRO.RegisterStatusText = false;
            this.txtLowerRangeRO.RegisterStatusUnit = false;
            this.txtLowerRangeRO.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeRO.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtLowerRangeRO.SetPrecision = 4;
            this.txtLowerRangeRO.ShowIcon = true;
            this.txtLowerRangeRO.Size = new System.Drawing.Size(352, 20);
            this.txtLowerRangeRO.SuppressResize = true;
            this.txtLowerRangeRO.TabIndex = 12;
            this.txtLowerRangeRO.Tag = "1";
            this.txtLowerRangeRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerRangeRO.TextWidth = 95;
            this.txtLowerRangeRO.ToolTipIcon = null;
            this.txtLowerRangeRO.ToolTipText = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.UnitTextId = "";
            this.txtLowerRangeRO.UseSystemPasswordChar = false;
            this.txtLowerRangeRO.Visible = false;
            this.txtLowerRangeRO.VisibleLabel = true;
            this.txtLowerRangeRO.VisibleUnit = true;
            this.txtLowerRangeRO.WidthLabel = 110;
            this.txtLowerRangeRO.WidthUnit = 110;
            this.txtLowerRangeRO.WordWrap = true;
            // 
            // cboUnitRO
            // 
            this.cboUnitRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitRO.CaptionLabel = "DTM_UNIT";
            this.cboUnitRO.CaptionUnit = null;
            this.cboUnitRO.ComboWidth = 174;
            this.cboUnitRO.CycleTimeCombo = ((short)(0));
            this.cboUnitRO.DataSource = null;
            this.cboUnitRO.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitRO.DropDownHeight = 106;
            this.cboUnitRO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitRO.DropDownWidth = 93;
            this.cboUnitRO.Editable = true;
            this.cboUnitRO.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitRO.FormatInfo = null;
            this.cboUnitRO.FormattingEnabled = true;
            this.cboUnitRO.IntegralHeight = true;
            this.cboUnitRO.ItemHeight = 13;
            this.cboUnitRO.LabelTextId = "DTM_UNIT";
            this.cboUnitRO.LeftCombo = 140;
            this.cboUnitRO.LeftLabel = 0;
            this.cboUnitRO.LeftUnit = 320;
            this.cboUnitRO.Location = new System.Drawing.Point(7, 16);
            this.cboUnitRO.MaxDropDownItems = 8;
            this.cboUnitRO.MaxLength = 0;
            this.cboUnitRO.Name = "cboUnitRO";
            this.cboUnitRO.ObjectNameCombo = "primaryValueScaleIn_unit";
            this.cboUnitRO.ObjectNameUnit = "";
            this.cboUnitRO.RegisterStatusCombo = false;
            this.cboUnitRO.RegisterStatusUnit = false;
            this.cboUnitRO.SelectedIndex = -1;
            this.cboUnitRO.SelectedItem = null;
            this.cboUnitRO.SelectedValue = null;
            this.cboUnitRO.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ComboParameterDynamic;
            this.cboUnitRO.ShowIcon = true;
            this.cboUnitRO.Size = new System.Drawing.Size(325, 21);
            this.cboUnitRO.Sorted = false;
            this.cboUnitRO.SuppressResize = true;
            this.cboUnitRO.TabIndex = 11;
            this.cboUnitRO.Tag = "1";
            this.cboUnitRO.ToolTipIcon = null;
            this.cboUnitRO.ToolTipText = "TOOLTIP_PARA_PDP_PV_UNIT";
            this.cboUnitRO.UnitTextId = "";
            this.cboUnitRO.Visible = false;
            this.cboUnitRO.VisibleLabel = true;
            this.cboUnitRO.VisibleUnit = true;
            this.cboUnitRO.WidthLabel = 110;
            this.cboUnitRO.WidthUnit = 5;
            // 
            // txtLowerRangeValue
            // 
            this.txtLowerRangeValue.AcceptsReturn = false;
            this.txtLowerRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerRangeValue.AutoSize = true;
            this.txtLowerRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerRangeValue.CaptionLabel = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.CaptionUnit = "Unit";
            this.txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeValue.CycleTimeText = ((short)(0));
            this.txtLowerRangeValue.CycleTimeUnit = ((short)(0));
            this.txtLowerRangeValue.HideSelection = true;
            this.txtLowerRangeValue.LabelTextId = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.LeftLabel = 0;
            this.txtLowerRangeValue.LeftText = 140;
            this.txtLowerRangeValue.LeftUnit = 241;
            this.txtLowerRangeValue.Lines = new string[0];
            this.txtLowerRangeValue.Location = new System.Drawing.Point(7, 46);
            this.txtLowerRangeValue.MaxLength = 32767;
            this.txtLowerRangeValue.MaxLimt = "";
            this.txtLowerRangeValue.MinLimt = "";
            this.txtLowerRangeValue.Multiline = false;
            this.txtLowerRangeValue.Name = "txtLowerRangeValue";
            this.txtLowerRangeValue.ObjectNameDispVal = "";
            this.txtLowerRangeValue.ObjectNameText = "staticPressureScaleIn_loLim";
            this.txtLowerRangeValue.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtLowerRangeValue.PasswordChar = '\0';
            this.txtLowerRangeValue.ReadOnly = false;
            this.txtLowerRangeValue.RegisterStatusText = false;
            this.txtLowerRangeValue.RegisterStatusUnit = false;
            this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtLowerRangeValue.SetPrecision = 4;
            this.txtLowerRangeValue.ShowIcon = true;
            this.txtLowerRangeValue.Size = new System.Drawing.Size(352, 20);
            this.txtLowerRangeValue.SuppressResize = true;
            this.txtLowerRangeValue.TabIndex = 7;
            this.txtLowerRangeValue.Tag = "1";
            this.txtLowerRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerRangeValue.TextWidth = 95;
            this.txtLowerRangeValue.ToolTipIcon = null;
            this.txtLowerRangeValue.ToolTipText = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.UnitTextId = "";
            this.txtLowerRangeValue.UseSystemPasswordChar = false;
            this.txtLowerRangeValue.VisibleLabel = true;
            this.txtLowerRangeValue.VisibleUnit = true;
            this.txtLowerRangeValue.WidthLabel = 110;
            this.txtLowerRangeValue.WidthUnit = 110;
            this.txtLowerRangeValue.WordWrap = true;
            // 
            // btnSetUpperRangeValue
            // 
            this.btnSetUpperRangeValue.Location = new System.Drawing.Point(147, 132);
            this.btnSetUpperRangeValue.Name = "btnSetUpperRangeValue";
            this.btnSetUpperRangeValue.Size = new System.Drawing.Size(180, 23);
            this.btnSetUpperRangeValue.TabIndex = 10;
            this.btnSetUpperRangeValue.Text = "DTM_SETUPPERRANGEVALUE";
            this.btnSetUpperRangeValue.UseVisualStyleBackColor = true;
            this.btnSetUpperRangeValue.Click += new System.EventHandler(this.btnSetUpperRangeValue_Click);
            // 
            // cboUnit
            // 
            this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnit.CaptionLabel = "DTM_UNIT";
            this.cboUnit.CaptionUnit = null;
            this.cboUnit.ComboWidth = 173;
            this.cboUnit.CycleTimeCombo = ((short)(0));
            this.cboUnit.DataSource = null;
            this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnit.DropDownHeight = 106;
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.DropDownWidth = 93;
            this.cboUnit.Editable = true;
            this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnit.FormatInfo = null;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.IntegralHeight = true;
            this.cboUnit.ItemHeight = 13;
            this.cboUnit.LabelTextId = "DTM_UNIT";
            this.cboUnit.LeftCombo = 140;
            this.cboUnit.LeftLabel = 0;
            this.cboUnit.LeftUnit = 319;
            this.cboUnit.Location = new System.Drawing.Point(7, 16);
            this.cboUnit.MaxDropDownItems = 8;
            this.cboUnit.MaxLength = 0;
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.ObjectNameCombo = "staticPressureScaleIn_unit";
            this.cboUnit.ObjectNameUnit = "";
            this.cboUnit.RegisterStatusCombo = false;
            this.cboUnit.RegisterStatusUnit = false;
            this.cboUnit.SelectedIndex = -1;
            this.cboUnit.SelectedItem = null;
            this.cboUnit.SelectedValue = null;
            this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ComboParameterDynamic;
            this.cboUnit.ShowIcon = true;
            this.cboUnit.Size = new System.Drawing.Size(326, 21);
            this.cboUnit.Sorted = false;
            this.cboUnit.SuppressResize = true;
            this.cboUnit.TabIndex = 6;
            this.cboUnit.Tag = "1";
            this.cboUnit.ToolTipIcon = null;
            this.cboUnit.ToolTipText = "TOOLTIP_PARA_PDP_PV_UNIT";
            this.cboUnit.UnitTextId = "";
            this.cboUnit.VisibleLabel = true;
            this.cboUnit.VisibleUnit = true;
            this.cboUnit.WidthLabel = 110;
            this.cboUnit.WidthUnit = 5;
            // 
            // btnSetLowerRangeValue
            // 
            this.btnSetLowerRangeValue.Location = new System.Drawing.Point(146, 102);
            this.btnSetLowerRangeValue.Name = "btnSetLowerRangeValue";
            this.btnSetLowerRangeValue.Size = new System.Drawing.Size(180, 23);
            this.btnSetLowerRangeValue.TabIndex = 9;
            this.btnSetLowerRangeValue.Text = "DTM_SETLOWERRANGEVALUE";
            this.btnSetLowerRangeValue.UseVisualStyleBackColor = true;
            this.btnSetLowerRangeValue.Click += new System.EventHandler(this.btnSetLowerRangeValue_Click);
            // 
            // txtUpperRangeValue
            // 
            this.txtUpperRangeValue.AcceptsReturn = false;
            this.txtUpperRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperRangeValue.AutoSize = true;
            this.txtUpperRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperRangeValue.CaptionLabel = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.CaptionUnit = "Unit";
            this.txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeValue.CycleTimeText = ((short)(0));
            this.txtUpperRangeValue.CycleTimeUnit = ((short)(0));
            this.txtUpperRangeValue.HideSelection = true;
            this.txtUpperRangeValue.LabelTextId = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.LeftLabel = 0;
            this.txtUpperRangeValue.LeftText = 140;
            this.txtUpperRangeValue.LeftUnit = 241;
            this.txtUpperRangeValue.Lines = new string[0];
            this.txtUpperRangeValue.Location = new System.Drawing.Point(7, 76);
            this.txtUpperRangeValue.MaxLength = 32767;
            this.txtUpperRangeValue.MaxLimt = "";
            this.txtUpperRangeValue.MinLimt = "";
            this.txtUpperRangeValue.Multiline = false;
            this.txtUpperRangeValue.Name = "txtUpperRangeValue";
            this.txtUpperRangeValue.ObjectNameDispVal = "";
            this.txtUpperRangeValue.ObjectNameText = "staticPressureScaleIn_hiLim";
            this.txtUpperRangeValue.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtUpperRangeValue.PasswordChar = '\0';
            this.txtUpperRangeValue.ReadOnly = false;
            this.txtUpperRangeValue.RegisterStatusText = false;
            this.txtUpperRangeValue.RegisterStatusUnit = false;
            this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtUpperRangeValue.SetPrecision = 4;
            this.txtUpperRangeValue.ShowIcon = true;
            this.txtUpperRangeValue.Size = new System.Drawing.Size(352, 20);
            this.txtUpperRangeValue.SuppressResize = true;
            this.txtUpperRangeValue.TabIndex = 8;
            this.txtUpperRangeValue.Tag = "1";
            this.txtUpperRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperRangeValue.TextWidth = 95;
            this.txtUpperRangeValue.ToolTipIcon = null;
            this.txtUpperRangeValue.ToolTipText = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.UnitTextId = "";
            this.txtUpperRangeValue.UseSystemPasswordChar = false;
            this.txtUpperRangeValue.VisibleLabel = true;
            this.txtUpperRangeValue.VisibleUnit = true;
            this.txtUpperRangeValue.WidthLabel = 110;
            this.txtUpperRangeValue.WidthUnit = 110;
            this.txtUpperRangeValue.WordWrap = true;
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.radioValueInput);
            this.grpSettings.Controls.Add(this.radioProcessPressureTransfer);
            this.grpSettings.Location = new System.Drawing.Point(9, 13);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(210, 161);
            this.grpSettings.TabIndex = 2;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "PAR_SETTINGS";
            // 
            // radioValueInput
            // 
            this.radioValueInput.AutoSize = true;
            this.radioValueInput.Checked = true;
            this.radioValueInput.Location = new System.Drawing.Point(6, 20);
            this.radioValueInput.Name = "radioValueInput";
            this.radioValueInput.Size = new System.Drawing.Size(123, 17);
            this.radioValueInput.TabIndex = 3;
            this.radioValueInput.TabStop = true;
            this.radioValueInput.Text = "DTM_VALUEINPUT";
            this.radioValueInput.UseVisualStyleBackColor = true;
            this.radioValueInput.CheckedChanged += new System.EventHandler(this.radioValueInput_CheckedChanged);
            // 
            // radioProcessPressureTransfer
            // 
            this.radioProcessPressureTransfer.AutoSize = true;
            this.radioProcessPressureTransfer.Location = new System.Drawing.Point(6, 49);
            this.radioProcessPressureTransfer.Name = "radioProcessPressureTransfer";
            this.radioProcessPressureTransfer.Size = new System.Drawing.Size(223, 17);
            this.radioProcessPressureTransfer.TabIndex = 4;
            this.radioProcessPressureTransfer.TabStop = true;
            this.radioProcessPressureTransfer.Text = "DTM_PROCESSPRESSURETRANSFER";
            this.radioProcessPressureTransfer.UseVisualStyleBackColor = true;
            // 
            // grpMeasuredValues
            // 
            this.grpMeasuredValues.Controls.Add(this.txtOutput);
            this.grpMeasuredValues.Controls.Add(this.txtOutput_mA);
            this.grpMeasuredValues.Controls.Add(this.txtPV);
            this.grpMeasuredValues.Location = new System.Drawing.Point(14, 8);
            this.grpMeasuredValues.Margin = new System.Windows.Forms.Padding(0);
            this.grpMeasuredValues.Name = "grpMeasuredValues";
            this.grpMeasuredValues.Padding = new System.Windows.Forms.Padding(0);
            this.grpMeasuredValues.Size = new System.Drawing.Size(604, 70);
            this.grpMeasuredValues.TabIndex = 0;
            this.grpMeasuredValues.TabStop = false;
            this.grpMeasuredValues.Text = "DTM_MEASUREDVALUES";
            // 
            // txtOutput
            // 
            this.txtOutput.AcceptsReturn = false;
            this.txtOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutput.AutoSize = true;
            this.txtOutput.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutput.CaptionLabel = "DTM_OUTPUT";
            this.txtOutput.CaptionUnit = "%";
            this.txtOutput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutput.CycleTimeText = ((short)(0));
            this.txtOutput.CycleTimeUnit = ((short)(0));
            this.txtOutput.HideSelection = true;
            this.txtOutput.LabelTextId = "DTM_OUTPUT";
            this.txtOutput.LeftLabel = 0;
            this.txtOutput.LeftText = 140;
            this.txtOutput.LeftUnit = 241;
            this.txtOutput.Lines = new string[] {
        " "};
            this.txtOutput.Location = new System.Drawing.Point(316, 16);
            this.txtOutput.MaxLength = 32767;
            this.txtOutput.MaxLimt = "";
            this.txtOutput.MinLimt = "";
            this.txtOutput.Multiline = false;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ObjectNameDispVal = "";
            this.txtOutput.ObjectNameText = "communicationPercentOutputValue";
            this.txtOutput.ObjectNameUnit = "%";
            this.txtOutput.PasswordChar = '\0';
            this.txtOutput.ReadOnly = false;
            this.txtOutput.RegisterStatusText = false;
            this.txtOutput.RegisterStatusUnit = false;
            this.txtOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtOutput.SetPrecision = 4;
            this.txtOutput.ShowIcon = true;
            this.txtOutput.Size = new System.Drawing.Size(272, 20);
            this.txtOutput.SuppressResize = true;
            this.txtOutput.TabIndex = 2;
            this.txtOutput.TabStop = false;
            this.txtOutput.Tag = "0";
            this.txtOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutput.TextWidth = 95;
            this.txtOutput.ToolTipIcon = null;
            this.txtOutput.ToolTipText = "TOOLTIP_PARA_PDP_PV_OUTPUTPERCENT";
            this.txtOutput.UnitTextId = "";
            this.txtOutput.UseSystemPasswordChar = false;
            this.txtOutput.VisibleLabel = true;
            this.txtOutput.VisibleUnit = true;
            this.txtOutput.WidthLabel = 110;
            this.txtOutput.WidthUnit = 30;
            this.txtOutput.WordWrap = true;
            // 
            // txtOutput_mA
            // 
            this.txtOutput_mA.AcceptsReturn = false;
            this.txtOutput_mA.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_mA.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_mA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutput_mA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutput_mA.AutoSize = true;
            this.txtOutput_mA.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutput_mA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutput_mA.CaptionLabel = "DTM_OUTPUT";
            this.txtOutput_mA.CaptionUnit = "mA";
            this.txtOutput_mA.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutput_mA.CycleTimeText = ((short)(0));
            this.txtOutput_mA.CycleTimeUnit = ((short)(0));
            this.txtOutput_mA.HideSelection = true;
            this.txtOutput_mA.LabelTextId = "DTM_OUTPUT";
            this.txtOutput_mA.LeftLabel = 0;
            this.txtOutput_mA.LeftText = 140;
            this.txtOutput_mA.LeftUnit = 241;
            this.txtOutput_mA.Lines = new string[] {
        " "};
            this.txtOutput_mA.Location = new System.Drawing.Point(316, 43);
            this.txtOutput_mA.MaxLength = 32767;
            this.txtOutput_mA.MaxLimt = "";
            this.txtOutput_mA.MinLimt = "";
            this.txtOutput_mA.Multiline = false;
            this.txtOutput_mA.Name = "txtOutput_mA";
            this.txtOutput_mA.ObjectNameDispVal = "";
            this.txtOutput_mA.ObjectNameText = "actualOutputValue";
            this.txtOutput_mA.ObjectNameUnit = "mA";
            this.txtOutput_mA.PasswordChar = '\0';
            this.txtOutput_mA.ReadOnly = false;
            this.txtOutput_mA.RegisterStatusText = false;
            this.txtOutput_mA.RegisterStatusUnit = false;
            this.txtOutput_mA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOutput_mA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput_mA.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtOutput_mA.SetPrecision = 0;
            this.txtOutput_mA.ShowIcon = true;
            this.txtOutput_mA.Size = new System.Drawing.Size(272, 20);
            this.txtOutput_mA.SuppressResize = true;
            this.txtOutput_mA.TabIndex = 2;
            this.txtOutput_mA.TabStop = false;
            this.txtOutput_mA.Tag = "0";
            this.txtOutput_mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutput_mA.TextWidth = 95;
            this.txtOutput_mA.ToolTipIcon = null;
            this.txtOutput_mA.ToolTipText = "TOOLTIP_PARA_PDP_PV_OUTPUTCURRENT";
            this.txtOutput_mA.UnitTextId = "";
            this.txtOutput_mA.UseSystemPasswordChar = false;
            this.txtOutput_mA.VisibleLabel = true;
            this.txtOutput_mA.VisibleUnit = true;
            this.txtOutput_mA.WidthLabel = 110;
            this.txtOutput_mA.WidthUnit = 30;
            this.txtOutput_mA.WordWrap = true;
            // 
            // txtPV
            // 
            this.txtPV.AcceptsReturn = false;
            this.txtPV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPV.AutoSize = true;
            this.txtPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPV.CaptionLabel = "DTM_PROCESSVARIABLE_NOBREAK";
            this.txtPV.CaptionUnit = "Unit";
            this.txtPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPV.CycleTimeText = ((short)(0));
            this.txtPV.CycleTimeUnit = ((short)(0));
            this.txtPV.HideSelection = true;
            this.txtPV.LabelTextId = "DTM_PROCESSVARIABLE_NOBREAK";
            this.txtPV.LeftLabel = 0;
            this.txtPV.LeftText = 130;
            this.txtPV.LeftUnit = 236;
            this.txtPV.Lines = new string[] {
        " "};
            this.txtPV.Location = new System.Drawing.Point(11, 16);
            this.txtPV.MaxLength = 32767;
            this.txtPV.MaxLimt = "";
            this.txtPV.MinLimt = "";
            this.txtPV.Multiline = false;
            this.txtPV.Name = "txtPV";
            this.txtPV.ObjectNameDispVal = "";
            this.txtPV.ObjectNameText = "staticPressureUnitValue";
            this.txtPV.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtPV.PasswordChar = '\0';
            this.txtPV.ReadOnly = false;
            this.txtPV.RegisterStatusText = false;
            this.txtPV.RegisterStatusUnit = false;
            this.txtPV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPV.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterDynamic;
            this.txtPV.SetPrecision = 4;
            this.txtPV.ShowIcon = true;
            this.txtPV.Size = new System.Drawing.Size(306, 20);
            this.txtPV.SuppressResize = true;
            this.txtPV.TabIndex = 2;
            this.txtPV.TabStop = false;
            this.txtPV.Tag = "0";
            this.txtPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPV.TextWidth = 100;
            this.txtPV.ToolTipIcon = null;
            this.txtPV.ToolTipText = "TOOLTIP_PARA_PDP_PV_PROCESSVARIABLE";
            this.txtPV.UnitTextId = "";
            this.txtPV.UseSystemPasswordChar = false;
            this.txtPV.VisibleLabel = true;
            this.txtPV.VisibleUnit = true;
            this.txtPV.WidthLabel = 100;
            this.txtPV.WidthUnit = 70;
            this.txtPV.WordWrap = true;
            // 
            // StaticPressure_ProcessVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpParallelShift);
            this.Controls.Add(this.grpPVBias);
            this.Controls.Add(this.grpScaling);
            this.Controls.Add(this.grpMeasuredValues);
            this.Name = "StaticPressure_ProcessVariable";
            this.Size = new System.Drawing.Size(667, 460);
            this.VisibleChanged += new System.EventHandler(this.StaticPressure_ProcessVariable_VisibleChanged);
            this.grpParallelShift.ResumeLayout(false);
            this.grpParallelShift.PerformLayout();
            this.grpPVBias.ResumeLayout(false);
            this.grpValue2.ResumeLayout(false);
            this.grpValue2.PerformLayout();
            this.grpSettings2.ResumeLayout(false);
            this.grpSettings2.PerformLayout();
            this.grpScaling.ResumeLayout(false);
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpMeasuredValues.ResumeLayout(false);
            this.grpMeasuredValues.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
