/*
 * Shows the saved beneficiaries grouped in an expandable list, with an editor that opens over the
 * list. Tapping a row edits that beneficiary, and the add action edits a new empty one. Both paths
 * set the flags that decide the options menu title and which editor actions are enabled. When an
 * add, update or removal succeeds, the editor is closed, feedback is shown, and once the feedback
 * finishes the list is refilled from the page's beneficiaries.
 */
using System;

using Android.Views;
using Android.Widget;

using core2;

internal sealed partial class BeneficiaryListPage : BeneficiarySearchFragment<BeneficiaryManagementScreen>, IBeneficiaryView, IViewPresenter, IVerificationView
{
	/// <summary>
	/// Stays false until an editor is opened; until then the menu's first item is disabled and no
	/// action button is set.
	/// </summary>
	bool isActive;
	/// <summary>
	/// True when the editor was opened on an existing beneficiary and false for a new one. It
	/// selects the close title instead of the add title, and it gates actions 2 and 3.
	/// </summary>
	bool isUpdating;

	internal override bool HasNavigationBar
	{
		get
		{
			return true;
		}
	}

	public BeneficiaryListPage() : base(false)
	{
		// Without this flag OnCreateOptionsMenu is not called for the fragment.
		base.HasOptionsMenu = true;
	}

	protected override void ManageData()
	{
		this.SetListVisible(Page.HasBeneficiaries);
	}

	protected override void ManageView()
	{
		// The adapter is created on the first ManageView only. Later calls just replace its
		// groups, so the ChildClick handler is attached once and a tap never fires it twice.
		if (ItemsPanel == null)
		{
			ItemsPanel = new GroupedBeneficiaryAdapter(Activity);
			ListView.SetAdapter(ItemsPanel);
			ListView.ChildClick += OnBenefClicked;
		}
		(this.ItemsPanel as GroupedBeneficiaryAdapter).SetGroups(this.Page.beneficiaries);
		PrepareSearchWidget(false);
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);
	}

	public override void UnblockForAction(int pAction, bool pSuccess)
	{
		base.UnblockForAction(pAction, pSuccess);
	}

	public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
	{
		// The menu must already hold at least one item, because item 0 is read before anything
		// else happens.
		ActionMenuItem = menu.GetItem(0);
		ActionMenuItem.SetEnabled(isActive);
		if (!isActive)
			return;
		string title = isUpdating ? TranslationExtensions.Translate("BenefList_close", Dict.Main) : TranslationExtensions.Translate("BenefList_addBenef", Dict.Main);
		this.SetActionButton(title, true, true);
	}

	void OnBenefClicked(object sender, ExpandableListView.ChildClickEventArgs args)
	{
		// The group and child positions from the click pick the beneficiary inside the adapter's
		// current groups.
		Beneficiary benefToModify = (ItemsPanel as GroupedBeneficiaryAdapter).GetBeneficiary(args.GroupPosition, args.ChildPosition);
		this.OnUpdateBenef(benefToModify);
	}

	/// <summary>
	/// Opens the editor over the list: on the given beneficiary, or on a new one when none is given.
	/// </summary>
	void OnUpdateBenef(Beneficiary pBenef)
	{
		isUpdating = pBenef != null;
		isActive = true;
		BeneficiaryHost = new BeneficiaryEditorView(CloseContextualView, OnBeneficiaryChanged, pBenef ?? new Beneficiary());
		OpenContextualView(BeneficiaryHost, true);
	}

	protected override void AddBeneficiaryClicked(System.Object sender, EventArgs e)
	{
		this.OnUpdateBenef(null);
	}

	protected override void OnBeneficiaryChanged(bool isComplete)
	{
		// Action 2 is enabled only for a complete form on an existing beneficiary. A new
		// beneficiary, or an incomplete form, always disables it here.
		if (isComplete && isUpdating)
		{
			BeneficiaryHost.EnableAction(2);
			return;
		}
		this.BeneficiaryHost.DisableAction(2);
	}

	void removeChildAtGroupPosition(Beneficiary pBenefs)
	{
		this.Page.RemoveBeneficiary(pBenefs.id);
	}

	void updateChildAtGroupPosition(Beneficiary pBenefs)
	{
		// The editor's inputs are pushed first, so the save sends what the user last entered.
		this.BeneficiaryHost.UpdateInformations();
		this.Page.SaveBeneficiary(pBenefs);
	}

	void IBeneficiaryView.RemovalSucceeded(ID pBenefId)
	{
		OnRemoveUpdateSucceeded(TranslationExtensions.Translate("BenefRemoveConfirm_removalSuccessMessage", Dict.Main));
	}

	void IBeneficiaryView.AddSucceeded(Beneficiary pBenef)
	{
		OnRemoveUpdateSucceeded(TranslationExtensions.Translate("BenefAdd_addSuccessMessage", Dict.Main));
	}

	void IBeneficiaryView.UpdateSucceeded(Beneficiary pBenef)
	{
		OnRemoveUpdateSucceeded(TranslationExtensions.Translate("BenefUpdateConfirm_successMessage", Dict.Main));
	}

	void OnRemoveUpdateSucceeded(string message)
	{
		// The editor is closed only while the page is visible. The feedback still shows either
		// way, and its completion refreshes the list.
		if (IsVisible)
			this.BeneficiaryHost.OnClose();

		this.ShowFeedback(true, message, new Action(this.OnSuccessFeedbackDone), false);
	}

	void OnSuccessFeedbackDone()
	{
		// The list's visibility and groups are refreshed only after the feedback ends, so the old
		// list stays behind the message until then.
		this.SetListVisible(this.Page.HasBeneficiaries);
		(this.ItemsPanel as GroupedBeneficiaryAdapter).SetGroups(this.Page.beneficiaries);

		if (IsVisible)
			this.CloseContextualView();
	}

	internal override bool BackButtonWasPressed()
	{
		// A search left empty is reset before the base class handles the back press.
		this.ResetSearchIfEmpty();

		return base.BackButtonWasPressed();
	}

	protected override bool AllowOtherBeneficiaries()
	{
		return true;
	}

	public void AddUpdateCanceled()
	{
		// Cancelling re-enables action 2, and also action 3 when an existing beneficiary was being
		// edited.
		BeneficiaryHost.EnableAction(2);
		if (isUpdating)
			BeneficiaryHost.EnableAction(3);
	}
}
