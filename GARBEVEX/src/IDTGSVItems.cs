namespace GARBEVEX
{
    /// <summary>
    /// Interface for Splitview items of the project
    /// </summary>
    public interface IDTGSVItems
    {
        /// <summary>
        /// Register to the Eventhandlers here
        /// </summary>
        void Register();

        /// <summary>
        /// UnRegister to the Eventhandlers here
        /// </summary>
        void UnRegister();
    }
}
