namespace Ae.Engine
{
    /// <summary>
    /// The error level of a log message.
    /// There should be NO Information logs when compiling epecting to run in production.
    /// </summary>
    public enum AeLoggingLevel
    {
        /// <summary>
        /// Informational messages that should be forwarded over to Mission Progression and should never be in a release version.
        /// </summary>
        Verbose,
        /// <summary>
        /// Informational messages that indicate when some content is being loaded, etc.
        /// </summary>
        Information,
        /// <summary>
        /// An error that was handled (worked arround) but was running outside of normal/expected parameters.
        /// </summary>
        Warning,
        /// <summary>
        /// Serious errors that cause bad side effects.
        /// </summary>
        Error,
    }
}
