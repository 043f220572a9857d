using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace lu.telvevel.snetmobile
{
	public sealed class NonSwipeableViewPager : ViewPager
	{
		public NonSwipeableViewPager(Context context)
			: base(context)
		{
		}

		public NonSwipeableViewPager(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
		}

		/// <summary>
		/// Both overrides defer to ViewPager's own touch handling.
		/// </summary>
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return base.OnInterceptTouchEvent(ev);
		}

		public override bool OnTouchEvent(MotionEvent ev)
		{
			return base.OnTouchEvent(ev);
		}
	}
}
