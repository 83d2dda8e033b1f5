namespace Ae.Engine
{
    /// <summary>
    /// The configured execution mode of the engine.
    /// </summary>
    public enum AeEngineExecutionMode
    {
        /// <summary>
        /// Default value, meaning no execution mode has been configured yet.
        /// </summary>
        None,
        /// <summary>
        /// The engine is executing as a normally would.
        /// </summary>
        Play,
        /// <summary>
        /// The engine is in edit mode which will seldomly be used,
        /// Either from a third-party executable or suite of tools.
        /// </summary>
        Edit,
        /// <summary>
        /// We are debugging the content libaray, so we are running as dedicated host and will allow clients to connect.
        /// </summary>
        ServerHost,
        /// <summary>
        /// This is an unofficial mode required to allow two engines to execute in the same process space.
        /// This is used when we need to run an engine as a "Shared Content Provider".
        /// </summary>
        SharedEngineContent,
        /// <summary>
        /// This is an unofficial mode required to attach unity-like-debugging to Ae projects when build as an executable.
        /// This is used in the Ae.Development project and is only useful when debugging Ae projects build to executables.
        /// </summary>
        AttachedDebugging,
    }
}
