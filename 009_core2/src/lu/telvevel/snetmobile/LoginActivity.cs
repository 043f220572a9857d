using System;

using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    [Activity(LaunchMode = LaunchMode.SingleTask,
        WindowSoftInputMode = SoftInput.AdjustPan | SoftInput.StateHidden,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
        Theme = "@style/AppTheme.Dialog")]
    [IntentFilter(new[] { Android.Content.Intent.ActionView },
        Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
        DataScheme = "snetmobile",
        DataHosts = new[] { "x-success", "x-cancel", "x-error" })]
    public class LoginActivity : SecondActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The theme must be set before base.OnCreate inflates the views, or it has no effect.
            if (core2.smobile.AppSettings != null && core2.smobile.AppSettings.ReconnectEnable) {
                SetTheme(Resource.Style.AppTheme_LoginView);
            }
            base.OnCreate(savedInstanceState);

            // Padding and top gravity are applied after base.OnCreate, since Root and the window
            // attributes are only usable from then on.
            if (core2.smobile.AppSettings != null && core2.smobile.AppSettings.InBetweenSessionIsActive) {
                Root.SetPadding(DimensionConverter.DpToPx(10), DimensionConverter.DpToPx(15), DimensionConverter.DpToPx(10), DimensionConverter.DpToPx(10));
                Window.Attributes.Gravity = GravityFlags.Top;
            }
        }

        // Left empty so the dialog ignores rotation handling from the base class.
        protected override void HandleScreenRotation()
        {
        }

        protected override void OnNewIntent(Android.Content.Intent intent)
        {
            base.OnNewIntent(intent);
            // Replace the stored intent so later reads of Intent see the new deep link, not the
            // one that first started this single-task activity.
            Intent = intent;
            if (GlobalActivity != null) {
                GlobalActivity.OnIntent(intent);
            } else {
                // Without an app there is nothing to hand the callback to, so the dialog closes.
                Finish();
            }
        }
    }

    [Activity(LaunchMode = LaunchMode.SingleTask, Theme = "@style/Theme.FromSplash",
        WindowSoftInputMode = SoftInput.AdjustPan | SoftInput.StateHidden,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    [IntentFilter(new[] { Android.Content.Intent.ActionView },
        Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
        DataScheme = "snetmobile",
        DataHosts = new[] { "speedinvest", "luxfunds", "digicash", "personalLoan", "openbank-auth", "productStore", "onboarding", "payconiq" })]
    [IntentFilter(new[] { Android.Content.Intent.ActionSend },
        Categories = new[] { Android.Content.Intent.CategoryDefault },
        DataMimeType = "image/*",
        Label = "@string/share_image")]
    [IntentFilter(new[] { Android.Content.Intent.ActionSend },
        Categories = new[] { Android.Content.Intent.CategoryDefault },
        DataMimeType = "application/pdf",
        Label = "@string/share_pdf")]
    [IntentFilter(new[] { Android.Content.Intent.ActionSendMultiple },
        Categories = new[] { Android.Content.Intent.CategoryDefault },
        DataMimeType = "image/*",
        Label = "@string/share_image")]
    [IntentFilter(new[] { Android.Content.Intent.ActionSendMultiple },
        Categories = new[] { Android.Content.Intent.CategoryDefault },
        DataMimeType = "application/pdf",
        Label = "@string/share_pdf")]
    [IntentFilter(new[] { Android.Content.Intent.ActionView },
        Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
        DataScheme = "https",
        DataHost = "payconiq.com",
        AutoVerify = true)]
    public sealed class MainActivity : BaseActivity
    {
        bool h = true; //flag indicating what we should do on back button pressed: show a toast or do a back press

        View f; //The root view of the activity
        internal SHeader Header;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            if (GlobalActivity != null) {
                GlobalActivity.ResetNavigation();
            }
            // The saved state is deliberately dropped, so the activity always starts fresh instead
            // of restoring fragments; navigation was reset just before for the same reason.
            base.OnCreate(null);

            Header = new SHeader(this, LayoutInflater);
            SetContentView(Resource.Layout.activity_main);
            // Called with an unknown display mode and an empty message before the root view is
            // looked up.
            SetBackArrow(DisplayMode.Unknown, "");
            f = FindViewById(Resource.Id.Root);
            f.LayoutChange += OnWindowSizeCalculated;
            Window.DecorView.SetBackgroundColor(Color.White);
            SetNavigationColor(AndroidPlatform.GetNavigationColor(Color.White));

            // Only intents carrying an action are forwarded, so a plain launch without one is not
            // handed to the app.
            if (GlobalActivity != null && Intent != null && Intent.Action != null) {
                GlobalActivity.OnIntent(Intent);
            }
        }

        protected override void OnNewIntent(Android.Content.Intent intent)
        {
            base.OnNewIntent(intent);
            Intent = intent;
            if (GlobalActivity != null) {
                GlobalActivity.OnIntent(intent);
            }
        }

        /// <summary>
        /// Gives a new router its parts on this screen: the layer over the screens that holds the
        /// menu, the tab bar under the screens, and the panel of the menu's presenter.
        /// </summary>
        internal void AttachRouter(AppRouter router)
        {
            router.ActivityHost = new MapOverlay(this) { Visibility = ViewStates.Gone };
            router.ActivityHost.Navigator = new Rotator(router.ActivityHost);
            FindViewById<ViewGroup>(Android.Resource.Id.Content).AddView(router.ActivityHost);
            router.Session2 = new TabBarLayout(this);
            ((ViewGroup)f).AddView(router.Session2);
            router.Coordinator = (PanelFragment)new NonFocusableFragment().GetVC();
        }

        /// <summary>
        /// We know that these are the dimension of the drawing area, that's why resizing a layout needs to happen here
        /// </summary>
        public void OnWindowSizeCalculated(object sender, View.LayoutChangeEventArgs e)
        {
            // This handler runs on every layout change until it unsubscribes below; while
            // navigation already exists, or while a requested orientation is still pending, it
            // returns early and stays subscribed for the next layout pass.
            if ((GlobalActivity != null && core2.smobile.Navigator != null) || HasRequestedOrientation()) {
                return;
            }

            // The measured root height is only final at this point, which is why it is cached here
            // and not in OnCreate.
            DeviceInfo.CachedDensity = f.Height;
            // Unsubscribe before creating the app so the height is captured and the app
            // constructed only once.
            f.LayoutChange -= OnWindowSizeCalculated;

            // When no app exists yet it is constructed first; the activity is then pushed when
            // the app has no navigator.
            if (GlobalActivity == null) {
                GlobalActivity = new smobile(this);
            }
            if (core2.smobile.Navigator == null) {
                GlobalActivity.PushActivity(this);
            }
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            if (GlobalActivity != null && core2.smobile.AppSettings.ReconnectEnable &&
                smobile.ActivityRouter.IsNotLoggedIn &&
                smobile.ActivityRouter.GetMainVC() is IDashboardView dashboard &&
                smobile.ActivityRouter.GetRotator() != null) {
                dashboard.RefreshNotifCenterIndicator();
            }
        }

        public override void Finish()
        {
            if (GlobalActivity != null) {
                // The lifecycle change is reported before the base finish, while app is still set;
                // app is cleared last, so later back presses and callbacks see null.
                GlobalActivity.LifecycleChange(4);
            }
            base.Finish();
            PreFinish();
            GlobalActivity = null;
        }

        public override void OnBackPressed()
        {
            // Once finishing has begun, back presses are ignored so Finish is not run twice.
            if (IsFinishing) {
                return;
            }

            // An open search takes priority: back only closes it and never navigates.
            if (ToolBar.IsSearchEnabled) {
                if (smobile.ActivityRouter.GetTopFragment() is ScreenFragment) {
                    ScreenFragment thisIsPage = smobile.ActivityRouter.GetTopFragment() as ScreenFragment;
                    if (thisIsPage != null) {
                        thisIsPage.IsClosedByBack = true;
                        System.Action closeCallback = thisIsPage.CloseCallback;
                        if (closeCallback != null) {
                            closeCallback();
                        }
                    }
                } else {
                    ((SToolbarNormal)ToolBar).DisableSearch();
                }
                return;
            }

            // With nothing to go back to, the press is swallowed and the app does not exit here.
            if (smobile.ActivityRouter.GetTopFragment() == null) {
                return;
            }

            // A feature tip closes itself through its callback instead of popping the screen.
            if (smobile.ActivityRouter.GetTopFragment() is FeatureTipView) {
                ScreenFragment tip = smobile.ActivityRouter.GetTopFragment() as ScreenFragment;
                if (tip != null) {
                    tip.IsClosedByBack = true;
                    System.Action closeCallback = tip.CloseCallback;
                    if (closeCallback != null) {
                        closeCallback();
                    }
                    return;
                }
            }

            if (smobile.ActivityRouter.IsNotLoggedIn) {
                // On the not-logged-in root screen the first back press only shows a toast and
                // clears h; the second finishes. Any later back press that reaches the pop path
                // sets h again, so the double press is needed anew.
                if (h) {
                    Toast.MakeText(this, TranslationExtensions.Translate(StringTable.GetString(126776), core2.Dict.Main), ToastLength.Short).Show();
                    h = false;
                    return;
                }
                Finish();
                return;
            }

            // An open rotator is closed first; the navigation bar comes back only if the screen on
            // top asks for one.
            if (smobile.ActivityRouter.GetRotator().IsOpen) {
                smobile.ActivityRouter.GetRotator().Close();
                ScreenBase top = core2.smobile.Navigator.Peek() as ScreenBase;
                if (top != null && top.HasNavigationBar) {
                    smobile.ActivityRouter.Session2.Visibility = ViewStates.Visible;
                }
                return;
            }

            if (smobile.ActivityRouter.GetTopFragment() is ScreenFragment) {
                System.Action closeCallback = ((ScreenFragment)(smobile.ActivityRouter.GetTopFragment())).CloseCallback;
                if (closeCallback != null) {
                    closeCallback();
                }
                return;
            }

            h = true;
            ScreenBase s = smobile.ActivityRouter.GetTopFragment() as ScreenBase;
            // The screen may consume the back press itself; only when it does not is the navigator
            // popped.
            if (s != null && s.BackButtonWasPressed()) {
                return;
            }
            core2.smobile.Navigator.Pop(false);
        }

        protected override void ResizeFragContainer()
        {
            var fragment_container = FindViewById<Android.Widget.FrameLayout>(Resource.Id.fragment_container);
            if (fragment_container != null) {
                var fragment_container_layoutParams = new Android.Widget.FrameLayout.LayoutParams(Android.Widget.FrameLayout.LayoutParams.MatchParent,
                                                                                              Android.Widget.FrameLayout.LayoutParams.MatchParent);
                fragment_container.LayoutParameters = fragment_container_layoutParams;
            }
        }

        /// <summary>
        /// Attach the header
        /// </summary>
        public override void AttachHeader()
        {
            // The IsAttached check guards against adding the same header view twice, which the
            // view system does not allow.
            if (!Header.IsAttached) {
                var lp = new Android.Widget.FrameLayout.LayoutParams(Android.Widget.FrameLayout.LayoutParams.MatchParent,
                                                                     Android.Widget.FrameLayout.LayoutParams.MatchParent);
                // The fragment container is pushed down by the header height so content starts
                // below the header instead of under it.
                lp.TopMargin = Header.Height;
                var v = FindViewById<Android.Widget.FrameLayout>(Resource.Id.fragment_container);
                v.LayoutParameters = lp;
                FindViewById<Android.Widget.FrameLayout>(Resource.Id.header_container).AddView(Header.HeaderView);
            }
        }

        public override void DettachHeader()
        {
            FindViewById<Android.Widget.FrameLayout>(Resource.Id.header_container).RemoveView(Header.HeaderView);
            // Resetting the container to full size removes the top margin left from attaching the
            // header.
            ResizeFragContainer();
        }

        public override void HideHeader()
        {
            Header.HeaderView.Visibility = ViewStates.Gone;
            ResizeFragContainer();
        }

        public override void ShowHeader()
        {
            Header.HeaderView.Visibility = ViewStates.Visible;
            var lp = FindViewById<Android.Widget.FrameLayout>(Resource.Id.fragment_container);
            if (lp != null) {
                var layoutParams = new Android.Widget.FrameLayout.LayoutParams(Android.Widget.FrameLayout.LayoutParams.MatchParent,
                                                                               Android.Widget.FrameLayout.LayoutParams.MatchParent);
                // The margin is only reserved when the header is actually attached; otherwise the
                // container fills the frame.
                if (Header.IsAttached) {
                    layoutParams.TopMargin = Header.Height;
                }
                lp.LayoutParameters = layoutParams;
            }
        }
    }
}
