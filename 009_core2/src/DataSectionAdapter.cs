using System.Collections.Generic;
using System.Linq;
using core2;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Fragment = Android.Support.V4.App.Fragment;


/// <summary>
/// A ready-made <see cref="BaseAdapter"/> dedicated to displaying 
/// a list of <see cref="core2.DataSection"/> objects on a <see cref="ListView"/>
/// </summary>
internal class DataSectionAdapter : BaseAdapter<View>
{

	/// <summary>
	/// List of <see cref="View"/> objects to be displayed by the adapter
	/// </summary>
	protected List<View> Items = new List<View>();

	/// <summary>
	/// Initializes a new instance of the <see cref="DataSectionAdapter"/> class.
	/// </summary>
	/// <param name="pActivity">A reference to the <see cref="Activity"/>
	/// in charge for displaying the data.</param>
	/// <param name="pSections">A list of <see cref="core2.DataSection"/>
	/// objects to display.</param>
	public DataSectionAdapter(Activity pActivity, core2.DataSection[] pSections) : base()
	{
		// Every view is inflated up front, once per header and tuple, so the list holds one view
		// per row for the adapter's whole life.
		foreach (DataSection section in pSections)
		{
			// A section with a null or empty heading adds no header row, and its lines still
			// follow.
			if (section != null && !(section.dataSection == null || string.IsNullOrEmpty(section.dataSection)))
			{
				View header = pActivity.LayoutInflater.Inflate(Resource.Layout.data_section_adapter_2, null);
				TextView header_title = (TextView)header.FindViewById(Resource.Id.data_section_adapter_view_1);
				header_title.Text = section.dataSection;
				Items.Add(header);
			}
			// A null section or one with null lines adds no rows.
			if (section != null && section.lines != null)
			{
				foreach (core2.SectionTuple tuple in section.lines)
				{
					View cell = pActivity.LayoutInflater.Inflate(Resource.Layout.data_section_adapter, null);
					TextView cell_label = (TextView)cell.FindViewById(Resource.Id.cell_label);
					TextView cell_value = (TextView)cell.FindViewById(Resource.Id.cell_value);
					cell_label.Text = tuple.label;
					cell_value.Text = tuple.value;
					Items.Add(cell);
				}
			}
		}
	}
	#region ADAPTER OVERRIDES
	/// <summary>
	/// This method must be override when inheriting from <see cref="BaseAdapter{View}"/>
	/// </summary>
	/// <param name="position">Position of the selected item</param>
	/// <returns>a unique Id associated with the item at <paramref name="position"/></returns>
	public override long GetItemId(int position)
	{
		// Ids are the row positions, so they change if rows are inserted before them.
		return position;
	}
	/// <summary>
	/// This method must be override when inheriting from <see cref="BaseAdapter{View}"/>
	/// </summary>
	/// <param name="position">The position of the item to get.</param>
	public override View this[int position]
	{
		get { return Items[position]; }
	}
	/// <summary>
	/// This method must be override when inheriting from <see cref="BaseAdapter{View}"/>
	/// </summary>
	/// <value>The size of the list</value>
	public override int Count
	{
		get { return Items.Count; }
	}
	/// <summary>
	/// This method must be override when inheriting from <see cref="BaseAdapter{View}"/>
	/// </summary>
	/// <see cref="BaseAdapter{View}"/>
	/// <param name="position">The position of the item</param>
	/// <param name="convertView">Unused parameter</param>
	/// <param name="parent">Unused parameter</param>
	/// <returns>The <see cref="View"/> associated with the item at <paramref name="position"/></returns>
	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// The convertView is never reused, since each position owns its own prebuilt view.
		return Items[position];
	}
	#endregion
}
