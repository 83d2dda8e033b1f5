/*
 * Particle coloring is either one Solid color or a Gradient.
 */
namespace Ae.Engine
{
    public enum AeParticleColorType
    {
        Solid,
        Gradient,
    }
}
