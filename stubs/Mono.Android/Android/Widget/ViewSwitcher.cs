// Stand-in for Android.Widget.ViewSwitcher (Android host, not available here): a frame that shows one of its children at a time.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ViewSwitcher : FrameLayout
    {
        int displayed;

        public ViewSwitcher(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Shows the child at the given index and hides the others.
        /// </summary>
        public View CurrentView => GetChildAt(DisplayedChild);

        public View NextView => GetChildAt((DisplayedChild + 1) % ChildCount);

        public void ShowNext()
        {
            DisplayedChild = (DisplayedChild + 1) % ChildCount;
        }

        public virtual int DisplayedChild
        {
            get { return displayed; }
            set
            {
                displayed = value;
                for (int i = 0; i < ChildCount; i++)
                {
                    GetChildAt(i).Visibility = i == value ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        }
    }
}
