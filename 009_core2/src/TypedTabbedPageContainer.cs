/*
 * Tabbed container that exposes its presenter as T through Page.
 */
using Android.OS;
using core2;

internal abstract class TypedTabbedPageContainer<T> : TabbedPageContainer where T : BasePresenter
{
    internal T Page => (T)presenter;
}
