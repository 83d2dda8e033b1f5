namespace Ae.Engine
{
    /// <summary>
    /// Chooses whether a deferred event runs once or reschedules itself.
    /// </summary>
    public enum SiDefermentEventMode
    {
        /// <summary>
        /// Mark the events as complete, the event method returns true on success.
        /// </summary>
        OneTime,
        /// <summary>
        /// The Action/Func<bool> returns their ability to run again in the future. OneTime and reccuring events
        /// offer the same syntactic sugar.
        /// </summary>
        Recurring,
    }
}
