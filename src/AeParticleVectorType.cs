/*
 * Particle vector modes, Default or FollowOrientation; Default is the zero value.
 */
namespace Ae.Engine
{
    public enum AeParticleVectorType
    {
        Default,
        FollowOrientation
    }
}
