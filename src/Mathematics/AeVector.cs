namespace Ae.Engine.Mathematics
{
    /// <summary>
    /// A point or direction in 2D space.
    /// </summary>
    public class AeVector
    {
        public float X { get; set; }
        public float Y { get; set; }

        public AeVector(float x, float y)
        {
            X = x;
            Y = y;
        }

        public override string ToString() => $"({X:n2}, {Y:n2})";
    }
}
