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
using Android.Text.Method;
using Android.OS;
using Android.Webkit;
using Android.Provider;
using Android.Content.PM;
using Android.Util;



sealed partial class AndroidPlatform : PlatformHost
{
    public bool IsMainThread { get { return Looper.MyLooper()== Looper.MainLooper; } }

    public override void EnterNetworkActivity()
    {
    }

    public override void LeaveNetworkActivity()
    {
    }

    public void InvokeSafely(Action pCB)
    {
        try
        {
            pCB();
        }
        catch (Exception e)
        {
            // Failures are only logged, and only when a platform is set; the caller never sees the
            // exception.
            core2.smobile.Platform?.WriteLogEntry(e.ToString());
        }

    }

    public override void DelayedExecution(double pMilliSeconds, Action pCB)
    {
        // A new thread is started for each call so the sleep does not block the UI; the callback
        // runs on the UI thread afterwards.
        var thread = new Thread(()=> {
            // The cast truncates fractions, so 1.9 ms sleeps 1 ms.
            Thread.Sleep((int)pMilliSeconds);
            RunOnUIThread(() => {
                pCB();
            });

        });
        thread.Start();
    }

    public override string ReadFile(string pF)
    {
        var bytes = ReadFileByteArray(pF);
        if (bytes != null)
        {
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        // A missing or unreadable file yields an empty string rather than null.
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
            // Adding 0.5 rounds to the nearest pixel: 10 dp at density 1.5 gives 15 px.
            return (int)(pDPValue * ((FormFactor == "phone") ? PhoneDensity : TabletDensity) + 0.5f);
        }

        public int PxToDp(float pPXValue)
        {
            // Truncates without rounding, so 15 px at density 2 gives 7 dp.
            return (int)(pPXValue / ((FormFactor == "phone") ? PhoneDensity : TabletDensity));
        }

        #endregion

    #region SETTING FOCUS ON TEXTFIELD/VIEW

    public void ShowKeyboard(View focusedView, Activity activity)
    {
        focusedView.RequestFocus();
        InputMethodManager MgrInput = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
        MgrInput.ShowSoftInput(focusedView, ShowFlags.Forced);
        // Forced flags show the keyboard even when the view would not request it.
        MgrInput.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
    }



    public void HideKeyboard(View focusedView, Activity activity)
    {
        if (activity == null) return;
        if (focusedView == null) return;

        InputMethodManager imm = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
        // Does nothing when either argument is null.
        imm.HideSoftInputFromWindow(focusedView.WindowToken, 0);
    }

    public StateListDrawable CreateSelector(Android.Graphics.Color pColor)
    {
        return MakeSelector(pColor, CreateLighterColorInt(pColor));
    }
    #endregion

    public override void UpdateApplication()
    {
        core2.smobile.Navigator.OpenAppStoreFor("lu.telvevel.snetmobile");
    }
}
