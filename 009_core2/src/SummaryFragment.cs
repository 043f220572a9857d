/*
 * Shows a questionnaire summary in a recycler list with a continue action. PrepareView inflates
 * the layout and sets the layout manager; ManageView then creates the adapter from Page.Summary
 * and attaches it. NotifyCollectionChanged pushes a new Page.Summary to that adapter. The first
 * menu item acts as the continue button, its state set by the page, and Back quits the
 * questionnaire. Action 1 shows a loader on that button.
 */
using Android.Support.V7.Widget;
using Android.Views;
using lu.telvevel.snetmobile;

internal class SummaryFragment : SequentialPage<QuestionnaireBase>, ICollectionContinueView, IViewPresenter
{
    private RecyclerView mOoSummaryRecyclerview;
    private OoSummaryAdapter mOoSummaryAdapter;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.oo_summary_page, container, false);
        mOoSummaryRecyclerview = ScreenView.FindViewById<RecyclerView>(Resource.Id.summary_list);
        mOoSummaryRecyclerview.SetLayoutManager(new LinearLayoutManager(Activity));
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        // The adapter is kept across calls but reattached each time, since PrepareView may have
        // built a new recycler view.
        if (mOoSummaryAdapter == null)
            mOoSummaryAdapter = new OoSummaryAdapter(Page.Summary, Page.DisplayQuestionnaire);
        mOoSummaryRecyclerview.SetAdapter(mOoSummaryAdapter);
    }

    public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
    {
        if (menu != null)
        {
            // The first item becomes the action button, so the menu must have at least one item.
            ActionMenuItem = menu.GetItem(0);
            ActionMenuItem.SetShowAsActionFlags(ShowAsAction.Always | ShowAsAction.WithText);
        }

        base.OnCreateOptionsMenu(menu, inflater);
        // Enabled only while the bottom is not reached and the data is valid; BottomReached false
        // with valid data enables it.
        SetActionButton(Page.ButtonTitle, !Page.BottomReached && Page.IsDataValid(), true);
    }



    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        if (item == ActionMenuItem)
            Page.Continue();

        return base.OnOptionsItemSelected(item);
    }

    internal override bool BackButtonWasPressed()
    {
        Page.QuitQuestionnaire();
        // Returns true after quitting, so the back press counts as handled.
        return true;
    }

    public void ManageContinueButton(bool isEnabled)
    {
        SetActionEnabled(isEnabled);
    }

    private void ListView_OnBottomReach()
    {
        Page.OnBottomReach();
    }

    public void NotifyCollectionChanged()
    {
        // Needs ManageView to have run, because the adapter is only created there.
        mOoSummaryAdapter.UpdateElements(Page.Summary);
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        // Only action 1 turns on the loader; UnblockForAction turns it off whatever pSuccess is.
        if (pAction == 1)
            ToggleActionLoader(true, false, true);
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1)
            ToggleActionLoader(false, true, false);
    }
}
