namespace Ae.Engine
{
    /// <summary>
    /// Animation play mode for animated IAeRenderable instances.
    /// </summary>
    public enum AeAnimationPlayMode
    {
        /// <summary>
        /// Animate a single cycle, frames per second are ignored.
        /// </summary>
        Single,
        /// <summary>
        /// Remove the parent sprite after the animation has finished playing once.
        /// </summary>
        DeleteAfterPlay,
        /// <summary>
        /// The animation will play forever.
        /// </summary>
        Infinite
    }
}
