/*
 * Adapter that shows category labels as plain text rows and reports a tapped row's category
 * through categoryClicked. SetCategories swaps the array and asks the list to redraw.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

//adapter
internal sealed partial class PfmCategoryAdapter:BaseAdapter {
	private PFMCategoryWithAmount[] categories;
	private Activity activity;

	/// <summary>
	/// A null array counts as an empty list, so no rows are requested.
	/// </summary>
	public override int Count { get { return categories == null ? 0 : categories.Length; } }
	public PfmCategoryAdapter(Activity activity,PFMCategoryWithAmount[] categories){
		this.activity=activity;
		this.categories=categories;
	}

	/// <summary>
	/// Rows carry no item object; GetItemId uses the position as the id.
	/// </summary>
	public override Java.Lang.Object GetItem(int position) {
		return null;
	}

	public override long GetItemId(int position) {
		return position;
	}

	/// <summary>
	/// A row shows the category's label; tapping it reports the category.
	/// </summary>
	public override View GetView(int position, View convertView, ViewGroup parent) {
		// A recycled row is reused; otherwise the text item layout is inflated.
		View row = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
		row.FindViewById<TextView>(Resource.Id.bodyText).Text = categories[position].category.GetLabel();
		// Each handler object captures this adapter and the row's category, so the click reports
		// that category.
		row.Click += new CategoryClickHandler { owner = this, item = categories[position] }.OnCategoryClicked;
		return row;
	}

	private Action<PFMCategoryEnum> categoryClicked;
	internal void SetCategories (PFMCategoryWithAmount[] cats) {
		this.categories=cats;
		NotifyDataSetChanged();
	}

	sealed class CategoryClickHandler {
		public PfmCategoryAdapter owner;
		public PFMCategoryWithAmount item;
		internal void OnCategoryClicked (object sender,EventArgs e) {
			this.owner.categoryClicked.Invoke(this.item.category);
		}
	}
}
