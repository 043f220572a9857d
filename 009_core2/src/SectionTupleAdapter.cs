/*
 * Builds a fixed list of row views from section tuples: each row is inflated and filled once when
 * its section is added, and GetView returns that stored view. Layouts follow the tuple's runtime
 * type and highlight flag, an optional header precedes each section, and ActionItem rows invoke
 * their item on click. Load replaces all rows, while ADD_SECTIONS and ADD_SECTION append rows and
 * then notify the list.
 */
using System;
using System.Collections.Generic;
using core2;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.IO;
using Android.Graphics;
using Grantland.Widget;

internal partial class SectionTupleAdapter : BaseAdapter<View>
{
	/// <summary>
	/// Autofit bounds: labels range from 10 to 12, and values use the Large pair, from 10 to 14.
	/// </summary>
	public const int MinTextSize = 10;
	public const int MaxTextSize = 12;
	public const int MinTextSizeLarge = 10;
	public const int MaxTextSizeLarge = 14;

	private int _PADDING;
	/// <summary>
	/// Horizontal padding for every tuple row: 0 when headers are shown, and 15 dp in pixels when
	/// they are not.
	/// </summary>
	public int DefaultPadding
	{
		get { return _PADDING; }
		protected set { _PADDING = value; }
	}
	private Activity _Activity;
	protected Activity Activity
	{
		get { return this._Activity; }
		private set { this._Activity = value; }
	}
	protected List<View> cells = new List<View>();
	private bool _HAS_HEADERS;
	/// <summary>
	/// Holds the pHAS_HEADERS flag; header rows are added only while it is true.
	/// </summary>
	protected bool IsEnabled
	{
		get { return this._HAS_HEADERS; }
		private set { this._HAS_HEADERS = value; }
	}
	protected SectionTupleAdapter(Activity pActivity, bool pHAS_HEADERS = true)
	{
		this.Activity = pActivity;
		this.IsEnabled = pHAS_HEADERS;
		this.DefaultPadding = pHAS_HEADERS ? 0 : DimensionConverter.DpToPx(15);
	}
	public SectionTupleAdapter(Activity pActivity, core2.DataSection[] pSections, bool pHAS_HEADERS = true)
		: this(pActivity, pHAS_HEADERS)
	{
		this.ADD_SECTIONS(pSections);
	}
	public SectionTupleAdapter(Activity pActivity, core2.SectionTuple[] pData, bool pHAS_HEADERS = true, string pHeaderTitle = null)
		: this(pActivity, pHAS_HEADERS)
	{
		this.Load(pData, pHeaderTitle);
	}
	public void Load(SectionTuple[] pData, string pHeaderTitle = null)
	{
		// A new list drops the earlier rows before the single section is added.
		this.cells = new List<View>();
		this.ADD_SECTION(pData, pHeaderTitle);
	}
	/// <summary>
	/// Each section adds its lines under its own header.
	/// </summary>
	protected void ADD_SECTIONS(core2.DataSection[] pSections)
	{
		// A null array adds nothing and null sections are skipped; a section with null lines can
		// still add its header.
		foreach (core2.DataSection section in pSections ?? new core2.DataSection[0])
		{
			if (section != null)
				this.ADD_SECTION(section.lines, section.dataSection);
		}
	}

	/// <summary>
	/// The header is added only when the adapter shows headers and a title is given; action rows
	/// run their action when clicked.
	/// </summary>
	protected void ADD_SECTION(SectionTuple[] pData, string pHeaderTitle)
	{
		// Only a null title is skipped, so an empty title still adds a header row.
		if (this.IsEnabled && pHeaderTitle != null)
		{
			this.cells.Add(this.CreateHeader(pHeaderTitle));
		}
		foreach (SectionTuple tuple in pData ?? new SectionTuple[0])
		{
			View cell = this.PrepareTuple(this.GetCell(this.Activity.LayoutInflater, tuple), tuple);
			// Only left and right padding are set; top and bottom become 0.
			cell.SetPadding(this.DefaultPadding, 0, this.DefaultPadding, 0);
			if (tuple is ActionItem)
			{
				// Each row gets its own handler holding its tuple, so a click invokes that row's
				// item. The is-check also matches types derived from ActionItem.
				cell.Click += new TupleClickHandler { tuple = tuple }.OnClick;
			}
			this.cells.Add(cell);
		}
		this.NotifyDataSetChanged();
	}

