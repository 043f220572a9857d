// Stand-in for Android.Widget.Toast (Android host, not available here): a short message; shown, it is written to standard output.
using System;
using Android.Content;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public virtual void Show()
        {
            Console.WriteLine("toast: " + text);
        }
    }
}
