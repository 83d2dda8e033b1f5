namespace Ae.Engine
{
    /// <summary>
    /// Chooses whether a particle takes its orientation from the entity that spawned it.
    /// </summary>
    public enum AeAttachmentOrientationType
    {
        /// <summary>
        /// The originating entities current orientation is inherited by the particle on creation.
        /// </summary>
        FixedToOwner,

        /// <summary>
        /// The particles orientation is determined on its own by its parent emitter.
        /// </summary>
        Independent,
    }
}
