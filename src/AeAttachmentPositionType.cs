namespace Ae.Engine
{
    /// <summary>
    /// Chooses whether a particle takes its start position from the entity that spawned it, or
    /// moves independently of it.
    /// </summary>
    public enum AeAttachmentPositionType
    {
        /// <summary>
        /// The originating entities current position is inherited by the particle on creation. Useful when you want newly
        /// spawned debriss that is not removed from the scene when the parent entity is to not move with the originating
        /// parent entity.
        /// </summary>
        FixedToOwner,

        /// <summary>
        /// The particle will move independently from the parent entity.
        /// </summary>
        Independent,
    }
}
