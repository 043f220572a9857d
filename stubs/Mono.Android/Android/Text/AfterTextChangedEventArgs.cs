// Stand-in for Android.Text.AfterTextChangedEventArgs (Android host, not available here): a text view's text after a change.
using System;

namespace Android.Text
{
    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }
}
