using core2;

internal abstract partial class CampaignRule<D> : FeatureRedirectAction<D>
	where D : Event
{
	///<summary>
	/// Event source counter preference data key. (required)
	///</summary>
	public abstract string IdentifierKey { get; }

	///<summary>
	/// Event source identifier value. (required)
	///</summary>
	public abstract string Identifier { get; }

	/// <summary>
	/// Event is ony shown for versioning changes. (default: True)
	/// </summary>
	protected virtual bool OnlyShowForAppUpdate
	{
		get { return true; }
	}

	/// <summary>
	/// Counter resets when there is activity for a new notification. Set to false to overwrite this behaviour. (default: True)
	/// </summary>
	protected virtual bool IsAutoResetCampaign
	{
		get { return true; }
	}

	/// <summary>
	/// While the event is active, the campaign reset and the base checks are skipped.
	/// </summary>
	public override bool CanExecute()
	{
		if(EventIsActive())
		{
			return true;
		}

		// The reset must run before the base check, so the base check sees a zero counter for a
		// new campaign.
		resetIfNewCampaign();

		return base.CanExecute();
	}

	/// <summary>
	/// A campaign that is not tied to app updates stays active.
	/// </summary>
	private bool EventIsActive()
	{
		return !OnlyShowForAppUpdate;
	}

	private void resetIfNewCampaign()
	{
		// Example: if the stored key is "A" and the Identifier is "B", the counter goes to 0 and
		// "B" is stored, so the next call finds a match and leaves the counter alone.
		if (IsAutoResetCampaign && smobile.configStore.RetrieveValue(IdentifierKey) != Identifier)
		{
			// The counter is cleared first, then the identifier is stored.
			smobile.configStore.SetLong(CounterKey, 0L);
			smobile.configStore.StoreValue(IdentifierKey, Identifier);
		}
	}
}
