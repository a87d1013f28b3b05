using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "General": the software write protection of the device. Parameterize's
    /// item handler binds the field; the value goes with Parameterize's download.
    /// </summary>
    internal sealed class General : UserControl, IView
    {
        internal General()
        {
            InitializeComponent();
        }

        /// <summary>Translates the group caption; the fields translate theirs when they are registered.</summary>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            PageHelper.ApplyResources(this, alwaysView);
        }

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.Ok;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.Ok;
        }

        #endregion

        private void InitializeComponent()
        {
            Controls.Add(PageHelper.Group("DTM_GENERAL_SETTINGS", 8, 8, PageHelper.Combo("DTM_SW_WRITEPROTECTION", "swWriteProtection", 0)));
            Name = "General";
            Size = new Size(325, 106);
        }
    }
}
