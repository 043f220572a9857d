/*
 * Extends SToolbar with a title and icon, a news center indicator made of a Lottie animation and a
 * count badge, a profile photo, and a search field. Child views are looked up by resource id on
 * first use and cached in fields. SetTitle sets the logo, left icon, colours and background for a
 * DisplayMode and switches search on or off. EnableSearch binds a searchable listener's handlers
 * to the search field and calls ToggleSearch; DisableSearch unbinds them, and RestoreTitle brings
 * the title back. Whether the indicator and photo show also depends on router state: the main
 * screen, the rotator, and the top presenter.
 */
using System;

using System.Timers;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;


using Android.Support.V4.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Com.Airbnb.Lottie;
using Android.Animation;

using Java.Lang;
using Exception = System.Exception;


namespace lu.telvevel.snetmobile
{
    public class SToolbarNormal : SToolbar, View.IOnClickListener
    {
        /// <summary>
        /// Each view field caches the result of its property's FindViewById and stays null until
        /// first access, or while the layout has no view with that id.
        /// </summary>
        private EditText searchEditText;
        private ifsmSearchable searchListener;
        private ImageView icon;
        private View newsCenterContainer;
        private LottieAnimationView newsCenterAnimation;
        private TextView newsCenterBadge;
        private ImageView photoProfile;
        public SToolbarNormal(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
            Initialize();
        }

        public SToolbarNormal(Context context) : base(context)
        {
            Initialize();
        }

