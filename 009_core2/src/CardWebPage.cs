/*
 * Hosts a consent step in a single WebView column. The header shows the consent title and the
 * action button shows the consent button text; pressing it calls Page.OpenSetup.
 * KeepScrollPosition records whether the view was rebuilt from saved state, and
 * ResetScrollPosition clears that flag.
 */
using Android.OS;
using Android.Views;
using Android.Webkit;

internal class CardWebPage : SequentialPage<PayconiqConsentPage>, PayconiqConsentHostView, IViewPresenter {

	private WebView webView;
	private bool KeepScrollPosition;

	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
		View view = base.OnCreateView(inflater, container, savedInstanceState);
		// A non-null bundle means the fragment is being restored rather than created for the first
		// time.
		if (savedInstanceState != null) {
			KeepScrollPosition = true;
		}
		return view;
	}

	protected override void ManageData() {
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container) {
		webView = new WebView(Context);
		ScreenView = PlainColumn.Build(Context, webView);
	}

	/// <summary>
	/// The consent's title heads the page; its button is the screen's action.
	/// </summary>
	protected override void ManageView() {
		SetHeader(DisplayMode.Pending, Page.ConsentTitleText, true);
		SetActionButton(Page.ConsentButtonText, true, true);
	}

	private void ResetScrollPosition() {
		KeepScrollPosition = false;
	}

	protected override void ActionButtonWasPressed() {
		Page.OpenSetup();
	}

	public CardWebPage() {
	}
}
