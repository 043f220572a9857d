using System;
using Android.Views;
using Android.Widget;

using core2;

internal partial class CategoryPagerAdapter : Android.Support.V4.View.PagerAdapter
{
	public readonly string LookupKey = StringTable.GetString(78990);

	private PFMCategoryOverview _data;
	private readonly Action<PFMCategoryEnum> _itemSelectedCallback;

	public CategoryPagerAdapter(PFMCategoryOverview data, Action<PFMCategoryEnum> itemSelectedCallback){
		_data = data;
		_itemSelectedCallback = itemSelectedCallback;
	}

	/**
		 * Factory method for the view for each page.
		 * This is the UI representation returned to the ViewPager
		 */
	public override Java.Lang.Object InstantiateItem(Android.Views.ViewGroup container, int position)
	{
		switch (position)
		{
			// 0 => Expenses
			case 0:
				return CreateFragment(container, _data.expenses);

			// 1 => Incomes
			case 1:
				return CreateFragment(container, _data.incomes);
		}
		return null;
	}

	/// <summary>
	/// One row a category, showing its label; tapping a row reports its category.
	/// </summary>
	private View CreateFragment(ViewGroup container, PFMCategoryWithAmount[] categories)
	{
		LinearLayout page = new LinearLayout(container.Context) { Orientation = Orientation.Vertical };
		foreach (PFMCategoryWithAmount item in categories)
		{
			View row = LayoutInflater.From(container.Context).Inflate(Resource.Layout.list_body_text_item, page, false);
			row.FindViewById<TextView>(Resource.Id.bodyText).Text = item.category.GetLabel();
			row.Click += (sender, e) => _itemSelectedCallback(item.category);
			page.AddView(row);
		}
		container.AddView(page);
		return page;
	}

	/// <summary>
	/// Pages are never removed from the container, so both pages stay alive while the pager exists.
	/// </summary>
	public override void DestroyItem(Android.Views.ViewGroup container, int position, Java.Lang.Object @object)
	{
	}

	/**
	 * @return the number of pages to display for those category tabs
	 */
	public override int Count
	{
		get
		{
			return 2;
		}
	}

	/**
	 * Needed implementation of the View pager
	 *
	 * @param view
	 * @param object
	 * @return boolean
	 */
	public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object)
	{
		return view == @object;
	}

	/// <summary>
	/// Page 0, expenses, is shown first.
	/// </summary>
	public int GetDefaultPage(){
		return 0;
	}

	/// <summary>
	/// Each page takes the full pager width.
	/// </summary>
	public override float GetPageWidth(int position)
	{
		return 1f;
	}
}
