/*
 * A list view that reports scrolling through a ScrollHelper. The helper's listener is installed on
 * the base view at construction and stays there, and listeners set later are handed to it. The
 * helper's scroll state is saved and restored inside a SavedState wrapped around the base view's
 * state. Scroll callbacks can be added, and a touch interceptor is stored.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class ObservableListView : ListView
    {
        private ScrollHelper scrollHelper;
        private AbsListView.IOnScrollListener originalScrollListener;
        private ITouchEventInterceptor touchInterceptor;

        public ObservableListView(Context context) : base(context)
        {
            this.Initialize();
        }

        public ObservableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.Initialize();
        }

        public ObservableListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            scrollHelper = new ScrollHelper(this, this.originalScrollListener);
            // Calls the base method directly, since the override below would only hand the
            // listener to the helper rather than install it.
            base.SetOnScrollListener(scrollHelper.scrollListener);
        }

        public override void OnRestoreInstanceState(IParcelable state)
        {
            // Only state from OnSaveInstanceState can be cast here; the helper takes its part
            // before the base restores the inner state.
            SavedState savedState = scrollHelper.RestoreScrollState((SavedState)state);
            base.OnRestoreInstanceState(savedState.SuperState);
        }

        public override IParcelable OnSaveInstanceState()
        {
            IParcelable iParcelable = base.OnSaveInstanceState();
            // The base state is saved first and then wrapped, so restoring unwraps it in the
            // opposite order.
            return scrollHelper.SaveScrollState(new SavedState(iParcelable));
        }

        /// <summary>
        /// Forwards the caller's listener to the helper's scrollListener, which stays installed, so
        /// scroll tracking continues alongside it.
        /// </summary>
        public override void SetOnScrollListener(AbsListView.IOnScrollListener l)
        {
            this.originalScrollListener = l;
            scrollHelper.scrollListener.Set(l);
        }

        public void AddScrollViewCallbacks(IObservableScrollViewCallbacks listener)
        {
            scrollHelper.AddScrollViewCallbacks(listener);
        }

        public void AddTouchEventInterceptor(ITouchEventInterceptor pInterceptor)
        {
            touchInterceptor = pInterceptor;
        }
    }
}
