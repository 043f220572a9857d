/*
 * An expandable list that reports scrolling through a ScrollHelper. The helper's listener is
 * installed on the base view at construction, callbacks are added through AddScrollViewCallbacks,
 * and the helper's scroll state is saved inside a SavedState wrapped around the base view's own
 * state.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class ObservableExpandableListView : ExpandableListView
    {
        private ScrollHelper scrollHelper;
        private AbsListView.IOnScrollListener originalScrollListener;
        public AbsListView.IOnScrollListener OriginalScrollListener
        {
            get
            {
                return this.originalScrollListener;
            }
            private set
            {
                this.originalScrollListener = value;
            }
        }

        public ObservableExpandableListView(Context context) : base(context)
        {
            this.Initialize();
        }

        public ObservableExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.Initialize();
        }

        public ObservableExpandableListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            scrollHelper = new ScrollHelper(this, OriginalScrollListener);
            // Calls the base method directly, since the override here would only store the
            // listener.
            base.SetOnScrollListener(scrollHelper.scrollListener);
        }

        public override void OnRestoreInstanceState(IParcelable state)
        {
            // The cast needs the state saved by OnSaveInstanceState, and any other parcelable
            // throws InvalidCastException; the helper restores its part before the base gets the
            // inner state.
            SavedState savedState = scrollHelper.RestoreScrollState((SavedState)state);
            base.OnRestoreInstanceState(savedState.SuperState);
        }

        public override IParcelable OnSaveInstanceState()
        {
            IParcelable iParcelable = base.OnSaveInstanceState();
            return scrollHelper.SaveScrollState(new SavedState(iParcelable));
        }

        public override void SetOnScrollListener(AbsListView.IOnScrollListener l)
        {
            // Only stores the listener; the helper's listener stays installed on the base view and
            // is not given this one.
            OriginalScrollListener = l;
        }

        public void AddScrollViewCallbacks(IObservableScrollViewCallbacks listener)
        {
            scrollHelper.AddScrollViewCallbacks(listener);
        }
    }
}
