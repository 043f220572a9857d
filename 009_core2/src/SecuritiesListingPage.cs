/*
 * Loads the category pages under the page's fallback ID, attaches a filter to each page, and
 * serves those pages to the view by ID or index. Init starts the first load. BindData stores the
 * pages, and OnPagesLoaded then gives each page its filter. ApplyFilter uses those filters to pick
 * the pages matching a fund or bond filter. It requests filtered securities for the current
 * category and sends each matching page's result to the view. TriggerRepopulation reloads the
 * current category, which SetCategoryId can change after construction.
 */
using System;
using System.Linq;
using Android.Content;
using core2;

internal partial class SecuritiesListingPage : PanelBase<ISecurityFilterView>, IStoreFilterView, ITextQueryHost, IScreen, IRotatorSectionProvider
{
	public const int ListingMode = 2;

	private ID currentCategoryId;

	private SecuritiesCategoryPage[] pages;

	public ID CurrentCategoryId
	{
		get
		{
			return currentCategoryId;
		}
		private set
		{
			currentCategoryId = value;
		}
	}

	private SecuritiesCategoryPage[] Pages
	{
		get
		{
			return pages;
		}
		set
		{
			pages = value;
		}
	}

	/// <summary>
	/// True when the app setting af is off; every securities request passes it along.
	/// </summary>
	public bool PreferredId => !smobile.AppSettings.af;

	/// <summary>
	/// Despite the name, this is the page count, 0 before loading; the inherited FallbackId is the
	/// ID and is reached through base.
	/// </summary>
	public int FallbackId => (Pages == null) ? 0 : Pages.Length;

	public SecuritiesListingPage(ID pageId, IViewPresenter presenter)
		: base(pageId, presenter)
	{
	}

	public SecuritiesListingPage(ID pageId, ID fallbackPageId, IViewPresenter presenter)
		: base(pageId, fallbackPageId, presenter)
	{
		// The one-ID constructor leaves the current category null, so GetSearchPriority then has
		// nothing to fall back to.
		CurrentCategoryId = base.FallbackId;
	}

	public override void Init()
	{
		base.Init();
		this.CreateServiceCall<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut>().SetStartAction(RequestSecurities).SetSuccessHandler(OnSecuritiesLoaded)
			.SetBusinessErrorsHandler(ReportBusinessError)
			.Run();
	}

	public void OnSecuritiesLoaded(wsSecuritiesGetSecuritiesIn request, wsSecuritiesGetSecuritiesOut response)
	{
		BindData(request, response);
		SetDataLoaded();
	}

	public override void ReportBusinessError(wsBusinessError[] pErrors)
	{
		string text = null;
		if (pErrors != null)
		{
			text = ((pErrors.Length != 0) ? pErrors[0]?.clientMsg : null);
		}
		if (string.IsNullOrEmpty(text))
		{
			text = TranslationExtensions.Translate(StringTable.GetString(14938), Dict.Main);
		}
		ISecurityFilterView view = VC;
		view.ShowFeedback(false, text, delegate
		{
		}, true);
	}

	public override bool BindData(wsRequest pRequest, wsResponse pResponse)
	{
		SecuritiesCategoryPage[] array = (pResponse as wsSecuritiesGetSecuritiesOut)?.pages;
		// A missing page array becomes an empty one, so Pages is never null after binding and
		// OnPagesLoaded can loop without a check.
		if (array == null)
		{
			array = new SecuritiesCategoryPage[0];
		}
		Pages = array;
		OnPagesLoaded();
		return true;
	}

	public override void TriggerRepopulation()
	{
		// Unlike Init, this reloads the current category rather than the fallback page, and hands
		// the reply to RePopulate.
		this.CreateServiceCall<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut>().SetStartAction(RequestCurrentSecurities).SetSuccessHandler(RePopulate)
			.SetBusinessErrorsHandler(ReportBusinessError)
			.Start(1003);
	}

	public SecuritiesCategoryPage GetStorePage(ID pID)
	{
		if (Pages == null)
		{
			return null;
		}
		return Pages.FirstOrDefault((SecuritiesCategoryPage page) => page.categoryPageId.Equals(pID));
	}

	public SecuritiesCategoryPage GetStorePage(int pIndex)
	{
		// An index at or past the count gives null. With 3 pages, index 3 returns null.
		if (FallbackId <= pIndex)
		{
			return null;
		}
		return Pages[pIndex];
	}

	public bool IsCurrentCategoryPage(int index)
	{
		SecuritiesCategoryPage storePage = GetStorePage(index);
		if (storePage == null)
		{
			return false;
		}
		return storePage.categoryPageId.Equals(CurrentCategoryId);
	}

	public void SetCategoryId(ID categoryId)
	{
		CurrentCategoryId = categoryId;
	}

