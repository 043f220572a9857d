/*
 * Flattens a sectioned data source into one RecyclerView position list. Subclasses supply the
 * section and row counts and models, register one binder per kind of model, and call MapPositions.
 * ItemCount reads only the map that MapPositions builds, so it must run again whenever the counts
 * change. A position's view type is the id of the first binder that accepts its model.
 * OnCreateViewHolder finds that binder by id, and OnBindViewHolder binds through it with the
 * neighbouring models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;

internal abstract class SectionAdapterBase : RecyclerView.Adapter
{
    private interface IItemBinder
    {
        int Id
        {
            get;
        }
        int Layout
        {
            get;
        }
        bool CanHandle(object pModel);
        RecyclerView.ViewHolder CreateHolder(ViewGroup pParent);
        void Bind(Context pContext, object pModel, RecyclerView.ViewHolder pHolder, object pPrevSibling, object pNextSibling);
    }
    private const int VIEW_TYPE_FLOOR = -1;
    private List<SectionAdapterBase.IItemBinder> binders;
    /// <summary>
    /// Key is the flat position; value is (section index, row index), with row -1 standing for the
    /// section's own header model.
    /// </summary>
    private Dictionary<int, System.Tuple<int, int>> dataStore;
    public Context Context
    {
        get;
        private set;
    }
    public override int ItemCount
    {
        get
        {
            return this.dataStore.Count;
        }
    }
    public abstract int GetSectionsCount();
    public abstract int GetRowsCount(int pSectionIndex);
    public abstract object GetSectionAt(int pSectionIndex);
    public abstract object GetRowAt(int pSectionIndex, int pRowIndex);
    protected SectionAdapterBase(Context pContext)
    {
        this.binders = new List<SectionAdapterBase.IItemBinder>();
        this.dataStore = new Dictionary<int, System.Tuple<int, int>>();
        this.Context = pContext;
    }
    /// <summary>
    /// Models of type T (those pPredicate accepts, where given) are shown in rows of pLayout, held
    /// by the holder pCreate makes and filled by pBind; the binder's id is its registration rank.
    /// </summary>
    protected void RegisterBinder<T, U>(int pLayout, Func<View, U> pCreate, Action<lu.telvevel.snetmobile.BindingArgs<T, U>> pBind, Func<T, bool> pPredicate = null) where U : lu.telvevel.snetmobile.BaseRecyclerViewHolder
    {
        // The id is the count before adding, so ids run 0, 1, 2 in registration order. Since the
        // first accepting binder wins, an earlier binder with a looser predicate hides later ones.
        this.binders.Add(new ItemBinder<T, U>(this.binders.Count, pLayout, pCreate, pBind, pPredicate));
    }
    /// <summary>
    /// Maps every position again: each section, then its rows.
    /// </summary>
    protected void MapPositions()
    {
        this.dataStore.Clear();
        for (int section = 0; section < this.GetSectionsCount(); section++)
        {
            // Row starts at -1 so each section's header comes before its rows. For two sections
            // with 2 and 0 rows, this gives 0:(0,-1), 1:(0,0), 2:(0,1), 3:(1,-1) and an ItemCount
            // of 4.
            for (int row = -1; row < this.GetRowsCount(section); row++)
            {
                // Using Count as the key keeps positions contiguous from 0.
                this.dataStore[this.dataStore.Count] = System.Tuple.Create(section, row);
            }
        }
    }
    private sealed class ItemBinder<T, U> : IItemBinder where U : lu.telvevel.snetmobile.BaseRecyclerViewHolder
    {
        private readonly Func<View, U> create;
        private readonly Action<lu.telvevel.snetmobile.BindingArgs<T, U>> bind;
        private readonly Func<T, bool> predicate;
        public ItemBinder(int pId, int pLayout, Func<View, U> pCreate, Action<lu.telvevel.snetmobile.BindingArgs<T, U>> pBind, Func<T, bool> pPredicate)
        {
            this.Id = pId;
            this.Layout = pLayout;
            this.create = pCreate;
            this.bind = pBind;
            this.predicate = pPredicate;
        }
        public int Id { get; }
        public int Layout { get; }
        /// <summary>
        /// A null model fails the type test, so no binder accepts it and GetItemViewType throws.
        /// </summary>
        public bool CanHandle(object pModel) => pModel is T model && (this.predicate == null || this.predicate(model));
        public RecyclerView.ViewHolder CreateHolder(ViewGroup pParent) => this.create(LayoutInflater.From(pParent.Context).Inflate(this.Layout, pParent, false));
        public void Bind(Context pContext, object pModel, RecyclerView.ViewHolder pHolder, object pPrevSibling, object pNextSibling)
        {
            // The casts assume the model passed CanHandle and the holder came from this binder's
            // CreateHolder through the matching view type; otherwise they throw
            // InvalidCastException.
            this.bind(new lu.telvevel.snetmobile.BindingArgs<T, U>(pContext, (T)pModel, (U)pHolder, pPrevSibling, pNextSibling));
        }
    }
    private object GetContainedModel(int pIndex)
    {
        System.Tuple<int, int> tuple = this.dataStore[pIndex];
        if (tuple.Item2 == -1)
        {
            return this.GetSectionAt(tuple.Item1);
        }
        return this.GetRowAt(tuple.Item1, tuple.Item2);
    }
    public override int GetItemViewType(int position)
    {
        // The model is fetched again for each binder tried; if none accepts it, an exception is
        // thrown with a message from StringTable.
        SectionAdapterBase.IItemBinder cellerViewBinder = this.binders.FirstOrDefault(binder => binder.CanHandle(this.GetContainedModel(position)));
        if (cellerViewBinder == null)
        {
            throw new Exception(StringTable.GetString(126841));
        }
        return cellerViewBinder.Id;
    }
    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        SectionAdapterBase.IItemBinder cellerViewBinder = this.binders.FirstOrDefault(binder => binder.Id == viewType);
        if (cellerViewBinder == null)
        {
            throw new Exception(StringTable.GetString(126797));
        }
        return cellerViewBinder.CreateHolder(parent);
    }

    /// <summary>
    /// The binder that takes the model binds it, knowing the models before and after it.
    /// </summary>
    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        object model = this.GetContainedModel(position);
        // The neighbours are whatever sits at the adjacent positions, which may be a header or a
        // row of another section. They are null at the first and last positions.
        object previous = this.dataStore.ContainsKey(position - 1) ? this.GetContainedModel(position - 1) : null;
        object next = this.dataStore.ContainsKey(position + 1) ? this.GetContainedModel(position + 1) : null;
        // Uses the same first-match rule as GetItemViewType, so the binder matches the holder's
        // view type as long as the model at this position has not changed since.
        this.binders.First(binder => binder.CanHandle(model)).Bind(this.Context, model, holder, previous, next);
    }
}
