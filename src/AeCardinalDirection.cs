namespace Ae.Engine
{
    /// <summary>
    /// Represents the side of a box, e.g. shield Cardinal side on which a collision occurred.
    /// </summary>
    public enum AeCardinalDirection
    {
        /// <summary>
        /// Default value, meaning no side was identified.
        /// </summary>
        None,
        North,
        East,
        South,
        West
    }
}