	protected override ID GetSearchPriority()
	{
		// The inherited preferred ID takes priority; the current category is used only when it is
		// null.
		ID searchId = base.PreferredId;
		if (searchId == null)
		{
			searchId = CurrentCategoryId;
		}
		return searchId;
	}

	public bool ApplyFilter(ID querypageID, FilterDictionary pFilter)
	{
		if (pFilter == null || Pages == null)
		{
			return false;
		}
		// Only pages whose attached filter has the same FType as pFilter take part.
		ID[] array = (from page in Pages
			where page.Extra != null && page.Extra.FType == pFilter.FType
			select page.categoryPageId).ToArray();
		// A request that starts returns true. When the cast or BuildFilter gives null, or the
		// FType is not 154 or 156, the matching pages get their unfiltered categories and the
		// result is false.
		if (pFilter.FType == 154 && RequestFundFilter(array, pFilter as FundFilterProvider))
		{
			return true;
		}
		if (pFilter.FType == 156 && RequestBondFilter(array, pFilter as BondFilterCollection))
		{
			return true;
		}
		ShowUnfilteredResults(array);
		return false;
	}

	/// <summary>
	/// Each fund or bond page gets the filter its type offers; ApplyFilter picks pages by it.
	/// </summary>
	private void OnPagesLoaded()
	{
		foreach (SecuritiesCategoryPage page in Pages)
		{
			page.Extra = FilterDictionary.CreateFilterFor(page.categoryPageId);
		}
	}

	private bool RequestFundFilter(ID[] categoryIds, FundFilterProvider pFilter)
	{
		FundFilter filter = pFilter?.BuildFilter();
		// The request always uses CurrentCategoryId; categoryIds only decides which pages receive
		// the reply.
		return filter != null && RequestFilteredSecurities(categoryIds, (context, handler) => smobile.comcore.wsSecuritiesGetSecurities(context, CurrentCategoryId, filter, PreferredId, handler));
	}

	private bool RequestBondFilter(ID[] categoryIds, BondFilterCollection pFilter)
	{
		BondFilter filter = pFilter?.BuildBondFilter();
		return filter != null && RequestFilteredSecurities(categoryIds, (context, handler) => smobile.comcore.wsSecuritiesGetSecurities(context, CurrentCategoryId, filter, PreferredId, handler));
	}

	/// <summary>
	/// The filtered reply goes to every matching page; a failed request ends their filtering
	/// without data.
	/// </summary>
	private bool RequestFilteredSecurities(ID[] categoryIds, Action<ServiceContext, comcore.comcoreResultHandler<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut>> pRequest)
	{
		// The returned value is whatever Run reports for the call.
		return CreateServiceCall<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut>().SetStartAction(pRequest)
			.SetSuccessHandler((request, response) => OnFilteredSecuritiesLoaded(request, response, categoryIds))
			.SetBusinessErrorsHandler(delegate (wsBusinessError[] pErrors)
			{
				ReportBusinessError(pErrors);
				foreach (ID categoryId in categoryIds)
				{
					VC.PopulateFilteredResults(categoryId, false, null);
				}
			})
			.Run();
	}

	private void ShowUnfilteredResults(ID[] categoryIds)
	{
		foreach (ID categoryId in categoryIds)
		{
			VC.PopulateFilteredResults(categoryId, true, GetStorePage(categoryId)?.categories);
		}
	}

	private void OnFilteredSecuritiesLoaded(wsSecuritiesGetSecuritiesIn request, wsSecuritiesGetSecuritiesOut response, ID[] categoryIds)
	{
		ID[] array = categoryIds;
		foreach (ID categoryId in array)
		{
			// A matching page absent from the reply is still reported as loaded, with null
			// categories.
			SecuritiesCategoryPage securitiesCategoryPage = response.pages.FirstOrDefault((SecuritiesCategoryPage page) => page.categoryPageId.Equals(categoryId));
			VC.PopulateFilteredResults(categoryId, true, securitiesCategoryPage?.categories);
		}
	}

	protected override void CreateNavigationEvent()
	{
		ID iD = base.FallbackId;
		// A null fallback ID logs page type -1.
		int pageType = ((iD != null) ? base.FallbackId.getType() : (-1));
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeStoreListings, Navigation.Source, pageType.ToString());
	}

	private void RequestSecurities(ServiceContext context, comcore.comcoreResultHandler<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut> handler)
	{
		smobile.comcore.wsSecuritiesGetSecurities(context, base.FallbackId, PreferredId, handler);
	}

	private void RequestCurrentSecurities(ServiceContext context, comcore.comcoreResultHandler<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut> handler)
	{
		smobile.comcore.wsSecuritiesGetSecurities(context, CurrentCategoryId, PreferredId, handler);
	}
}
