/*
 * Two render scale orders, PreScale and PostScale; PreScale is default.
 */
namespace Ae.Engine
{
    public enum AeRenderScaleOrder
    {
        PreScale,
        PostScale
    }
}
