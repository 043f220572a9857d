using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using core2;

using static core2.smobile;
using Android.Graphics;
using AndroidSwipeLayout;

internal partial class SeekBarItemHolder : ItemViewHolder2, SeekBar.IOnSeekBarChangeListener
{
	public View container;
	public TextView valueText;
	public SeekBar seekBar;
	public View divider;
	/// <summary>
	/// Called with the parameter and a flag when the slider value changes.
	/// </summary>
	public Action<PushParameter, bool> onValueChanged;
	protected PushParameter pushParameter;
	public override int Layout => 2131493395;

	/// <summary>
	/// Required by the listener interface; only progress changes are handled.
	/// </summary>
	/// <summary>
	/// Each step of the slider is one of the limits the server offers.
	/// </summary>
	public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
	{
		CreditPushInformation information = pushParameter.creditPushInformation;
		information.limit = information.availableLimits[progress];
		valueText.Text = information.limit.GetPretty();
		onValueChanged?.Invoke(pushParameter, fromUser);
	}

	public void OnStartTrackingTouch(SeekBar seekBar)
	{
	}

	public void OnStopTrackingTouch(SeekBar seekBar)
	{
	}
}
