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
	public override int Layout => Resource.Layout.push_parameter_seekbar_row;

	public override View GetView(LayoutInflater inflater)
	{
		View view = base.GetView(inflater);
		container = view.FindViewById(Resource.Id.push_row_container);
		valueText = view.FindViewById<TextView>(Resource.Id.push_row_value);
		seekBar = view.FindViewById<SeekBar>(Resource.Id.push_row_seekbar);
		divider = view.FindViewById(Resource.Id.push_row_divider);
		seekBar.SetOnSeekBarChangeListener(this);
		return view;
	}

	/// <summary>
	/// The slider has one step per offered limit and starts on the current one; it is shown only
	/// while the push is on.
	/// </summary>
	public override void Bind(PushParameter parameter)
	{
		base.Bind(parameter);
		pushParameter = null;
		CreditPushInformation information = parameter.creditPushInformation;
		seekBar.Max = Math.Max(0, information.availableLimits.Length - 1);
		seekBar.Progress = Math.Max(0, Array.FindIndex(information.availableLimits, (Amount limit) => limit.value == information.limit.value));
		valueText.Text = information.limit.GetPretty();
		container.Visibility = parameter.enabled ? ViewStates.Visible : ViewStates.Gone;
		pushParameter = parameter;
	}

	/// <summary>
	/// Required by the listener interface; only progress changes are handled.
	/// </summary>
	/// <summary>
	/// Each step of the slider is one of the limits the server offers.
	/// </summary>
	public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
	{
		// Progress set while binding, before the parameter is attached, changes nothing.
		if (pushParameter == null)
		{
			return;
		}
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
