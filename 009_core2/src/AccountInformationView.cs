/*
 * Information page for one account, built on SwitchablePageBase. It keeps the account and a
 * callback, and adds an action button only for accounts that are neither credit cards nor
 * IsSPension. Navigation is logged with the account's tech category.
 */
using System;
using System.Web;
using Android.Views;
using Android.Widget;

[PrimaryLayout(138, 90, 70, 0)]
[SecondaryLayout(0, 90, 0, 0)]
internal class AccountInformationView : SwitchablePageBase
{
    private System.Action<core2.Account> onAccountAction;
    protected core2.Account SelectedAccount;

    protected override int Layout
    {
        get
        {
            return Resource.Layout.account_information_view;
        }
    }

    public AccountInformationView(System.Action onBack, System.Action<core2.Account> accountAction, core2.Account account, int theme = 0)
        : base(onBack, theme)
    {
        this.SelectedAccount = account;
        this.onAccountAction = accountAction;
        return;
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v)
    {
        base.PrepareView(inflater, v);
        // For a credit card or IsSPension account no button is added, so onAccountAction cannot be
        // reached from this page.
        if (!this.SelectedAccount.IsCreditCard() && !this.SelectedAccount.IsSPension())
        {
            AddActionButton(new ActionButton(new System.Action(this.OpenAccountAction), 2131230756, TranslationExtensions.Translate(StringTable.GetString(126922), core2.Dict.Main)));
        }
        return;
    }

    private void OpenAccountAction()
    {
        // Passes the account stored at construction to the caller's callback.
        this.onAccountAction(this.SelectedAccount);
        return;
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.invokeAccountInformation, this.SelectedAccount.GetTechCategory());
        return;
    }
}
