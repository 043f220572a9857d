using System.Collections.Generic;
using Xunit;

namespace App.Tests.ScreensMR
{
    /// <summary>
    /// The queues behind the chained feedback dialogs: the head is shown, moving on drops it.
    /// </summary>
    public class MessageQueueTests
    {
        [Fact]
        public void ConfirmationsAreShownHeadFirstAndDroppedOneByOne()
        {
            var queue = new MessageQueue(new IResultDialog[]
            {
                new MessageItem { Message = "first", LabelSuccess = "ok", SuccessHasNext = true },
                new MessageItem { Message = "second, longer", LabelCancel = "no" }
            });

            Assert.True(queue.HasNext());
            Assert.Equal("first", queue.Message);
            Assert.Equal("ok", queue.OkLabel);
            Assert.True(queue.OkCanMoveToNext());
            Assert.Equal("second, longer", queue.GetLongestMessage());

            queue.MoveToNext();
            Assert.Equal("second, longer", queue.Message);
            Assert.Equal("no", queue.CancelLabel);
            Assert.False(queue.OkCanMoveToNext());

            queue.MoveToNext();
            Assert.False(queue.HasNext());
            Assert.Null(queue.Message);
            Assert.Null(queue.GetLongestMessage());
        }

        [Fact]
        public void TextQueueConsumesMessagesInOrder()
        {
            var queue = new MessageQueue2(new List<string> { "a", "ccc", "bb" });

            Assert.Equal("ccc", queue.LongestMessage());
            Assert.Equal("a", queue.Message);
            queue.MoveToNext();
            Assert.Equal("ccc", queue.Message);
            queue.MoveToNext();
            queue.MoveToNext();
            Assert.False(queue.HasNext());
            Assert.Null(queue.Message);
        }
    }
}
