/*
 * Specializes the searchable list for picking a beneficiary. It supplies the layout, list and
 * search ids, the empty-state text and the search hint. It also manages an overlay above the list:
 * the overlay hides while a search runs and returns on exit only when the subclass allows other
 * beneficiaries. Subclasses decide what adding, allowing and changing a beneficiary mean. A failed
 * verification marks the host editor's IbanStep invalid and shows the error text in an info
 * dialog, so BeneficiaryHost must be set before verification results arrive.
 */
using System;
using Android.Widget;
using Android.Views;
using core2;

abstract class BeneficiarySearchFragment<T> : SearchableListFragment<T>, IBeneficiaryListener, IViewPresenter, IVerificationView where T : BasePresenter
{
	protected View SearchOverlay;

	internal BeneficiaryEditorBase BeneficiaryHost;

	protected override int layout { get { return Resource.Layout.beneficiary_search_fragment; } }

	protected override int listViewID { get { return Resource.Id.search_beneficiary_list; } }

	protected override int searchViewID { get { return Resource.Id.search_beneficiary_view; } }

	protected override string emptyStateLabelValue { get { return TranslationExtensions.Translate(StringTable.GetString(75857), Dict.Main); } }

	protected BeneficiarySearchFragment(bool pOldToolBarDesign) : base(pOldToolBarDesign) { }

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		base.PrepareView(inflater, container);
		// Runs after base.PrepareView, because the overlay is looked up in the ScreenView that the
		// base has just inflated.
		SearchOverlay = ScreenView.FindViewById(Resource.Id.search_beneficiary_overlay);
	}

	protected override void PrepareSearchWidget(bool pHideHeader)
	{
		base.PrepareSearchWidget(pHideHeader);
		SearchWidget.SetHint(TranslationExtensions.Translate(StringTable.GetString(75937), Dict.Main));
	}

	protected override void OnEnterSearch(bool pHideHeader)
	{
		// The base is not called, so the header stays as it is when search starts; only the
		// overlay is hidden.
		SearchOverlay.Visibility = ViewStates.Gone;
	}

	protected override void OnExitSearch(bool pShowHeader)
	{
		// Leaving search shows the overlay again only if AllowOtherBeneficiaries returns true;
		// otherwise it stays gone.
		SearchOverlay.Visibility = AllowOtherBeneficiaries() ? ViewStates.Visible : ViewStates.Gone;
	}

	protected abstract void AddBeneficiaryClicked(object sender, EventArgs e);

	protected abstract bool AllowOtherBeneficiaries();

	protected abstract void OnBeneficiaryChanged(bool isComplete);

	public void ShowVerificationError(wsBusinessError pCode, string pString)
	{
		BeneficiaryHost.MarkStepInvalid(BeneficiaryEditorBase.IbanStep);
		BeneficiaryHost.ShowInfoDialog(false, pString, null, false);
	}

	public virtual void VerificationSucceeded() { }
}
