/*
 * Damage kinds, Shield or Hull; Unspecified is the zero default.
 */
namespace Ae.Engine
{
    public enum AeDamageType
    {
        Unspecified,
        Shield,
        Hull
    }
}
