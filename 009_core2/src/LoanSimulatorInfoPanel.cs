/*
 * Shows a fixed information text for the loan simulator in a closable panel and logs a navigation
 * event for it. Tapping the hyperlink view runs the close callback handed in by the creator.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Support.V7.Widget;

using Android.Support.V4.Content;

using Android.Support.V4.App;
using core2;
using Object = Java.Lang.Object;
using String = System.String;
using Android.Support.V7.App;
using Android.Text;
using Android.Support.Design.Widget;
using Java.Lang;

[PrimaryLayout(0, 33, 0, 0)]
[SecondaryLayout(0, 24, 0, 0)]
internal sealed class LoanSimulatorInfoPanel : ScreenFragment
{
    private string infoText;

    protected override int Layout
    {
        get { return Resource.Layout.bn_astherelate; }
    }

    /// <summary>
    /// closeCallback goes to the base class and is read back as CloseCallback. The text is kept
    /// until PrepareView shows it.
    /// </summary>
    public LoanSimulatorInfoPanel(System.Action closeCallback, string text)
        : base(closeCallback)
        => this.infoText = text;

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        // The ?. call turns a null callback into a no-op instead of an exception.
        v.FindViewById(Resource.Id.hyperlink).Click += (sender, e) => this.CloseCallback?.Invoke();
        var textView = v.FindViewById<TextView>(Resource.Id.textView_question);
        textView.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
        textView.Text = this.infoText;
    }

    protected override void CreateNavigationEvent()
        => core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeLoanSimulatorInformation, null);
}
