/*
 * Runs a form where the user types a registration number and can tap an account row to open an
 * account selector. PrepareView inflates the layout, finds the number input and wires the account
 * row. ManageView then either wires text validation and sets up the submit item, when the page
 * requires a registration number, or hides the alias container. On every text change the page's
 * UpdateMatricule runs once, and submit is enabled only while the text length equals the
 * configured maximum. The action item submits the typed text, and the loader is toggled only for
 * actions matching the page's current step.
 */
using System;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

internal partial class MatriculeFormView : SequentialPage<CediesApplication>, CediesView, IViewPresenter
{

	//VIEWS
	TextView searchInformationHeader;
	TextView searchNoAlias;
	TextView visibilityDisclaimer;
	/// <summary>
	/// The number input found in PrepareView; its text is both validated on each change and passed
	/// to Page.Submit.
	/// </summary>
	EditText searchInformationSubtitle;
    /// <summary>
    /// Starts true and is cleared on the first text change, so Page.UpdateMatricule runs at most
    /// once for this view instance.
    /// </summary>
    private bool shouldSearchTask = true;
	
	//METHODS
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		// Inflated with attachToRoot false, so the host attaches ScreenView itself.
		ScreenView = inflater.Inflate(Resource.Layout.matricule_form_view, container, false);
		searchInformationSubtitle = ScreenView.FindViewById<EditText>(Resource.Id.matricule_input);
		ScreenView.FindViewById(Resource.Id.matricule_account).Click += OnAccountPickedRedirect;
	}

	protected override void ManageData(){}
	protected override void ManageView()
	{
		// Without the requirement no validation is wired, and the alias container is removed from
		// layout instead.
		if (Page.RequiresRegistrationNumber)
            PrepareViewForModality();
		else
			ScreenView.FindViewById<Android.Support.Constraints.ConstraintLayout>(Resource.Id.modal_d2dchoosealias_container).Visibility = ViewStates.Gone;
	}

    /// <summary>
    /// The form starts with its submit item shown but off; every change of the number is checked.
    /// </summary>
    private void PrepareViewForModality()
    {
        searchInformationSubtitle.AfterTextChanged += ValidateFormAndCallback;
        SetActionButton(null, false, true);
    }

    /// <summary>
    /// Takes the first entry of args.accounts, so the selector must hand back at least one account;
    /// an empty array throws IndexOutOfRangeException.
    /// </summary>
    private bool ProcessAccountPick(core2.AccountPickedArgs args)
    {
        Page.SelectAccount(args.accounts[0]);
        return true;
    }

    public void PickAccount()
    {
        // The selector receives the current selection, the full account list and
        // ProcessAccountPick as the callback that applies the choice.
        new BeneficiaryAccountSelector(Page.SelectedAccount, Page.Accounts, ProcessAccountPick, new TitledPage()).InvokeNavigation(false);
    }

    //Event to let hide keyboard after Search button pressed.
    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        // Only the page's own action item submits; the base handler runs for every item, including
        // this one.
        if (item == ActionMenuItem)
        {
            searchInformationSubtitle.ClearFocus();
            Page.Submit(searchInformationSubtitle.Text);
        }
        return base.OnOptionsItemSelected(item);
    }

    public void SetSubmitEnabled(bool enabled)
    {
        SetMenuEnabled(enabled);
    }

	void ValidateFormAndCallback()
	{
		if(shouldSearchTask)
		{
			shouldSearchTask = false;
            Page.UpdateMatricule();
		}

		// The length must match exactly: if the maximum were 10, nine characters leave submit off,
		// ten turn it on, and eleven turn it off again.
		SetSubmitEnabled(searchInformationSubtitle.Text.Length == core2.settings.MATRICULE_CEDIES_MAX);

	}

    #region Overridens methods

    internal override bool BackButtonWasPressed()
    {
        // Back ends the whole navigation chain, and returning true reports the press as handled.
        core2.smobile.Navigator.StopChain(false, null);
        return true;
    }

    public override void BlockForAction(int pAction)
	{
		// The base handling runs for every action; the loader is added only for the current step.
		base.BlockForAction(pAction);

		//If this is the calling action, display BlockScreen
        if (pAction == Page.CurrentStep)
            ToggleActionLoader(true, false, true);
	}

    public override void UnblockForAction(int pAction, bool pSuccess)
	{
		base.UnblockForAction(pAction, pSuccess);

        // The loader is hidden whether or not the action succeeded.
        if (pAction == Page.CurrentStep)
            ToggleActionLoader(false, true, false);
	}
#endregion

#region Listeners
    private void OnAccountPickedRedirect(object sender, EventArgs eventArgs)
    {
        PickAccount();
    }

    /// <summary>
    /// Adapts the AfterTextChanged event signature to the parameterless validation method.
    /// </summary>
    private void ValidateFormAndCallback(object sender, Android.Text.AfterTextChangedEventArgs eventArgs)
    {
        ValidateFormAndCallback();
    }
    #endregion
}
