// Stand-in for Android.Views.AbsSavedState (Android host, not available here): a view's saved state wrapping its parent class's state.
using Android.OS;

namespace Android.Views
{
    public abstract class AbsSavedState : Java.Lang.Object, IParcelable
    {
        protected AbsSavedState(IParcelable superState)
        {
            SuperState = superState;
        }

        public IParcelable SuperState { get; }
    }
}
