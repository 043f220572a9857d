using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// List of Consent Information
/// </summary>
class ScreenBase2<T> : SequentialPage<T>, IConsentDetailsView, IViewPresenter where T : ConsentAuthorisationDetailsPage
{
    protected ListView listView;
    protected View contentView;
    protected TextView cardNumberLabel;
    protected TextView ownerLabel;
    protected TextView expiryLabel;
    protected ImageView logoImage;

	/// <summary>
	/// Intentionally empty; subclasses derive from this shared layout.
	/// </summary>
	protected override void ManageData()
	{
	}
	internal override bool HasNavigationBar => true;
}
