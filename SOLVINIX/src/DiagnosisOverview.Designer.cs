namespace SOLVINIX
{
    public sealed partial class DiagnosisOverview
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisOverview));
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.gbxDiagnosisRecording = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.diagOverviewTree = new DiagnosisTree();
            this.diagnosisTreeSimln = new DiagnosisTree();
            this.chkSimOffOn = new System.Windows.Forms.CheckBox();
            this.ChkStartProtolRec = new System.Windows.Forms.CheckBox();
            this.prntlstviewDiagnosisRec = new PrintableListView();
            this.clmSeverity = new System.Windows.Forms.ColumnHeader();
            this.clmCondition = new System.Windows.Forms.ColumnHeader();
            this.clmPosCause = new System.Windows.Forms.ColumnHeader();
            this.clmSugAction = new System.Windows.Forms.ColumnHeader();
            this.clmTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.clmCount = new System.Windows.Forms.ColumnHeader();
            this.clmLastTimestamp = new System.Windows.Forms.ColumnHeader();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbxDiagnosisRecording.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "");
            this.imglstIcons.Images.SetKeyName(1, "");
            this.imglstIcons.Images.SetKeyName(2, "");
            this.imglstIcons.Images.SetKeyName(3, "");
            this.imglstIcons.Images.SetKeyName(4, "");
            this.imglstIcons.Images.SetKeyName(5, "Blank.ico");
            // 
            // gbxDiagnosisRecording
            // 
            this.gbxDiagnosisRecording.Controls.Add(this.btnPrint);
            this.gbxDiagnosisRecording.Controls.Add(this.btnSave);
            this.gbxDiagnosisRecording.Controls.Add(this.btnDelete);
            this.gbxDiagnosisRecording.Controls.Add(this.ChkStartProtolRec);
            this.gbxDiagnosisRecording.Controls.Add(this.prntlstviewDiagnosisRec);
            this.gbxDiagnosisRecording.Location = new System.Drawing.Point(20, 362);
            this.gbxDiagnosisRecording.Name = "gbxDiagnosisRecording";
            this.gbxDiagnosisRecording.Size = new System.Drawing.Size(924, 195);
            this.gbxDiagnosisRecording.TabIndex = 1;
            this.gbxDiagnosisRecording.TabStop = false;
            this.gbxDiagnosisRecording.Text = "DIA_DIAGNOSISRECORDING";
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.Enabled = false;
            this.btnPrint.ImageKey = "(none)";
            this.btnPrint.ImageList = this.imglstIcons;
            this.btnPrint.Location = new System.Drawing.Point(837, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(19, 19);
            this.btnPrint.TabIndex = 15;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseHover += new System.EventHandler(this.btnPrint_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(862, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(19, 19);
            this.btnSave.TabIndex = 14;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(887, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 19);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseHover += new System.EventHandler(this.btnDelete_MouseHover);
            // 
            // ChkStartProtolRec
            // 
            this.ChkStartProtolRec.AutoSize = true;
            this.ChkStartProtolRec.Location = new System.Drawing.Point(8, 18);
            this.ChkStartProtolRec.Name = "ChkStartProtolRec";
            this.ChkStartProtolRec.Size = new System.Drawing.Size(188, 17);
            this.ChkStartProtolRec.TabIndex = 11;
            this.ChkStartProtolRec.Text = "DTM_DIAG_START_PROT_REC";
            this.ChkStartProtolRec.UseVisualStyleBackColor = true;
            this.ChkStartProtolRec.CheckedChanged += new System.EventHandler(this.ChkStartProtolRec_CheckedChanged);
            // 
            // prntlstviewDiagnosisRec
            // 
            this.prntlstviewDiagnosisRec.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmSeverity,
            this.clmCondition,
            this.clmPosCause,
            this.clmSugAction,
            this.clmTimeStamp,
            this.clmCount,
            this.clmLastTimestamp});
            this.prntlstviewDiagnosisRec.GridLines = true;
            this.prntlstviewDiagnosisRec.Location = new System.Drawing.Point(8, 41);
            this.prntlstviewDiagnosisRec.Name = "prntlstviewDiagnosisRec";
            this.prntlstviewDiagnosisRec.Size = new System.Drawing.Size(898, 139);
            this.prntlstviewDiagnosisRec.TabIndex = 5;
            this.prntlstviewDiagnosisRec.UseCompatibleStateImageBehavior = false;
            this.prntlstviewDiagnosisRec.View = System.Windows.Forms.View.Details;
            this.prntlstviewDiagnosisRec.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.prntlstviewDiagnosisRec_ColumnClick);
            // 
            // clmCondition
            // 
            this.clmCondition.Width = 100;
            // 
            // clmPosCause
            // 
            this.clmPosCause.Width = 130;
            // 
            // clmSugAction
            // 
            this.clmSugAction.Width = 130;
            // 
            // clmCount
            // 
            this.clmCount.Width = 140;
            // 
            // clmLastTimestamp
            // 
            this.clmLastTimestamp.Width = 140;
            // 
            // diagOverviewTree
            // 
            this.diagOverviewTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagOverviewTree.ConfigFileName = null;
            this.diagOverviewTree.Location = new System.Drawing.Point(20, 18);
            this.diagOverviewTree.Name = "diagOverviewTree";
            this.diagOverviewTree.Size = new System.Drawing.Size(924, 338);
            this.diagOverviewTree.TabIndex = 6;
            // 
            // diagnosisTreeSimln
            // 
            this.diagnosisTreeSimln.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagnosisTreeSimln.ConfigFileName = null;
            this.diagnosisTreeSimln.Location = new System.Drawing.Point(20, 18);
            this.diagnosisTreeSimln.Name = "diagnosisTreeSimln";
            this.diagnosisTreeSimln.Size = new System.Drawing.Size(924, 338);
            this.diagnosisTreeSimln.TabIndex = 7;
            this.diagnosisTreeSimln.Visible = false;
            // 
            // chkSimOffOn
            // 
            this.chkSimOffOn.AutoSize = true;
            this.chkSimOffOn.Location = new System.Drawing.Point(20, 0);
            this.chkSimOffOn.Name = "chkSimOffOn";
            this.chkSimOffOn.Size = new System.Drawing.Size(188, 17);
            this.chkSimOffOn.TabIndex = 8;
            this.chkSimOffOn.Text = "DTM_SIMULATION";
            this.chkSimOffOn.UseVisualStyleBackColor = true;
            this.chkSimOffOn.Click += new System.EventHandler(this.chkSimOffOn_Click);
            // 
            // DiagnosisOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.chkSimOffOn);
            this.Controls.Add(this.diagOverviewTree);
            this.Controls.Add(this.diagnosisTreeSimln);
            this.Controls.Add(this.gbxDiagnosisRecording);
            this.Name = "DiagnosisOverview";
            this.Size = new System.Drawing.Size(963, 573);
            this.gbxDiagnosisRecording.ResumeLayout(false);
            this.gbxDiagnosisRecording.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
