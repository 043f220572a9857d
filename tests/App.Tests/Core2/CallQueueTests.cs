using System.Collections.Generic;
using core2;
using Xunit;

namespace App.Tests.Core2
{
    /// <summary>
    /// Service calls wait their turn: a call holds the queue until its context is completed.
    /// </summary>
    public class CallQueueTests
    {
        readonly ServiceCallQueue queue = new ServiceCallQueue();
        readonly List<string> started = new List<string>();

        ServiceContext Enqueue(string name, bool background = false)
        {
            ServiceContext context = ServiceContext.New;
            queue.Enqueue(new QueuedCall(context, () => started.Add(name), background));
            return context;
        }

        [Fact]
        public void NextCallStartsOnlyWhenTheRunningOneIsCompleted()
        {
            ServiceContext first = Enqueue("first");
            Enqueue("second");
            Assert.Equal(new[] { "first" }, started);

            queue.CompleteCall(first);
            Assert.Equal(new[] { "first", "second" }, started);
        }

        [Fact]
        public void BackgroundCallsDoNotHoldTheQueue()
        {
            Enqueue("refresh", true);
            Enqueue("screen");
            Assert.Equal(new[] { "refresh", "screen" }, started);
        }

        [Fact]
        public void OnlyTheRunningContextOrTheEmptyOneReleasesTheQueue()
        {
            ServiceContext first = Enqueue("first");
            Enqueue("second");
            Enqueue("third");

            queue.CompleteCall(ServiceContext.New);
            Assert.Equal(new[] { "first" }, started);

            queue.CompleteCall(first);
            queue.CompleteCall(first);
            Assert.Equal(new[] { "first", "second" }, started);

            queue.CompleteCall(default(ServiceContext));
            Assert.Equal(new[] { "first", "second", "third" }, started);
        }
    }
}
