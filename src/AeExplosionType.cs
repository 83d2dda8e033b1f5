/*
 * Explosion kinds: four fire sizes, micro to large, plus Energy.
 */
namespace Ae.Engine
{
    public enum AeExplosionType
    {
        MediumFire,
        LargeFire,
        SmallFire,
        MicroFire,
        Energy,
    }
}
