// Stand-in for the framework's common file dialog (IDlg.ComDlg, ICComDlg): a real save-file dialog, whose answer tests can preset (Dlg.Answers, with FileName set before).
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface ICComDlg
    {
        bool AddExtension { get; set; }
        string Filter { get; set; }
        string DefaultExt { get; set; }
        string Title { get; set; }
        string FileName { get; set; }
        DialogResult ShowSaveFileDialog();
    }

    public partial class Dlg
    {
        private readonly CComDlg objComDlg = new CComDlg();

        public ICComDlg ComDlg
        {
            get { return objComDlg; }
        }

        private sealed class CComDlg : ICComDlg
        {
            public bool AddExtension { get; set; }
            public string Filter { get; set; }
            public string DefaultExt { get; set; }
            public string Title { get; set; }
            public string FileName { get; set; }

            public DialogResult ShowSaveFileDialog()
            {
                if (Answers.Count > 0)
                    return Answers.Dequeue();
                using (SaveFileDialog dialog = new SaveFileDialog { AddExtension = AddExtension, Filter = Filter, DefaultExt = DefaultExt, Title = Title, FileName = FileName })
                {
                    DialogResult result = dialog.ShowDialog();
                    FileName = dialog.FileName;
                    return result;
                }
            }
        }
    }
}
