/*
 * Searchable professional list. It starts with an empty GeneralIndex and IsBeforeFirstSearch set.
 * Search sends the name, the optional filter and subfilter keys, the list type and the
 * convention's isFemale value to the professional search service. OnSearchResult then replaces
 * Elements and asks the view to repopulate. Picks go to the caller's callback, and IsLevelReached
 * compares a level with the minimum given to the constructor.
 */
using System;
using core2;

internal sealed class ProfessionalListPage : ScreenBase3<IFilteredResultsView>, IProfessionalListPresenter, IScreen, core2.IWeakAuthentificationC, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound
{
	public const int DefaultLevel = 1;

	private readonly CDUTypeProfessionalListEnum professionalListType;

	private readonly Func<CduElementListPickedArgs, bool> elementPicked;

	private int minLevel;

	private readonly ID subFilterId;

	private readonly ID filterId;

	private GeneralIndex elements;

	/// <summary>
	/// True until the first search result arrives, which separates "no search yet" from a search
	/// that found nothing.
	/// </summary>
	private bool isBeforeFirstSearch;

	private bool isBusy;

	public ID PrimaryId;

	public bool IsSelectable;

	public GeneralIndex Elements
	{
		get
		{
			return elements;
		}
		private set
		{
			elements = value;
		}
	}

	public bool IsBeforeFirstSearch
	{
		get
		{
			return isBeforeFirstSearch;
		}
		private set
		{
			isBeforeFirstSearch = value;
		}
	}

	public bool IsBusy
	{
		get
		{
			return isBusy;
		}
		private set
		{
			isBusy = value;
		}
	}

	public ProfessionalListPage(ID primaryId, ID filterId, ID subFilterId, CDUTypeProfessionalListEnum listType, int minLevel, Func<CduElementListPickedArgs, bool> elementPicked, IViewPresenter view, bool isSelectable = false)
		: base(view)
	{
		PrimaryId = primaryId;
		this.filterId = filterId;
		this.subFilterId = subFilterId;
		professionalListType = listType;
		this.minLevel = minLevel;
		this.elementPicked = elementPicked;
		Elements = new GeneralIndex(new CDUElement[0]);
		IsBeforeFirstSearch = true;
		IsSelectable = isSelectable;
	}

	public override void Init()
	{
		base.Init();
		SetDataLoaded();
	}

	public bool IsLevelReached(int level)
	{
		// The check is inclusive: with minLevel 2, level 2 passes and level 1 fails.
		return level >= minLevel;
	}

	public bool IsElementPicked(CDUElement element)
	{
		// A null element counts as not picked, and the callback is not invoked.
		if (element == null)
		{
			return false;
		}
		return elementPicked(new CduElementListPickedArgs(element));
	}

	public void OpenNewMessage()
	{
		// Navigation first returns to an INifView screen, then opens a new message with a
		// translated text, two empty strings and the CanReturn() result.
		smobile.Navigator.PopTo<INifView>();
		smobile.Navigator.OpenNewMessage(TranslationExtensions.Translate(StringTable.GetString(35114), Dict.Main), string.Empty, string.Empty, CanReturn());
	}

	public void Search(string pName)
	{
		ProfessionalSearchRequest request = new ProfessionalSearchRequest { SearchName = pName, Owner = this };
		CreateServiceCall<wsCDUProfessionalDataSearchIn, wsCDUProfessionalDataSearchOut>()
			.SetStartAction(request.SearchProfessionalData)
			.SetSuccessHandler(OnSearchResult)
			.SetBusinessErrorsHandler(null)
			.Start(DefaultLevel);
	}

	private void OnSearchResult(wsCDUProfessionalDataSearchIn pRequest, wsCDUProfessionalDataSearchOut pResponse)
	{
		IsBeforeFirstSearch = false;
		// A null list from the service becomes an empty index, so Elements is non-null both before
		// and after any search.
		Elements = new GeneralIndex(pResponse.professionalDataList ?? new CDUElement[0]);
		View.PopulateFilteredResults();
	}

	protected override void CreateNavigationEvent()
	{
	}

	/// <summary>
	/// Holds the search name and the owning page, so the start action reads the page's private
	/// filter ids and list type when the call starts.
	/// </summary>
	private sealed class ProfessionalSearchRequest
	{
		public string SearchName;

		public ProfessionalListPage Owner;

		internal void SearchProfessionalData(ServiceContext context, comcore.comcoreResultHandler<wsCDUProfessionalDataSearchIn, wsCDUProfessionalDataSearchOut> handler)
		{
			smobile.comcore.wsCDUProfessionalDataSearch(context, smobile.eventRouter.GetConventionInfo().isFemale, SearchName, Owner.filterId == null ? null : Owner.filterId.key, Owner.subFilterId == null ? null : Owner.subFilterId.key, Owner.professionalListType, handler);
		}
	}
}
