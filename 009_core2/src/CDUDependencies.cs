/*
 * Groups named elements into lettered buckets so a list can be shown with a jump index. The base
 * constructor copies the input into an array and then calls the overridable Map, which fills the
 * dictionary itself: each key is a label and each value is the group of elements under it.
 * GetKeyAt, GetEntryCountAt and GetElementAt turn (group, child) positions into keys and elements
 * by following the dictionary's key order. CountryIndex changes Map so favourites come first under
 * an empty key, followed by the other countries in alphabetical letter groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

internal abstract partial class ElementIndex<T> : Dictionary<string, IEnumerable<T>>, ICountProvider
    where T : CDUElement
{
    #region const

    /// <summary>
    /// Snapshot of every element, kept apart from the grouping so GetElementCount and Filter see
    /// the whole list and not just the bucketed view.
    /// </summary>
    private readonly IEnumerable<T> _elements;

    #endregion

    #region .ctor

    protected ElementIndex(IEnumerable<T> elements)
    {
        _elements = elements.ToArray();
        // Map is virtual and runs from here, before any derived constructor body, so an override
        // must not depend on fields the subclass sets up.
        Map(_elements);
    }

    #endregion

    #region mapper

    protected virtual void Map(IEnumerable<T> pElements)
    {
        if (pElements?.Any() != true)
            return;

        // The key is the first upper-cased character, so "paris" and "Paris" share bucket "P". An
        // empty value gives the default char as its key, and GroupBy never repeats a key, so Add
        // cannot hit a duplicate here.
        foreach (var group in pElements.GroupBy(e => e.value.ToUpper().FirstOrDefault()))
        {
            Add(group.Key.ToString(), group);
        }
    }

    #endregion

    #region interface

    public int EntryCount
    {
        // Counts groups, not elements; use GetElementCount for elements.
        get => Count;
    }

    public int GetCount() => Count;

    /// <summary>
    /// Positions follow the dictionary's Keys enumeration, so the order here matches the order in
    /// which Map added the groups.
    /// </summary>
    public string GetKeyAt(int index) => index < Count ? Keys.ElementAt(index) : null;

    public int GetEntryCountAt(int index) => index < Count ? this[GetKeyAt(index)].Count() : 0;

    public int GetElementCount() => _elements.Count();

    /// <summary>
    /// Null when the group or the position in it does not exist.
    /// </summary>
    public T GetElementAt(int pGroup, int pChild)
    {
        string key = GetKeyAt(pGroup);
        // ElementAtOrDefault returns null for a child position past the end of the group.
        return key == null ? null : this[key].ElementAtOrDefault(pChild);
    }

    public virtual string[] GetIndexer() => Keys.ToArray();

    /// <summary>
    /// The match is a case-insensitive substring test on value. For example, "an" matches both
    /// "France" and "ANGOLA".
    /// </summary>
    public IEnumerable<T> Filter(string text) => _elements?.ToList()
        .FindAll(e => e.value.ToLower().Contains(text.ToLower()))
        .ToArray() ?? new T[0];

    #endregion
}

internal class GeneralIndex : ElementIndex<CDUElement>
{
    #region .ctor

    public GeneralIndex(IEnumerable<CDUElement> elements) : base(elements)
    {
    }
    #endregion
}

internal class CountryIndex : ElementIndex<CDUElementCountry>
{
    #region .ctor

    public CountryIndex(IEnumerable<CDUElementCountry> elements) : base(elements)
    {
    }

    public CDUElementCountry GetCountry(int pGroup, int pChild) => GetElementAt(pGroup, pChild);

    #endregion

    #region override

    protected override void Map(IEnumerable<CDUElementCountry> pElements)
    {
        if (pElements?.Any() != true)
            return;

        // Ctrie premier les favoris
        var favs = pElements.Where(e => e.Favoris);

        // Favourites are stored under the empty-string key and are added before the letter groups,
        // so they make up group 0.
        if (favs.Any())
            Add(String.Empty, favs);

        // Sorting before grouping keeps the letter groups in A–Z order and the names inside each
        // group sorted too.
        pElements = pElements.OrderBy(e => e.value.ToUpper());

        // Ctrie par ordre alphb -- ensuite
        foreach (var group in pElements
            .Where(e => !e.Favoris)
            .GroupBy(e => e.value.ToUpper().FirstOrDefault()))
        {
            Add(group.Key.ToString(), group);
        }
    }

    #endregion

    #region override
    public override string[] GetIndexer()
    {
        // An empty label always comes first, whether or not a favourites group exists, and the
        // dictionary keys follow it.
        var l = new List<string>()
        {
            "",
        };
        
        l.AddRange(base.GetIndexer());
        
        return l.ToArray();
    }

    #endregion
}
