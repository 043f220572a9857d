/*
 * Hides every group header behind a zero-height view and keeps each group expanded, so only the
 * child rows are seen.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using core2;

internal class AccountsExpandableAdapter2 : AccountsOverviewAdapter
{
  internal AccountsExpandableAdapter2(Activity activity, AccountsOverview overview, List<core2.Account> accounts = null)
    : base(activity, overview, accounts)
  {
  }

  public override View GetGroupView(
    int groupPosition,
    bool isExpanded,
    View header,
    ViewGroup parent)
  {
    View view = new View(parent.Context);
    // -2 is wrap-content for both sides, and the height is then forced to 0 so the header takes no
    // space. The parent must be an ExpandableListView, or the cast below throws.
    view.LayoutParameters = new ViewGroup.LayoutParams(-2, -2);
    view.LayoutParameters.Height = 0;
    ((ExpandableListView) parent).ExpandGroup(groupPosition);
    return view;
  }
}
