/*
 * Builds an endlessly scrolling vertical value picker: a RelativeLayout holds an
 * ObservableListView and, drawn on top of it, an inflated overlay one row high, centred
 * vertically, carrying the top and bottom separators. PickerAdapter reports int.MaxValue rows and
 * maps each list position onto a value index with a modulo of ValuesCount, so the same values
 * repeat as the list scrolls. When a touch is released or a row outside the centre is tapped,
 * SnapList scrolls the list and raises SelectedIndexChanged with the wrapped index of the centred
 * row. When scrolling goes idle, the adapter swaps the active and inactive text styles between the
 * previous and the new centre row. BindAdapter must run after construction and before the list
 * asks the adapter for any item.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;
using Android.Util;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Graphics.Drawables;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Row count and row height come from layout attributes; constructors that receive attributes
    /// throw unless spi_visibleItems is given and odd, so one row sits exactly in the middle.
    /// </summary>
    public class SPicker : RelativeLayout, ITouchEventInterceptor
    {
        /// <summary>
        /// Handler for when the current value is changed
        /// </summary>
        public event EventHandler<int> SelectedIndexChanged;

        /// <summary>
        /// Gets the number of values contained in the picker
        /// </summary>
        public int ValuesCount { get; private set; }
        /// <summary>
        /// Function to use to determine text to be shown to the user for each picker option
        /// </summary>
        public Func<int, string> Formatter { get; set; }

        /// <summary>
        /// Number of children shown in the picker at a time
        /// </summary>
        public int VisibleChildren { get; private set; } = -1;

        /// <summary>
        /// Height in pixels of the options to show in the picker
        /// </summary>
        public int ChildHeight { get; private set; } = -1;

        /// <summary>
        /// Drawable resource id for the color of the separators
        /// </summary>
        public int SeparatorColor { get; private set; } = Resource.Color.Separators;

        /// <summary>
        /// Height in pixels of the separators
        /// </summary>
        public int SeparatorHeight { get; private set; } = 1.DpToPx();

        /// <summary>
        /// Resource id of the color to use for the active text
        /// </summary>
        public int ActiveTextColor { get; private set; } = Resource.Color.DefaultBlackColor;

        /// <summary>
        /// Size of text in pixels as displayed in the picker for the selected item
        /// </summary>
        public int ActiveTextSize { get; private set; } = 23;

        /// <summary>
        /// Gets the typeface used by the picker when displaying selected option text
        /// </summary>
        public Typeface ActiveTextFontFamily { get; private set; } = null;

        /// <summary>
        /// Resource id of the color to use for the inactive text
        /// </summary>
        public int InactiveTextColor { get; private set; } = Resource.Color.DefaultDarkGrayColor;

        /// <summary>
        /// Size of text in pixels as displayed in the picker for the non selected option text
        /// </summary>
        public int InactiveTextSize { get; private set; } = 21;
        /// <summary>
        /// Gets the typeface used by the picker when displaying none selected option text
        /// </summary>
        public Typeface InactiveTextFontFamily { get; private set; } = null;

        /// <summary>
        /// Font family name used whenever a font attribute is missing or gives no string.
        /// </summary>
        private string TYPEFACE_SETTING = "casual";
        /// <summary>
        /// Scrolling list of values; it also reports touches back through ShouldInterceptEvent.
        /// </summary>
        private ObservableListView mList;
        /// <summary>
        /// Inflated overlay holding the two separators, stacked over the middle row.
        /// </summary>
        private ViewGroup mParent;
        private View mSeparatorTop;
        private View mSeparatorBottom;
        private PickerAdapter mPickerAdapter;
        /// <summary>
        /// Last list position reported through SelectedIndexChanged; null until the first report,
        /// so the first snap always raises the event.
        /// </summary>
        private int? mLastSelectedPosition = null;
        /// <summary>
        /// List position that was centred after the last snap, or -1 before any snap; ListScroll
        /// uses it to remove the old highlight.
        /// </summary>
        public int LastCenterPosition { get; private set; } = -1;

        /// <summary>
        /// Runtime constructor for wrapping an existing Java peer; it runs no setup, so mList stays
        /// unset.
        /// </summary>
        public SPicker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {

        }

        #region Constructors
        /// <summary>
        /// Without attributes, InitAttributes never runs, so VisibleChildren and ChildHeight keep
        /// their -1 defaults and no validation happens.
        /// </summary>
        public SPicker(Context context) : base(context)
        {
            TYPEFACE_SETTING = "casual";
            VisibleChildren = -1;
            ChildHeight = -1;
            SeparatorColor = Resource.Color.Separators;
            SeparatorHeight = 1.DpToPx();
            ActiveTextColor = Resource.Color.DefaultBlackColor;
            ActiveTextSize = 23;
            InactiveTextColor = Resource.Color.DefaultDarkGrayColor;
            InactiveTextSize = 21;
            LastCenterPosition = -1;

            Initialize(context);
        }

        public SPicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            TYPEFACE_SETTING = "casual";
            VisibleChildren = -1;
            ChildHeight = -1;
            SeparatorColor = Resource.Color.Separators;
            SeparatorHeight = 1.DpToPx();
            ActiveTextColor = Resource.Color.DefaultBlackColor;
            ActiveTextSize = 23;
            InactiveTextColor = Resource.Color.DefaultDarkGrayColor;
            InactiveTextSize = 21;
            LastCenterPosition = -1;

            InitAttributes(attrs);
            Initialize(context);
        }

        /// <summary>
        /// Same setup as the other attribute constructor, except that missing fonts fall back to
        /// the "casual_bold" family.
        /// </summary>
        public SPicker(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            TYPEFACE_SETTING = "casual_bold";
            VisibleChildren = -1;
            ChildHeight = -1;
            SeparatorColor = Resource.Color.Separators;
            SeparatorHeight = 1.DpToPx();
            ActiveTextColor = Resource.Color.DefaultBlackColor;
            ActiveTextSize = 23;
            InactiveTextColor = Resource.Color.DefaultDarkGrayColor;
            InactiveTextSize = 21;
            LastCenterPosition = -1;

            InitAttributes(attrs);
            Initialize(context);
        }
        #endregion

        /// <summary>
        /// Reads the SPicker styleable attributes, checks the row count, and fills in any typeface
        /// left unset; it must run before Initialize, which sizes the views from these values.
        /// </summary>
        private void InitAttributes(IAttributeSet attrs)
        {
            var typedArray = Context.ObtainStyledAttributes(attrs, Resource.Styleable.SPicker);
            // IndexCount covers only the attributes actually set, so properties whose attributes
            // are absent keep their constructor values.
            for (var typedArrayIndex = 0; typedArrayIndex < typedArray.IndexCount; typedArrayIndex++)
            {
                var attrsIndex = typedArray.GetIndex(typedArrayIndex);

                switch (attrsIndex)
                {
                    case Resource.Styleable.SPicker_spi_visibleItems:
                        VisibleChildren = typedArray.GetInt(attrsIndex, -1);
                        break;
                    case Resource.Styleable.SPicker_spi_height:
                        ChildHeight = typedArray.GetDimensionPixelSize(attrsIndex, -1);
                        break;
                    case Resource.Styleable.SPicker_spi_lineSpacing:
                        SeparatorHeight = typedArray.GetDimensionPixelSize(attrsIndex, -1);
                        break;
                    case Resource.Styleable.SPicker_spi_lineColor:
                        // Color attributes are kept as resource ids, with the current value as the
                        // fallback; they are resolved later by SetBackgroundResource or by the
                        // adapter.
                        SeparatorColor = typedArray.GetResourceId(attrsIndex, SeparatorColor);
                        break;
                    case Resource.Styleable.SPicker_spi_selectedItemTextColor:
                        ActiveTextColor = typedArray.GetResourceId(attrsIndex, ActiveTextColor);
                        break;
                    case Resource.Styleable.SPicker_spi_selectedItemTextSize:
                        ActiveTextSize = typedArray.GetDimensionPixelSize(attrsIndex, ActiveTextSize);
                        break;
                    case Resource.Styleable.SPicker_spi_selectedItemTextFontFamily:
                        // GetString yields null when the attribute holds no string, and the
                        // fallback family is used in that case.
                        var activeTextFamily = typedArray.GetString(attrsIndex);
                        ActiveTextFontFamily = Typeface.Create((activeTextFamily != null)
                                ? activeTextFamily
                                : TYPEFACE_SETTING, TypefaceStyle.Normal);
                        break;
                    case Resource.Styleable.SPicker_spi_otherItemTextColor:
                        InactiveTextColor = typedArray.GetResourceId(attrsIndex, InactiveTextColor);
                        break;
                    case Resource.Styleable.SPicker_spi_otherItemTextSize:
                        InactiveTextSize = typedArray.GetDimensionPixelSize(attrsIndex, ActiveTextSize);
                        break;
                    case Resource.Styleable.SPicker_spi_otherItemTextFontFamily:
                        var inactiveTextFamily = typedArray.GetString(attrsIndex);
                        InactiveTextFontFamily = Typeface.Create((inactiveTextFamily != null)
                                ? inactiveTextFamily
                                : TYPEFACE_SETTING, TypefaceStyle.Normal);
                        break;
                    default:
                        break;
                }
            }
            // Releases the TypedArray once all values are copied into properties; it must not be
            // read after this.
            typedArray.Recycle();

            if (ChildCount == -1)
                throw new Exception("Cannot have child elements");

            if (VisibleChildren == -1)
                throw new Exception("spi_item_count needs to be specified");
            // With 4 rows, 4 % 2 == 0 throws; with 5 rows, two rows sit above and two below the
            // centred one.
            if (VisibleChildren % 2 == 0)
                throw new Exception("spi_item_count can only be an odd number");

            // Typefaces not supplied through attributes are created from the fallback family, so
            // UpdateActiveView and DeactivateView always get a value here.
            if (ActiveTextFontFamily == null)
                ActiveTextFontFamily = Typeface.Create(TYPEFACE_SETTING, TypefaceStyle.Normal);

            if (InactiveTextFontFamily == null)
                InactiveTextFontFamily = Typeface.Create(TYPEFACE_SETTING, TypefaceStyle.Normal);
        }

        #region Initialize View
        private void Initialize(Context context)
        {
            // For example, 5 visible rows of 120 px give a 600 px list, and the 120 px overlay
            // centred over it lines up with the third row.
            var listHeight = VisibleChildren * ChildHeight;

            mList = new ObservableListView(context)
            {
                DividerHeight = 0,
                Divider = null,
                LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, listHeight),
                Selector = new StateListDrawable(),
                OverScrollMode = OverScrollMode.Never,
                VerticalFadingEdgeEnabled = true,
                CacheColorHint = new Color(ContextCompat.GetColor(smobile.AppContext, Android.Resource.Color.White))
            };
            mList.SetFadingEdgeLength(70.DpToPx());
            // Registers this picker so the list passes touch events to ShouldInterceptEvent, which
            // snaps the list when a finger lifts.
            mList.AddTouchEventInterceptor(this);
            mList.ScrollStateChanged += ListScroll;
            mList.ItemClick += ListItemClick;
            AddView(mList);
            // Inflated with a null root, so the layout params set below are the only ones the
            // overlay gets.
            mParent = Inflate(Context, Resource.Layout.splayout, null) as ViewGroup;
            mSeparatorTop = mParent.FindViewById(Resource.Id.separator_top);
            mSeparatorBottom = mParent.FindViewById(Resource.Id.separator_bottom);
            mSeparatorTop.SetBackgroundResource(SeparatorColor);
            mSeparatorBottom.SetBackgroundResource(SeparatorColor);
            // A lineSpacing attribute that cannot be read yields -1, and then the separators keep
            // the heights given in the inflated layout.
            if (SeparatorHeight >= 0)
            {
                mSeparatorTop.LayoutParameters.Height = SeparatorHeight;
                mSeparatorBottom.LayoutParameters.Height = SeparatorHeight;
            }
            mParent.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ChildHeight);
            ((RelativeLayout.LayoutParams)mParent.LayoutParameters).AddRule(LayoutRules.CenterVertical);
            // The overlay takes neither focus nor clicks, so taps reach the list beneath it and
            // raise ItemClick.
            mParent.Focusable = mParent.Clickable = false;
            // Added after the list, so the RelativeLayout draws the separators over the rows.
            AddView(mParent);
        }
        #endregion
        #region APIs exposed to other classes
        /// <summary>
        /// Sets ValuesCount first, because WrapPosition divides by it as soon as the list requests
        /// items; a count of 0 makes that modulo throw DivideByZeroException.
        /// </summary>
        internal void BindAdapter(PickerAdapter adapter, int itemsCount, int selectedPosition)
        {
            ValuesCount = itemsCount;
            adapter.UpdateSelection(selectedPosition);
            mList.Adapter = mPickerAdapter = adapter;
            // Jumps without animation to the adapter's selected index; -1 leaves the list at its
            // top.
            if (mPickerAdapter.SelectedIndex != -1)
                mList.SetSelection(mPickerAdapter.SelectedIndex);
        }
        #endregion
        #region Private Helpers
        /// <summary>
        /// Returns the midpoint of the visible range, taken as the centred row; for example,
        /// visible positions 10 to 14 give 10 + 4 / 2 = 12.
        /// </summary>
        private int GetFirstCompleteVisiblePosition()
        {
            return mList.FirstVisiblePosition + (mList.LastVisiblePosition - mList.FirstVisiblePosition) / 2;
        }
        private bool IsItemAtCenter(int position)
        {
            return position == GetFirstCompleteVisiblePosition();
        }
        /// <summary>
        /// Reads the centre position before starting the smooth scroll, then reports it only when
        /// it differs from the last reported one, so repeated snaps to the same row raise no event;
        /// the listener gets the wrapped value index, not the raw list position.
        /// </summary>
        private void SnapList(int preferredPosition)
        {
            var newlyFocusedPosition = GetFirstCompleteVisiblePosition();
            mList.SmoothScrollToPosition(preferredPosition);
            if (!mLastSelectedPosition.HasValue || (mLastSelectedPosition.Value != newlyFocusedPosition))
            {
                mLastSelectedPosition = newlyFocusedPosition;
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, mPickerAdapter.WrapPosition(mLastSelectedPosition.Value));
            }
            LastCenterPosition = newlyFocusedPosition;
        }
        #endregion
        #region Public listener events

        /// <summary>
        /// On finger release, snaps toward the first visible position; it always returns false.
        /// </summary>
        public bool ShouldInterceptEvent(MotionEvent ev)
        {
            if (ev.Action == MotionEventActions.Up)
                SnapList(mList.FirstVisiblePosition);
            return false;
        }

        public void RelayEvent(MotionEvent ev)
        {
            // do nothing
        }

        /// <summary>
        /// Only the Idle state is handled: the old centre row loses its highlight and the current
        /// centre row gains it.
        /// </summary>
        private void ListScroll(object sender, AbsListView.ScrollStateChangedEventArgs e)
        {
            switch (e.ScrollState)
            {
                case ScrollState.Idle:
                    // A list position minus FirstVisiblePosition gives the child index; when that
                    // row has scrolled off, GetChildAt gives null and SetHighlighted ignores it.
                    if (LastCenterPosition != -1)
                        mPickerAdapter.SetHighlighted(mList.GetChildAt(LastCenterPosition - mList.FirstVisiblePosition), false);
                    mPickerAdapter.SetHighlighted(mList.GetChildAt(GetFirstCompleteVisiblePosition() - mList.FirstVisiblePosition), true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A tap above the centre snaps one row up, unless the list is already at position 0; a tap
        /// below snaps one row down; a tap on the centre row does nothing.
        /// </summary>
        private void ListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var centerPos = GetFirstCompleteVisiblePosition();
            if (mList.FirstVisiblePosition > 0 && centerPos > e.Position)
                SnapList(mList.FirstVisiblePosition - 1);
            else if (centerPos < e.Position)
                SnapList(mList.FirstVisiblePosition + 1);
        }
        #endregion
    }
}

internal partial class PickerAdapter : BaseAdapter, NumberPicker.IFormatter
{
    protected readonly Activity hostActivity;

    readonly Color mActiveTextColor;
    readonly Color mInactiveTextColor;
    /// <summary>
    /// Row that currently shows the active style; it is turned back to inactive when another row is
    /// highlighted.
    /// </summary>
    private View mSelectedView;

    private int mSelectedIndex;
    private int mAnchor;
    public int SelectedIndex
    {
        get { return mSelectedIndex; }
        private set { mSelectedIndex = value; }
    }
    public int Anchor
    {
        get { return mAnchor; }
        private set { mAnchor = value; }
    }

    private class LabelHolder : Java.Lang.Object
    {
        public TextView Label;
    }

    /// <summary>
    /// Reports the largest int as the row count, so the list can scroll practically without end
    /// while WrapPosition repeats the values.
    /// </summary>
    public override int Count
    {
        get { return int.MaxValue; }
    }

    /// <summary>
    /// Uses the Formatter of mPicker when one is set, and otherwise the plain decimal text of the
    /// value index.
    /// </summary>
    public string Format(int value)
    {
        if (mPicker.Formatter != null)
            return mPicker.Formatter(value);
        return value.ToString();
    }

    /// <summary>
    /// Maps a list position onto a value index; for example, position 12 with ValuesCount 5 gives
    /// 2.
    /// </summary>
    public int WrapPosition(int positionInList)
    {
        return positionInList % mPicker.ValuesCount;
    }

    public override Java.Lang.Object GetItem(int position)
    {
        return Format(WrapPosition(position));
    }

    /// <summary>
    /// Returns the raw list position, so each repeated copy of a value gets its own id.
    /// </summary>
    public override long GetItemId(int position)
    {
        return position;
    }

    /// <summary>
    /// A null view is ignored; passing false styles only that view as inactive, while passing true
    /// first deactivates the previously highlighted row.
    /// </summary>
    public void SetHighlighted(View view, bool isSelected)
    {
        if (view == null) return;
        if (!isSelected)
            DeactivateView(view);
        else
        {
            if (mSelectedView != null)
                DeactivateView(mSelectedView);
            UpdateActiveView(view);
            mSelectedView = view;
        }
    }
    private void UpdateActiveView(View view)
    {
        // Both style methods expect the row view to contain a TextView with id title; text size is
        // applied in pixels, not scaled units.
        var text = view.FindViewById<TextView>(Resource.Id.title);
        text.SetTextColor(mActiveTextColor);
        text.SetTextSize(ComplexUnitType.Px, mPicker.ActiveTextSize);
        text.Typeface = mPicker.ActiveTextFontFamily;
    }
    private void DeactivateView(View view)
    {
        var textView = view.FindViewById<TextView>(Resource.Id.title);
        textView.SetTextColor(mInactiveTextColor);
        textView.SetTextSize(ComplexUnitType.Px, mPicker.InactiveTextSize);
        textView.Typeface = mPicker.InactiveTextFontFamily;
    }
}
