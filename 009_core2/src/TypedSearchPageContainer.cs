/*
 * Search page container that exposes its presenter as T through Page; a presenter of any other
 * type throws InvalidCastException when Page is read.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;
using core2;
using View = Android.Views.View;

internal abstract class TypedSearchPageContainer<T> : SearchPageContainer where T : BasePresenter
{
    internal T Page => (T)presenter;
}
