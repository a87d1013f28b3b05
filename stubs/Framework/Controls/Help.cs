// Stand-in for the framework's context help (IContextHelp, DlgHelp) and print view (DTMPrintView): there is no help viewer or printer here, so a request is only traced.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A screen that names the help topic for its current page.</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int countryCode, string helpFile);
    }

    public partial class DlgHelp : IDlgHelp
    {
        public void ShowHelp(Control owner, int countryCode, string helpFile)
        {
            IContextHelp objHelp = owner as IContextHelp;
            DebugTrace.LogError("DlgHelp", "Help " + helpFile + " topic " + (objHelp == null ? 0 : objHelp.ContextHelpID) + " language " + countryCode);
        }
    }

    /// <summary>The print preview of a screen, a view registered at the item manager.</summary>
    public partial class DTMPrintView : IView
    {
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            DebugTrace.LogError("DTMPrintView", "Print requested");
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }
    }
}
