using Ae.Engine.AI;
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Ae.Engine.Tests
{
    /// <summary>
    /// Records the thread and epoch of each Tick, and throws when given an exception to throw.
    /// </summary>
    public class RecordingHandler : IAeAIStateHandler
    {
        public ConcurrentQueue<(int ThreadId, float Epoch)> Ticks { get; } = new();
        public Exception? ToThrow { get; set; }

        public void Tick(float epoch)
        {
            Ticks.Enqueue((Thread.CurrentThread.ManagedThreadId, epoch));
            if (ToThrow != null)
            {
                throw ToThrow;
            }
        }
    }
}
