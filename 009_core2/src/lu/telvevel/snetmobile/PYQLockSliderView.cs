/*
 * Configures the base LockSliderView with fixed values: unlock threshold 0.92, lock and unlock
 * animation durations of 350 each, and locked and unlocked titles from PYQPresentation. The
 * constructors only pass their arguments to the matching base constructors.
 */
using System;
using Android.Content;
using Android.Util;
using core2;

namespace lu.telvevel.snetmobile
{
	/*
	*	Implementation of the PYQ Continue Slider. 
	*/
	public sealed class PYQLockSliderView : LockSliderView
	{
		protected override float UnlockThreshold{ get { return 0.92f; } }
		protected override int LockAnimationDuration{ get { return 350; } }
		protected override int UnlockAnimationDuration { get { return 350; } }
		protected override string TitleLocked { get { return PYQPresentation.SliderBeginState; } }
		protected override string TitleUnLocked { get { return PYQPresentation.SliderEndState; } }

		public PYQLockSliderView ( Context ctx ) : base (ctx)
		{
		}

		/// <summary>
		/// The handle-and-ownership form that Xamarin.Android uses when it wraps an existing Java
		/// instance.
		/// </summary>
		public PYQLockSliderView ( IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer ) : base (javaReference, transfer)
		{

		}

		/// <summary>
		/// Used when the view is inflated from layout XML with attributes.
		/// </summary>
		public PYQLockSliderView ( Context ctx, IAttributeSet attrs ) : base (ctx, attrs)
		{
		}

		public PYQLockSliderView (Context ctx, IAttributeSet attrs, int defStyleAttr) : base (ctx, attrs, defStyleAttr)
		{
		}

		public PYQLockSliderView (Context ctx, IAttributeSet attrs, int defStyleAttr, int defStyleRes) 
			: base (ctx, attrs, defStyleAttr, defStyleRes)
		{
		}

	}
}
