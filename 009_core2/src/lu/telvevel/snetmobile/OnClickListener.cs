/*
 * Wraps a plain action as an Android view click listener so the action runs on each click; a null
 * action turns clicks into no-ops.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
	public class OnClickListener : Java.Lang.Object, View.IOnClickListener
	{
		Action OnClickAction;

		public OnClickListener(Action pOnClick)
		{
			OnClickAction = pOnClick;
		}

		public void OnClick(View v)
		{
			if (OnClickAction == null)
				return;
			OnClickAction();
		}
	}
}
