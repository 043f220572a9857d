using System;
using Android.Views;

/// <summary>
/// Information shown over a screen until its close button is pressed. Without a close callback
/// the dialog closes itself from the screen it was opened on.
/// </summary>
[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 0, 0, 0)]
internal sealed class CancelDialog : ScreenFragment
{
    protected override int Layout => Resource.Layout.cancel_dialog;

    public CancelDialog(Action closeCallback) : base(closeCallback)
    {
    }

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        v.FindViewById(Resource.Id.close_button).Click += OnCloseClicked;
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
        if (CloseCallback != null)
            CloseCallback();
        else
            HostScreen.CloseContextualView();
    }

    protected override void CreateNavigationEvent()
    {
    }
}
