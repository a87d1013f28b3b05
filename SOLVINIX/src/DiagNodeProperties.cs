using System.Collections.Generic;

namespace SOLVINIX
{
    /// <summary>
    /// An alarm of the diagnosis tree (the Tag of its node): its name, shown text, device item and
    /// messages per value.
    /// </summary>
    internal sealed class DiagNodeProperties
    {
        internal string Name;
        internal string DisplayText;
        internal string ObjectName;
        internal readonly List<MessageConditionStruct> MessageCondition = new List<MessageConditionStruct>();
    }
}
