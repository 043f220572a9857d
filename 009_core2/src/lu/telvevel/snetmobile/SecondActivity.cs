/*
 * Hosts pushed sub-screens in a secondary Android activity: a fragment container, plus a header
 * that can be attached, detached, shown or hidden. OnCreate registers the activity with
 * smobile.ActivityRouter through PushSubActivity, and Finish undoes this with PopSubActivity. The
 * back button first goes to the top fragment, then pops the navigator and rewinds a sequential
 * timeline header. The activity finishes once no fragment is left. Every header change resets the
 * container's top margin: the header's height when the header is shown, zero when it is hidden.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Activity = Android.App.Activity;

namespace lu.telvevel.snetmobile
{
    [Activity(Label = "SecondActivity", WindowSoftInputMode = Android.Views.SoftInput.StateAlwaysHidden, ExcludeFromRecents = true, Theme = "@style/AppTheme.Light", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SecondActivity : BaseActivity
    {
        public bool animateFinish = true;
        private FrameLayout _mainContent;
        private FrameLayout fragmentContainer;
        protected ViewGroup Root { get; private set; }
        internal SHeader header;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Passes null instead of savedInstanceState, so the base class is given no saved state
            // to restore.
            base.OnCreate(null);

            // Without a root activity, this closes at once. It calls base.Finish rather than the
            // override, so it never pops a router entry it did not push.
            if (smobile.RootActivity == null)
            {
                PreFinish();
                base.Finish();
                return;
            }

            // Paired with PopSubActivity in Finish.
            smobile.ActivityRouter.PushSubActivity();

            Root = (ViewGroup)LayoutInflater.Inflate(Resource.Layout.second_activity_layout, null, false);
            _mainContent = Root.FindViewById<FrameLayout>(Resource.Id.main_content);
            fragmentContainer = Root.FindViewById<FrameLayout>(Resource.Id.FragmentContainer1);

            // Creating the header does not add it to the layout; AttachHeader does that.
            header = new SHeader(this, LayoutInflater);
            SetContentView(Root);
            SetBackArrow(DisplayMode.Pending, "");
            ToolBar.LeftIcon = ToolBarLeftIcon.Back;
            smobile.CurrentActivity.SetNavigationColor(AndroidPlatform.MixWithAccent(Android.Graphics.Color.White));
        }

        /// <summary>
        /// Uses the content view, or the decor view if there is none, for the window token. Any
        /// exception is swallowed so that Finish always goes on.
        /// </summary>
        private void hideSoftKeyboard()
        {
            try
            {
                var activity = FindViewById(Android.Resource.Id.Content);
                if (activity == null) activity = this.Window.DecorView;
                if (activity == null) return;

                var imm = (Android.Views.InputMethods.InputMethodManager)activity.Context.GetSystemService(Context.InputMethodService);
                if (imm != null)
                    imm.HideSoftInputFromWindow(activity.WindowToken, 0);
            }
            catch (Exception) { }
        }

        public override void Finish()
        {
            // The keyboard is hidden before finishing, while the window token is still valid.
            hideSoftKeyboard();
            PreFinish();

            if (smobile.ActivityRouter.HasSubActivity)
                smobile.ActivityRouter.PopSubActivity();

            base.Finish();
            // Resumes whatever smobile reports as the current activity, but only if it is neither
            // finishing nor destroyed.
            if (!smobile.CurrentActivity.IsFinishing && !smobile.CurrentActivity.IsDestroyed)
                smobile.CurrentActivity.PostResume();

            if (animateFinish)
                OverridePendingTransition(Resource.Animation.push_in_left, Resource.Animation.push_out_left);
        }

        /// <summary>
        /// A null screen is never intercepted.
        /// </summary>
        internal override bool ShouldInterceptBack(ScreenBase vc) => vc?.IsBlocked ?? false;

        public override void OnBackPressed()
        {
            // A ScreenFragment on top handles back by itself. Back stops here even when
            // CloseCallback is null.
            if (smobile.ActivityRouter.GetTopFragment() is ScreenFragment hms)
            {
                if (hms.CloseCallback != null)
                    hms.CloseCallback();
                return;
            }

            var cfrag = smobile.ActivityRouter.GetTopFragment() as ScreenBase;
            if (cfrag != null)
            {
                if (ShouldInterceptBack(cfrag))
                    return;
                if (cfrag.BackButtonWasPressed())
                    return;
            }

            if (!IsFinishing)
                core2.smobile.Navigator.Pop(false);

            // Peeks after the pop, so this is the step now on top. cfrag is still the fragment
            // that was popped. The header steps back unless cfrag was a non-sequential timeline
            // step. For example, popping a sequential step back onto a sequential step calls
            // PrevStep.
            var timelineStep = smobile.ActivityRouter.Peek() as ITimelineStep;
            if (timelineStep != null && timelineStep.IsSequential)
            {
                var coreTL = header as STimeline;
                if (coreTL != null)
                {
                    if (cfrag is ITimelineStep)
                    {
                        if (((ITimelineStep)cfrag).IsSequential)
                            coreTL.PrevStep(timelineStep);
                    }
                    else
                        coreTL.PrevStep(timelineStep);
                }
            }

            // Once the last fragment is gone, the activity closes itself.
            if (smobile.ActivityRouter.GetTopFragment() == null && !IsFinishing)
                Finish();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Gives the container full size with no top margin, so it fills the space the header left.
        /// </summary>
        protected override void ResizeFragContainer()
        {
            if (fragmentContainer != null)
            {
                var layoutParams = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent);
                fragmentContainer.LayoutParameters = layoutParams;
            }
        }

        public override void AttachHeader()
        {
            // Checking IsAttached first keeps the header view from being added twice.
            if (header.IsAttached) return;

            var lp = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent);
            // The top margin pushes the fragments below the header, which sits in the same
            // FrameLayout.
            lp.TopMargin = header.Height;
            fragmentContainer.LayoutParameters = lp;

            _mainContent.AddView(header.HeaderView);
        }

        public override void DettachHeader()
        {
            var lp = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent);
            fragmentContainer.LayoutParameters = lp;
            _mainContent.RemoveView(header.HeaderView);
            // Repeats the full-size reset done just above.
            ResizeFragContainer();
        }

        public override void HideHeader()
        {
            // Gone frees the header's space, so the container loses its margin.
            header.HeaderView.Visibility = Android.Views.ViewStates.Gone;
            ResizeFragContainer();
        }

        public override void ShowHeader()
        {
            header.HeaderView.Visibility = Android.Views.ViewStates.Visible;
            // Brings back the header-height margin that HideHeader removed.
            if (fragmentContainer != null)
            {
                var lp = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent);
                lp.TopMargin = header.Height;
                fragmentContainer.LayoutParameters = lp;
            }
        }
    }
}
