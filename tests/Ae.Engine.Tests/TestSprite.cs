/*
 * A bare sprite for tests, starting at the origin and heading along +X.
 */
using Ae.Engine.Mathematics;
using Ae.Engine.Sprite;

namespace Ae.Engine.Tests
{
    public class TestSprite : IAeSprite
    {
        public AeVector Location { get; set; } = new AeVector(0, 0);
        public AeVector Orientation { get; set; } = new AeVector(1, 0);
    }
}
