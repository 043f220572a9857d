/*
 * Creates the category pages used for search. AppSettings.ab chooses between two page classes for
 * security lists and for filterable pages. Order book and store pages always use a single class.
 */
using core2;

internal static class SearchAdapterFactory
{
	public static SimpleCategoryPage<OrderBookFragment> CreateOrderBookPage(string title, ID categoryId, string description)
	{
		return new SimpleCategoryPage<OrderBookFragment>(title, categoryId, description);
	}

	public static GenericPageFragment<StoreFragment> CreateStorePage(string title, ID categoryId, string description)
	{
		return new GenericPageFragment<StoreFragment>(title, categoryId, description);
	}

	public static SecurityListPageBase<FragmentHost> CreateSecurityListPage(string title, ID categoryId, string description)
	{
		// When ab is set, security lists use SecuritiesCategoryFragment; otherwise they use the
		// generic page hosting a FragmentHost.
		if(core2.smobile.AppSettings.ab)
		{
			return new SecuritiesCategoryFragment(title, categoryId, description);
		}
		return new GenericPageFragment<FragmentHost>(title, categoryId, description);
	}

	public static FilterableSecurityPage CreateFilterablePage(string title, ID categoryId, string description, FilterDictionary filters)
	{
		// The same flag chooses CategoryListPage over SecurityFilterFragment, and both receive the
		// filters.
		if(core2.smobile.AppSettings.ab)
		{
			return new CategoryListPage(title, categoryId, description, filters);
		}
		return new SecurityFilterFragment(title, categoryId, description, filters);
	}
}
