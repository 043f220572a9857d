/*
 * Adapts a .NET delegate to Android's animator listener so a callback runs when an animation ends;
 * start, repeat and cancel do nothing here.
 */
using System;
using Android.Animation;

namespace lu.telvevel.snetmobile
{
	public class AnimationListener : Java.Lang.Object, Animator.IAnimatorListener
	{
		Action OnAnimationEnded;

		public AnimationListener(Action pOnAnimationEnded)
		{
			OnAnimationEnded = pOnAnimationEnded;
		}

		public void OnAnimationCancel(Animator animation)
		{
			
		}

		public void OnAnimationEnd(Animator animation)
		{
			// A null callback is skipped, so the end of an animation then has no effect.
			if (OnAnimationEnded == null)
				return;
			OnAnimationEnded();
		}

		public void OnAnimationRepeat(Animator animation)
		{
		}

		public void OnAnimationStart(Animator animation)
		{
		}
	}
}
