/*
 * Builds two filter groups of selectable items and turns the current selections into a FundFilter.
 * Init fills the dictionary under two translated keys, and BuildFilter reads the lists back under
 * the same keys, so Init must have run first. The first group yields the capitalizing and
 * distributing flags. The second yields a set of fund asset classes keyed by FundFilterClassesEnum
 * names. When no criterion ends up set, BuildFilter returns null rather than an empty filter.
 */
using System.Collections.Generic;
using core2;

internal sealed class FundFilterProvider : FilterDictionary
{
	public const string NoneFilterValue = "-1";
	public const string AllFilterValue = "-2";

	public override int FType
	{
		get
		{
			return 154;
		}
	}

	/// <summary>
	/// Translated once, when the object is built, so that Init and BuildFilter index the dictionary
	/// with the same string.
	/// </summary>
	readonly string ID_ACTION = TranslationExtensions.Translate(StringTable.GetString(14186), Dict.Main);
	readonly string ID_OPCVM = TranslationExtensions.Translate(StringTable.GetString(14144), Dict.Main);

	protected override void Init()
	{
		// In each list, only the first item is built with both flags true; every other item is
		// built with both false.
		Add(ID_ACTION, new List<FilterItem>{
				new FilterItem(StringTable.GetString(14786), TranslationExtensions.Translate(StringTable.GetString(14791), Dict.Main), true, true),
				new FilterItem(StringTable.GetString(14815), TranslationExtensions.Translate(StringTable.GetString(13868), Dict.Main), false, false),
				new FilterItem(StringTable.GetString(13828), TranslationExtensions.Translate(StringTable.GetString(13849), Dict.Main), false, false),
			});

		Add(ID_OPCVM, new List<FilterItem>{
				new FilterItem(StringTable.GetString(13937), TranslationExtensions.Translate(StringTable.GetString(14791), Dict.Main), true, true),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_STOCKS.ToString(), TranslationExtensions.Translate(StringTable.GetString(13942), Dict.Main), false, false),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_OTHERS.ToString(), TranslationExtensions.Translate(StringTable.GetString(13905), Dict.Main), false, false),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_WITH_EXPIRATION.ToString(), TranslationExtensions.Translate(StringTable.GetString(13999), Dict.Main), false, false),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_CONVERTIBLES.ToString(), TranslationExtensions.Translate(StringTable.GetString(13959), Dict.Main), false, false),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_HEDGE.ToString(), TranslationExtensions.Translate(StringTable.GetString(14050), Dict.Main), false, false),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_COMMODITIES.ToString(), TranslationExtensions.Translate(StringTable.GetString(14072), Dict.Main), false, false),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_MIX.ToString(), TranslationExtensions.Translate(StringTable.GetString(14036), Dict.Main), false, false),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_MONEY.ToString(), TranslationExtensions.Translate(StringTable.GetString(14130), Dict.Main), false, false),
				new FilterItem(FundFilterClassesEnum.FUND_FILTER_BONDS.ToString(), TranslationExtensions.Translate(StringTable.GetString(14090), Dict.Main), false, false),
			});
	}

	public FundFilter BuildFilter()
	{
		FundFilter fundFilter = new FundFilter();
		List<FilterItem> types = base[this.ID_ACTION];
		// The two flags are assigned only inside this branch; otherwise they keep their unset
		// (HasValue false) state.
		if (HasSelectedItem(types, StringTable.GetString(14176)))
		{
			fundFilter.fundIsCapitalizing = types.Find(item => item.Id.Equals(StringTable.GetString(14172))).IsSelected;
			fundFilter.fundIsDistributing = types.Find(item => item.Id.Equals(StringTable.GetString(14257))).IsSelected;
		}
		List<FilterItem> classes = base[this.ID_OPCVM];
		if (HasSelectedItem(classes, StringTable.GetString(14181)))
		{
			// actifClasses stays null unless this branch runs, which BuildFilter's final check
			// relies on.
			fundFilter.actifClasses = GetSelectedValues<FundFilterClassesEnum>(classes, StringTable.GetString(14181));
		}
		// The filter is returned only if at least one criterion was set. For example, when neither
		// HasSelectedItem check passes, both flags stay unset and actifClasses stays null, so the
		// result is null.
		if (fundFilter.fundIsCapitalizing.HasValue || fundFilter.fundIsDistributing.HasValue || fundFilter.actifClasses != null)
		{
			return fundFilter;
		}
		return null;
	}
}
