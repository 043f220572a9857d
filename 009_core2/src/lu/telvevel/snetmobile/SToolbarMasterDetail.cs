/*
 * Toolbar used in master-detail mode, compatible only with DisplayMode.Cancelled. Its child views
 * are looked up by id on every access instead of being cached. ShowTitle and ExitMasterDetail show
 * and hide the master-detail button, back view and subtitle, and both act only when
 * AppSettings.IsMasterDetail is set. CatchEvent adjusts the back view and the left padding from
 * toolbar visibility and title events.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using core2;
using Java.Lang;

namespace lu.telvevel.snetmobile
{
	public class SToolbarMasterDetail : SToolbarNormal
	{
		/// <summary>
		/// Each access calls FindViewById again, so these always reflect the current view tree.
		/// </summary>
		TextView TvBackLabel => FindViewById<TextView>(Resource.Id.vBackLabel);
		View VBack => FindViewById(Resource.Id.vBack);
		private TextView TvSubtitle => FindViewById<TextView>(Resource.Id.vTitleSubtitle);

		/// <summary>
		/// This is the constructor the Xamarin runtime uses to wrap an existing Java instance.
		/// </summary>
		public SToolbarMasterDetail(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Init();
		}

		public SToolbarMasterDetail(Context context) : base(context)
		{
			Init();
		}
		public SToolbarMasterDetail(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
		{
			Init();
		}
		public SToolbarMasterDetail(Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Init();
		}

		private void Init()
		{
		}

		internal override void SetSubtitle(string subtitle)
		{
			TvSubtitle.Text = subtitle;
		}

		internal override bool IsCompatibleWith(DisplayMode mode)
		{
			// SToolbarManager keeps this toolbar only for Cancelled; any other mode makes it
			// detach this toolbar.
			return mode == DisplayMode.Cancelled;
		}

		internal void ShowTitle(string label)
		{
			// Outside master-detail mode the call does nothing, so the label is not shown.
			if(core2.smobile.AppSettings.IsMasterDetail)
			{
				FindViewById(Resource.Id.vMasterDetailButtonWrapper).Visibility = ViewStates.Visible;
				FindViewById(Resource.Id.vMasterDetailButton).Visibility = ViewStates.Visible;
				VBack.Visibility = ViewStates.Visible;
				TvBackLabel.Text = label;
				// CurrentMode is set to Cancelled here, along with the views being shown.
				CurrentMode = DisplayMode.Cancelled;
				TvSubtitle.Visibility = ViewStates.Visible;
			}
		}

		public void ExitMasterDetail()
		{
			if(core2.smobile.AppSettings.IsMasterDetail)
			{
				Android.Views.View wrapper = FindViewById(Resource.Id.vMasterDetailButtonWrapper);
				// The views are hidden only when the wrapper exists in the current layout.
				if(wrapper != null)
				{
					wrapper.Visibility = ViewStates.Gone;
					FindViewById(Resource.Id.vMasterDetailButton).Visibility = ViewStates.Gone;
					VBack.Visibility = ViewStates.Gone;
					TvSubtitle.Visibility = ViewStates.Gone;
				}
			}
		}

		public override bool AddListener(PropertyListener propertyName, View.IOnClickListener listener)
		{
			// Only the left button is supported, and it maps to the back view. The false return
			// tells the caller that any other listener was not attached.
			if(propertyName == PropertyListener.ButtonLeft)
			{
				VBack.SetOnClickListener(listener);
				return true;
			}
			return false;
		}

		public override void CatchEvent(Event ev)
		{
			if(ev is ToolbarVisibilityEvent)
			{
				ToolbarVisibilityEvent visibilityEvent = ev as ToolbarVisibilityEvent;
				// If the change was not acted on, the back view is hidden. Otherwise it follows
				// the new state, so VisibilityDone true shows it.
				if(!visibilityEvent.VisibilityActed)
				{
					VBack.Visibility = ViewStates.Gone;
				}
				else
				{
					VBack.Visibility = (!visibilityEvent.VisibilityDone) ? ViewStates.Gone : ViewStates.Visible;
				}
			}
			else if(ev is ToolbarToggleEvent)
			{
				ToolbarToggleEvent toggleEvent = ev as ToolbarToggleEvent;
				// A visible title hides the back view and removes the left padding of the subtitle
				// and title.
				if(toggleEvent.TitleVisible)
				{
					VBack.Visibility = ViewStates.Gone;
					TvSubtitle.SetPadding(0, TvSubtitle.PaddingTop, TvSubtitle.PaddingRight, TvSubtitle.PaddingBottom);
					TitleWidget.SetPadding(0, TitleWidget.PaddingTop, TitleWidget.PaddingRight, TitleWidget.PaddingBottom);
				}
				else
				{
					VBack.Visibility = ViewStates.Visible;
					// With the back view shown, the subtitle and title move 50 dp to the right to
					// leave room for it.
					TvSubtitle.SetPadding(DimensionConverter.DpToPx(50), TvSubtitle.PaddingTop, TvSubtitle.PaddingRight, TvSubtitle.PaddingBottom);
					TitleWidget.SetPadding(DimensionConverter.DpToPx(50), TitleWidget.PaddingTop, TitleWidget.PaddingRight, TitleWidget.PaddingBottom);
				}
			}
		}
	}
}
