using Ae.Engine.Mathematics;

namespace Ae.Engine.Sprite
{
    /// <summary>
    /// Required for any object that may involve manipulating orientation and/or drawing in 2D space.
    /// </summary>
    public interface IAeSprite
    {
        /// <summary>
        /// Setters are exposed so that callers can move and turn the sprite directly.
        /// </summary>
        AeVector Location { get; set; }
        AeVector Orientation { get; set; }
    }
}