        public SToolbarNormal(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public SToolbarNormal(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        /// <summary>
        /// The body is empty, so no child view is resolved at construction; the properties below
        /// resolve them on first use.
        /// </summary>
        private void Initialize()
        {
            
        }
        public string Title
        {
            get
            {
                // Returns an empty string, not null, when there is no title widget; the setter
                // then does nothing.
                return TitleWidget == null ? "" : TitleWidget.Text;
            }
            set
            {
                if (TitleWidget != null)
                {
                    TitleWidget.Text = value;
                }
            }
        }
        public ImageView Icon
        {
            get
            {
                return this.icon ?? (this.icon = this.FindViewById<ImageView>(Resource.Id.toolbar_icon));
            }
        }
        protected TextView NewsCenterBadge
        {
            get
            {
                // This lookup also fills newsCenterAnimation, so code that uses that field must
                // read NewsCenterBadge first, as EnableNotifCenterIndicator does on both of its
                // paths.
                if (this.newsCenterBadge == null)
                {
                    this.newsCenterBadge = this.FindViewById<TextView>(Resource.Id.news_center_badge);
                    this.newsCenterAnimation = this.FindViewById<LottieAnimationView>(Resource.Id.news_center_animation);
                }
                return this.newsCenterBadge;
            }
        }
        protected View NewsCenterContainer
        {
            get
            {
                var value = newsCenterContainer;
                if (value == null)
                {
                    // The click listener is attached only once, when the container is first found,
                    // so OnClick receives container clicks; if the container is not found, the
                    // lookup is retried on the next access.
                    newsCenterContainer = value = FindViewById(Resource.Id.news_center_container);
                    if (value != null)
                    {
                        value.SetOnClickListener(this);
                    }
                }
                return newsCenterContainer;
            }
        }
        public EditText SearchWidget
        {
            get
            {
                return this.searchEditText ?? (this.searchEditText = this.FindViewById<EditText>(Resource.Id.toolbar_search));
            }
        }
        public ImageView PhotoProfile
        {
            get
            {
                return this.photoProfile ?? (this.photoProfile = this.FindViewById<ImageView>(Resource.Id.photo_profile));
            }
        }
        public void SetOnMySpaceAction(System.Action pAction)
        {
            // A click hides the photo and then runs the action; with a null action it only hides
            // the photo.
            if (PhotoProfile != null)
                PhotoProfile.SetOnClickListener(new OnClickListener(delegate ()
                {
                    PhotoProfile.Visibility = ViewStates.Gone;
                    pAction?.Invoke();
                }));
        }
        public override void SetProgress(bool isLoading)
        {
            // DisableNotifCenterIndicator hides the indicator only while the rotator is open, but
            // the profile photo is always hidden here.
            base.SetProgress(isLoading);
            DisableNotifCenterIndicator();
            DisableMySpace();
        }
        internal override void SetTitle(DisplayMode mode, string title, Android.Graphics.Drawables.Drawable pIcon)
        {
            // The three-argument SetTitle clears and hides the icon, so the drawable must be set
            // and shown after it.
            SetTitle(mode, title, true);
            Icon.SetImageDrawable(pIcon);
            Icon.Visibility = ViewStates.Visible;
        }

        internal override void SetTitle(DisplayMode mode, string title, bool centered = true)
        {
            Android.Support.V7.App.ActionBar actionBar = Activity.SupportActionBar;
            // Clears the action bar's own title so that only TitleWidget shows text.
            actionBar.Title = "";
            Title = title;
            if (Icon != null)
            {
                Icon.SetImageDrawable(null);
                Icon.Visibility = ViewStates.Gone;
            }

            // Plain shows the logo with no left icon; each other listed mode gets a transparent
            // logo and a back icon, and tries to hide the indicator and photo. A mode that is not
            // listed keeps its logo and left icon.
            switch (mode)
            {
                case DisplayMode.Plain:
                    SetLogo(Resource.Drawable.toolbar_logo);
                    LeftIcon = ToolBarLeftIcon.None;
                    break;
                case DisplayMode.Home:
                case DisplayMode.Detail:
                case DisplayMode.Profile:
                case DisplayMode.Search:
                case DisplayMode.Hidden2:
                case DisplayMode.Modal:
                {
                    Logo = ContextCompat.GetDrawable(Context, Android.Resource.Color.Transparent);
                    LeftIcon = ToolBarLeftIcon.Back;
                    DisableNotifCenterIndicator();
                    DisableMySpace();
                    break;
                }
            }

            if (mode == DisplayMode.Search)
            {
                // This only changes views and the keyboard; the text handlers are bound by
                // EnableSearch.
                ToggleSearch(true);
            }

            // CurrentMode still holds the previous mode here. For example, going from Search to
            // Detail hides the field and calls RestoreTitle at once rather than delayed, so the
            // title is back before the colours below are applied.
            if (CurrentMode == DisplayMode.Search && mode != DisplayMode.Search)
            {
                SearchWidget.Visibility = ViewStates.Gone;
                ToggleSearch(false, false);
            }

            TextAlignment = centered ? TextAlignment.Center : TextAlignment.ViewStart;
            SetBackgroundResource(UiCounters.GetBackgroundResourceOfToolbar(mode, true, IsToolBarGreyed));
            TitleWidget.SetBackgroundResource(Android.Resource.Color.Transparent);
            TitleWidget.SetTextColor(new Color(
                ContextCompat.GetColor(Context, UiCounters.GetTitleColorOfToolbar(mode, true, IsToolBarGreyed))));
            // Set last so that it overrides the mode written by ToggleSearch or RestoreTitle.
            CurrentMode = mode;
        }

        public void EnableNotifCenterIndicator(int pCount)
        {
            // Off the main screen, or without a container, nothing changes, not even a hide.
            if (!smobile.ActivityRouter.IsOnMainScreen || this.NewsCenterContainer == null)
            {
                return;
            }

            this.NewsCenterContainer.Visibility = ViewStates.Visible;
            // A zero count hides and clears the badge and rewinds the animation to its start,
            // paused.
            if (pCount == 0)
            {
                NewsCenterBadge.Text = string.Empty;
                NewsCenterBadge.Visibility = ViewStates.Gone;
                newsCenterAnimation.Progress = 0f;
                newsCenterAnimation.PauseAnimation();
                return;
            }

            // The badge gets its text now but stays hidden; the animator listener below shows it.
            NewsCenterBadge.Visibility = ViewStates.Gone;
            NewsCenterBadge.Text = pCount.ToString();

            void Work()
            {
                // Picks the last frame by the count's number of digits: 7 gives 78, 42 gives 80,
                // 150 gives 85.
                if (pCount < 10)
                    this.newsCenterAnimation.SetMaxFrame(78);
                else if (pCount < 100)
                    this.newsCenterAnimation.SetMaxFrame(80);
                else
                    this.newsCenterAnimation.SetMaxFrame(85);
                this.newsCenterAnimation.PlayAnimation();
            }

            newsCenterAnimation.AddAnimatorListener(new AnimationListener(delegate ()
            {
                NewsCenterBadge.Visibility = ViewStates.Visible;
                // Vibration happens only when the storage says it is due, and its time is recorded
                // right after it.
                if (pCount > 0 && core2.smobile.configStore.IsVibrationDue())
                {
                    Vibrator vibrator = (Vibrator)Activity.GetSystemService(StringTable.GetString(130372));
                    // VibrationEffect exists only from Android O; older versions use the 150 ms
                    // Vibrate(long) overload.
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
                        vibrator.Vibrate(VibrationEffect.CreateOneShot(150, VibrationEffect.DefaultAmplitude));
                    else
                        vibrator.Vibrate(150);
                    core2.smobile.configStore.RecordVibrationTimestamp();
                }
            }));
            // Posted to the container's queue, so the animation starts on the UI thread after the
            // current pass.
            NewsCenterContainer.Post(Work);
        }

        public void EnableMySpace()
        {
            if (PhotoProfile != null)
                PhotoProfile.Visibility = ViewStates.Visible;
        }

        public void DisableMySpace()
        {
            if (PhotoProfile != null)
                PhotoProfile.Visibility = ViewStates.Gone;
        }

        public void DisableNotifCenterIndicator()
        {
            // The indicator is hidden only while the router reports the rotator open; otherwise
            // this call leaves it as it is.
            if (smobile.ActivityRouter.IsRotatorOpen)
            {
                if (this.NewsCenterContainer != null)
                {
                    NewsCenterContainer.Visibility = ViewStates.Gone;
                    NewsCenterBadge.Visibility = ViewStates.Gone;
                    NewsCenterBadge.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Subtitles are ignored by this toolbar.
        /// </summary>
        internal override void SetSubtitle(string subtitle) { }
        internal override bool IsCompatibleWith(DisplayMode mode)
        {
            // False only for Hidden2 and Modal, although SetTitle still has a branch for both.
            return mode != DisplayMode.Hidden2 && !(mode == DisplayMode.Modal);
        }
        private void ToggleSearch(bool enable, bool delayed = true)
        {
            // A call that matches the current state does nothing, so the keyboard is not shown
            // again and no second restore is scheduled.
            if (this.IsSearchEnabled == enable)
            {
                return;
            }

            if (enable)
            {
                this.SearchWidget.Visibility = ViewStates.Visible;
                this.SearchWidget.Enabled = true;
                this.Icon.Visibility = ViewStates.Gone;
                smobile.PlatformService.ShowKeyboard(this.SearchWidget, this.Activity);
                this.TitleWidget.Visibility = ViewStates.Gone;
                this.CurrentMode = DisplayMode.Search;
            }
            else
            {
                smobile.PlatformService.HideKeyboard(this.SearchWidget, this.Activity);
                if (delayed)
                {
                    // SetTitle passes delayed as false so the title comes back before it applies
                    // the new mode; other callers wait for DelayedExecution.
                    core2.smobile.ApiUrls.DelayedExecution(50d, new System.Action(this.RestoreTitle));
                }
                else
                {
                    this.RestoreTitle();
                }
            }

            // Updated after the views in both branches, and read by EnableSearch and DisableSearch
            // as the search state.
            this.IsSearchEnabled = enable;
        }
        public void ToogleNotifIndicator(bool pEnable)
        {
            if (this.NewsCenterContainer == null)
            {
                return;
            }

            // When the router has no presenter on top, the main screen is used instead; the indicator changes
            // only when neither gives a presenter.
            IViewPresenter peek = smobile.ActivityRouter.Peek();
            if (peek == null)
            {
                peek = smobile.ActivityRouter.GetMainVC();
            }

            if (peek != null)
            {
                return;
            }
            NewsCenterContainer.Visibility = (pEnable ? ViewStates.Visible : ViewStates.Gone);
        }

        public void TogglePhotoProfile(bool pEnable)
        {
            if (PhotoProfile == null)
            {
                return;
            }

            // Same rule as ToogleNotifIndicator: the photo changes only when both Peek and
            // GetMainVC return null.
            IViewPresenter peek = smobile.ActivityRouter.Peek();
            if (peek == null)
            {
                peek = smobile.ActivityRouter.GetMainVC();
            }

            if (peek != null)
            {
                return;
            }
            PhotoProfile.Visibility = (pEnable ? ViewStates.Visible : ViewStates.Gone);
        }
        public bool EnableSearch(ifsmSearchable listener)
        {
            // While search is already on, the current listener is kept and false is returned.
            if (this.IsSearchEnabled)
            {
                return false;
            }

            // The listener must not be null; it is dereferenced right after ToggleSearch.
            this.searchListener = listener;

            bool enable = true;
            bool delayed = true;
            this.ToggleSearch(enable, delayed);
            SearchWidget.Hint = this.searchListener.GetDefaultText();
            // One binder is reused per EditText; clearing the before/after handlers leaves only
            // text change, editor action and click routed to this listener, replacing any earlier
            // ones.
            TextViewListenerBinder binder = TextViewListenerBinder.GetOrAttach(this.SearchWidget);
            binder.afterTextChanged = null;
            binder.beforeTextChanged = null;
            binder.textChanged = new System.Action<object,
                TextChangedEventArgs>(this.searchListener.AutoFilter);
            binder.editorActionHandler = new System.Action<object, TextView.EditorActionEventArgs>(this.searchListener.ManualFilter);
            binder.clickHandler = new System.Action<object,
                System.EventArgs>(this.searchListener.OnSearchFieldClicked);
            // Switched to the close icon here; DisableSearch puts the search icon back.
            this.searchListener.GetSearchItem()
                .SetIcon(Resource.Drawable.ic_search_close);
            this.searchListener.EnterSearch();
            
            return true;
        }
        public bool DisableSearch()
        {
            if (this.SearchWidget != null)
            {
                // Detaching runs before the state check, so handlers are removed even when this
                // returns false.
                TextViewListenerBinder.Detach(this.SearchWidget);
            }

            if (!this.IsSearchEnabled || this.searchListener == null)
            {
                return false;
            }

            // Uses the delayed restore, unlike the switch from search in SetTitle.
            this.ToggleSearch(false);
            this.searchListener.GetSearchItem().SetIcon(Resource.Drawable.ic_search);
            this.searchListener.ExitSearch();
            this.searchListener = null;

            // If the top presenter is a TransactionHistoryFragment, its primary label is hidden
            // after search ends.
            TransactionHistoryFragment history = smobile.ActivityRouter.Peek() as TransactionHistoryFragment;
            if (history != null)
            {
                history.HidePrimaryLabel();
            }

            return true;
        }
        internal override void HandleToolBarEnabled(object sender, ToolbarEnabledEventArgs e)
        {
            base.HandleToolBarEnabled(sender, e);

            IViewPresenter peek = smobile.ActivityRouter.Peek();
            if (peek == null)
            {
                peek = smobile.ActivityRouter.GetMainVC();
            }

            // The notification indicator is always toggled with e.IsEnabled, while the profile photo
            // follows it only when no presenter is found; otherwise it is hidden.
            ToogleNotifIndicator(e.IsEnabled);
            if (peek == null)
            {
                TogglePhotoProfile(e.IsEnabled);
                return;
            }
            if (PhotoProfile == null)
            {
                return;
            }

            // With a presenter found, the photo is hidden whatever e.IsEnabled says.
            PhotoProfile.Visibility = ViewStates.Gone;
        }
        public override bool AddListener(SToolbar.PropertyListener propertyName,
            View.IOnClickListener listener)
        {
            // Nothing is registered; callers always get false.
            return false;
        }

        public void OnClick(View v)
        {
            if (v == NewsCenterContainer)
            {
                // Only container clicks are handled; they open the news center through
                // GdprRedirectController.
                new GdprRedirectController(new NewsCenterView()).InvokeNavigation(false);
            }
        }

        private void RestoreTitle()
        {
            TitleWidget.Visibility = ViewStates.Visible;
            SearchWidget.Visibility = ViewStates.Gone;
            // The icon comes back only if it still has a drawable, which the drawable overload of
            // SetTitle leaves in place.
            if (Icon.Drawable != null)
            {
                Icon.Visibility = ViewStates.Visible;
            }

            SearchWidget.Enabled = false;
            SearchWidget.Text = "";
            // Detail when the top presenter is an IPfmView, otherwise Profile; SetTitle overwrites
            // this when it runs the restore.
            CurrentMode = (smobile.ActivityRouter.Peek() is IPfmView ? DisplayMode.Detail : DisplayMode.Profile);
        }
    }
}
