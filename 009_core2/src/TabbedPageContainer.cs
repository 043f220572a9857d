/*
 * Swipe container whose pages are tabbed pages, with a root layout field for subclasses.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using core2;

internal abstract class TabbedPageContainer : SwipePageContainer<TabbedPage>
{
    protected RelativeLayout rootLayout;
}
