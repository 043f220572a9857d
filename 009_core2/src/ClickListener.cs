/*
 * Forwards each Android view click to OnClickAction, which must be set before a click arrives.
 */
using Android.Views;
using System;

class ClickListener : Java.Lang.Object, Android.Views.View.IOnClickListener
{
    public Action<Android.Views.View> OnClickAction { get; set; }
    public void OnClick(View v) => OnClickAction(v);
}
