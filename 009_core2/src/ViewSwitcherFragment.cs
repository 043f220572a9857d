/*
 * Builds a single-column screen that holds a checkbox and enables the page's action only while
 * that box is ticked. ManageView refreshes from Page.AllAccountsInPdf and turns on the options
 * menu only when the displayed switcher child is 0. With no ViewSwitcher set, the index reads as 0
 * and writes to it are dropped. Pressing the action button sends the setting change through the
 * page.
 */
using core2;
using Android.Widget;

sealed partial class ViewSwitcherFragment : SequentialPage<ElectronicDocumentsPage>, IRefreshableFeedback, IViewPresenter, IFilePresenter
{
	private ViewSwitcher mEmptyViewSwitcher = null;

	private ActionButton mActionButton;

	private CheckBox mInformationButton;

	internal override bool HasNavigationBar
	{
		get
		{
			return true;
		}
	}

	private int mEmptyViewIndex
	{
		// With no switcher the index falls back to 0, so ManageView then turns the options menu
		// on.
		get { return mEmptyViewSwitcher != null ? mEmptyViewSwitcher.DisplayedChild : 0; }
		set { if (mEmptyViewSwitcher != null) mEmptyViewSwitcher.DisplayedChild = value; }
	}

	private bool mShowInformationButton
	{
		get { return mInformationButton != null && mInformationButton.Checked; }
	}

	protected override void ManageData() { }

	/// <summary>
	/// The box the user ticks before the main action is offered.
	/// </summary>
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		mInformationButton = new CheckBox(Context, null) { Id = Resource.Id.electronic_documents_information_button };
		// Each tick or untick recomputes whether the action is enabled.
		mInformationButton.CheckedChange += OnOmegaChanged;
		ScreenView = PlainColumn.Build(Context, mInformationButton);
	}

	protected override void ManageView()
	{
		Refresh();
		HasOptionsMenu = mEmptyViewIndex == 0;
	}

	public void Refresh()
	{
		// AllAccountsInPdf picks child 1 and otherwise child 0, which ManageView then reads to
		// decide on the options menu.
		mEmptyViewIndex = Page.AllAccountsInPdf ? 1 : 0;
		RefreshParties();
	}

	/// <summary>
	/// The main action is offered only once the user has ticked the box.
	/// </summary>
	private void RefreshParties() { SetActionEnabled(mShowInformationButton); }

	protected override void ActionButtonWasPressed() { Page.SendSettingChange(); }

	private void DownloadDocumentsPdf() { Page.DownloadDocumentsPdf(); }

	private void OnOmegaChanged(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e) { RefreshParties(); }
}
