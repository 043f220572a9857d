/*
 * A page with no data or view state of its own whose whole screen is one close button in a column;
 * clicking it calls the shared navigator's Pop with false.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;
using System;

internal class ClosablePage : SequentialPage<EncouragementPage>, EncouragementViewModel, IViewPresenter
{
    #region MODEL
    protected override void ManageData()
    {
    }
    #endregion

    #region UI

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        var close = new Button(Context) { Id = Resource.Id.encouragement_close };
        // Subscribed once for each PrepareView, since each call builds a new button.
        close.Click += OnCloseClick;
        ScreenView = PlainColumn.Build(Context, close);
    }

    protected override void ManageView()
    {
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        core2.smobile.Navigator.Pop(false);
    }
    #endregion
}
