// Stand-in for Android.Widget.EditText (Android host, not available here): a text view the user types into.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public class EditText : TextView
    {
        public Text.IInputFilter[] Filters { get; private set; } = new Text.IInputFilter[0];

        public void SetFilters(Text.IInputFilter[] filters)
        {
            Filters = filters;
        }

        public int SelectionStart { get; private set; }

        public void SetSelection(int index)
        {
            SelectionStart = index;
        }

        public EditText(Context context) : base(context)
        {
            Focusable = true;
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Focusable = true;
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Focusable = true;
        }

        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
