/*
 * Base for popups that ask the user to turn on a push setting. CanExecute goes on only when the
 * trigger event's Mode equals the subclass's ExplainPushType. Execute records an impression and
 * shows the description in a popup. Accepting enables the push for PushConfigKey. Accepting,
 * dismissing, or a refusal in CanExecute each end by invoking the event's Callback, so the caller
 * gets control back. Subclasses supply only the mode, counter key, text, push key and cached
 * already-configured flag.
 */
using System;

internal abstract partial class PushConfigPopupBase : ImpressionLimitedAction<PushNotificationEvent>
{
	public abstract core2.ExplainPushEnum ExplainPushType { get; }

	public abstract string PushConfigDescription { get; }

	public abstract string PushConfigKey { get; }

	public abstract bool IsAlreadyConfigured { get; }

	public override int MaxImpressions => 1;

	public override bool CanExecute()
	{
		if (ExplainPushType != TriggerEvent.Mode)
		{
			return false;
		}

		// When the base class refuses or the push is already on, the callback runs here, so a
		// skipped popup still lets the caller continue.
		bool ret = base.CanExecute() && !IsAlreadyConfigured;
		if (!ret)
		{
			ExecuteCallbackOnCancel();
		}

		return ret;
	}

	public override void Execute(Action stopCB, Action continueCB)
	{
		// The impression is recorded before the popup is shown, so it counts even if the user
		// dismisses it.
		RecordImpression();
		TriggerEvent.Item.ShowInformativePopup(new EditableAlertModel(PushConfigDescription, ConfigurePush, ExecuteCallbackOnCancel));
	}

	/// <summary>
	/// Accepting turns the push on for this popup's setting, then lets the caller go on.
	/// </summary>
	private void ConfigurePush()
	{
		core2.smobile.MobileAppSession.EnablePush(PushConfigKey);
		ExecuteCallbackOnCancel();
	}

	/// <summary>
	/// The event is read once into a local, so the null checks and the invoke use the same
	/// instance; a null event or a null callback does nothing.
	/// </summary>
	private void ExecuteCallbackOnCancel()
	{
		var data = TriggerEvent;
		data?.Callback?.Invoke();
	}
}

internal class FinInstrumentsPushConfig : PushConfigPopupBase
{
	public override string CounterKey => StringTable.GetString(55239);

	public override core2.ExplainPushEnum ExplainPushType => core2.ExplainPushEnum.FinInstruments;

	public override string PushConfigDescription => TranslationExtensions.Translate(StringTable.GetString(55258), core2.Dict.Main);

	public override string PushConfigKey => 400.ToString();

	public override bool IsAlreadyConfigured => core2.smobile.comcore.cache.PushOnFinInstrumentsConfigured;
}

internal class FollowUpPushConfig : PushConfigPopupBase
{
	public override string CounterKey => StringTable.GetString(54316);

	public override core2.ExplainPushEnum ExplainPushType => core2.ExplainPushEnum.FollowUpRequests;

	public override string PushConfigDescription => TranslationExtensions.Translate(StringTable.GetString(54277), core2.Dict.Main);

	public override string PushConfigKey => 402.ToString();

	public override bool IsAlreadyConfigured => core2.smobile.comcore.cache.PushOnFollowUpRequestsConfigured;
}
