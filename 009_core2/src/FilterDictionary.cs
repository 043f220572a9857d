/*
 * Base for filter collections keyed by group name, where each group is a list of filter items. The
 * factory picks the concrete collection from an ID's type, 156 or 154. Static helpers decide
 * whether a group has a specific selection and turn the selected item ids into enum values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal abstract partial class FilterDictionary : Dictionary<String, List<core2.FilterItem>>
	{
		//--------------------------------------------------------------------------
		// methods
		//--------------------------------------------------------------------------

		public abstract Int32 FType
		{
			get;
		}

		protected abstract void Init();

		protected FilterDictionary()
		{
			// Init runs from here, before any derived constructor body, so subclasses fill their
			// groups during construction.
			this.Init();
		}
		
		public static Boolean IsBondFilterId(core2.ID pFiltreType)
		{
			if (pFiltreType == null || (pFiltreType.getType() != 156 && pFiltreType.getType() != 154))
			{
				return false;
			}
			return true;
		}
		
		public static FilterDictionary CreateFilterFor(core2.ID pFilterType)
		{
			if (pFilterType != null && pFilterType.getType() == 156)
			{
				return new BondFilterCollection();
			}
			if (pFilterType != null && pFilterType.getType() == 154)
			{
				return new FundFilterProvider();
			}
			return null;
		}

		public static Boolean HasSelectedItem(List<core2.FilterItem> pFilterItems, String pId)
		{
			Boolean lHasSelection = pFilterItems != null && pFilterItems.Count > 0;
			if (lHasSelection)
			{
				// Example: if the item with id pId is selected, the result is false even when
				// other items are selected too.
				lHasSelection = !pFilterItems.Exists(f => f.Id.Equals(pId) && f.IsSelected);
			}
			if (lHasSelection)
			{
				// Example: pId unselected and one other item selected gives true; no item selected
				// gives false.
				lHasSelection = pFilterItems.Exists(f => !f.Id.Equals(pId) && f.IsSelected);
			}
			return lHasSelection;
		}

        

        /// <summary>
        /// The selected items other than the pId one, each read as the member of D its id names.
        /// </summary>
        public static D[] GetSelectedValues<D>(List<core2.FilterItem> pFilterItems, String pId) where D : struct, IConvertible
        {
            return pFilterItems.Where(f => f.IsSelected && !f.Id.Equals(pId)).Select(f => ParseEnum<D>(f.Id)).ToArray();
        }

        private static D ParseEnum<D>(String pChoice) where D : struct, IConvertible
		{
			if (!typeof(D).IsEnum)
			{
				// Enum.Parse also throws if an id does not name a member of D.
				throw new ArgumentException(StringTable.GetString(14509));
			}
			return (D)Enum.Parse(typeof(D), pChoice);
		}
	}
