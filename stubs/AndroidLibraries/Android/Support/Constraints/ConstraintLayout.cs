// Stand-in for Android.Support.Constraints.ConstraintLayout (Android host, not available here): a view group that places its children by constraints.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.Constraints
{
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
