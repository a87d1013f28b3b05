using System.Drawing;

namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "General": the software write protection of the device. Parameterize's
    /// item handler binds the field; the value goes with Parameterize's download.
    /// </summary>
    internal sealed class General : ParameterizePage
    {
        internal General()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Add(PageHelper.Group("DTM_GENERAL_SETTINGS", 8, 8, PageHelper.Combo("DTM_SW_WRITEPROTECTION", "swWriteProtection", 0)));
            Name = "General";
            Size = new Size(325, 106);
        }
    }
}
