/*
 * Particle cleanup choices: None, FadeToBlack or DistanceOffScreen; None is default.
 */
namespace Ae.Engine
{
    public enum AeParticleCleanupMode
    {
        None,
        FadeToBlack,
        DistanceOffScreen,
    }
}
