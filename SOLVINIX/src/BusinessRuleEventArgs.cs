using System;

namespace SOLVINIX
{
    /// <summary>
    /// A page tells Parameterize to show or hide the tree node named by a group caption.
    /// </summary>
    internal sealed class BusinessRuleEventArgs : EventArgs
    {
        internal BusinessRuleEventArgs(string controlName, bool show)
        {
            ControlName = controlName;
            Show = show;
        }

        internal string ControlName { get; private set; }

        internal bool Show { get; private set; }
    }
}
