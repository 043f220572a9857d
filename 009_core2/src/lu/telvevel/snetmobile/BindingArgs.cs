/*
 * Carries what a binder callback needs to fill one row: the context, the model as T, the holder as
 * U, and the untyped models at the neighbouring positions, which are null at the list's ends. All
 * values are set in the constructor and are read-only outside the class.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;

namespace lu.telvevel.snetmobile
{
    public class BindingArgs<T, U> where U : BaseRecyclerViewHolder
    {
        public Context Context
        {
            get;
            private set;
        }
        public T Model
        {
            get;
            private set;
        }
        public U ViewHolder
        {
            get;
            private set;
        }
        public object PreviousSibling
        {
            get;
            private set;
        }
        public object NextSibling
        {
            get;
            private set;
        }
        public BindingArgs(Context pContext, T pModel, U pViewHolder, object pPrevSibling, object pNextSibling)
        {
            this.Context = pContext;
            this.Model = pModel;
            this.ViewHolder = pViewHolder;
            this.PreviousSibling = pPrevSibling;
            this.NextSibling = pNextSibling;
        }
    }
}
