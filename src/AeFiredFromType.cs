/*
 * Names who fired: Player or Enemy; Unspecified is the zero default.
 */
namespace Ae.Engine
{
    public enum AeFiredFromType
    {
        Unspecified,
        Player,
        Enemy,
    }
}
