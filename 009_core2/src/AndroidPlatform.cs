/*
 * Implements the Android platform host: thread dispatch, dialogs, network checks, app version
 * data, keyboard control, dp/px conversion and color helpers for pressed-state backgrounds. Work
 * from background threads reaches the UI through RunOnUIThread, which posts to the main looper,
 * and both DelayedExecution and SystemPrompt go through it. All color helpers share MixColors,
 * which blends each RGB channel toward another color and keeps alpha.
 */
using System;
using System.Threading;

using Android.Content;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.OS;
using Android.Webkit;
using Android.Provider;
using Android.Content.PM;
using Android.Util;



sealed partial class AndroidPlatform : PlatformHost
{
    /// <summary>
    /// Fixed to phone, so the density conversions below always take PhoneDensity.
    /// </summary>
    private const string FormFactor = "phone";

    public AndroidPlatform(core2.smobile pMobile) : base(pMobile)
    {
    }

    /// <summary>
    /// Read from the display metrics on every access; nothing is cached.
    /// </summary>
    private static float PhoneDensity => Application.Context.Resources.DisplayMetrics.Density;

    private static float TabletDensity => PhoneDensity;

    /// <summary>
    /// True only when called on the thread that owns the main looper.
    /// </summary>
    public bool IsMainThread { get { return Looper.MyLooper()== Looper.MainLooper; } }

    public override void EnterNetworkActivity()
    {
    }

    public override void LeaveNetworkActivity()
    {
    }

    /// <summary>
    /// Runs the callback and swallows any exception, logging its text only when ApiUrls is set.
    /// </summary>
    public void InvokeSafely(Action pCB)
    {
        try
        {
            pCB();
        }
        catch (Exception e)
        {
            core2.smobile.ApiUrls?.WriteLogEntry(e.ToString());
        }

    }

    /// <summary>
    /// Sleeps on a new background thread for each call, then posts the callback to the UI thread;
    /// the delay is truncated to whole milliseconds, so 1.9 waits 1.
    /// </summary>
    public override void DelayedExecution(double pMilliSeconds, Action pCB)
    {
        var thread = new Thread(()=> {
            Thread.Sleep((int)pMilliSeconds);
            RunOnUIThread(() => {
                pCB();
            });

        });
        thread.Start();
    }

