/*
 * Lists an element array in a sequential page as a plain column of rows built by
 * ElementListAdapter. ManageData does nothing, so the rows are filled once when the view is
 * prepared.
 */
using Android.Widget;

internal class ElementListScreen : SequentialPage<ElementArrayPicker>, IElementListView, IViewPresenter
{
	protected ListView ElementListView;

	private ElementListAdapter adapter;

	public ElementListScreen(bool isSequential)
		: base(isSequential)
	{
	}

	protected override void ManageData()
	{
	}

	/// <summary>
	/// The elements, the picker's current one marked; a tap picks one.
	/// </summary>
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		ElementListView = new ListView(Context);
		// The adapter is built selectable with the page's ElementId, so only the row with that key
		// gets the selected radio.
		adapter = new ElementListAdapter(Activity, true, Page.ElementId);
		adapter.SetElements(Page.Elements);
		ElementListView.Adapter = adapter;
		// The click position indexes the adapter's array directly.
		ElementListView.ItemClick += (sender, e) => Page.OnElementPicked(adapter.GetElement(e.Position));
		ScreenView = PlainColumn.Build(Context, ElementListView);
	}
}
