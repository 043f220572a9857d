/*
 * Provides an abstract app toolbar that subclasses specialise per display mode, handling the
 * navigation icon, the title view, the loader and enabled or greyed styling. Attach binds it to an
 * activity as its support action bar and subscribes HandleToolBarEnabled to ToolBarEnabledChanged;
 * Dettach hides it and drops every subscriber. Assigning RaiseEnabledChanged or RaiseGreyedChanged
 * fires that event, and the handler recolours the title, icons, logo, first menu item, header
 * background and status bar from CurrentMode. Right-icon changes go through the activity's options
 * menu invalidation, so Attach must run before RightIcon or RightIconEnabled is set.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Debug = System.Diagnostics.Debug;
using View = Android.Views.View;


namespace lu.telvevel.snetmobile
{
    public abstract class SToolbar : Android.Support.V7.Widget.Toolbar
    {
        /// <summary>
        /// Display mode read by ApplyLeftButtonColorFilter and HandleToolBarEnabled to choose
        /// tints, colours and backgrounds; changing it has no visible effect until one of those
        /// runs again.
        /// </summary>
        internal DisplayMode CurrentMode;
        /// <summary>
        /// Set by Attach; RightIcon and RightIconEnabled call its InvalidateOptionsMenu, so those
        /// setters throw before Attach.
        /// </summary>
        protected BaseActivity Activity;

        protected ToolBarLeftIcon _leftActionBarIcon;
        protected ToolBarRightIcon _rightActionBarIcon;
        protected ProgressBar _toolbarProgress;
        protected TextView _titleWidget;
        /// <summary>
        /// Public field behind RightIconEnabled; writing it directly skips the options-menu
        /// invalidation the property performs.
        /// </summary>
        public bool _rightIconEnabled = false;
        /// <summary>
        /// Last IsGreyLayout value received by HandleToolBarEnabled.
        /// </summary>
        public bool IsToolBarGreyed;

        bool mIsSearchEnabled;
        public bool IsSearchEnabled
        {
            get { return mIsSearchEnabled; }
            protected set { mIsSearchEnabled = value; }
        }

        /// <summary>
        /// Keys passed to AddListener to choose which control of a subclass the listener is
        /// attached to.
        /// </summary>
        public enum PropertyListener
        {
            SearchWidget_Click,
            DetailLeftIcon_Click,
            ButtonLeft
        };

        /// <summary>
        /// Used by Xamarin.Android when wrapping an existing Java instance; like the other
        /// constructors it only calls the empty init.
        /// </summary>
        public SToolbar(IntPtr a, JniHandleOwnership b) : base(a, b)
        {
            init();
        }

        public SToolbar(Context context) : base(context)
        {
            init();
        }

        public SToolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init();
        }

        public SToolbar(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            init();
        }

        void init()
        {
        }

        /// <summary>
        /// Gets the left action bar icon.
        /// </summary>
        /// <value>The left action bar icon.</value>
        public ToolBarLeftIcon LeftIcon
        {
            get { return _leftActionBarIcon; }
            set
            {
                // Values other than Back, Close and None leave the current navigation drawable in
                // place, though the value is still stored.
                switch (value)
                {
                    case ToolBarLeftIcon.Back:
                        NavigationIcon = ContextCompat.GetDrawable(Context, Resource.Drawable.arrow_left_white);
                        break;
                    case ToolBarLeftIcon.Close:
                        NavigationIcon = ContextCompat.GetDrawable(Context, Resource.Drawable.ic_close);
                        break;
                    case ToolBarLeftIcon.None:
                        NavigationIcon = null;
                        break;
                }
                // Reapplied after every swap so the new drawable gets the tint for CurrentMode;
                // the tint does not depend on which icon was chosen.
                ApplyLeftButtonColorFilter();
                _leftActionBarIcon = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the right action bar icon is enabled.
        /// </summary>
        /// <value>Whether the right action bar icon is enabled.</value>
        public bool RightIconEnabled
        {
            get { return _rightIconEnabled; }
            set
            {
                _rightIconEnabled = value;
                // Invalidates even when the value is unchanged, so the activity rebuilds its
                // options menu on every assignment.
                Activity.InvalidateOptionsMenu();
            }
        }
        
        public ToolBarRightIcon RightIcon
        {
            get { return _rightActionBarIcon; }
            set
            {
                // Skips the menu rebuild when the icon is unchanged.
                if (value != _rightActionBarIcon)
                {
                    _rightActionBarIcon = value;
                    Activity.InvalidateOptionsMenu();
                }
            }
        }

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            // Returns an empty string rather than null when no title view exists.
            get { return TitleWidget != null ? TitleWidget.Text : ""; }
            set
            {
                if (TitleWidget != null) TitleWidget.Text = value;
            }
        }

        public void SetTitleText(ISpanned pSpanned)
        {
            // Uses a spannable buffer so the styled spans of pSpanned are kept on the title view.
            TitleWidget.SetText(pSpanned, TextView.BufferType.Spannable);
        }
        protected virtual TextView TitleWidget
        {
            get
            {
                // Looked up and styled once, then cached: single line at 18 sp, with a long title
                // cut off and ending in an ellipsis.
                if (_titleWidget == null)
                {
                    _titleWidget = FindViewById<TextView>(Resource.Id.toolbarTitle);
                    _titleWidget.SetSingleLine(true);
                    _titleWidget.SetTextSize(ComplexUnitType.Sp, 18);
                    _titleWidget.Ellipsize = TextUtils.TruncateAt.End;
                }
                return _titleWidget;
            }
        }

        /// <summary>
        /// Attach the specified activity.
        /// </summary>
        /// <param name="activity">Activity.</param>
        public virtual void Attach(BaseActivity activity)
        {
            Activity = activity;
            // Registers this view as the activity's support action bar, which the SupportActionBar
            // access below depends on.
            activity.SetSupportActionBar(this);
            _toolbarProgress = FindViewById<ProgressBar>(Resource.Id.toolbarLoader);
            Visibility = ViewStates.Visible;
            // Clears the action bar's own title so only the custom title view shows text.
            Activity.SupportActionBar.Title = "";
            // Clearing the event first drops handlers left from an earlier attach, so
            // HandleToolBarEnabled ends up subscribed exactly once.
            ToolBarEnabledChanged = null;
            ToolBarEnabledChanged += HandleToolBarEnabled;
        }

        public virtual void Dettach()
        {
            // Hidden rather than removed; a later Attach makes it visible again.
            Visibility = ViewStates.Gone;
            
            // After the unsubscribe the event is nulled too, so the Raise setters do nothing until
            // the next Attach.
            ToolBarEnabledChanged -= HandleToolBarEnabled;
            ToolBarEnabledChanged = null;
		}

        /// <summary>
        /// Sets the progress.
        /// @see SToolbar._toolbarProgress.
        /// </summary>
        /// <param name="isLoading">If set to <c>true</c> is loading.</param>
        public virtual void SetProgress(bool isLoading)
        {
            // No-op before Attach, which is where the loader view is found.
            if (_toolbarProgress == null)
                return;
            
            _toolbarProgress.Visibility = isLoading ? ViewStates.Visible : ViewStates.Gone;
            _toolbarProgress.Indeterminate = isLoading;
        }

        /// <summary>
        /// The icon is ignored unless a subclass overrides this overload; the call goes to the
        /// abstract form with centered left at true.
        /// </summary>
        internal virtual void SetTitle(DisplayMode mode, string title, Drawable pIcon)
        {
            SetTitle(mode, title);
        }

        internal abstract void SetTitle(DisplayMode mode, string title, bool centered = true);
        internal abstract void SetSubtitle(string subtitle);
        internal abstract bool IsCompatibleWith(DisplayMode mode);

        public abstract bool AddListener(PropertyListener propertyName, View.IOnClickListener listener);

        public void ApplyLeftButtonColorFilter()
        {
            // The filter is cleared first so modes outside the switch end with an untinted icon
            // rather than a stale tint.
            if(NavigationIcon == null) { }
            else
            {
                NavigationIcon.ClearColorFilter();
            }
            // Unknown, Pending and Completed tint the icon white with SrcIn, which keeps its shape
            // and replaces its colours.
            switch (CurrentMode)
            {
                
                case DisplayMode.Unknown:
                case DisplayMode.Pending:
                case DisplayMode.Completed:
                    NavigationIcon?.SetColorFilter(new Color(ContextCompat.GetColor(Context, Resource.Color.white)), PorterDuff.Mode.SrcIn);
                    break;
            }          
        }

		/// <summary>
		/// Reacts to ToolBarEnabledChanged by reskinning the toolbar: colours come from UiCounters
		/// for CurrentMode plus the enabled and grey flags, and the current activity's header and
		/// status bar are restyled along with it.
		/// </summary>
		internal virtual void HandleToolBarEnabled(object sender, ToolbarEnabledEventArgs e)
		{
			TextView widget = null;

			//left action click listener
            IsToolBarGreyed = e.IsGreyLayout;

			// While disabled, a tap anywhere on the toolbar runs LeftIconClick; the
			// HasOnClickListeners check avoids adding it again when a click listener is already
			// set.
			if (!e.IsEnabled && !HasOnClickListeners)
			{
				Click += LeftIconClick;
			}

            // With a feedback message open the tap handler is always removed, even while disabled, so
            // the panel cannot be closed from the toolbar.
            if (e.IsEnabled && HasOnClickListeners || smobile.ActivityRouter.IsFeedbackOpen)
			{
				Click -= LeftIconClick;
			}

			// One colour resource serves both the title text and, when disabled, the navigation
			// icon tint.
			int color = UiCounters.GetTitleColorOfToolbar(CurrentMode, e.IsEnabled, e.IsGreyLayout);

			TitleWidget.SetTextColor(new Color(ContextCompat.GetColor(Context, color)));

            if (NavigationIcon != null)
            {
                // Disabled icons take the title colour; enabled ones go back to the default tint
                // for the mode.
                if (!e.IsEnabled)
                {
                    NavigationIcon.SetColorFilter(new Color(ContextCompat.GetColor(Context, color)), PorterDuff.Mode.SrcIn);
                }
                else
                {
                    ApplyLeftButtonColorFilter();
                }
            }

            if (Logo != null)
            {
                if (!e.IsEnabled)
                {
                    // Only while a feedback message is open is the disabled logo darkened; otherwise it stays
                    // unfiltered.
                    if (smobile.ActivityRouter.IsFeedbackOpen) 
                    {
                        Logo.SetColorFilter(new Color(ContextCompat.GetColor(Context, Resource.Color.main_color_medium_gray)), PorterDuff.Mode.Multiply);
                    }
                    else
                    {
                        Logo.ClearColorFilter();
                    }
                }
                else
                {
                    Logo.ClearColorFilter();
                }
            }

			// Falls back to the main activity when the router has nothing to peek; the result only
			// gates the menu update below.
			var activity = smobile.ActivityRouter.Peek();

            if (activity == null)
            {
                activity = smobile.ActivityRouter.GetMainVC();
            }
			// Only the first menu item is touched, and it is hidden while disabled.
			if (Menu != null && Menu.Size() > 0 && Menu.GetItem(0) != null && activity != null)
			{
				Menu.GetItem(0).SetVisible(e.IsEnabled);

				widget = (TextView)Menu.GetItem(0).ActionView;

				if (widget != null)
				{
					// Its action view shows only when enabled and its text is non-empty; enabled
					// with empty text still gives Gone.
					widget.Visibility = !e.IsEnabled || widget.Text == string.Empty ? ViewStates.Gone : ViewStates.Visible;
				}
			}
		    // The background goes on the current activity's header view through
		    // SetToolbarBackground, not on this view; the status bar colour depends only on
		    // CurrentMode.
		    SetToolbarBackground(UiCounters.GetBackgroundResourceOfToolbar(CurrentMode, e.IsEnabled, e.IsGreyLayout));
            smobile.CurrentActivity.SetStatusBarColor(AndroidPlatform.ToFramework(new Color(ContextCompat.GetColor(Context, UiCounters.GetStatusColorOfState(CurrentMode)))));
			// Keeps the title view transparent so the header background set above shows through.
			if (TitleWidget != null)
				TitleWidget.SetBackgroundResource(Android.Resource.Color.Transparent);
		}

		/// <summary>
		/// Raised only through RaiseEnabledChanged and RaiseGreyedChanged; Attach and Dettach reset
		/// its subscribers.
		/// </summary>
		internal event EventHandler<ToolbarEnabledEventArgs> ToolBarEnabledChanged;

		/// <summary>
		/// Write-only trigger: assigning true or false fires ToolBarEnabledChanged with that
		/// IsEnabled and IsGreyLayout left false.
		/// </summary>
		internal bool RaiseEnabledChanged
		{
			set
			{
				// Copied to a local before the null test so an unsubscribe in between cannot null
				// the delegate that is then invoked.
				EventHandler<ToolbarEnabledEventArgs> eventHandler = this.ToolBarEnabledChanged;
				if (eventHandler == null)
				{
					return;
				}
				eventHandler(this, new ToolbarEnabledEventArgs { IsEnabled = value });
			}
		}

		/// <summary>
		/// Assigning true fires IsEnabled false with IsGreyLayout true; assigning false fires
		/// IsEnabled true with IsGreyLayout false, the same arguments as RaiseEnabledChanged =
		/// true.
		/// </summary>
		internal bool RaiseGreyedChanged
		{
			set
			{
				EventHandler<ToolbarEnabledEventArgs> eventHandler = this.ToolBarEnabledChanged;
				if (eventHandler == null)
				{
					return;
				}
				eventHandler(this, new ToolbarEnabledEventArgs { IsEnabled = !value, IsGreyLayout = value });
			}
		}

		bool IsRotatorLocked()
		{
			// Without a rotator, or while a feedback message is open, it counts as unlocked.
			if (smobile.ActivityRouter.GetRotator() == null || smobile.ActivityRouter.IsFeedbackOpen)
			{
				return false;
			}
			return core2.smobile.Navigator.GetRotator().IsLocked;
		}

		/// <summary>
		/// Attached as the toolbar's Click handler by HandleToolBarEnabled while disabled; closes
		/// the rotator unless it is locked.
		/// </summary>
		void LeftIconClick(object sender, EventArgs e) {
			if (!IsRotatorLocked()){
				smobile.ActivityRouter.GetRotator().Close();
			}
		}

		/// <summary>
		/// Catchs the event.
		/// </summary>
		/// <param name="ev">Ev.</param>
		public virtual void CatchEvent(core2.Event ev)
        {
            // Any other event type is ignored.
            if(ev is ToolbarToggleEvent)
            {
                var castedEvent = ev as ToolbarToggleEvent;

                // On open the right icon is saved and hidden; on close it is restored, unless a
                // feedback message is open, when both icons stay as they are.
                if (castedEvent.TitleVisible)
                {
                    LeftIcon = castedEvent.QueryShadows ? ToolBarLeftIcon.Back : ToolBarLeftIcon.None;
                    previousRightActionBarIcon = RightIcon;
                    RightIcon = ToolBarRightIcon.None;
                }
                else if (!smobile.ActivityRouter.IsFeedbackOpen)
                {
                    LeftIcon = ToolBarLeftIcon.Back;
                    RightIcon = previousRightActionBarIcon;
                }
            }
        }

        /// <summary>
        /// Right icon saved when the title opens and restored on the next close.
        /// </summary>
        protected ToolBarRightIcon previousRightActionBarIcon;

        /// <summary>
        /// Targets the header view group found through smobile.CurrentActivity, so it styles
        /// whichever activity is current rather than the attached Activity.
        /// </summary>
        public void SetToolbarBackground(int ressourceId)
        {
            smobile.CurrentActivity.FindViewById<ViewGroup>(Resource.Id.header).SetBackgroundResource(ressourceId);
        }
	}

    public static class ToolBarRightIconExtension
    {
        /// <summary>
        /// Maps a right icon to its drawable resource id; None and any other unmapped value give 0,
        /// which Android treats as no resource.
        /// </summary>
        public static int GetDrawable(this ToolBarRightIcon pIcon)
        {
            switch (pIcon)
            {
                case ToolBarRightIcon.Dots:
                    return Resource.Drawable.ic_more;
                case ToolBarRightIcon.Edit: 
                    return Resource.Drawable.ic_edit;
                case ToolBarRightIcon.Send:
                    return Resource.Drawable.ic_send;
                case ToolBarRightIcon.SendIncative:
                    return Resource.Drawable.ic_Send_inactive;
                case ToolBarRightIcon.Settings:
                    return Resource.Drawable.ic_settings;
            }
            return 0;
        }
    }
}
