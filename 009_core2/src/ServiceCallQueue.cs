using System.Collections.Concurrent;
using core2;

internal partial class ServiceCallQueue
{
	private BlockingCollection<QueuedCall> queue = new BlockingCollection<QueuedCall>();

    private QueuedCall current;

    private bool isProcessing;
    public void Enqueue(QueuedCall call)
	{
		// Queue processing is triggered right after adding, so a call may run before Enqueue
		// returns.
		this.queue.Add(call);
		this.ProcessQueue();
	}

	/// <summary>
	/// An empty context always releases the queue. A matching context releases it only once,
	/// because isHandled blocks a second completion for the same call.
	/// </summary>
	public void CompleteCall(ServiceContext context)
	{
		bool flag = false;
		if (context.Equals(default(ServiceContext)))
		{
			flag = true;
		}
		if (this.current != null && this.current.Context.Equals(context) && !this.current.isHandled)
		{
			flag = true;
			this.current.isHandled = true;
		}
		if (!flag)
		{
			return;
		}
		this.isProcessing = false;
		this.ProcessQueue();
	}

	/// <summary>
	/// Runs waiting calls in order while no call holds the queue; a call holds it until its
	/// context is completed.
	/// </summary>
	private void ProcessQueue()
	{
		QueuedCall next;
		while (!this.isProcessing && this.queue.TryTake(out next))
		{
			this.current = next;
			this.isProcessing = !next.Background;
			next.Execute();
		}
	}

	public bool IsCurrentCompleted()
	{
		return this.current != null && this.current.IsCompleted;
	}
}
