using System;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// A screen that can be searched from the toolbar's search field: it filters as text is typed
    /// or submitted, and owns the menu item that toggles the search.
    /// </summary>
    public interface ifsmSearchable
    {
        string GetDefaultText();

        void AutoFilter(object sender, TextChangedEventArgs e);

        void ManualFilter(object sender, TextView.EditorActionEventArgs e);

        void OnSearchFieldClicked(object sender, EventArgs e);

        IMenuItem GetSearchItem();

        void EnterSearch();

        void ExitSearch();
    }
}
