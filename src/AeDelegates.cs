/*
 * Log writer signature: message, level and an optional asset key defaulting to null.
 */
namespace Ae.Engine
{
    public delegate void WriteLogDelegate(string message, AeLoggingLevel level, string? assetKey = null);
}
