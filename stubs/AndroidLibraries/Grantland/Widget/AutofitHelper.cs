// Stand-in for Grantland.Widget.AutofitHelper (Android host, not available here): shrinks a text view's text between a minimum and a maximum size to fit.
using Android.Widget;

namespace Grantland.Widget
{
    public class AutofitHelper : Java.Lang.Object
    {
        readonly TextView textView;

        AutofitHelper(TextView view)
        {
            textView = view;
        }

        public float MinTextSize { get; private set; }

        public float MaxTextSize { get; private set; }

        public static AutofitHelper Create(TextView view) => new AutofitHelper(view);

        public AutofitHelper SetMinTextSize(float size)
        {
            MinTextSize = size;
            return this;
        }

        /// <summary>
        /// Nothing is measured here, so the text is drawn at its largest size.
        /// </summary>
        public AutofitHelper SetMaxTextSize(float size)
        {
            MaxTextSize = size;
            textView.TextSize = size;
            return this;
        }
    }
}
