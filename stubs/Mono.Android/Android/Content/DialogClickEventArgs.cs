// Stand-in for Android.Content.DialogClickEventArgs (Android host, not available here): which button of a dialog was clicked.
using System;

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
