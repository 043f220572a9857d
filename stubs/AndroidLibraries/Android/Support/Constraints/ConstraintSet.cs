// Stand-in for Android.Support.Constraints.ConstraintSet (Android host, not available here): a set of constraints copied from a layout and applied back; the host does not lay out by constraints, so applying changes nothing.
namespace Android.Support.Constraints
{
    public class ConstraintSet : Java.Lang.Object
    {
        public const int Bottom = 4;

        public void Clone(ConstraintLayout constraintLayout)
        {
        }

        public void Clear(int viewId, int anchor)
        {
        }

        public void ApplyTo(ConstraintLayout constraintLayout)
        {
        }
    }
}
