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

		public bool IsSwipeEnabled { get; set; } = true;

		/// <summary>
		/// True while a finger drags the pages.
		/// </summary>
		public bool IsSwiping { get; private set; }

		/// <summary>
		/// Both overrides defer to ViewPager's own touch handling while swiping is enabled.
		/// </summary>
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return IsSwipeEnabled && base.OnInterceptTouchEvent(ev);
		}

		public override bool OnTouchEvent(MotionEvent ev)
		{
			IsSwiping = IsSwipeEnabled && ev.Action == MotionEventActions.Move;
			return IsSwipeEnabled && base.OnTouchEvent(ev);
		}
	}
}
