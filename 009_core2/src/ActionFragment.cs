/*
 * Base for pages that are confirmed with an action button. The button calls OnActionConfirmed, and
 * ValueChanged enables or disables the button under the translated label. Action code 1 blocks the
 * page and shows the action loader, and unblocking code 1 hides the loader again. When
 * sendAcceptModifiedAttachments is set, confirming answers the page's revolving warning with true
 * and Back answers it with false. Otherwise confirming calls Page.Done and Back falls through to
 * the base handling.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using core2;

using static core2.smobile;

/// <summary>
/// Base for pages confirmed through an action button
/// </summary>
abstract class ActionFragment<P, Attachment> : SequentialPage<P> where P : LimitPageBase<Attachment> where Attachment : IDisclaimerToggleView
{
	IMenu menu;

	/// <summary>
	/// When true, the action button and the Back button both answer the revolving warning instead
	/// of finishing the page or navigating back.
	/// </summary>
	bool sendAcceptModifiedAttachments = false;

	internal override bool HasNavigationBar => false;

	/// <summary>
	/// Title used in the action button
	/// </summary>
	/// <value>The action button label.</value>
	internal virtual string ActionButtonLabel => TranslationExtensions.Translate(StringTable.GetString(76443), Dict.Main);

	#region Constructors

	public ActionFragment() : base(true) { }
	#endregion //Constructors

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		// Asks Android to build an options menu for this fragment.
		HasOptionsMenu = true;
	}

	protected override void ManageData()
	{

	}

	protected override void ActionButtonWasPressed()
	{
		OnActionConfirmed();
	}

	internal override bool BackButtonWasPressed()
	{
		if (sendAcceptModifiedAttachments)
		{
			Page.AcceptRevolvingWarning(false);
			// Returning here skips the base back handling, so the page stays open while the
			// warning is answered.
			return true;
		}

		return base.BackButtonWasPressed();
	}

	public void UpdateActionButton(bool pIsValid) { SetActionButton(ActionButtonLabel, pIsValid, true); }
	public override void BlockForAction(int pAction)
	{
		// Only action code 1 is handled, and any other code is ignored without calling the base
		// class.
		if (pAction == 1)
		{
			base.BlockForAction(pAction);
			ToggleActionLoader(true, false, true);
		}
	}
	public override void UnblockForAction(int pAction, bool pSuccess)
	{
		if (pAction == 1)
		{
			base.UnblockForAction(pAction, pSuccess);
			ToggleActionLoader(false, true, false);
		}
	}

	/// <summary>
	/// Called when the action button becomes available
	/// </summary>
	public virtual void Enable()
	{
		(ScreenView as FrameLayout).Foreground = null;
	}

	/// <summary>
	/// Called when the acceptance state changes
	/// </summary>
	public virtual void ValueChanged(bool isAccepted)
	{
		UpdateActionButton(isAccepted);
	}

	public void OnActionConfirmed()
	{
		if (sendAcceptModifiedAttachments)
		{
			// Accepting the warning takes the place of Page.Done in this mode.
			Page.AcceptRevolvingWarning(true);
		}
		else
		{
			Page.Done();
		}
	}

	void WarningDeclined(object sender, EventArgs e)
	{
		Page.AcceptRevolvingWarning(false);
	}
}
