/*
 * Wraps one queued service action with its context; ServiceCallQueue runs it through Execute and
 * uses Background, Context and isHandled to decide when the next call may start.
 */
using core2;
using System;

internal class QueuedCall
{
	private Action action;

	private ServiceContext context;

	private bool completed;

	public bool isHandled;

	/// <summary>
	/// A background call does not hold the queue while it runs.
	/// </summary>
	public readonly bool Background;

	public QueuedCall(ServiceContext context, Action action, bool background)
	{
		this.Context = context;
		this.action = action;
		this.Background = background;
	}

	public ServiceContext Context
	{
		get
		{
			return this.context;
		}
		private set
		{
			this.context = value;
		}
	}

	public bool IsCompleted
	{
		get
		{
			return this.completed;
		}
		private set
		{
			this.completed = value;
		}
	}

	public void Execute()
	{
		// A null action is skipped.
		if (this.action != null)
		{
			this.action();
		}
	}
}
