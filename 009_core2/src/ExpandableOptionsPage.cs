/*
 * Sliding options panel with a choice of layouts and translated labels.
 */
using System;

internal class ExpandableOptionsPage : SlidingOptionsPanel
{
	private string title;
	private bool isLarge;
	private bool showSecondary;
	private bool useAlternateLayout;
	private Action<bool> onToggle;
	public ExpandableOptionsPage(Android.App.Activity pActivity, Android.Widget.IListAdapter pAdapter, Action<int> pOptionSelected) : base(pActivity, pAdapter, pOptionSelected)
	{
	}

	public string Title { get => title; private set => title = value; }
	public bool IsLarge { get => isLarge; private set => isLarge = value; }
	/// <summary>
	/// Hides the base bool IsOpen with a translated string, so code holding a SlidingOptionsPanel
	/// reference still gets the bool.
	/// </summary>
	public new string IsOpen => TranslationExtensions.Translate(StringTable.GetString(101457), core2.Dict.Main);
	public string LocalizedSecondaryLabel => TranslationExtensions.Translate(StringTable.GetString(101545), core2.Dict.Main);
	/// <summary>
	/// The alternate layout wins over size: when it is set, page_2 is used whatever IsLarge is.
	/// Otherwise IsLarge gives the large layout, and failing that the base layout is used.
	/// </summary>
	protected override int Layout => useAlternateLayout ? Resource.Layout.expandable_options_page_2 : (IsLarge ? Resource.Layout.expandable_options_page : base.Layout);
	public long GetItemIdAt(int position) => this.listAdapter.GetItemId(position);

}
