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

	/// <summary>
	/// The consent over the accounts it includes.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.consent_details, container, false);
		FindConsentViews();
	}

	/// <summary>
	/// The views of the consent in the screen's view (consent_details).
	/// </summary>
	protected void FindConsentViews()
	{
		logoImage = ScreenView.FindViewById<ImageView>(Resource.Id.consetImg);
		ownerLabel = ScreenView.FindViewById<TextView>(Resource.Id.cellTitle);
		cardNumberLabel = ScreenView.FindViewById<TextView>(Resource.Id.nbAccountTxt);
		expiryLabel = ScreenView.FindViewById<TextView>(Resource.Id.statusTxt);
		listView = ScreenView.FindViewById<ListView>(Resource.Id.consent_details_accounts);
	}

	/// <summary>
	/// Once loaded, the consent shows as its row in the consent list does: the third party's logo
	/// and name, the number of accounts included and its status; the list holds these accounts.
	/// </summary>
	protected override void ManageView()
	{
		ConsentAutItem consent = Page.Consent;
		if (consent == null)
		{
			return;
		}
		ImageExtensions.SetImageURL(logoImage, consent.tppInfos.logoLink, true, false, null);
		ownerLabel.Text = consent.tppInfos.tppName;
		cardNumberLabel.Text = string.Format(StringTable.GetString(120789), consent.numberAccountIncluded);
		expiryLabel.Text = consent.GetConsentStatusText();
		listView.Adapter = new AccountAdapter(Activity, consent.products, null, true);
	}
}