	protected virtual View CreateHeader(string title)
	{
		View header = this.Activity.LayoutInflater.Inflate(Resource.Layout.data_section_adapter_2, null);
		TextView header_title = header.FindViewById<TextView>(Resource.Id.data_section_adapter_view_1);
		header_title.Text = title;
		return header;
	}
	public virtual View GetCell(LayoutInflater inflater, SectionTuple tuple)
	{
		// Checks run in order and the first match wins. The highlight flag comes only from
		// SectionInfo tuples, and the image, image action and label-value layouts ignore it.
		SectionInfo info = tuple as SectionInfo;
		bool highlighted = info != null && info.IsHighlighted;

		if (tuple is ColoredSectionInfo || tuple is NodeWithChildren)
		{
			return inflater.Inflate(highlighted ? Resource.Layout.section_tuple_colored_cell_highlighted : Resource.Layout.section_tuple_colored_cell, null);
		}
		else if (tuple is DeferredActionItem)
		{
			return inflater.Inflate(highlighted ? Resource.Layout.section_tuple_deferred_action_cell_highlighted : Resource.Layout.section_tuple_deferred_action_cell, null);
		}
		else if (tuple is ImageActionItem)
		{
			return inflater.Inflate(Resource.Layout.section_tuple_image_action_cell, null);
		}
		else if (tuple is ActionItem)
		{
			return inflater.Inflate(highlighted ? Resource.Layout.section_tuple_action_cell_highlighted : Resource.Layout.section_tuple_action_cell, null);
		}
		else if (tuple is LabelValueSection)
		{
			return inflater.Inflate(Resource.Layout.section_tuple_label_value_cell, null);
		}
		else if (tuple is ImageItem)
		{
			return inflater.Inflate(Resource.Layout.section_tuple_image_cell, null);
		}

		return inflater.Inflate(highlighted ? Resource.Layout.section_tuple_cell_highlighted : Resource.Layout.section_tuple_cell, null);
	}
	public virtual View PrepareTuple(View cell, core2.SectionTuple tuple)
	{
		TextView cell_label = cell.FindViewById<TextView>(Resource.Id.tuple_label);

		// A label under 30 characters autofits, while a null or longer label goes multi-line; 29
		// characters autofit and 30 wrap.
		if (tuple.label != null && tuple.label.Length < 30)
		{
			AutofitHelper.Create(cell_label).SetMinTextSize(MinTextSize).SetMaxTextSize(MaxTextSize);
		}
		else
		{
			cell_label.SetSingleLine(false);
		}
			
		cell_label.Text = tuple.label;

		// Only highlighted SectionInfo tuples write their Title into tuple_title.
		if (tuple is SectionInfo && (tuple as SectionInfo).IsHighlighted)
		{
			string code = (tuple as SectionInfo).Title;
			cell.FindViewById<TextView>(Resource.Id.tuple_title).Text = code;
		}

		PrepareValue(cell, tuple);
		
		return cell;
	}
	private void PrepareValue(View cell, SectionTuple tuple)
	{
		TextView cell_value = cell.FindViewById<TextView>(Resource.Id.tuple_value);

		// Same 30-character rule as the label, with the larger 10 to 14 range.
		if (tuple.value != null && tuple.value.Length < 30)
		{
			AutofitHelper.Create(cell_value).SetMinTextSize(MinTextSizeLarge).SetMaxTextSize(MaxTextSizeLarge);
		}
		else
		{
			cell_value.SetSingleLine(false);
		}
		cell_value.Text = tuple.value;
	}
	public override long GetItemId(int position)
	{
		return position;
	}
	public override View this[int position]
	{
		get { return cells[position]; }
	}
	public override int Count
	{
		get { return cells.Count; }
	}
	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// convertView is ignored because each position already owns the view built for it in
		// ADD_SECTION.
		return cells[position];
	}
	private sealed class TupleClickHandler
	{
		public SectionTuple tuple;

		/// <summary>
		/// The cast holds because handlers are attached only to ActionItem tuples.
		/// </summary>
		internal void OnClick(object sender, EventArgs e)
		{
			(tuple as ActionItem).Invoke();
		}
	}
}
