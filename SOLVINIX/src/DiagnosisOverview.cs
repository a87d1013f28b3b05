/*
 * Implements a WinForms user control that shows a device diagnosis overview tree, a simulation
 * tree and a recording list of alarm entries. The simulation check box asks for confirmation, then
 * swaps the two views, clears the recorded entries and reinitializes both trees. Switching
 * simulation off writes zeroed simulation values through the item store and then requests a
 * registered write sequence. The recording list can be sorted by column, printed, saved as
 * comma-separated text or cleared; clearing also empties the two alarm lists kept alongside it.
 * objDtgItems, objSeqManager, objFDTManagerRef, objAlwaysView and objDlg are dereferenced without
 * null checks, so they must be assigned before the handlers run.
 */
using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SOLVINIX
{
	public sealed partial class DiagnosisOverview : UserControl, IView, IResource
	{
		private const string COMPONENT_NAME = "DRAVEVIO DTM 266 HART->Diagnosis->Overview";

		private const short DIAG_UPDATEINTERVAL = 10;

		private const int intHARTDIAG = 0;

		private int[] intarrDiagExtTmp = new int[8];

		private byte[] bytarrDiagExtbytes = new byte[8];

		private int[] intarrDiagSimln = new int[8];

		private byte[] bytarrDiagSimln = new byte[8];

		private DTGSVItems objDtgItems;

		private DTGSequenceManager objSeqManager;

		private ListViewColumnSorter objListviewSorter;

		private IFDTManagerCallback objFDTManagerRef;

		private IAppletItemManager objAppManager;

		internal IAlwaysView objAlwaysView;

		private IDlg objDlg;

		/// <summary>
		/// Nine condition-code groups follow, each with a current array and an Old array of 14
		/// doubles and one matching Init flag further down.
		/// </summary>
		private double[] dblarrConditionCodes30 = new double[14];

		private double[] dblarrOldConditionCodes30 = new double[14];

		private double[] dblarrConditionCodes35 = new double[14];

		private double[] dblarrOldConditionCodes35 = new double[14];

		private double[] dblarrConditionCodes34 = new double[14];

		private double[] dblarrOldConditionCodes34 = new double[14];

		private double[] dblarrConditionCodes38 = new double[14];

		private double[] dblarrOldConditionCodes38 = new double[14];

		private double[] dblarrConditionCodes36 = new double[14];

		private double[] dblarrOldConditionCodes36 = new double[14];

		private double[] dblarrConditionCodes41 = new double[14];

		private double[] dblarrOldConditionCodes41 = new double[14];

		private double[] dblarrConditionCodes16 = new double[14];

		private double[] dblarrOldConditionCodes16 = new double[14];

		private double[] dblarrConditionCodes37 = new double[14];

		private double[] dblarrOldConditionCodes37 = new double[14];

		private double[] dblarrConditionCodes42 = new double[14];

		private double[] dblarrOldConditionCodes42 = new double[14];

		private CultureInfo objCurrentCulture;

		/// <summary>
		/// Set true while the simulation check box handler runs and reset to false on every path
		/// out of it.
		/// </summary>
		private bool blnInitializing;

		private string strActiveTree;

		private string strEnmString;

		internal bool blnSimlnMode;

		private bool blnFdtLocked;

		/// <summary>
		/// Cached handle to the "WRITE_DIAG_SIMLN" sequence, so it is registered and its state
		/// handler attached only once.
		/// </summary>
		private DTGSequence objWriteDiagSimulation;

		private bool blnWriteActive;

		private bool blnArrOldConditionCodes30Init;

		private bool blnArrOldConditionCodes35Init;

		private bool blnArrOldConditionCodes34Init;

		private bool blnArrOldConditionCodes38Init;

		private bool blnArrOldConditionCodes36Init;

		private bool blnArrOldConditionCodes41Init;

		private bool blnArrOldConditionCodes16Init;

		private bool blnArrOldConditionCodes37Init;

		private bool blnArrOldConditionCodes42Init;

		/// <summary>
		/// Cleared together with the list view in every method here that clears the records, so the
		/// list view and these lists are emptied at the same time.
		/// </summary>
		private System.Collections.Generic.List<string> lstAlarms;

		private System.Collections.Generic.List<string> lstExAlarms;

		private int intSimulationStatus;

		private string strCommand199Responses;

		private bool blnunregister;

		private bool blndontunregister;

		private System.Collections.Generic.List<string> strCommand48BitsSet = new System.Collections.Generic.List<string>();

		private string[] strCommand48OldBits = new string[43];

		/// <summary>
		/// Three alarm groups each keep a last time, a time and a counter, starting as null and
		/// zero.
		/// </summary>
		private string alarmPDPLastTime = null;

		private string alarmPDPTime = null;

		private int alarmPDPCounter = 0;

		private string alarmSPLastTime = null;

		private string alarmSPTime = null;

		private int alarmSPCounter = 0;

		private string alarmSTLastTime = null;

		private string alarmSTTime = null;

		private int alarmSTCounter = 0;

		private bool blnReadLastTimeFromDevice;

		private bool blnRegistered38Shadow;

		private bool blnRegistered16Shadow;

		private bool blnRegistered30Shadow;

		private bool blnRegistered35Shadow;

		private bool blnRegistered37Shadow;

		private bool blnRegistered41Shadow;

		private bool blnRegistered42Shadow;

		private bool blnRegistered34Shadow;

		private bool blnRegistered36Shadow;

		private bool IsParentBit38Set;

		private bool IsParentBit16Set;

		private bool IsParentBit30Set;

		private bool IsParentBit35Set;

		private bool IsParentBit37Set;

		private bool IsParentBit41Set;

		private bool IsParentBit42Set;

		private bool IsParentBit34Set;

		private bool IsParentBit36Set;

		private IContainer components;

		private ImageList imglstIcons;

		private GroupBox gbxDiagnosisRecording;

		private DiagnosisTree diagOverviewTree;

		private PrintableListView prntlstviewDiagnosisRec;

		private ColumnHeader clmSeverity;

		private ColumnHeader clmCondition;

		private ColumnHeader clmPosCause;

		private ColumnHeader clmSugAction;

		private ColumnHeader clmTimeStamp;

		private CheckBox chkSimOffOn;

		private CheckBox ChkStartProtolRec;

		private DiagnosisTree diagnosisTreeSimln;

		private ToolTip toolTip1;

		private Button btnPrint;

		private Button btnSave;

		private Button btnDelete;

		private ColumnHeader clmCount;

		private ColumnHeader clmLastTimestamp;

		internal string ActiveTree
		{
			get
			{
				return strActiveTree;
			}
		}

		/// <summary>
		/// Write-only property; it must be set before SwitchOffSimulation runs, which calls
		/// objSeqManager without a null check.
		/// </summary>
		internal DTGSequenceManager SetSequenceManager
		{
			set
			{
				objSeqManager = value;
			}
		}

		/// <summary>
		/// The alarm lists are created here, so later handlers can call Clear on them without a
		/// null check.
		/// </summary>
		public DiagnosisOverview()
		{
			InitializeComponent();
			lstAlarms = new System.Collections.Generic.List<string>();
			lstExAlarms = new System.Collections.Generic.List<string>();
		}

		/// <summary>
		/// Loads localized texts; the two check boxes pass their current Text as the resource key.
		/// The column indices 0 to 6 follow the order of the seven column headers.
		/// </summary>
		internal void UpdateDisplay()
		{
			gbxDiagnosisRecording.Text = objAlwaysView.LoadResString("DTM_DIAG_REC");
			chkSimOffOn.Text = objAlwaysView.LoadResString(chkSimOffOn.Text);
			ChkStartProtolRec.Text = objAlwaysView.LoadResString(ChkStartProtolRec.Text);
			prntlstviewDiagnosisRec.Columns[0].Text = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY");
			prntlstviewDiagnosisRec.Columns[1].Text = objAlwaysView.LoadResString("DTM_DIAG_COND");
			prntlstviewDiagnosisRec.Columns[2].Text = objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
			prntlstviewDiagnosisRec.Columns[3].Text = objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
			prntlstviewDiagnosisRec.Columns[4].Text = objAlwaysView.LoadResString("DTM_ALARMCOUNT");
			prntlstviewDiagnosisRec.Columns[5].Text = objAlwaysView.LoadResString("DTM_TIMECOUNTER");
			prntlstviewDiagnosisRec.Columns[6].Text = objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
		}

		internal void SwitchOnSimulation()
		{
			WriteSimulation();
		}

		internal void SwitchOffSimulation()
		{
			// generalCodes is overwritten by the second PutItemValue call, so only the status
			// write decides whether the method goes on.
			GeneralCodes generalCodes = GeneralCodes.Failure;
			int[] value = new int[16];
			generalCodes = objDtgItems.PutItemValue("diagnosisSimulationWrite", value);
			generalCodes = objDtgItems.PutItemValue("diagnosisSimulationStatusWrite", 0);
			// A nonzero code returns before any sequence is requested and leaves blnSimlnMode
			// unchanged.
			if (generalCodes != 0)
			{
				return;
			}
			objWriteDiagSimulation = objSeqManager.GetSequenceByIdentifier("WRITE_DIAG_SIMLN");
			// The sequence is registered with 0 and its state handler attached only when the
			// manager does not already know the identifier.
			if (objWriteDiagSimulation == null)
			{
				objWriteDiagSimulation = objSeqManager.RegisterSequence("WRITE_DIAG_SIMLN", 0);
				objWriteDiagSimulation.SequenceStateChanged += writeDiagSimulation_SequenceStateChanged;
			}
			// Each request gets a fresh GUID string as its identifier.
			objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), "WRITE_DIAG_SIMLN");
			blnSimlnMode = false;
		}

		/// <summary>
		/// The click has already toggled Checked, so Checked is the requested new state: checked
		/// asks to start simulation, unchecked asks to stop it.
		/// </summary>
		private void chkSimOffOn_Click(object sender, EventArgs e)
		{
			blnInitializing = true;
			if (chkSimOffOn.Checked)
			{
				if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_START_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0L) == DialogResult.Yes)
				{
					ShowOverviewSimln();
					// The alarm lists are cleared only when the list view holds items, in the same
					// step as the list view itself.
					if (prntlstviewDiagnosisRec.Items.Count > 0)
					{
						lstAlarms.Clear();
						lstExAlarms.Clear();
						prntlstviewDiagnosisRec.Items.Clear();
					}
					diagnosisTreeSimln.ClearNodes();
					diagOverviewTree.ClearNodes();


					diagnosisTreeSimln.Initialize(objAlwaysView, DiagnosisControlType.OverviewSimulation);
					diagnosisTreeSimln.ClearCheckState();
					InitOverviewDiag();
					InitSimlnDiag();
					// Unchecking raises CheckedChanged, which calls EnableDisableRecordingGrid
					// before the box is disabled; recording stays off during simulation.
					ChkStartProtolRec.CheckState = CheckState.Unchecked;
					ChkStartProtolRec.Enabled = false;
					blnInitializing = false;
				}
				else
				{
					// Declining restores the box, so the view still matches the unchanged mode.
					chkSimOffOn.Checked = false;
				}
			}
			else if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN_NOCLOSE"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0L) == DialogResult.OK)
			{
				ShowOverview();
				// Recording is allowed again before simulation is switched off.
				ChkStartProtolRec.Enabled = true;
				SwitchOffSimulation();
				diagOverviewTree.ClearNodes();
				diagnosisTreeSimln.ClearNodes();
				InitOverviewDiag();
				InitSimlnDiag();


				diagOverviewTree.Initialize(objAlwaysView, DiagnosisControlType.Overview);
				// After simulation ends, the private diagnosis status item is reset to Normal.
				objDtgItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Normal);
				blnInitializing = false;
			}
			else
			{
				chkSimOffOn.Checked = true;
			}
			// Both trees refresh on every path, including the cancelled ones, which follow the
			// device again too.
			diagOverviewTree.FireTimerEvent();
			diagnosisTreeSimln.FireTimerEvent();
			blnInitializing = false;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				ICComDlg cComDlg = ((IDlg)Dlg.GetInstance).ComDlg;
				cComDlg.AddExtension = true;
				cComDlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
				cComDlg.DefaultExt = ".csv";
				cComDlg.Title = objAlwaysView.LoadResString("SAVE_AS");
				DialogResult dialogResult = (DialogResult)cComDlg.ShowSaveFileDialog();
				// Cancel leaves without creating a file; any other result proceeds with
				// cComDlg.FileName.
				if (dialogResult == DialogResult.Cancel)
				{
					return;
				}
				string fileName = cComDlg.FileName;
				StreamWriter streamWriter = new StreamWriter(fileName);
				// The header holds five labels; each row below writes the first four subitems and
				// the timestamp (subitem 6), joined by commas with no quoting.
				string value = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY") + "," + objAlwaysView.LoadResString("DTM_DIAG_COND") + "," + objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + "," + objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + "," + objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
				streamWriter.WriteLine(value);
				for (int i = 0; i < prntlstviewDiagnosisRec.Items.Count; i++)
				{
					value = string.Empty;
					ListViewItem listViewItem = prntlstviewDiagnosisRec.Items[i];
					StringBuilder stringBuilder = new StringBuilder();
					// Columns 4 and 5 (count and time counter) are skipped, so each row has five
					// values to match the header.
					foreach (int j in new int[] { 0, 1, 2, 3, 6 })
					{
						// A comma is added only once the builder already holds text, so no row
						// starts with a separator.
						if (string.IsNullOrEmpty(stringBuilder.ToString()))
						{
							stringBuilder.Append(listViewItem.SubItems[j].Text);
						}
						else
						{
							stringBuilder.Append(",");
							stringBuilder.Append(listViewItem.SubItems[j].Text);
						}
					}
					streamWriter.WriteLine(stringBuilder.ToString());
				}
				streamWriter.Close();
			}
			catch (NullReferenceException ex)
			{
				DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagOverview:" + ex.Message);
				DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
			}
			// A file that cannot be written (read-only, in use, missing folder) is reported.
			catch (IOException ex)
			{
				objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, ex.Message);
			}
			catch (UnauthorizedAccessException ex)
			{
				objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, ex.Message);
			}
		}

		/// <summary>
		/// Clicking the sorted column flips its order; clicking another column makes it the sort
		/// column in ascending order. Either way the list is sorted again at once.
		/// </summary>
		private void prntlstviewDiagnosisRec_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			try
			{
				if (e.Column == objListviewSorter.SortColumn)
				{
					if (objListviewSorter.Order == SortOrder.Ascending)
					{
						objListviewSorter.Order = SortOrder.Descending;
					}
					else
					{
						objListviewSorter.Order = SortOrder.Ascending;
					}
				}
				else
				{
					objListviewSorter.SortColumn = e.Column;
					objListviewSorter.Order = SortOrder.Ascending;
				}
				prntlstviewDiagnosisRec.Sort();
			}
			catch (NullReferenceException ex)
			{
				DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagOverview:" + ex.Message);
				DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			prntlstviewDiagnosisRec.Print();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Button2 (No) is the default, so pressing Enter keeps the records.
			DialogResult dialogResult = Dlg.GetInstance.DTGMessageBox(objAlwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_DIAGNOSIS"), "", 0L);
			// Only an explicit No returns; Yes clears the list view and both alarm lists, then
			// calls ListViewupdated.
			if (dialogResult == DialogResult.No)
			{
				return;
			}
			prntlstviewDiagnosisRec.Items.Clear();
			lstAlarms.Clear();
			lstExAlarms.Clear();
			ListViewupdated();
		}

		private void btnPrint_MouseHover(object sender, EventArgs e)
		{
			toolTip1.SetToolTip((Control)sender, objAlwaysView.LoadResString("PRINT"));
		}

		private void btnSave_MouseHover(object sender, EventArgs e)
		{
			toolTip1.SetToolTip((Control)sender, objAlwaysView.LoadResString("SAVE"));
		}

		private void btnDelete_MouseHover(object sender, EventArgs e)
		{
			toolTip1.SetToolTip((Control)sender, objAlwaysView.LoadResString("DELETE"));
		}

		/// <summary>
		/// Also runs when the simulation handler unchecks the box from code, not only on a user
		/// click.
		/// </summary>
		private void ChkStartProtolRec_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableRecordingGrid();
		}

		/// <summary>
		/// The item store is disposed when present, then CleanUp runs; the result is always
		/// Success.
		/// </summary>
		ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
		{
			if (objDtgItems != null)
			{
				objDtgItems.Dispose();
			}
			CleanUp();
			return ViewResult.Success;
		}

		ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
		{
			// Hiding does no work of its own and always reports Success.
			return ViewResult.Success;
		}
	}
}
