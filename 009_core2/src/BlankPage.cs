using Android.Widget;

/// <summary>
/// Navigation bar shown; the languages, the current one marked, and a tap applies one.
/// </summary>
internal sealed class BlankPage : SequentialPage<LanguagePage>, ILanguageView, IViewPresenter
{
	internal override bool HasNavigationBar => true;

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		var list = new ListView(Context) { Adapter = new PairListAdapter(Activity, Page.Preferences, Page.CurrentLanguage) };
		list.ItemClick += (sender, e) => Page.ApplyLanguage(Page.Preferences[e.Position].Item2);
		ScreenView = PlainColumn.Build(Context, list);
	}

	protected override void ManageView() { }
	protected override void ManageData() { }
}
