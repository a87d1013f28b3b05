// Stand-in for the framework's DTGStatusBar: the status strip of a screen (connection, data source, diagnosis, progress); its properties only set what it shows.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGStatusBar : StatusStrip
    {
        public bool ChangeDirectOnDevice { get; set; }

        public bool CommunicationActive { get; set; }

        public bool CommunicationInProgress { get; set; }

        public ConnectionState ConnectionState { get; set; }

        public bool CustomSequenceRegiser { get; set; }

        public DataSource DataSetSource { get; set; }

        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }

        public bool DirectMode { get; set; }

        public InstanceDataSet InstanceDataSet { get; set; }

        public bool IsCommunicationSet { get; set; }

        public int ProgressBarMaximum { get; set; }

        public int ProgressBarMinimum { get; set; }

        public int ProgressBarValue { get; set; }

        public string[] SequenceObjects { get; set; }

        public string UserRole { get; set; }
    }
}
