using Android.Widget;

/// <summary>
/// List screen for the status picker, which is fed from a fixed array instead of a searchable
/// index.
/// </summary>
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
}
