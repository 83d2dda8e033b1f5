namespace Ae.Engine
{
    /// <summary>
    /// Chooses which thread a deferred event runs on.
    /// </summary>
    public enum SiDefermentEventThreadModel
    {
        /// <summary>
        /// The event is called on the thread that calls Engine.VisitSchedules().
        /// </summary>
        Synchronous,
        /// <summary>
        /// The event is executed asynchronously of the calling thread.
        /// </summary>
        Asynchronous
    }

}
