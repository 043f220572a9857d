using Android.Content;
using Android.Util;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Relative layout that is measured square.
    /// </summary>
    public class SquareRelativeLayout : RelativeLayout {

        public SquareRelativeLayout(Context context): base(context) { }

        public SquareRelativeLayout(Context context, IAttributeSet attrs): base(context, attrs) { }

        public SquareRelativeLayout(Context context, IAttributeSet attrs, int defStyle): base(context, attrs, defStyle) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int width;
            width = widthMeasureSpec;

            // The smaller of the two measure specs is passed as both width and height, so both
            // sides come out equal.
            if (heightMeasureSpec < widthMeasureSpec)
            {
                width = heightMeasureSpec;
            }

            base.OnMeasure(width, width);
        }

    }
}
