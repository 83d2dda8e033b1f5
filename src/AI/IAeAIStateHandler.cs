namespace Ae.Engine.AI
{
    /// <summary>
    /// Implementations run off the main thread, so shared state they touch needs synchronization.
    /// </summary>
    public interface IAeAIStateHandler
    {
        /// <summary>
        /// Called by AeEngine each frame on this behavior's own supplemental thread.
        /// The implementing class is responsible for any internal cadence control wait/timer based on epoch.
        /// </summary>
        void Tick(float epoch);
    }
}
