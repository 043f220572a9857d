using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using core2;
using extensions;
using data;
using core2.Entities;

using static core2.smobile;
using static extensions.UxUtils.ViewEffectOccasions;
using static extensions.UxUtils.ContainerTypes;
using static extensions.UbiqUtils;
using static core2.FormValidation;
using ui.controls;
using ui.extensions;
using Android.Graphics;
using AndroidSwipeLayout;
using static extensions.UILocalisation;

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
	public void OnStartTrackingTouch(SeekBar seekBar)
	{
	}

	public void OnStopTrackingTouch(SeekBar seekBar)
	{
	}
}
