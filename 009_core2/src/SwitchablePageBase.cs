using System;
using System.Web;
using Android.Views;
using Android.Widget;

/// <summary>
/// Base for information pages; it only carries a theme id through to the screen fragment.
/// </summary>
internal abstract class SwitchablePageBase : ScreenFragment
{
    private Android.Widget.ListView listView;
    private Android.Widget.ViewSwitcher viewSwitcher;
    private SectionTupleAdapter sectionAdapter;

    protected SwitchablePageBase(System.Action onBack, int theme = 0)
        : base(onBack)
    {
        // A theme of 0 is the default passed by every subclass constructor shown.
        base.themeId = theme;
        return;
    }

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        listView = v.FindViewById<ListView>(Resource.Id.information_list);
        viewSwitcher = v.FindViewById<ViewSwitcher>(Resource.Id.information_switcher);
    }

    /// <summary>
    /// Set-up of the page's action buttons; subclasses with actions extend it.
    /// </summary>
    protected virtual void PrepareActions()
    {
    }

    /// <summary>
    /// Shows the account's information sections in place of the loader.
    /// </summary>
    public void ShowSections(core2.DataSection[] pInformations)
    {
        sectionAdapter = new SectionTupleAdapter(Activity, pInformations);
        listView.Adapter = sectionAdapter;
        viewSwitcher.ShowNext();
    }
}
