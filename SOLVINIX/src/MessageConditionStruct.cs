namespace SOLVINIX
{
    /// <summary>
    /// The message of an alarm for one value of its item: severity, possible cause and suggested
    /// action.
    /// </summary>
    internal struct MessageConditionStruct
    {
        public string value;
        public string severity;
        public string diagCause;
        public string diagAction;
    }
}
