// Stand-in for Android.Views.ActionMode (Android host, not available here): a contextual action bar over the screen; finishing it dismisses it.
namespace Android.Views
{
    public abstract class ActionMode : Java.Lang.Object
    {
        public bool IsFinished { get; private set; }

        public virtual void Finish()
        {
            IsFinished = true;
        }

        public interface ICallback : Android.Runtime.IJavaObject
        {
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);

            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
        }
    }
}
