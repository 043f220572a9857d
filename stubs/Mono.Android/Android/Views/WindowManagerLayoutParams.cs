// Stand-in for Android.Views.WindowManagerLayoutParams (Android host, not available here): a window's placement and flags.
namespace Android.Views
{
    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public GravityFlags Gravity { get; set; }

        public WindowManagerFlags Flags { get; set; }
    }
}
