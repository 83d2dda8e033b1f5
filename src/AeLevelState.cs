/*
 * Level lifecycle states; NotYetStarted is the zero default value.
 */
namespace Ae.Engine
{
    public enum AeLevelState
    {
        NotYetStarted,
        Started,
        Ended
    }
}
