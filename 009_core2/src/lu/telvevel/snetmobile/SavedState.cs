using Android.OS;
using Android.Views;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Instance state of the observable lists: the list's own state plus the scroll position.
    /// </summary>
    public class SavedState : AbsSavedState
    {
        internal int ScrollY;

        public SavedState(IParcelable superState) : base(superState)
        {
        }
    }
}
