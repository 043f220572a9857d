/*
 * Presents elements grouped by key in an expandable list. Each group header shows its key in upper
 * case, and each child shows the element's value with an optional radio selector. SetData keeps
 * the full index in AllData next to the shown Data. Applying a filter rebuilds Data from AllData's
 * matches, and cancelling restores it. A fallback element, when given, stands in for an empty
 * match. ShowPicker connects an adapter to a list and a picker in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

internal sealed partial class GroupedElementAdapter : FilterableAdapter, ISectionIndexer, IJavaObject, IDisposable, IJavaPeerable
{
	private readonly Activity context;

	private GeneralIndex Data { get; set; }

	private GeneralIndex AllData { get; set; }

	private bool IsSelectable { get; set; }

	private core2.CDUElement FallbackElement { get; set; }

	private core2.ID SelectedKey { get; set; }

	/// <summary>
	/// GroupCount is zero until SetData provides an index.
	/// </summary>
	public override int GroupCount => (Data == null) ? 0 : Data.EntryCount;

	public GroupedElementAdapter(Activity pContext, bool pIsSelectable, core2.ID pSelectedKey = null, core2.CDUElement pFallbackElement = null) : base(pContext)
	{
		context = pContext;
		IsSelectable = pIsSelectable;
		SelectedKey = pSelectedKey;
		FallbackElement = pFallbackElement;
	}

	/// <summary>
	/// The picker's elements on the list, its current one marked; a tap picks one.
	/// </summary>
	internal static GroupedElementAdapter ShowPicker(Activity pContext, ExpandableListView pList, ElementListPicker pPicker)
	{
		// The picker's Element doubles as the fallback shown when a filter finds nothing.
		var elements = new GroupedElementAdapter(pContext, true, pPicker.ElementId, pPicker.Element);
		elements.SetData(pPicker.Source);
		pList.SetAdapter(elements);
		// The lambda captures this adapter, so clicks resolve children against whatever Data it
		// holds at that moment, filtered or not.
		pList.ChildClick += (sender, e) => pPicker.OnElementPicked(elements.GetChild(e.GroupPosition, e.ChildPosition));
		return elements;
	}

	public void SetData(GeneralIndex data)
	{
		Data = AllData = data;
		NotifyDataSetChanged();
	}

	public override View GetGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
	{
		if (header == null)
		{
			header = context.LayoutInflater.Inflate(Resource.Layout.grouped_element_adapter, null);
		}
		TextView label = header.FindViewById<TextView>(Resource.Id.grouped_element_adapter_view_1);
		label.Text = GetGroupHeader(groupPosition);
		((ExpandableListView)(object)parent).ExpandGroup(groupPosition);
		label.Clickable = label.Focusable = true;
		return header;
	}

	public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View row, ViewGroup parent)
	{
		if (row == null)
		{
			row = context.LayoutInflater.Inflate(Resource.Layout.element_list_adapter, null);
		}
		ImageView selector = row.FindViewById<ImageView>(Resource.Id.categorization_selector);
		if (IsSelectable && selector != null)
		{
			// A reused row may carry the previous element's selected background, so the selector
			// is reset before a possible match.
			selector.SetBackgroundResource(Resource.Drawable.radio_unselected);
		}
		if (!IsSelectable && selector != null)
		{
			selector.Visibility = ViewStates.Invisible;
		}
		TextView label = row.FindViewById<TextView>(Resource.Id.element_list_adapter_view_1);
		core2.CDUElement element = Data.GetElementAt(groupPosition, childPosition);
		if (element == null)
		{
			label.Text = "";
			return row;
		}
		label.Text = element.value;
		if (IsSelectable && SelectedKey != null && SelectedKey.Equals(element.key))
		{
			ToggleSelector(row, false);
		}
		return row;
	}

	public override string GetGroupHeader(int groupPosition)
	{
		// The key is upper-cased with the current culture, so a key "a" shows as "A".
		return Data.GetKeyAt(groupPosition).ToUpper();
	}

	public override int GetChildrenCount(int groupPosition)
	{
		return Data.GetEntryCountAt(groupPosition);
	}

	public core2.CDUElement GetChild(int groupPosition, int childPosition)
	{
		return Data.GetElementAt(groupPosition, childPosition);
	}

	int ISectionIndexer.GetSectionForPosition(int position)
	{
		// Every position maps to the first section.
		return 0;
	}

	public override void ApplyFilterHook(string pQuery)
	{
		// Filtering always starts from AllData, so each query is matched against the full set
		// instead of narrowing the previous result.
		IEnumerable<core2.CDUElement> filtered = AllData.Filter(pQuery);
		if (FallbackElement != null)
		{
			List<core2.CDUElement> list = filtered.ToList();
			// When a fallback is set and nothing matches, the result becomes a one-element list
			// holding the fallback.
			if (list.Count == 0)
			{
				list.Add(FallbackElement);
				filtered = list.ToArray();
			}
		}
		// The matches are regrouped in a new index, and AllData is left untouched for the next
		// query or a cancel.
		Data = new GeneralIndex(filtered);
	}

	public override void CancelFilterHook()
	{
		Data = AllData;
	}

	public override int GetCount()
	{
		return Data.Count;
	}
}
