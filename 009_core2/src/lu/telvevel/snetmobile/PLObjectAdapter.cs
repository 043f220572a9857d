/*
 * Recycler view adapter for the personal loan purposes. Each row shows a category icon, its label
 * and a radio that is selected only for the current category. Taps report the row position through
 * the callback given at construction. Update changes the current category and redraws all rows.
 * PLVieHolder keeps each row's three views.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using core2;

namespace lu.telvevel.snetmobile
{
    public class PLObjectAdapter : RecyclerView.Adapter
    {
        List<PersonalLoanCategoryEnum> objCategories;
        PersonalLoanCategoryEnum? selectedCategory;
        readonly Context context;
        Action<int> onClick;
        public PLObjectAdapter(Context ctx, List<PersonalLoanCategoryEnum> categories, Action<int> onSelectObj, PersonalLoanCategoryEnum? selectedCat)
        {
            objCategories = categories;
            context = ctx;
            onClick = onSelectObj;
            selectedCategory = selectedCat;
        }
        /// <summary>
        /// A null category list shows no rows.
        /// </summary>
        public override int ItemCount => objCategories?.Count ?? 0;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            PLVieHolder viewHolder = holder as PLVieHolder;
            // The category's icon value is resolved to a drawable id against the context before
            // the drawable is loaded.
            viewHolder.ivLoanObject.SetImageDrawable(ContextCompat.GetDrawable(context, SImagesUtils.GetIdentifier(objCategories[position].GetPersonalLoanIcon(), context)));
            viewHolder.tvLoanObject.Text = objCategories[position].GetPersonalLoanCategoryLabel();
            // With no selected category, every radio shows unselected.
            viewHolder.selectorLoanObject.SetImageDrawable(ContextCompat.GetDrawable(context, selectedCategory.HasValue && selectedCategory.Value == objCategories[position] ? Resource.Drawable.radio_selected : Resource.Drawable.radio_unselected));
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            // The wrapper calls onClick at tap time with the position the holder reports.
            return new PLVieHolder(Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.loan_object_item, parent, false), delegate (int i) { onClick(i); });
        }

        public void Update(PersonalLoanCategoryEnum? selectedCat)
        {
            selectedCategory = selectedCat;
            // NotifyDataSetChanged rebinds every row, which moves the selected radio.
            NotifyDataSetChanged();
        }
    }

    public class PLVieHolder : RecyclerView.ViewHolder
    {
        public Android.Widget.ImageView ivLoanObject;
        public Android.Widget.TextView tvLoanObject;
        public Android.Widget.ImageView selectorLoanObject;
        public PLVieHolder(Android.Views.View itemView, Action<int> listener) : base(itemView)
        {
            ivLoanObject = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.ivLoanObject);
            tvLoanObject = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.tvLoanObject);
            selectorLoanObject = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.selectorLoanObject);
            // AdapterPosition is read when the tap happens, so it gives the row's place at that
            // moment rather than at creation.
            itemView.Click += delegate { listener(AdapterPosition); };
        }
    }
}
