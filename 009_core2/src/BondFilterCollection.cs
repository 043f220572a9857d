/*
 * Defines the bond filter's two groups, regions and expirations, and turns the user's picks into a
 * core2.BondFilter. Each group is a list of items led by an entry built with both flags true,
 * followed by enum-named items built with both flags false. Init adds the groups and runs from the
 * FilterDictionary constructor. KeyR and KeyE are already set at that point because C# runs field
 * initializers before the base constructor. BuildBondFilter reads each group back by the same keys
 * and fills only the groups that have a specific selection, returning null when neither has one.
 */
using System;
using System.Collections.Generic;

internal sealed class BondFilterCollection : FilterDictionary
	{
		//--------------------------------------------------------------------------
		// constants
		//--------------------------------------------------------------------------
		
		public const			String	AllRegionsKey		=	"-1";
		public const			String	AllExpirationsKey	=	"-2";
		
		//--------------------------------------------------------------------------
		// members
		//--------------------------------------------------------------------------
		
		private			readonly	String	KeyR		=	TranslationExtensions.Translate(StringTable.GetString(14724), core2.Dict.Main);
		
		private			readonly	String	KeyE		=	TranslationExtensions.Translate(StringTable.GetString(14823), core2.Dict.Main);
		

		//--------------------------------------------------------------------------
		// properties
		//--------------------------------------------------------------------------
		
		public override Int32 FType
		{
			get
			{
				// Type id 156 is the one FilterDictionary.CreateFilterFor maps to this class.
				return 156;
			}
		}
		

		//--------------------------------------------------------------------------
		// methods
		//--------------------------------------------------------------------------

		protected override void Init()
		{
			// Region item ids are enum member names, so GetSelectedValues can parse them back into
			// BondFilterRegionEnum values.
			base.Add(this.KeyR, new List<core2.FilterItem>
			{
				new core2.FilterItem(StringTable.GetString(14472), TranslationExtensions.Translate(StringTable.GetString(14477), core2.Dict.Main), true, true),
				new core2.FilterItem(core2.BondFilterRegionEnum.BOND_FILTER_REGION_EUR.ToString(), TranslationExtensions.Translate(StringTable.GetString(14573), core2.Dict.Main), false, false),
				new core2.FilterItem(core2.BondFilterRegionEnum.BOND_FILTER_REGION_USD.ToString(), TranslationExtensions.Translate(StringTable.GetString(14533), core2.Dict.Main), false, false),
				new core2.FilterItem(core2.BondFilterRegionEnum.BOND_FILTER_REGION_OTHER.ToString(), TranslationExtensions.Translate(StringTable.GetString(14557), core2.Dict.Main), false, false)
			});
			// Expiration items follow the same pattern with BondFilterExpirationEnum names; KeyR
			// and KeyE must differ, since Dictionary.Add throws on a duplicate key.
			base.Add(this.KeyE, new List<core2.FilterItem>
			{
				new core2.FilterItem(StringTable.GetString(14651), TranslationExtensions.Translate(StringTable.GetString(14648), core2.Dict.Main), true, true),
				new core2.FilterItem(core2.BondFilterExpirationEnum.BOND_FILTER_EXPIRATION_SHORT.ToString(), TranslationExtensions.Translate(StringTable.GetString(14616), core2.Dict.Main), false, false),
				new core2.FilterItem(core2.BondFilterExpirationEnum.BOND_FILTER_EXPIRATION_MEDIUM.ToString(), TranslationExtensions.Translate(StringTable.GetString(14718), core2.Dict.Main), false, false),
				new core2.FilterItem(core2.BondFilterExpirationEnum.BOND_FILTER_EXPIRATION_LONG.ToString(), TranslationExtensions.Translate(StringTable.GetString(14755), core2.Dict.Main), false, false)
			});
		}
		
		public core2.BondFilter BuildBondFilter()
		{
			core2.BondFilter lBondFilter	=	new core2.BondFilter();
			List<core2.FilterItem> lRegion	=	base[this.KeyR];
			// Regions are assigned only when the item with the given id is unselected and at least
			// one other item is selected; otherwise regions is not assigned.
			if (FilterDictionary.HasSelectedItem(lRegion, StringTable.GetString(14722)))
			{
				lBondFilter.regions	=	FilterDictionary.GetSelectedValues<core2.BondFilterRegionEnum>(lRegion, StringTable.GetString(14722));
			}
			List<core2.FilterItem> lExpiration	=	base[this.KeyE];
			if (FilterDictionary.HasSelectedItem(lExpiration, StringTable.GetString(14727)))
			{
				lBondFilter.expiration	=	FilterDictionary.GetSelectedValues<core2.BondFilterExpirationEnum>(lExpiration, StringTable.GetString(14727));
			}
			// When neither group was assigned and both fields are still null, the caller gets null
			// rather than a filter with nothing set.
			if (lBondFilter.expiration == null && lBondFilter.regions == null)
			{
				return null;
			}
			return lBondFilter;
		}
		
	}
