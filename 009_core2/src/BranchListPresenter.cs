/*
 * Loads the branch list at Init and keeps two views of it: the agencies source list and the
 * Branches sequence the screen reads. OnBranchesLoaded stores the response and populates the view,
 * and ShowAllBranches clears the filter flag. RefreshDistances recomputes distances and
 * republishes the source list unless a filter is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;
internal abstract partial class BranchListPresenter : ScreenBase3<BranchModel>, IAgencyView, IScreen, IRotatorSectionProvider, IDataBound, IInternetServiceBound
{
	public const int BranchListMode = 0;
	public const int BranchMapMode = 1;
	public int Mode;
	private Agencies agencies;
	private IEnumerable<agence> branches;
	/// <summary>
	/// When true, RefreshDistances leaves Branches unchanged.
	/// </summary>
	private bool isFiltered;
	public IEnumerable<agence> Branches
	{
		get
		{
			return this.branches;
		}
		private set
		{
			this.branches = value;
		}
	}
	protected BranchListPresenter(int mode, IViewPresenter viewController) : base(viewController)
	{
		this.Mode = mode;
	}
	public override void Init()
	{
		base.Init();
		// Both error handlers are null, so only a successful response reaches OnBranchesLoaded.
		this.CreateServiceCall<wsRequest, rsFetchBranchesOut>().SetStartAction(delegate(ServiceContext context, comcore.comcoreResultHandler<wsRequest, rsFetchBranchesOut> handler)
		{
			smobile.comcore.rsFetchBranches(context, handler);
		}).SetSuccessHandler(new Action<wsRequest, rsFetchBranchesOut>(this.OnBranchesLoaded)).SetBusinessErrorsHandler(null).SetErrorHandler(null, false).Run();
	}
	public void ShowAllBranches()
	{
		this.isFiltered = false;
		this.Branches = this.agencies.sourceList;
	}
	public agence FindBranch(string key)
	{
		// Returns null when no key matches and throws if two branches share the key.
		return this.Branches.SingleOrDefault((agence branch) => branch.id.key == key);
	}
	public void RefreshDistances(double latitude, double longitude)
	{
		this.agencies.UpdateDistances(latitude, longitude);
		if (!this.isFiltered)
		{
			this.Branches = this.agencies.sourceList;
		}
	}
	public string GetRotatorSection()
	{
		return StringTable.GetString(20278);
	}
	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeBranches, this.Navigation.Source, null);
	}
	private void RefreshIfVisible()
	{
		// Repopulates only when this presenter's view is on top of the navigator, and does so on
		// the UI thread.
		if (this.GetVC() == null || smobile.Navigator.Peek() != this.GetVC())
		{
			return;
		}
		smobile.ApiUrls.RunOnUIThread(new Action(this.PopulateData));
	}
	/// <summary>
	/// Branches is set before PopulateData, so PrePopulate runs with the new list in place.
	/// </summary>
	private void OnBranchesLoaded(wsRequest request, rsFetchBranchesOut response)
	{
		this.agencies = response.branches;
		this.Branches = this.agencies.sourceList;
		this.PopulateData();
	}
	private void PopulateData()
	{
		this.PrePopulate();
		this.SetDataLoaded();
	}
	protected abstract void PrePopulate();
}
