using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Adapter for mandate sections with a header cell showing the translated label and the current
/// status.
/// </summary>
internal sealed class DomiciliationHeaderView : SectionTupleAdapter
{
	public DomiciliationHeaderView(Activity activity, SectionTuple[] sections, Domiciliation domiciliation) : base(activity, sections, true, null)
	{
		View header = activity.LayoutInflater.Inflate(2131493052, null);
		TextView label = header.FindViewById<TextView>(2131296921);
		TextView status = header.FindViewById<TextView>(2131296922);
		label.Text = TranslationExtensions.Translate(StringTable.GetString(70807), Dict.Main);
		status.Text = domiciliation.GetNiceStatus();
		// Active mandates use one colour resource; every other status shares the second.
		status.SetTextColor(new Color(ContextCompat.GetColor(activity, domiciliation.status == DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE ? 2131099764 : 2131099835)));
		// The header is appended after the cells built by the base.
		cells.Add(header);
	}
}
