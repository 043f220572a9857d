/*
 * Shows the glossary held by the owning page as text above a back button and a restart button. The
 * text is rebuilt from Page.WordBookItems whenever the view is managed and again on each
 * ReloadData, so it follows the page's current list. Going back asks the owning page to
 * authenticate and return home, and restarting publishes through the page before reopening the
 * presentation.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System;

internal partial class OoOverviewPage : SequentialPage<WordBookPage>, IDataReloadable, IViewPresenter, IReloadable
{
    private TextView titleText;
    private TextView subtitleText;
    private TextView descriptionText;
    private TextView footnoteText;
    private System.Collections.Generic.Dictionary<string, ImageView> icons;

    #region MODEL
    protected override void ManageData()
    {
    }
    #endregion

    #region VIEW
    /// <summary>
    /// The glossary, with a step back and a restart of the presentation.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        descriptionText = new TextView(Context) { Id = Resource.Id.oo_overview_description };
        var previous = new Button(Context) { Id = Resource.Id.oo_overview_previous };
        previous.Click += OnPreviousClick;
        var restart = new Button(Context) { Id = Resource.Id.oo_overview_restart };
        restart.Click += OnRestartClick;
        ScreenView = PlainColumn.Build(Context, descriptionText, previous, restart);
    }

    protected override void ManageView()
    {
        RefreshView();
    }
    #endregion

    /// <summary>
    /// The glossary entries are listed one a line.
    /// </summary>
    private void RefreshView()
    {
        // Takes Item2 of each entry, so entries whose second values are a and b give a and b on
        // two lines; an empty list gives empty text.
        descriptionText.Text = string.Join("\n", Page.WordBookItems.ConvertAll(item => item.Item2));
    }

    public void ReloadData(AccountOrigin origin)
    {
        // The origin is not consulted; any reload simply redraws from the current list.
        RefreshView();
    }

    private void OnPreviousClick(object sender, EventArgs e)
    {
        Page.AuthenticateAndReturnHome();
    }

    private void OnRestartClick(object sender, EventArgs e)
    {
        // Calls PublishBecomeOobClient on the page before opening the presentation again with the af setting.
        Page.PublishBecomeOobClient();
        core2.smobile.Navigator.OpenOOPresentation(core2.smobile.AppSettings.af);
    }

    public override void BlockForAction(int pAction)
    {
        // Only action 1003 toggles the loading state, and every action still reaches the base
        // handler.
        if (pAction == 1003)
        {
            IsLoading = true;
        }
        base.BlockForAction(pAction);
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        if (pAction == 1003)
        {
            IsLoading = false;
        }
        base.UnblockForAction(pAction, pSuccess);
    }
}
