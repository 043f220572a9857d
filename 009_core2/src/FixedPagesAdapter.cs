/*
 * Pages a ViewPager over the pager's own existing children instead of creating pages: position n
 * returns the nth child, every page is full width, and the count is fixed at six.
 */
using Android.Support.V4.View;
using Android.Views;
using Java.Lang;

internal sealed class FixedPagesAdapter : PagerAdapter
{
	public override float GetPageWidth(int position)
	{
		return 1f;
	}

	public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
	{
		return container.GetChildAt(position) as ViewGroup;
	}

	/// <summary>
	/// The pages belong to the pager, so none is removed.
	/// </summary>
	public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
	{
	}

	public override int Count => 6;

	public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
	{
		return view == objectValue;
	}
}
