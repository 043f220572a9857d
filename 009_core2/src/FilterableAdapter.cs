using System;

/// <summary>
/// Base adapter in which subclasses do the filtering and this class refreshes the list and reports
/// the result.
/// </summary>
abstract class FilterableAdapter : ExpandableListAdapterBase
{
    public EventHandler<FilterResultEventArgs> FilterCompleted;

    public FilterableAdapter(Android.App.Activity pContext) : base(pContext) { }

    public void ApplyFilter(string query)
    {
        ApplyFilterHook(query);
        NotifyFilterChanged();
    }

    public void CancelFilter()
    {
        CancelFilterHook();
        NotifyFilterChanged();
    }

    private void NotifyFilterChanged()
    {
        // The list is invalidated on the UI thread, since filtering may run on another thread.
        core2.smobile.ApiUrls.RunOnUIThread(NotifyDataSetInvalidated);

        EventHandler<FilterResultEventArgs> @delegate = FilterCompleted;
        if (ReferenceEquals(@delegate, null)) return;
        // HasResults is false when the filtered count is zero, which lets listeners show an empty
        // state.
        @delegate(this, new FilterResultEventArgs {HasResults = GetCount() > 0});
    }

    public abstract int GetCount();
    public abstract void ApplyFilterHook(string pQuery);
    public abstract void CancelFilterHook();

    public class FilterResultEventArgs : EventArgs
    {
        public bool HasResults;

        public FilterResultEventArgs() { }
    }
}
