/*
 * Shows an array of elements as list rows. Each row carries the element's value and, when the
 * adapter is selectable, a radio selector that is marked when the element's key equals
 * SelectedKey. SetElements stores the array and notifies the list, GetView builds or reuses rows,
 * and GetElement reads an element back by position.
 */
using Android.App;
using Android.Views;
using Android.Widget;

internal sealed partial class ElementListAdapter : BaseAdapter
{
	private readonly Activity context;

	private View selectedRow;

	private core2.CDUElement[] Elements { get; set; }

	private core2.CDUElement[] AllElements { get; set; }

	private bool IsSelectable { get; set; }

	private core2.ID SelectedKey { get; set; }

	public ElementListAdapter(Activity pContext, bool pIsSelectable, core2.ID pSelectedKey)
	{
		context = pContext;
		IsSelectable = pIsSelectable;
		SelectedKey = pSelectedKey;
	}

	/// <summary>
	/// Count stays zero until SetElements is called, so the list requests no rows before then.
	/// </summary>
	public override int Count => (Elements == null) ? 0 : Elements.Length;

	public void SetElements(core2.CDUElement[] elements)
	{
		Elements = AllElements = elements;
		NotifyDataSetChanged();
	}

	public override Java.Lang.Object GetItem(int position)
	{
		// Elements are read through GetElement instead, and every row reports item id 0.
		return null;
	}

	public override long GetItemId(int position)
	{
		return 0L;
	}

	public override View GetView(int position, View row, ViewGroup parent)
	{
		if (row == null)
		{
			row = context.LayoutInflater.Inflate(Resource.Layout.element_list_adapter, null);
		}
		ImageView selector = row.FindViewById<ImageView>(Resource.Id.categorization_selector);
		if (IsSelectable && selector != null)
		{
			// A reused row may still show the selected background of its previous element, so the
			// selector is reset first and marked again only on a key match.
			selector.SetBackgroundResource(Resource.Drawable.radio_unselected);
		}
		if (!IsSelectable && selector != null)
		{
			// Invisible keeps the selector's space in the layout, so labels line up the same
			// either way.
			selector.Visibility = ViewStates.Invisible;
		}
		TextView label = row.FindViewById<TextView>(Resource.Id.element_list_adapter_view_1);
		core2.CDUElement element = Elements[position];
		// A null entry shows a blank label and is never marked.
		if (element == null)
		{
			label.Text = "";
			return row;
		}
		label.Text = element.value;
		if (IsSelectable && SelectedKey != null && SelectedKey.Equals(element.key))
		{
			HighlightRow(row);
		}
		return row;
	}

	/// <summary>
	/// Shows the row's selector as selected.
	/// </summary>
	private void HighlightRow(View row)
	{
		row.FindViewById<ImageView>(Resource.Id.categorization_selector)?.SetBackgroundResource(Resource.Drawable.radio_selected);
	}

	public core2.CDUElement GetElement(int position)
	{
		return Elements[position];
	}
}
