/*
 * ListView that by default measures against a large fixed height bound instead of the parent's, so
 * it can grow to fit its rows.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public sealed class FullListView : ListView
    {
        public bool IsExpended = true;

        public FullListView(Context context, IAttributeSet attrs, int defaultStyle) : base(context, attrs, defaultStyle)
        {
        }

        public FullListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// The width spec always passes through unchanged.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (IsExpended)
            {
                int tExpandSpec = View.MeasureSpec.MakeMeasureSpec(0x00FFFFFF, MeasureSpecMode.AtMost);
                base.OnMeasure(widthMeasureSpec, tExpandSpec);
            }
            else
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
