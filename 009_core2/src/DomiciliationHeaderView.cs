/*
 * Section adapter whose constructor adds an extra header cell. The cell shows a translated label
 * next to the domiciliation's status text, coloured by whether the domiciliation is active.
 */
using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class DomiciliationHeaderView : SectionTupleAdapter
{
	public DomiciliationHeaderView(Activity activity, SectionTuple[] sections, Domiciliation domiciliation) : base(activity, sections, true, null)
	{
		// The header row is inflated without a parent and then appended to the inherited cells
		// list.
		View header = activity.LayoutInflater.Inflate(Resource.Layout.data_section_adapter, null);
		TextView label = header.FindViewById<TextView>(Resource.Id.cell_label);
		TextView status = header.FindViewById<TextView>(Resource.Id.cell_value);
		label.Text = TranslationExtensions.Translate(StringTable.GetString(70807), Dict.Main);
		status.Text = domiciliation.GetNiceStatus();
		// An active domiciliation uses the amount_positive colour, and any other status uses
		// indicator_active.
		status.SetTextColor(new Color(ContextCompat.GetColor(activity, domiciliation.status == DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE ? Resource.Color.amount_positive : Resource.Color.indicator_active)));
		cells.Add(header);
	}
}
