/*
 * Particle shapes: filled or hollow ellipses and rectangles, or Triangle.
 */
namespace Ae.Engine
{
    public enum AeParticleShape
    {
        FilledEllipse,
        HollowEllipse,
        HollowRectangle,
        FilledRectangle,
        Triangle
    }
}
