/*
 * Rotation sense: Clockwise or CounterClockwise; None is the zero default.
 */
namespace Ae.Engine
{
    public enum AeRotationDirection
    {
        None,
        Clockwise,
        CounterClockwise
    }
}
