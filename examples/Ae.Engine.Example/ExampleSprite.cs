using Ae.Engine.Mathematics;
using Ae.Engine.Sprite;

namespace Ae.Engine.Example
{
    /// <summary>
    /// The example's sprite: a place and a heading, nothing drawn.
    /// </summary>
    public class ExampleSprite : IAeSprite
    {
        public AeVector Location { get; set; } = new AeVector(0, 0);
        public AeVector Orientation { get; set; } = new AeVector(1, 0);
    }
}
