/*
 * Checks that Start ticks each added handler on its own thread, apart from the caller, with
 * positive epochs, and that Stop halts all ticking. It also checks that a throwing handler is
 * reported as an Error log while ticking continues. WaitUntil polls a condition up to 500 times at
 * 10 ms, about 5 s, then asserts it.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Xunit;

namespace Ae.Engine.Tests
{
    public class AeEngineTests
    {
        private static void WaitUntil(Func<bool> condition)
        {
            for (var i = 0; i < 500 && !condition(); i++)
            {
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        [Fact]
        public void HandlersTickOnTheirOwnThreadsUntilStop()
        {
            var engine = new AeEngine();
            // OnLog may be raised from handler threads, so entries go into a concurrent queue.
            var logs = new ConcurrentQueue<(string Message, AeLoggingLevel Level)>();
            engine.OnLog += (message, level, assetKey) => logs.Enqueue((message, level));
            var first = new RecordingHandler();
            var second = new RecordingHandler();
            engine.AddAIStateHandler(first);
            engine.AddAIStateHandler(second);

            engine.Start();
            Assert.True(engine.IsRunning);
            WaitUntil(() => first.Ticks.Count >= 3 && second.Ticks.Count >= 3);
            engine.Stop();
            Assert.False(engine.IsRunning);

            var firstThreads = first.Ticks.Select(t => t.ThreadId).Distinct().ToList();
            var secondThreads = second.Ticks.Select(t => t.ThreadId).Distinct().ToList();
            // Each handler's ticks all come from exactly one thread, and the two threads differ
            // from each other and from the test thread.
            Assert.Single(firstThreads);
            Assert.Single(secondThreads);
            Assert.NotEqual(firstThreads[0], secondThreads[0]);
            Assert.DoesNotContain(Thread.CurrentThread.ManagedThreadId, firstThreads.Concat(secondThreads));
            Assert.All(first.Ticks.Concat(second.Ticks), t => Assert.True(t.Epoch > 0));

            // If the counts are unchanged 100 ms after Stop, no handler thread is still ticking.
            var counts = (first.Ticks.Count, second.Ticks.Count);
            Thread.Sleep(100);
            Assert.Equal(counts, (first.Ticks.Count, second.Ticks.Count));
            // A clean run from Start to Stop yields exactly two log entries, both Information.
            Assert.Equal(2, logs.Count);
            Assert.All(logs, l => Assert.Equal(AeLoggingLevel.Information, l.Level));
        }

        [Fact]
        public void ThrowingHandlerIsLoggedAsErrorAndTickingGoesOn()
        {
            var engine = new AeEngine();
            var errors = new ConcurrentQueue<string>();
            engine.OnLog += (message, level, assetKey) =>
            {
                if (level == AeLoggingLevel.Error)
                {
                    errors.Enqueue(message);
                }
            };
            var throwing = new RecordingHandler { ToThrow = new InvalidOperationException("broken brain") };
            var healthy = new RecordingHandler();
            engine.AddAIStateHandler(throwing);
            engine.AddAIStateHandler(healthy);

            engine.Start();
            // The throwing handler reaching three ticks shows that an exception does not end its
            // ticking.
            WaitUntil(() => throwing.Ticks.Count >= 3 && healthy.Ticks.Count >= 3);
            engine.Stop();

            // The error text must name the handler's type and carry the exception message.
            Assert.Contains(errors, e => e.Contains(nameof(RecordingHandler)) && e.Contains("broken brain"));
        }
    }
}
