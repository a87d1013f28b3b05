namespace  SOLVINIX
{
	using System.Windows.Forms;
	using DTGObserve;
	using PrintView;
	using DRAVEVIO.DTM500.Library;
	using GARBEVEX;
	using FDTKNXCIP;
	using Telerik.WinControls.UI;
	using Telerik.WinControls;

	public sealed partial class DiagnosisOverview : UserControl, IView,IResource
	{
		//-------------------------------------------------
		private void HandleDiagnosisSimulation(int currentSimulationStatus)
		{//Client specific private method 
			// Only a change of status does anything, so repeating the current value leaves the
			// trees, alarm lists and recording state untouched.
			if (currentSimulationStatus != intSimulationStatus)
			{
				// Only 1 turns simulation on; any other value takes the off path.
				if (currentSimulationStatus == 1)
				{
					chkSimOffOn.Checked = true;
					ShowOverviewSimln();// show simulation related tabs
					blnSimlnMode = true;
					// Alarm lists are cleared only when the record view has items, so they are
					// cleared together with it.
					if(prntlstviewDiagnosisRec.Items.Count > 0)
					{
						lstAlarms.Clear();
						lstExAlarms.Clear();
						prntlstviewDiagnosisRec.Items.Clear();
					}
					diagnosisTreeSimln.ClearNodes();
					diagOverviewTree.ClearNodes();
					diagnosisTreeSimln.Initialize(objAlwaysView, DiagnosisControlType.OverviewSimulation);
                    diagnosisTreeSimln.ClearCheckState();
					InitOverviewDiag();//diagnosis IDs in overview tabs
					InitSimlnDiag();//diagnosis IDs in simulation tabs
					// Recording is unchecked and disabled while simulating and enabled again on
					// the off path.
					ChkStartProtolRec.CheckState = CheckState.Unchecked;
					ChkStartProtolRec.Enabled = false;
                    blnInitializing = false;
				}
				else
				{
					chkSimOffOn.Checked = false;
					blnSimlnMode = false;
					ShowOverview();// show overview tabs and hide simulation tabs
					ChkStartProtolRec.Enabled = true;
					diagOverviewTree.ClearNodes();
					diagnosisTreeSimln.ClearNodes();
					InitOverviewDiag();//diagnosis IDs in overview tabs
					InitSimlnDiag();//diagnosis IDs in simulation tabs
					diagOverviewTree.Initialize(objAlwaysView , DiagnosisControlType.Overview);
					blnInitializing = false;
				}
				// Stored last, so the next call compares against the status just applied.
				intSimulationStatus = currentSimulationStatus;
			}
		}
}
}
