using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Transfer function" of the differential pressure: the function (linear,
    /// square root, powers, 21-point table, tank shapes) with its cut-off point, which go with
    /// Parameterize's download, and the user linearization table, which the page reads and writes
    /// itself with READ_USERCURVE and WRITE_USERCURVE on Parameterize's sequence manager.
    /// </summary>
    internal sealed class TransferFunction_new : ParameterizePage
    {
        private const int TABLE_POINTS = 21;
        private DTGSequenceManager objSequenceManager;
        private GroupBox grpTransferFunction;
        private GroupBox grpUserCurve;
        private Panel pnlTable;
        private DTGLabelTextUnit txtCutOffPoint;
        private Button btnReadTable;
        private Button btnWriteTable;

        internal TransferFunction_new()
        {
            InitializeComponent();
        }

        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                objSequenceManager = value;
            }
        }

        /// <summary>
        /// Locked or read-only: nothing can be changed or written; the table can still be read
        /// while connected.
        /// </summary>
        internal void ApplyUserAccess(ReadOnlyMode enmReadOnlyMode)
        {
            bool blnWrite = !ParamCommonObjects.FDTLock && enmReadOnlyMode != ReadOnlyMode.ReadOnly;
            bool blnConnected = ParamCommonObjects.AlwaysView.IsConnected;
            grpTransferFunction.Enabled = blnWrite;
            pnlTable.Enabled = blnWrite;
            btnReadTable.Enabled = blnConnected;
            btnWriteTable.Enabled = blnConnected && blnWrite;
        }

        /// <summary>
        /// The cut-off point applies to the square-root functions only; the table only to the
        /// 21-point linearization.
        /// </summary>
        protected override void OnApplyRules()
        {
            int intFunction = IntValue(DTMConstants.PDPCOMMUNICATIONTRANSFERFUNCTION);
            txtCutOffPoint.Enabled = intFunction == DTMConstants.SQUARE_ROOT || intFunction == DTMConstants.SQ_THIRD_POWER
                || intFunction == DTMConstants.SQ_FIFTH_POWER || intFunction == DTMConstants.BI_SQUARE_ROOT;
            grpUserCurve.Visible = intFunction == DTMConstants.LIN_TABLE_21PT;
        }

        protected override void RegisterItems()
        {
            RegisterRuleItem(DTMConstants.PDPCOMMUNICATIONTRANSFERFUNCTION);
            ApplyRules();
        }

        #region User curve

        private void btnReadTable_Click(object sender, EventArgs e)
        {
            StartUserCurveSequence(DTMConstants.READ_USERCURVE);
        }

        /// <summary>The table edits are in the items already; the write sequence sends them.</summary>
        private void btnWriteTable_Click(object sender, EventArgs e)
        {
            StartUserCurveSequence(DTMConstants.WRITE_USERCURVE);
        }

        /// <summary>
        /// The sequence is registered once on Parameterize's sequence manager, which passes its
        /// states on. The communication flag stays set until the sequence has stopped.
        /// </summary>
        private void StartUserCurveSequence(string strSequenceName)
        {
            DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(strSequenceName);
            if (objSequence == null)
            {
                objSequence = objSequenceManager.RegisterSequence(strSequenceName, 0);
                objSequence.SequenceStateChanged += userCurve_SequenceStateChanged;
            }
            objAlwaysView.CommunicationActive = true;
            if (objSequence.Start() != GeneralCodes.Success)
                objAlwaysView.CommunicationActive = false;
        }

        private void userCurve_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            if (e.SeqState == Sequence.DownloadStopped)
                objAlwaysView.CommunicationActive = false;
        }

        #endregion

        /// <summary>The table: one row per point, its number, the input (X) and output (Y) value in percent.</summary>
        private void InitializeComponent()
        {
            txtCutOffPoint = PageHelper.Text("DTM_CUTOFFPOINT", DTMConstants.SVD_CUTOFFPOINT, "%", 1);
            grpTransferFunction = PageHelper.Group("DTM_TRANSFERFUNCTION", 8, 8,
                PageHelper.Combo("DTM_TRANSFERFUNCTION", DTMConstants.PDPCOMMUNICATIONTRANSFERFUNCTION, 0), txtCutOffPoint);

            pnlTable = new Panel { Location = new Point(6, 45), Size = new Size(420, 22 * TABLE_POINTS) };
            for (int intPoint = 1; intPoint <= TABLE_POINTS; intPoint++)
            {
                DTGLabelTextUnit txtX = PageHelper.Text(intPoint.ToString(), DTMConstants.SVD_TABLEXVALUE + intPoint, "%", 0);
                DTGLabelTextUnit txtY = PageHelper.Text(string.Empty, DTMConstants.SVD_TABLEYVALUE + intPoint, "%", 0);
                txtX.WidthLabel = txtY.WidthLabel = 30;
                txtX.LeftText = txtY.LeftText = 35;
                txtX.TextWidth = txtY.TextWidth = 110;
                txtX.LeftUnit = txtY.LeftUnit = 150;
                txtX.WidthUnit = txtY.WidthUnit = 25;
                txtX.Bounds = new Rectangle(0, 22 * (intPoint - 1), 180, 20);
                txtY.Bounds = new Rectangle(180, 22 * (intPoint - 1), 180, 20);
                pnlTable.Controls.Add(txtX);
                pnlTable.Controls.Add(txtY);
            }
            btnReadTable = PageHelper.Button("DTM_READ_TABLE", 6, pnlTable.Bottom + 6, btnReadTable_Click);
            btnWriteTable = PageHelper.Button("DTM_WRITE_TABLE", 142, pnlTable.Bottom + 6, btnWriteTable_Click);
            DTGLabelTextUnit txtPoints = PageHelper.Text("DTM_LINEARIZATIONPOINTS", DTMConstants.SVD_LINEARIZATIONPOINT, string.Empty, 0);
            txtPoints.SetPrecision = 0;
            grpUserCurve = PageHelper.Group("DTM_USERCURVE", 8, grpTransferFunction.Bottom + 6, txtPoints, pnlTable, btnReadTable, btnWriteTable);
            grpUserCurve.Height = btnReadTable.Bottom + 8;
            Controls.AddRange(new Control[] { grpTransferFunction, grpUserCurve });
            Name = "TransferFunction_new";
            Size = new Size(660, 573);
        }
    }
}
