using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using core2;

/// <summary>
/// A sheet that shows an account picker's step: the picker gives its title and instruction, and
/// each sheet its place among the steps. A tap selects an account; the continue action, shown where
/// the picker offers it, hands the selection on, and a picker without one takes the tapped account.
/// </summary>
internal abstract class ModalSheetBase : PickerView<AccountPickerBase>, IAccountPickerArgs
{
    private LinearLayout accountRows;
    private List<Account> accounts;

    protected ModalSheetBase(bool pSequential) : base(pSequential)
    {
    }

    public abstract int GetId();

    public virtual string GetTitle()
    {
        return Page.Title;
    }

    public virtual string GetInstruction()
    {
        return Page.Instruction;
    }

    /// <summary>
    /// On phones the sheet's action sits in the options menu.
    /// </summary>
    protected void PreparePhoneView()
    {
        SetHasOptionsMenu(true);
    }

    protected override void PrepareContent(LinearLayout page)
    {
        page.AddView(accountRows = new LinearLayout(page.Context) { Id = Resource.Id.list_view, Orientation = Orientation.Vertical });
    }

    protected override void ManageData()
    {
        AccountsOverview overview = Page.Overview;
        accounts = overview == null ? new List<Account>() : Enumerable.Range(0, overview.GetSectionCount()).SelectMany(overview.GetSectionData).ToList();
    }

    protected override void ManageView()
    {
        ShowTexts(GetTitle(), GetInstruction());
        FillRows(accountRows, accounts, account => account.accountAlias, OnAccountPicked);
        for (int i = 0; i < accounts.Count; i++)
            accountRows.GetChildAt(i).Selected = Page.SelectedAccounts.Contains(accounts[i]);
        SetActionButton(null, true, Page.ShowsContinueButton());
    }

    private void OnAccountPicked(Account account)
    {
        Page.SelectAccount(account);
        if (Page.ShowsContinueButton())
            SetActionButton(null, true, true);
        else
            Page.Done();
    }

    protected override void ActionButtonWasPressed()
    {
        Page.Done();
    }
}
