/*
 * Holds the screen models behind zip-code, street, country and generic item pickers.
 * ZipCodePickerScreen validates a typed zip code, fetches matching cities through a service call,
 * shows a de-duplicated list and reports the chosen city through a callback. AlphabetGroupedList
 * splits elements into groups keyed by the first letter of their label and answers index, count
 * and filter queries by group and position. CountryList adds an empty-key group for bookmarked
 * countries ahead of the letter groups. CountrySelectionPage applies selections to a shared select
 * item under a selection limit and can roll the list back to copies taken at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using core2.publicapi;
using static core2.comcore;
using core2;

internal class ZipCodePickerScreen : ScreenBase3<ICityResultsView>, IZipCodeScreen, IScreen, IDataBound, IInternetServiceBound
{
    /// <summary>
    /// IsValidZipLength only checks this upper bound, so any length from 0 to 4 starts a search.
    /// </summary>
    public const int MaxZipCodeLength = 4;
    public const int MinQueryLength = 1;

    readonly Func<ZipCodePickedArgs, bool> zipCodeSelectAction;
    public InputType currentInput = InputType.Number;
    /// <summary>
    /// Full response from the last successful search; SelectCity reads it, so a search must succeed
    /// first.
    /// </summary>
    List<City> fresults;

    public ZipCodePickerScreen(Func<ZipCodePickedArgs, bool> zipCodeSelect, ICityResultsView view) : base(view)
    {
        zipCodeSelectAction = zipCodeSelect;
    }

    public override void Init()
    {
        base.Init();

        SetDataLoaded();
    }

    public void SearchCities(string zipCode)
    {
        if (IsValidZipLength(zipCode.Length))
        {
            this.CreateServiceCall<rsPublicRequest, rsPublicResponse<City>>()
                .SetStartAction((ctx, cb) => { smobile.comcore.rsGetCities(ctx, zipCode, cb); })
                .SetSuccessHandler(OnZipCodeGetSuccess)
                .SetBusinessErrorsHandler(null)
                .Start(1);
        }
        else View.ShowFeedback(false, TranslationExtensions.TranslateFormat(DictKeys.SearchRequireXDigitsFmt, new string[] { string.Empty, MaxZipCodeLength.ToString() }), null, false);
    }

    void OnZipCodeGetSuccess(rsPublicRequest Req, rsPublicResponse<City> Resp)
    {
        this.fresults = Resp.Elements;

        List<City> data = new List<City>();

        // Keeps only the first city per (ZipCode, Name) pair, so two entries with the same zip and
        // name show once; fresults still keeps both.
        this.fresults.GroupBy(grouping => new Tuple<string, string>(grouping.ZipCode, grouping.Name)).
                      ToList().
                      ForEach(c => data.Add(c.First()));

        View.PopulateZipCodeResults(data);
    }

    public bool SelectCity(City element)
    {
        // Unselect the previously selected city
        City firstCity = fresults.FirstOrDefault(c => c.Selected);
        if (firstCity != null)
            firstCity.Selected = false;

        // Set selected city to SELECTED
        element.Selected = true;

        // The callback gets the full, non-de-duplicated result list along with the chosen city,
        // and its result is returned.
        return zipCodeSelectAction(new ZipCodePickedArgs(fresults, element));
    }

    public bool IsValidZipLength(int length)
    {
        return length <= MaxZipCodeLength;
    }

    protected override void CreateNavigationEvent()
    {

    }
}




internal abstract partial class AlphabetGroupedList<T> : Dictionary<string, IEnumerable<T>>, ICountProvider where T : OoBaseSelectableElement
{
    private readonly IEnumerable<T> _allElements;

    public int GroupCount => Count;

    public int GetCount()
    {
        return Count;
    }

    protected AlphabetGroupedList(IEnumerable<T> elements)
    {
        // Snapshots the input so ElementCount and FilterByLabel work on a fixed copy of the
        // elements passed in.
        _allElements = elements.ToArray();
        Map(_allElements);
    }

    protected virtual void Map(IEnumerable<T> pElements)
    {
        if (pElements == null || !pElements.Any())
            return;

        // Groups follow the order in which letters first appear in the input, since this method
        // does not sort; an empty label falls under the '\0' key.
        foreach (var group in pElements.GroupBy(e => e.GetValueLabel().ToUpper().FirstOrDefault()))
            Add(group.Key.ToString(), group);
    }

    /// <summary>
    /// The group letters, for the list's side index.
    /// </summary>
    public virtual string[] GetIndexer()
    {
        return Keys.ToArray();
    }

    public string GetKeyAt(int pInt)
    {
        // Indices at or beyond Count give null rather than throwing.
        return pInt < Count ? Keys.ElementAt(pInt) : null;
    }

    public int GroupSizeAt(int pInt)
    {
        return pInt < Count ? this[GetKeyAt(pInt)].Count() : 0;
    }

    /// <summary>
    /// Null when the group or the position in it does not exist.
    /// </summary>
    public T GetElementAt(int pGroup, int pChild)
    {
        string key = GetKeyAt(pGroup);
        // Returns null for a missing group key or a child position past the group's end.
        return key == null ? null : this[key].ElementAtOrDefault(pChild);
    }

    public int ElementCount()
    {
        return _allElements.Count();
    }

    public IEnumerable<T> FilterByLabel(string pText)
    {
        // Case-insensitive substring match over all elements, ignoring groups; an empty pText
        // matches every element.
        return _allElements != null ? _allElements.ToList().FindAll(t => t.GetValueLabel().ToLower().Contains(pText.ToLower())).ToArray() : new T[0];
    }
}

internal class StreetList : AlphabetGroupedList<Street>
{
    public StreetList(IEnumerable<Street> elements) : base(elements)
    {
    }
}

internal class CountryList : AlphabetGroupedList<Country>
{
    public CountryList(IEnumerable<Country> elements) : base(elements)
    {
    }

    protected override void Map(IEnumerable<Country> pElements)
    {
        if (pElements == null)
            return;

        //-- Add the "Favorites" group
        var elementCount = pElements.Count();
        if (elementCount > 0)
        {
            // This is a lazy query, so the favorites group reflects each country's IsBookmarked
            // flag at the time it is enumerated.
            var bookmarkedList = pElements.Where(c => c.IsBookmarked);
            if (bookmarkedList.Any())
                Add(string.Empty, bookmarkedList);
        }

        // Sorting first means both group order and the order within each letter group are
        // alphabetical.
        pElements = pElements.OrderBy(c => c.GetValueLabel().ToUpper());

        pElements = pElements.Where(c => !c.IsBookmarked);

        // Unlike the base Map, indexing [0] throws on an empty label.
        foreach (var group in pElements.GroupBy(c => c.GetValueLabel().ToUpper()[0]))
            Add(group.Key.ToString(), group);
    }

    public override string[] GetIndexer()
    {
        // The star entry is prepended even when no bookmarked group was added.
        List<string> list = new List<string>() { "★" };
        list.AddRange(base.GetIndexer());
        return list.ToArray();
    }
}

internal sealed class SelectableListPage : ScreenBase3<IItemListScreen>, ISelectionListScreen, IScreen
{
    private Action _selectedHandler;
    public List<OoBaseSelectableElement> SelectableElements;

    public Action Selected
    {
        get
        {
            return _selectedHandler;
        }

        private set
        {
            _selectedHandler = value;
        }
    }

    public SelectableListPage(List<OoBaseSelectableElement> elements, Action selectedHandler, IItemListScreen view) : base(view)
    {
        Selected = selectedHandler;
        SelectableElements = elements;
    }

    protected override void CreateNavigationEvent()
    {
    }
}

/// <summary>
/// A ViewModel for UI compnenets that build up a OoBaseSelectItem and use a central Select Item Window to
/// </summary>
internal sealed partial class CountrySelectionPage : ScreenBase3<ICountrySelectionView>, ICountrySelectionScreen, IScreen, IDataBound, IInternetServiceBound
{
    /// <summary>
    /// The action that will be called when a element was selected in search, after the selection Window was dismissed
    /// </summary>
    readonly Action _onSubmit;

    /// <summary>
    /// All elements that can/should be filtered
    /// </summary>
    public CountryList Countries;

    /// <summary>
    /// Item that the user sets
    /// </summary>
    OoBaseSelectItem _selectItem;

    /// <summary>
    /// Save multiple selection
    /// </summary>
    private List<OoBaseSelectableElement> multipleSelectionItems = new List<OoBaseSelectableElement>();

    public readonly int SelectionLimit;

    public CountrySelectionPage(OoBaseSelectItem item,
                                Action onSubmit,
                                ICountrySelectionView view,
                                CountryList countries,
                                int multiselect) : base(view)
    {
        _onSubmit = onSubmit;
        _selectItem = item;

        //-- copy my selectable list
        _selectItem.SelectableList.ForEach(e => CopySelectableList(e));

        //-- items to be searched or filtered
        Countries = countries;

        SelectionLimit = multiselect;
    }

    public override void Init()
    {
        base.Init();

        SetDataLoaded(); 
    }

    public bool SelectCountry(Country element)
    {
        // With a limit above one, once the limit is reached only an already selected element goes
        // through; for example, with limit 3 and three selected, an unselected country returns
        // false.
        if (SelectionLimit != 1 && GetSelectedCount() == SelectionLimit && !element.Selected)
            return false;

        _selectItem.SelectElement(element);

        // A limit of one submits right after the first pick.
        if (SelectionLimit == 1)
            SubmitSelection();

        return true;
    }

    private int GetSelectedCount()
    {
        return _selectItem.SelectableList.Count(e => e.Selected);
    }

    public void RestoreSelection()
    {
        // Assigns the backup list itself instead of a fresh copy.
        _selectItem.SelectableList = multipleSelectionItems;
    }

    /// <summary>
    /// Called when the user sets/selects the selectableItem
    /// </summary>
    public void SubmitSelection()
    {
        if (_onSubmit == null)
            return;
        _onSubmit();
    }

    protected override void CreateNavigationEvent()
    {
        
    }

    private void CopySelectableList(OoBaseSelectableElement e)
    {
        multipleSelectionItems.Add(e.Copy());          
    }

}
