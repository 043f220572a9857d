/*
 * Binds a list of document categories to a RecyclerView and reports which category the user taps.
 * Each row shows the category label, its image loaded through Glide with a shared placeholder, a
 * translated document count, and an unread marker when the category has unread documents. The
 * bound position is kept in the row's Tag, and the click handler reads it back to pick the
 * category from the current list and pass it to the callback. DocumentCategoryItemViewHolder looks
 * up the row widgets once for each inflated row.
 */
namespace lu.telvevel.snetmobile {
    /// <summary>
    /// DocumentsCategoryAdapter.
    /// An adapter object that acts as a bridge between the RecyclerView and the underlying data.
    /// </summary>
    public class DocumentsCategoryAdapter : Android.Support.V7.Widget.RecyclerView.Adapter {
        // Required for below accessors. Keeps a reference to the current context.
        private readonly Android.Content.Context context;
        private readonly System.Action<core2.EDocumentsCategory> onCategoryClick;

        private System.Collections.Generic.List<core2.EDocumentsCategory> categories;
        private Com.Bumptech.Glide.Request.RequestOptions requestOptions;

        /// <summary>
        /// DocumentsCategoryAdapter.
        /// </summary>
        /// <param name="pContext">Context.</param>
        /// <param name="pCategories">Categories.</param>
        /// <param name="pOnDocumentsCategoryClick">OnDocumentsCategoryClick event.</param>
        public DocumentsCategoryAdapter(Android.Content.Context pContext, System.Collections.Generic.List<core2.EDocumentsCategory> pCategories,
        System.Action<core2.EDocumentsCategory> pOnDocumentsCategoryClick) {
            this.context = pContext;
            this.categories = pCategories;
            this.onCategoryClick = pOnDocumentsCategoryClick;
            // Built once and applied to every image load, so each row shows the same placeholder
            // until its image arrives.
            this.requestOptions = new Com.Bumptech.Glide.Request.RequestOptions();
            this.requestOptions.Placeholder(Resource.Drawable.jotify_placeholder);
        }

        /// <summary>
        /// Update the specified pCategories.
        /// </summary>
        /// <param name="pCategories">Categories.</param>
        public void Update(System.Collections.Generic.List<core2.EDocumentsCategory> pCategories) {
            this.categories = pCategories;
            // Replacing the list and notifying rebinds every row, which also refreshes the
            // position stored in each Tag.
            this.NotifyDataSetChanged();
        }

        public override int ItemCount {
            get {
                // A null list counts as empty, so the adapter can be created before the categories
                // are known.
                return this.categories == null ? 0 : this.categories.Count;
            }
        }

        /// <summary>
        /// onCreateViewHolder.
        /// </summary>
        /// <returns>The create view holder.</returns>
        /// <param name="parent">Parent.</param>
        /// <param name="viewType">View type.</param>
        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType) {
            Android.Views.View l_ItemView = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.document_category_item, parent, false);
            return new DocumentCategoryItemViewHolder(l_ItemView);
        }

        /// <summary>
        /// onBindViewHolder.
        /// </summary>
        /// <param name="holder">Holder.</param>
        /// <param name="position">Position.</param>
        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position) {
            DocumentCategoryItemViewHolder itemHolder = holder as DocumentCategoryItemViewHolder;

            // Holders of another type are left as they are.
            if (itemHolder != null) {
                itemHolder.CategoryTitle.Text = this.categories[position].label;

                itemHolder.UnseenImage.Visibility = this.categories[position].nbUnreadDocuments > 0 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;

                Com.Bumptech.Glide.Glide.With(this.context).Load(this.categories[position].image).Apply(this.requestOptions).Into(itemHolder.CategoryImage);

                int l_NbDocuments = this.categories[position].nbTotalDocuments;

                // Exactly one document uses the singular string; any other count, zero included,
                // goes through the formatted string with the count as its second argument.
                if (l_NbDocuments == 1) {
                    itemHolder.CategoryDocumentsNumber.Text = TranslationExtensions.Translate(StringTable.GetString(119659), core2.Dict.Main);
                }
                else {
                    itemHolder.CategoryDocumentsNumber.Text = TranslationExtensions.TranslateFormat(StringTable.GetString(119667), new string[] { StringTable.GetString(119674), l_NbDocuments.ToString() });
                }

                // Tag keeps the position as a Java object; OnItemClick casts it back to int.
                itemHolder.ItemView.Tag = position;
                // Removing the handler before adding it keeps one subscription per row view,
                // however often the row is rebound.
                itemHolder.ItemView.Click -= this.OnItemClick;
                itemHolder.ItemView.Click += this.OnItemClick;
            }
        }

        /// <summary>
        /// OnViewClick.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event.</param>
        private void OnItemClick(object sender, System.EventArgs e) {
            // Reads the position from the tapped view, so it indexes the list as it stood at the
            // last bind.
            int position = (int)(sender as Android.Views.View).Tag;
            // A null callback makes taps do nothing.
            if (this.onCategoryClick != null) {
                this.onCategoryClick(this.categories[position]);
            }
        }
    }

    /// <summary>
    /// DocumentCategoryItemViewHolder.
    /// </summary>
    public class DocumentCategoryItemViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder {
        public Android.Widget.ImageView CategoryImage;
        public Android.Widget.TextView CategoryTitle;
        public Android.Widget.TextView CategoryUnseenDocumentsNumber;
        public Android.Widget.TextView CategoryDocumentsNumber;
        public Android.Widget.ImageView UnseenImage;
        public Android.Widget.TextView SeparatorView;

        /// <summary>
        /// DocumentCategoryItemViewHolder.
        /// </summary>
        /// <param name="pView">P view.</param>
        public DocumentCategoryItemViewHolder(Android.Views.View pView) : base(pView) {
            CategoryImage = pView.FindViewById<Android.Widget.ImageView>(Resource.Id.document_category_image);
            CategoryTitle = pView.FindViewById<Android.Widget.TextView>(Resource.Id.document_category_title);
            CategoryDocumentsNumber = pView.FindViewById<Android.Widget.TextView>(Resource.Id.document_category_count);
            UnseenImage = pView.FindViewById<Android.Widget.ImageView>(Resource.Id.document_category_unseen);
        }

        /// <summary>
        /// First step of the step loops in BadgeView and StateDrawable, by the seed each loop passes.
        /// </summary>
        internal static int ResolveStep(int seed) {
            // Only seeds 50, 52 and 53 map to a step: ResolveStep(52) returns 2, while 51 falls to
            // the default and returns 0.
            switch (seed) {
                case 50: return 1;
                case 52: return 2;
                case 53: return 3;
                default: return 0;
            }
        }
    }
}
