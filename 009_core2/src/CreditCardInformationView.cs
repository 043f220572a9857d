/*
 * Credit-card information page. ShowCardInformation stores the card and lets SwitchablePageBase
 * swap its loader for the card's data sections. Its single action button dispatches a
 * follow-up-request push explanation event. When that completes, a two-option sheet is shown, and
 * the choice is passed with the stored card to onCardAction as true or false.
 */
using System;
using System.Web;
using Android.Views;
using Android.Widget;

[PrimaryLayout(138, 90, 30, 0)]
[SecondaryLayout(0, 90, 0, 0)]
internal partial class CreditCardInformationView : SwitchablePageBase
{
    private System.Action<core2.CreditCardInformation, bool> onCardAction;
    private Android.Widget.TextView nameText;
    private Android.Widget.TextView numberText;
    private Android.Widget.ImageView cardImage;
    private core2.CreditCardInformation card;
    private ActionButton actionButton;

    protected override int Layout
    {
        get
        {
            return Resource.Layout.credit_card_information_screen;
        }
    }

    public CreditCardInformationView(System.Action onBack, System.Action<core2.CreditCardInformation, bool> cardAction, int theme = 0)
        : base(onBack, theme)
    {
        this.onCardAction = cardAction;
        return;
    }

    /// <summary>
    /// The page's one action starts with the follow-up push explanation.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        base.PrepareView(inflater, v);
        // The button must exist before PrepareActions runs, because that override sets IsSticky on
        // it.
        this.actionButton = new ActionButton(new System.Action(this.ShowFollowUpExplanation), null);
        AddActionButton(this.actionButton);
        PrepareActions();
    }

    public void ShowCardInformation(core2.CreditCardInformation pInformation)
    {
        // OnOptionSelected passes whatever card was last stored here, or null if none was.
        this.card = pInformation;
        ShowSections(pInformation.datasections);
    }

    protected override void PrepareActions()
    {
        base.PrepareActions();
        this.actionButton.IsSticky = false;
        return;
    }

    private void ShowFollowUpExplanation()
    {
        // OnExplanationDone is the continuation; no other path in this class opens the options
        // sheet.
        core2.smobile.DispatchEvent(new PushNotificationEvent(base.HostScreen, core2.ExplainPushEnum.FollowUpRequests, new System.Action(this.OnExplanationDone)));
        return;
    }

    /// <summary>
    /// After the explanation the card action is confirmed (option 0) or cancelled (option 1).
    /// </summary>
    private void OnExplanationDone()
    {
        var options = new System.Collections.Generic.List<lu.telvevel.snetmobile.SelectionEntry>
        {
            new lu.telvevel.snetmobile.SelectionEntry(0, 0, TranslationExtensions.Translate(CoreRes.Button_Validate_0011, core2.Dict.Main)),
            new lu.telvevel.snetmobile.SelectionEntry(1, 0, TranslationExtensions.Translate(CoreRes.Button_Cancel_0010, core2.Dict.Main))
        };
        ShowSheet(new ExpandableOptionsPage(Activity, new ListingAdapter(Activity, options, false, Resource.Layout.listing_entry_item, null), this.OnOptionSelected));
    }

    private void OnOptionSelected(int option)
    {
        // Without a callback the method returns before hiding the sheet, so the sheet stays open.
        if (this.onCardAction == null)
        {
            return;
        }
        SlidingOptionsPanel panel = this.sheet;
        if (panel != null)
        {
            panel.Hide();
        }
        // Values other than 0 and 1 close the sheet without calling back.
        if (option == 0)
        {
            this.onCardAction(this.card, true);
        }
        else if (option == 1)
        {
            this.onCardAction(this.card, false);
        }
        return;
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.invokeCreditCardInformation, null);
        return;
    }
}
