using Android.Content;
using Android.Util;
using Android.Views;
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

            // The measure spec with the smaller size (ignoring an unspecified height) is passed as
            // both width and height, so both sides come out equal.
            if (MeasureSpec.GetMode(heightMeasureSpec) != MeasureSpecMode.Unspecified
                && MeasureSpec.GetSize(heightMeasureSpec) < MeasureSpec.GetSize(widthMeasureSpec))
            {
                width = heightMeasureSpec;
            }

            base.OnMeasure(width, width);
        }

    }
}
