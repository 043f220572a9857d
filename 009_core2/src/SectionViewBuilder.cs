/*
 * Builds one padded row view for a section tuple. It picks a layout by the tuple's runtime type,
 * inflates it, applies start and end padding, and fills the label and value text.
 */
using Android.Animation;
using Android.Content.Res;

sealed partial class SectionViewBuilder
{
	private Android.Content.Context context;
	private core2.SectionTuple section;
	private int paddingStart;
	private int paddingEnd;

	public SectionViewBuilder(Android.Content.Context pContext, core2.SectionTuple pSection, int pPaddingStart, int pPaddingEnd)
	{
		context = pContext;
		section = pSection;
		paddingStart = pPaddingStart;
		paddingEnd = pPaddingEnd;
	}

	public Android.Views.View CreateSectionView()
	{
		int layout = Resource.Layout.section_tuple_cell;

		if (section is ImageActionItem)
			layout = Resource.Layout.section_tuple_image_action_cell;
		// This check runs second, so a tuple that is both types gets the image cell.
		if (section is ImageItem)
			layout = Resource.Layout.section_tuple_image_cell;

		// With a null root, no parent layout parameters are applied to the inflated view.
		var view = Android.Views.LayoutInflater.From(context).Inflate(layout, null);

		// Only horizontal padding is set; top and bottom are zero.
		view.SetPadding(paddingStart, 0, paddingEnd, 0);

		return BindSectionView(view, section);
	}

	private static Android.Views.View BindSectionView(Android.Views.View view, core2.SectionTuple tuple)
	{
		view.FindViewById<Android.Widget.TextView>(Resource.Id.tuple_label).Text = tuple.label;
		view.FindViewById<Android.Widget.TextView>(Resource.Id.tuple_value).Text = tuple.value;
		return view;
	}
}
