using DRAVEVIO.DTM500.Library;
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace GARBEVEX
{
	/// <summary>
	/// Hidden from COM so this interface stays out of any exported type library, even if the
	/// assembly as a whole is COM-visible.
	/// </summary>
	[ComVisible(false)]
	public interface IAlwaysView
	{
		event EventHandler<CustomEventArgs> OnUploadCompleted;

		event EventHandler<CustomEventArgs> OnWriteLockCompleted;

		bool SimMode { get; set; }

		bool IsCalibrationActive { get; set; }

		bool IsSimulationActive { get; set; }
		event EventHandler<AbortSeqEventArgs> OnAbortSequence;

		void RefreshDeviceInfo();

		void UploadFromDevice();

		bool CommunicationActive { get; set; }

		SV4USER UserLevel { get; }

		/// <summary>
		/// Returns a string for the given calculation type. The same type is the only argument
		/// EasySetupCalculate takes.
		/// </summary>
		string EasySetupValidate(LevelCalculationType calculationType);

		void EasySetupCalculate(LevelCalculationType calculationType);

		ModuleSensorType ModuleType { get; }
		bool ShowIntegrationTime { get; }
		SensorGroups SensorGroup { get; }
		HartMappingEnm PrimaryHartMapping { get; }
		HartMappingEnm SecondaryHartMapping { get; }
		void CallFDTItemListChanged();
		void CallIDTMStartAlwaysCallBackMethod();
		event EventHandler<CustomEventArgs> OnSimulationReadSequenceComplete;
		event EventHandler<CustomEventArgs> OnCalibrationReadSequenceComplete;
		event EventHandler<CustomEventArgs> OnOperateReadSequenceComplete;
	    /// <summary>
	    /// Both ForceSequence and StartSequence identify the sequence by its name string alone and
	    /// report the outcome as a GeneralCodes value.
	    /// </summary>
	    GeneralCodes ForceSequence(string sequenceName);
        string SoftwareRevision { get;}
        event EventHandler<CustomEventArgs> OnParameterizeReadSequenceComplete;
        DTGMenu GetMenu(string menuIdentifier);

		object LoadResIcon(string resourceId);

		object LoadResImage(string resourceId);

		string LoadResString(string strResourceName);
		event EventHandler<CustomEventArgs> CultureChanged;

		ResponseCodesReader ResCodeReader { get; }

		CultureInfo CurrentFrameCulture { get; }
		bool IsCommunicationSet();

		int GetCountryCode { get; }

		bool IsConnected { get; }

		GeneralCodes StartSequence(string sequenceName);
		/// <summary>
		/// Same input and result as StartSequence, but the name implies the request goes through a
		/// queue rather than starting directly.
		/// </summary>
		GeneralCodes StartSequenceUsingQueue(string sequenceName);

		bool SensorPolarity { get; }
        IAppletItemManager AppletItemManager { get; }

        event EventHandler<EventArgs> OnHARTReadOnlyModeChanged;

        ReadOnlyMode GetHARTReadOnlyMode { get; }

		int HARTRevision { get; set; }

		bool isSwVer721 { get; set; }
	}
}
