using System;
using System.Linq;
using core2;

/// <summary>
/// Roboinvest subscribing presenter.
/// </summary>
internal partial class RoboSubscriptionScreen : ScreenBase3<IDataSectionView>, IRoboSubscriptionPresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	/// <summary>
	/// Contains all the informations about the subscription
	/// </summary>
	public RoboSubscription Subscription { get; protected set; }

	public bool HasValidOrpe
	{
		get
		{
			// True when there is no standing order amount or it is near zero; a set, non-zero
			// amount makes this false.
			return (Subscription.orpe == null || Subscription.orpe.amount == null) || Subscription.orpe.amount.value.IsNearZero();
		}
	}

	Amount defaultCapital, secondaryCapital;

	/// <summary>
	/// Whether a warning about the capital may still be shown.
	/// </summary>
	bool showCapitalWarning = true;

	public RoboSubscriptionScreen(IDataSectionView view, Amount firstAmount, Amount secondAmount) : base(view)
	{
		defaultCapital = firstAmount; secondaryCapital = secondAmount;
	}

	/// <summary>
	/// Loads the subscription for the amounts chosen before: the first as initial capital, the
	/// second as the standing order's amount.
	/// </summary>
	public override void Init()
	{
		base.Init();
		Orpe orpe = secondaryCapital == null ? null : new Orpe { amount = secondaryCapital };
		CreateServiceCall<wsHandleRoboSubscriptionIn, wsHandleRoboSubscriptionOut>()
			.SetStartAction((context, handler) => smobile.comcore.wsHandleRoboSubscription(context, defaultCapital, orpe, false, handler))
			.SetSuccessHandler(OnSubscriptionLoaded)
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	private void OnSubscriptionLoaded(wsHandleRoboSubscriptionIn request, wsHandleRoboSubscriptionOut response)
	{
		SetSubscription(request, response);
		SetDataLoaded();
	}

	/// <summary>
	/// Sends the current capital and standing order as an update; the answer replaces the
	/// subscription and the view redraws.
	/// </summary>
	private void UpdateSubscription()
	{
		CreateServiceCall<wsHandleRoboSubscriptionIn, wsHandleRoboSubscriptionOut>()
			.SetStartAction((context, handler) => smobile.comcore.wsHandleRoboSubscription(context, Subscription.initialCapital, Subscription.orpe, true, handler))
			.SetSuccessHandler(OnSubscriptionUpdated)
			.SetBusinessErrorsHandler(null)
			.Start(1003);
	}

	private void OnSubscriptionUpdated(wsHandleRoboSubscriptionIn request, wsHandleRoboSubscriptionOut response)
	{
		SetSubscription(request, response);
		View.UpdateData();
		View.SetRightNavigationButton(TrySubscribe());
	}

	/// <summary>
	/// A changed standing order is kept and the subscription recomputed.
	/// </summary>
	private void SetOrpe(Orpe orpe)
	{
		Subscription.orpe = orpe;
		UpdateSubscription();
	}

	/// <summary>
	/// Update the RoboInvest subscription from the service response.
	/// </summary>
	public bool SetSubscription(wsHandleRoboSubscriptionIn request, wsHandleRoboSubscriptionOut response)
	{
		Subscription = response.subscription;
		return true;
	}

	/// <summary>
	/// Tests if an account is selected.
	/// </summary>
	bool HasSelectedAccount()
	{
		return (Subscription?.selectedAccount) != null;
	}

	/// <summary>
	/// Checks the RoboInvest subscription's data.
	/// </summary>
	public bool TrySubscribe()
	{
		// Data is checked only once a subscription exists and an account is selected; otherwise
		// the attempt fails.
		if (Subscription != null && HasSelectedAccount()) return Subscription.CheckData();
		return false;
	}

	/// <summary>
	/// The last flag is optional.
	/// </summary>
	public bool ValidateInitialCapital(double capital, Action onValid = null, bool showWarning = true)
	{
		// Both bounds are inclusive, so capital equal to the minimum or maximum is accepted.
		bool aboveMinimum = capital >= Subscription.minInitialCapital.value;
		bool belowMaximum = capital <= Subscription.maxInitialCapital.value;

		if (aboveMinimum && belowMaximum)
		{
			// Stored only when in range; rejected values leave the previous capital in place.
			Subscription.initialCapital.value = capital;

			if (onValid != null)
				onValid();

			UpdateSubscription();

			return true;
		}
		else if (showCapitalWarning && showWarning)
		{
			showCapitalWarning = false;

			// Above the minimum means the value failed the maximum, so the maximum is shown;
			// otherwise the minimum.
			string format = aboveMinimum ? StringTable.GetString(60888) : StringTable.GetString(59961), amountText = aboveMinimum ? Subscription.maxInitialCapital.GetPrettyUnsignedRaw(DecimalFormat.Fixed2Decimals) : Subscription.minInitialCapital.GetPrettyUnsignedRaw(DecimalFormat.Fixed2Decimals);
			View.ShowFeedback(false, TranslationExtensions.TranslateFormat(format, new string[] { StringTable.GetString(59930), amountText }), ResetCapitalWarning, false);
		}

		return false;
	}

	/// <summary>
	/// The title of the screen
	/// </summary>
	public string GetTitle() => StringTable.GetString(60002);

	/// <summary>
	/// CatchEvent action when event is T
	/// </summary>
	/// <param name="pE">P e.</param>
	public override void CatchEvent(Event pE)

	{
		base.CatchEvent(pE);
		// Both event types carry a standing order and are handled the same way.
		if (pE is OrpeChangedEvent) SetOrpe(((OrpeChangedEvent)pE).Orpe);
		if (pE is OrpeEvent) SetOrpe(((OrpeEvent)pE).Orpe);
	}

	/// <summary>
	/// Informations for NavigationEvent
	/// </summary>
	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeRoboSubscription, base.Navigation.Source, null);
	}

	/// <summary>
	/// Allow the capital warning to be shown again.
	/// </summary>
	void ResetCapitalWarning() => showCapitalWarning = true;
}
