using System;

namespace SOLVINIX
{
    /// <summary>
    /// An Overview button: "PV" or "StaticPres" picks the variant of a page, empty for the others.
    /// </summary>
    internal sealed class OverviewEventArgs : EventArgs
    {
        internal OverviewEventArgs(string controlName)
        {
            ControlName = controlName;
        }

        internal string ControlName { get; private set; }
    }
}
