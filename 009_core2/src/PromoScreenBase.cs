using core2;

internal abstract class PromoScreenBase<TEvent> : ImpressionLimitedAction<TEvent>, IEventPanel where TEvent : Event
{
	private System.Action dismissAction;

	private System.Action redirectAction;

	protected abstract void Redirect();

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
