/*
 * Builds the PIN information screen from one layout. Both the header and the body text depend on
 * whether biometrics are available, and each text is taken from StringTable and translated with
 * the main dictionary.
 */
using Android.Views;
using Android.Widget;

internal sealed class InfoPage : SequentialPage<PinInformationPage>, IPinInformationView, IViewPresenter
{
	internal override bool HasNavigationBar => true;

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		string extTitle;

		// The biometric store is asked once for the header, and asked again below for the body, so
		// both texts follow the same availability.
		if ( core2.smobile.biometricStore.IsAvailable )
		{
			extTitle = TranslationExtensions.Translate(StringTable.GetString(68152), core2.Dict.Main);
		}
		else
		{
			extTitle = TranslationExtensions.Translate(StringTable.GetString(68141), core2.Dict.Main);
		}

		// The header is set before the layout is inflated, and uses the Rejected display mode.
		this.SetHeader(DisplayMode.Rejected, extTitle, true);

		ScreenView = inflater.Inflate(Resource.Layout.info_page, container, false);

		TextView TextView_Extended = ScreenView.FindViewById<TextView>(Resource.Id.text_view_extended);
		// Without biometrics the body falls back to a different string, so the screen reads
		// correctly whether or not a reader is present.
		TextView_Extended.Text = core2.smobile.biometricStore.IsAvailable
			? TranslationExtensions.Translate(StringTable.GetString(68203), core2.Dict.Main)
			: TranslationExtensions.Translate(StringTable.GetString(68112), core2.Dict.Main);
	}

	// Nothing to do, no data to display
	protected override void ManageView(){}
	protected override void ManageData(){}
}
