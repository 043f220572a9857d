// Stand-in for AndroidSwipeLayout.SimpleSwipeListener (Android host, not available here): a swipe listener whose callbacks do nothing unless overridden.
namespace AndroidSwipeLayout
{
    public class SimpleSwipeListener : Java.Lang.Object
    {
        public virtual void OnOpened(SwipeLayout layout)
        {
        }
    }
}
