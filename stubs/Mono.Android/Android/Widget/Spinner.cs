// Stand-in for Android.Widget.Spinner (Android host, not available here): a drop-down list view that keeps its adapter and selection.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class Spinner : AdapterView
    {
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        IListAdapter adapter;

        internal override IListAdapter ItemSource => adapter;

        public IListAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                SelectedItemPosition = 0;
            }
        }

        public int SelectedItemPosition { get; private set; }

        public void SetSelection(int position)
        {
            SelectedItemPosition = position;
        }
    }
}