    public override string ReadFile(string pF)
    {
        // Missing data yields an empty string rather than null; otherwise the bytes are decoded as
        // UTF-8.
        var bytes = ReadFileByteArray(pF);
        if (bytes != null)
        {
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        return string.Empty;
    }

    public override void BlankScreen()
    {

    }
    public override void Unblank()
    {

    }


    #region DP/PX converting

    public int DpToPx(float pDPValue)
        {
            // Rounds to nearest: at density 2.0, 10.3 dp gives 20.6 + 0.5 = 21.1, cast to 21.
            return (int)(pDPValue * ((FormFactor == "phone") ? PhoneDensity : TabletDensity) + 0.5f);
        }

        public int PxToDp(float pPXValue)
        {
            // Truncates instead of rounding: 21 px at density 2.0 gives 10.5, cast to 10.
            return (int)(pPXValue / ((FormFactor == "phone") ? PhoneDensity : TabletDensity));
        }

        #endregion

    #region SETTING FOCUS ON TEXTFIELD/VIEW

    public void ShowKeyboard(View focusedView, Activity activity)
    {
        // Focus comes first so the soft input attaches to this view.
        focusedView.RequestFocus();
        InputMethodManager MgrInput = (InputMethodManager)activity.GetSystemService(Android.Content.Context.InputMethodService);
        MgrInput.ShowSoftInput(focusedView, ShowFlags.Forced);
        MgrInput.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
    }



    public void HideKeyboard(View focusedView, Activity activity)
    {
        // Returns silently when either argument is null.
        if (activity == null) return;
        if (focusedView == null) return;

        InputMethodManager imm = (InputMethodManager)activity.GetSystemService(Android.Content.Context.InputMethodService);
        imm.HideSoftInputFromWindow(focusedView.WindowToken, 0);
    }

    public StateListDrawable CreateSelector(Android.Graphics.Color pColor)
    {
        // The pressed state uses the color blended 30% toward white.
        return MakeSelector(pColor, CreateLighterColorInt(pColor));
    }
    #endregion

    private static StateListDrawable MakeSelector(Android.Graphics.Color pColor, int pPressedColor)
    {
        var selector = new StateListDrawable();
        // StateListDrawable uses the first state set that matches, and the empty set added next
        // matches every state, so the pressed entry must be added first.
        selector.AddState(new int[] { Android.Resource.Attribute.StatePressed }, new ColorDrawable(new Android.Graphics.Color(pPressedColor)));
        selector.AddState(new int[] { }, new ColorDrawable(pColor));
        return selector;
    }

    private static int CreateLighterColorInt(Android.Graphics.Color pColor)
    {
        return MixColors(pColor, Android.Graphics.Color.White, 0.3f);
    }

    private static Android.Graphics.Color MixColors(Android.Graphics.Color pColor, Android.Graphics.Color pOther, float pRatio)
    {
        // Moves each RGB channel the given fraction toward pOther; e.g. red 100 toward white at
        // 0.3 gives 100 + 155 * 0.3 = 146.5, truncated to 146.
        return Android.Graphics.Color.Argb(pColor.A, (int)(pColor.R + (pOther.R - pColor.R) * pRatio), (int)(pColor.G + (pOther.G - pColor.G) * pRatio), (int)(pColor.B + (pOther.B - pColor.B) * pRatio));
    }

    public static Android.Graphics.Color DarkenColor(Android.Graphics.Color pColor)
    {
        // Red 100 blended 20% toward black becomes 80.
        return MixColors(pColor, Android.Graphics.Color.Black, 0.2f);
    }

    public static Android.Graphics.Color ToPressedColor(Android.Graphics.Color pColor)
    {
        return DarkenColor(pColor);
    }

    public static Android.Graphics.Color ToFramework(Android.Graphics.Color pColor)
    {
        // Keeps RGB but forces full opacity.
        return Android.Graphics.Color.Argb(255, pColor.R, pColor.G, pColor.B);
    }

    public static Android.Graphics.Color GetNavigationColor(Android.Graphics.Color pColor)
    {
        // Below API level 26 the given color is replaced by black.
        return Build.VERSION.SdkInt >= BuildVersionCodes.O ? pColor : Android.Graphics.Color.Black;
    }

    public static Android.Graphics.Color MixWithAccent(Android.Graphics.Color pColor)
    {
        // Blends 10% toward the app's colorMain resource.
        return MixColors(pColor, new Android.Graphics.Color(ContextCompat.GetColor(Application.Context, Resource.Color.colorMain)), 0.1f);
    }

    protected override bool HasNetworkConnectivity()
    {
        var manager = (Android.Net.ConnectivityManager)Application.Context.GetSystemService(Android.Content.Context.ConnectivityService);
        // ActiveNetworkInfo is null when no network is active, which counts as offline.
        return manager.ActiveNetworkInfo != null && manager.ActiveNetworkInfo.IsConnected;
    }

    public override void SystemAlert(string pTitle, string pContent, string pButton, Action dismissedCB = null)
    {
        // Shows a single-button dialog; dismissedCB runs as the OK callback.
        SystemPrompt(pTitle, pContent, pButton, null, dismissedCB);
    }

    public override void SystemPrompt(string pTitle, string pContent, string pOkButton, string pCancelButton, Action okCB = null, Action cancelCB = null)
    {
        RunOnUIThread(() =>
        {
            // Built on the UI thread against the current activity; not cancelable, so only its
            // buttons close it.
            var builder = new AlertDialog.Builder(lu.telvevel.snetmobile.smobile.CurrentActivity).SetTitle(pTitle).SetMessage(pContent).SetCancelable(false);
            builder.SetPositiveButton(pOkButton, (sender, args) => okCB?.Invoke());
            // A null cancel label leaves only the positive button.
            if (pCancelButton != null)
            {
                builder.SetNegativeButton(pCancelButton, (sender, args) => cancelCB?.Invoke());
            }
            builder.Show();
        });
    }

    public override string GetAppVersion()
    {
        return Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;
    }

    public override DateTime GetBuildDate()
    {
        // The assembly file's last write time serves as the build date.
        return System.IO.File.GetLastWriteTime(typeof(AndroidPlatform).Assembly.Location);
    }

    public override string GetBuildRef()
    {
        // The integer version code, returned as text.
        return Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionCode.ToString();
    }

    public override void RunOnUIThread(Action pCB)
    {
        // Posts rather than running inline, so the callback runs later even when already on the
        // main thread.
        new Handler(Looper.MainLooper).Post(pCB);
    }

    public override void UpdateApplication()
    {
        core2.smobile.Navigator.OpenAppStoreFor("lu.telvevel.snetmobile");
    }
}
