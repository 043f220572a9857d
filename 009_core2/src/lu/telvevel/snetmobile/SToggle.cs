/*
 * A SwitchCompat that listens to its own checked changes. Each change recolours the thumb and
 * track, green when on and orange and grey when off. The change is then passed on to the one
 * listener the caller set.
 */
namespace lu.telvevel.snetmobile
{
	using Android.Content;
	using Android.Graphics;
	using Android.Runtime;
	using Android.Support.V4.Content;
	using Android.Support.V7.Widget;
	using Android.Util;
	using Android.Widget;
	using core2;

	/// <summary>
	/// Toggle two options.
	/// </summary>
	public class SToggle : SwitchCompat, CompoundButton.IOnCheckedChangeListener
	{
		public SToggle(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Init();
		}

		public SToggle(Context context) : base(context)
		{
			Init();
		}

		public SToggle(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init();
		}

		public SToggle(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Init();
		}

		private void Init()
		{
			// Calls the base method so the toggle itself stays the registered listener. The
			// override below only stores the caller's listener, which keeps the recolouring in
			// place.
			base.SetOnCheckedChangeListener(this);
			TextOff = TranslationExtensions.Translate("NON", Dict.Main);
			// Colours the starting state, because no checked-change event fires for it.
			ToggleState(Checked);
			TextOn = TranslationExtensions.Translate("OUI", Dict.Main);
		}

		private CompoundButton.IOnCheckedChangeListener mListener;

		public override void SetOnCheckedChangeListener(CompoundButton.IOnCheckedChangeListener listener)
		{
			mListener = listener;
		}

		public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
		{
			ToggleState(isChecked);
			// Null means no caller listener; the recolouring has still happened.
			if (mListener != null)
				mListener.OnCheckedChanged(buttonView, isChecked);
		}

		/// <summary>
		/// Public copy of the last state passed to ToggleState.
		/// </summary>
		public bool isChecked = false;

		private void ToggleState(bool isChecked)
		{
			this.isChecked = isChecked;

			Color color = isChecked ? SColors.DarkGreenTelvevel.ForAndroid(255) : new Color(ContextCompat.GetColor(smobile.AppContext, Resource.Color.OrangeTelvevel));
			ThumbDrawable.SetColorFilter(color, PorterDuff.Mode.SrcIn);

			Color color2 = isChecked ? SColors.LightGreenTelvevel.ForAndroid(255) : new Color(ContextCompat.GetColor(smobile.AppContext, Resource.Color.LightGreyishTelvevel));
			TrackDrawable.SetColorFilter(color2, PorterDuff.Mode.SrcIn);
		}
	}
}
