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

    /// <summary>
    /// One section a group, named by its header.
    /// </summary>
    public Java.Lang.Object[] GetSections()
    {
        var sections = new Java.Lang.Object[GroupCount];
        for (int i = 0; i < GroupCount; i++)
            sections[i] = GetGroupHeader(i);
        return sections;
    }

    /// <summary>
    /// The flat position of the section's header, past the headers and rows of the groups before it.
    /// </summary>
    public int GetPositionForSection(int sectionIndex)
    {
        int position = 0;
        for (int i = 0; i < sectionIndex && i < GroupCount; i++)
            position += 1 + GetChildrenCount(i);
        return position;
    }

    /// <summary>
    /// Flips the row's selected state.
    /// </summary>
    public virtual void ToggleSelector(Android.Views.View clickedView, bool multipleSelection = false)
    {
        clickedView.Selected = !clickedView.Selected;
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
