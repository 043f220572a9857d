/*
 * Draws a row of dot images, one for each page of a ViewPager, and keeps the dot of the current
 * page highlighted. The pager comes either from a resource id in the XML attributes, looked up in
 * the root view when the indicator is attached to a window, or from BindTo in code. In both cases
 * the indicator listens for page selection and for the pager adding child views. The first added
 * child builds the dots from the adapter's count and current item, and NotifyDatasetChanged
 * rebuilds them. On each selection the previously highlighted dot is reset and the new one gets
 * the selected drawable.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class SPagerIndicator : LinearLayout, ViewPager.IOnPageChangeListener
    {
        #region Fields

        /// <summary>
        /// Templates for the dots; each dot gets its own instance made from these, never the
        /// template itself.
        /// </summary>
        Drawable _ArenaIconNormal_Shared;
        Drawable _ArenaIconSelected_Shared;

        ViewPager _ViewPager;

        /// <summary>
        /// Index of the highlighted dot; -1 after SetOld has cleared it and before SetNew sets the
        /// next one.
        /// </summary>
        int _CurrentPositionSelected;

        #endregion

        #region Properties

        public Drawable IconNormal_Shared
        {
            get => _ArenaIconNormal_Shared;
            internal set => _ArenaIconNormal_Shared = value;
        }
        public Drawable IconSelected_Shared
        {
            get => _ArenaIconSelected_Shared;
            protected set => _ArenaIconSelected_Shared = value;
        }

        /// <summary>
        /// Resource id of the ViewPager to look up in the root view; -1 means none, and only then
        /// does BindTo accept a pager.
        /// </summary>
        int _Binding = -1;
        public int Binding
        {
            get => _Binding;
            private set => _Binding = value;
        }

        /// <summary>
        /// Set true once the dots are built, so later child additions to the pager don't rebuild
        /// them and BindTo refuses a second pager.
        /// </summary>
        bool _ViewPagerLinked = false;

        #endregion

        #region Constructor

        public SPagerIndicator(IntPtr ptr, Android.Runtime.JniHandleOwnership transfer) : base(ptr, transfer)
        {
            Init();
        }

        /// <summary>
        /// Hides the parent, not the indicator itself, and does nothing if the parent isn't a View;
        /// ShowParent mirrors this.
        /// </summary>
        internal void HideParent()
        {
            var view = this.Parent as View;
            if (view != null)
                view.Visibility = ViewStates.Gone;
        }

        internal void ShowParent()
        {
            var view = this.Parent as View;
            if (view != null)
                view.Visibility = ViewStates.Visible;
        }

        public SPagerIndicator(Context context) : base(context)
        {
            Init();
        }

        public SPagerIndicator(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Attributes are read before Init, because Init loads the default dots only where no
            // attribute has already set one.
            Read_Attributes(attrs);
            Init();
        }

        public SPagerIndicator(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Read_Attributes(attrs);
            Init();
        }

        private void Init()
        {
            if (IconNormal_Shared == null)
                IconNormal_Shared = ContextCompat.GetDrawable(smobile.AppContext, Resource.Drawable.pager_dot_normal);

            if (IconSelected_Shared == null)
                IconSelected_Shared = ContextCompat.GetDrawable(smobile.AppContext, Resource.Drawable.pager_dot_selected);
        }

        private void Read_Attributes(IAttributeSet attrs)
        {
            TypedArray attrArray = Context.ObtainStyledAttributes(attrs, Resource.Styleable.SPagerIndicator);
            for (int i = 0; i < attrArray.IndexCount; i++)
            {
                int index = attrArray.GetIndex(i);
                // The case values are indices within the SPagerIndicator styleable array.
                switch (index)
                {
                    case 0:
                        Binding = attrArray.GetResourceId(index, Binding);
                        break;
                    case 1:
                        // The attribute's drawable is layered on top of the default dot, which
                        // stays underneath as the first layer.
                        IconNormal_Shared = new LayerDrawable(new Drawable[] { this.GetDrawable(Resource.Drawable.pager_dot_normal), attrArray.GetDrawable(index) });
                        break;
                    case 2:
                        IconSelected_Shared = new LayerDrawable(new Drawable[] { this.GetDrawable(Resource.Drawable.pager_dot_selected), attrArray.GetDrawable(index) });
                        break;
                }
            }

            // A TypedArray has to be recycled once its values are read.
            attrArray.Recycle();
        }
        #endregion

        #region Methods

        #region Public

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            if (Binding != -1)
            {
                // Looked up in the whole view tree; if no ViewPager has that id, nothing is linked
                // and no dots are made.
                if (!_ViewPagerLinked && this.RootView is ViewGroup rootViewGroup)
                {
                    _ViewPager = rootViewGroup.FindViewById<ViewPager>(Binding);

                    if (_ViewPager == null)
                        return;

                    _ViewPager.AddOnPageChangeListener(this);
                    // The dots are not built here; OnPageCreated builds them when the pager adds a
                    // child view.
                    _ViewPager.ChildViewAdded += OnPageCreated;
                }
            }
        }

        /// <summary>
        /// Link the PagerIndicator to the corresponding view
        /// </summary>
        public bool BindTo(ViewPager pPager)
        {
            // Refused for a null pager, when an XML binding id is set, or once dots exist; the
            // result tells whether the pager was taken.
            if (pPager == null || Binding != -1 || _ViewPagerLinked)
                return false;

            _ViewPager = pPager;

            _ViewPager.AddOnPageChangeListener(this);
            _ViewPager.ChildViewAdded += OnPageCreated;

            return true;
        }

        private void CreateIndicator(int pLength, int pCurrentposition)
        {
            // Dot i is tagged with its index as a string: 5 pages with current item 2 give tags
            // "0" to "4", with dot 2 selected and _CurrentPositionSelected set to 2.
            for (int i = 0; i < pLength; i++)
            {
                CreateSingleIndicator(i.ToString(), i == pCurrentposition);
                if (i == pCurrentposition)
                    _CurrentPositionSelected = i;
            }
            _ViewPagerLinked = true;
        }

        private void CreateSingleIndicator(string pTag, bool pIsSelected)
        {
            ImageView img = new ImageView(Context);
            img.Tag = pTag;
            img.Clickable = true;
            
            Drawable drawable = pIsSelected ? IconSelected_Shared : IconNormal_Shared;

            // NewDrawable gives this dot its own instance built from the template's shared state.
            img.SetImageDrawable(drawable.GetConstantState().NewDrawable());

            // Each dot is 8dp wide and as tall as the indicator, with 1dp on each side, so five
            // dots take 50dp.
            LayoutParams pagerParams = new LayoutParams(DimensionConverter.DpToPx(8), LayoutParams.MatchParent);
            pagerParams.LeftMargin = DimensionConverter.DpToPx(1);
            pagerParams.RightMargin = DimensionConverter.DpToPx(1);
            pagerParams.Gravity = GravityFlags.Center;
            AddView(img, pagerParams);
        }

        private Drawable GetDrawable(int pResId)
        {
            return ContextCompat.GetDrawable(smobile.AppContext, pResId);
        }

        private int GetPositionInTag(View pView)
        {
            // Returns -1 for a missing view or tag; otherwise the tag as a number, as
            // CreateSingleIndicator set it.
            int position = -1;
            if (pView != null && pView.Tag != null)
                int.TryParse(pView.Tag.ToString(), out position);

            return position;
        }

        private ImageView GetPage(int position)
        {
            // Returns the child at position when it is below ChildCount and is an ImageView,
            // otherwise null.
            int page = position;
            while (page < ChildCount)
            {
                var child = GetChildAt(position);
                if (child == null)
                    break;
                if (!(child is ImageView))
                    break;
                else
                    return child as ImageView;
            }
            return null;
        }

        private void SetOld(int position)
        {
            // Nothing is reset when no dot is highlighted or the same page is selected again;
            // after a reset the index stays -1 until SetNew sets it.
            if (_CurrentPositionSelected != -1 && _CurrentPositionSelected != position)
            {
                var page = GetPage(_CurrentPositionSelected);
                if (page != null)
                {
                    page.SetImageDrawable(IconNormal_Shared.GetConstantState().NewDrawable());
                    _CurrentPositionSelected = -1;
                }
            }
        }

        private void SetNew(int position)
        {
            var page = GetPage(position);
            // If no dot is found, the index keeps its value, which may be -1 from SetOld.
            if (page != null)
            {
                page.SetImageDrawable(IconSelected_Shared.GetConstantState().NewDrawable());
                _CurrentPositionSelected = position;
            }
        }

        public void NotifyDatasetChanged()
        {
            // All dots are removed first and rebuilt only if a pager with an adapter is present,
            // so without one the indicator stays empty.
            RemoveAllViews();
            if (_ViewPager != null && _ViewPager.Adapter != null)
                CreateIndicator(_ViewPager.Adapter.Count, _ViewPager.CurrentItem);
        }
        #endregion

        #region Listener

        private void _PageViewFactory_OnPageViewClicked(object sender, EventArgs e)
        {
            if (_ViewPager == null)
                return;

            int position = GetPositionInTag(sender as View);
            if (position == -1)
                return;

            // Adjacent pages scroll with animation and farther ones jump: from page 1, a tap on 2
            // animates, while a tap on 4 (diff 3) does not.
            int diff = position - _ViewPager.CurrentItem;
            if (diff > 1 || diff < -1)
                _ViewPager.SetCurrentItem(position, false);
            else
                _ViewPager.SetCurrentItem(position, true);
        }
        #endregion

        #region Interface

        public void OnPageCreated(object sender, ChildViewAddedEventArgs e)
        {
            // Runs for every child the pager adds, but builds the dots only while they are not yet
            // linked, so only once.
            if (!_ViewPagerLinked && _ViewPager != null)
                CreateIndicator(_ViewPager.Adapter.Count, _ViewPager.CurrentItem);
        }

        /// <summary>
        /// Scroll progress is ignored; only OnPageSelected moves the highlight.
        /// </summary>
        public void OnPageScrollStateChanged(int state) { }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }

        public void OnPageSelected(int position)
        {
            // The old dot is reset before the new one is set: going from page 1 to 3 turns dot 1
            // normal, then dot 3 selected, with the index now 3.
            SetOld(position);
            SetNew(position);
        }
        #endregion

        #endregion
    }
}
