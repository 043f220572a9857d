using Android.Views;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Lets a parent view take over the touch events of a list it contains.
    /// </summary>
    public interface ITouchEventInterceptor
    {
        bool ShouldInterceptEvent(MotionEvent ev);
    }
}
