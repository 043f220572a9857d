/*
 * Link span that keeps URLSpan's link behaviour but draws its text without an underline.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class URLSpanNoUnderline : URLSpan
    {
        public URLSpanNoUnderline(String pUrl) : base(pUrl) {  }
        public override void UpdateDrawState(global::Android.Text.TextPaint ds)
        {
            // The base draw state is applied first, so the underline it sets is then turned off.
            base.UpdateDrawState(ds);
            ds.UnderlineText = false;
        }
    }
}
