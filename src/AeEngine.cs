/*
 * Runs a frame loop on its own thread that about every 16 ms measures the elapsed time and pushes
 * it, as an epoch, into a separate queue for each handler, whose own thread drains it and calls
 * Tick. The handler list's lock also guards the thread list and changes to the running flag, so a
 * handler added while running gets its thread at once. Stop clears the flag, waits for the frame
 * loop, then completes each queue and joins each handler thread.
 */
using Ae.Engine.AI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Ae.Engine
{
    /// <summary>
    /// Runs the frame loop and ticks each registered IAeAIStateHandler on that handler's own thread.
    /// </summary>
    public class AeEngine
    {
        /// <summary>
        /// Integer division gives 16, so at best about 62.5 frames a second, and fewer when Sleep
        /// overshoots.
        /// </summary>
        private const int FrameMilliseconds = 1000 / 60;

        private readonly List<IAeAIStateHandler> _aiStateHandlers = new();
        /// <summary>
        /// Pairs each handler's epoch queue with the thread that consumes it.
        /// </summary>
        private readonly List<(BlockingCollection<float> Epochs, Thread Thread)> _handlerThreads = new();
        private Thread? _frameThread;
        private volatile bool _isRunning;

        /// <summary>
        /// Receives the engine's log output.
        /// </summary>
        public event WriteLogDelegate? OnLog;

        /// <summary>
        /// Whether the frame loop runs.
        /// </summary>
        public bool IsRunning => _isRunning;

        /// <summary>
        /// Registers a handler; it is ticked each frame on a background thread of its own.
        /// </summary>
        public void AddAIStateHandler(IAeAIStateHandler handler)
        {
            lock (_aiStateHandlers)
            {
                _aiStateHandlers.Add(handler);
                if (_isRunning)
                {
                    StartHandlerThread(handler);
                }
            }
        }

        /// <summary>
        /// Starts the frame loop on its own thread, about 60 frames a second.
        /// </summary>
        public void Start()
        {
            lock (_aiStateHandlers)
            {
                if (_isRunning)
                {
                    return;
                }
                _isRunning = true;
                foreach (var handler in _aiStateHandlers)
                {
                    StartHandlerThread(handler);
                }
            }
            _frameThread = new Thread(FrameLoop) { IsBackground = true, Name = "AeEngine frame loop" };
            _frameThread.Start();
            WriteLog("Engine started.", AeLoggingLevel.Information);
        }

        /// <summary>
        /// Ends the frame loop and the handler threads; no Tick starts after this returns.
        /// </summary>
        public void Stop()
        {
            lock (_aiStateHandlers)
            {
                if (!_isRunning)
                {
                    return;
                }
                // Cleared under the lock so a concurrent AddAIStateHandler sees it and starts no
                // new thread.
                _isRunning = false;
            }
            // Joined before the queues are completed, so the frame loop can't Add to a completed
            // queue, which would throw.
            _frameThread?.Join();
            foreach (var (epochs, thread) in _handlerThreads)
            {
                epochs.CompleteAdding();
                thread.Join();
            }
            _handlerThreads.Clear();
            WriteLog("Engine stopped.", AeLoggingLevel.Information);
        }

        private void FrameLoop()
        {
            var frameTimer = Stopwatch.StartNew();
            while (_isRunning)
            {
                Thread.Sleep(FrameMilliseconds);
                // Measured rather than assumed: a 16 ms sleep that wakes after 16.8 ms yields an
                // epoch of 16.8.
                var epoch = (float)frameTimer.Elapsed.TotalMilliseconds;
                frameTimer.Restart();
                lock (_aiStateHandlers)
                {
                    foreach (var (epochs, _) in _handlerThreads)
                    {
                        // Every handler gets the same epoch; the queue has no bound, so a slow
                        // handler's backlog grows instead of blocking the frame loop.
                        epochs.Add(epoch);
                    }
                }
            }
        }

        private void StartHandlerThread(IAeAIStateHandler handler)
        {
            var epochs = new BlockingCollection<float>();
            var thread = new Thread(() =>
            {
                foreach (var epoch in epochs.GetConsumingEnumerable())
                {
                    // Once stopping, epochs still queued are dropped rather than ticked.
                    if (!_isRunning)
                    {
                        break;
                    }
                    try
                    {
                        handler.Tick(epoch);
                    }
                    catch (Exception ex)
                    {
                        // Logged and swallowed so the thread lives on and ticks the next epoch.
                        WriteLog($"{handler.GetType().Name}.Tick failed: {ex.Message}", AeLoggingLevel.Error);
                    }
                }
            })
            { IsBackground = true, Name = $"AeEngine AI {handler.GetType().Name}" };
            thread.Start();
            _handlerThreads.Add((epochs, thread));
        }

        /// <summary>
        /// The asset key is always null for engine messages.
        /// </summary>
        private void WriteLog(string message, AeLoggingLevel level) => OnLog?.Invoke(message, level, null);
    }
}
