using core2;

internal abstract class PromoScreenBase<TEvent> : ImpressionLimitedAction<TEvent>, IEventPanel where TEvent : Event
{
	private System.Action dismissAction;

	private System.Action redirectAction;

	protected abstract void Redirect();

	/// <summary>
	/// Shows the promotion; following it ends the queue of actions, dismissing it lets the next one
	/// run.
	/// </summary>
	public override void Execute(System.Action stopCB, System.Action continueCB)
	{
		redirectAction = stopCB;
		dismissAction = continueCB;
		smobile.Navigator.ShowPromoteModal(this);
	}

	/// <summary>
	/// Each show records an impression, which counts toward MaxImpressions.
	/// </summary>
	public void OnShow()
	{
		RecordImpression();
	}

	public void OnDismiss()
	{
		dismissAction();
	}

	/// <summary>
	/// redirectAction runs at once, while Redirect runs only after the 600.0 delay.
	/// </summary>
	public void OnRedirect()
	{
		System.Action action = redirectAction;
		if (action != null)
		{
			action();
		}
		smobile.ApiUrls.DelayedExecution(600.0, Redirect);
	}
}
