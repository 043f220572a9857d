/*
 * Draws one dashed line through the middle of the view. Dash length, gap, thickness, colour and
 * orientation come from XML styled attributes. They are read once in the constructor and baked
 * into a single Paint that every OnDraw reuses. When orientation is Vertical the line runs across
 * the view at half its height; otherwise it runs down the view at half its width.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace lu.telvevel.snetmobile
{
    public sealed class DottedLineView : View
    {
        private DottedLineViewOrientation orientation;
        private Paint _paint;
        
        /// <summary>
        /// Code-only construction passes no attributes, so every styled value falls back to its
        /// default.
        /// </summary>
        public DottedLineView (Context context) : this(context, null)
        {
        }

        public DottedLineView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            int dashGap;
            int dashLength;
            int dashThickness;
            Color dashColor;
            var styledAttributes = Context.ObtainStyledAttributes(attrs, Resource.Styleable.DottedLineView);
            try
            {
                // The defaults are pixel counts used when the attribute is absent: a gap of 5, a
                // length of 5 and a thickness of 3.
                dashGap = styledAttributes.GetDimensionPixelSize(Resource.Styleable.DottedLineView_dotted_gap, 5);
                dashLength = styledAttributes.GetDimensionPixelSize(Resource.Styleable.DottedLineView_dotted_length, 5);
                dashThickness = styledAttributes.GetDimensionPixelSize(Resource.Styleable.DottedLineView_dotted_thickness, 3);
                // The orientation is stored as the integer value of the enum and defaults to 0.
                orientation = (DottedLineViewOrientation) styledAttributes.GetInt(Resource.Styleable.DottedLineView_orientation, 0);
                dashColor = styledAttributes.GetColor(Resource.Styleable.DottedLineView_dotted_color, Color.Black);
            }
            finally
            {
                // Recycling in finally releases the TypedArray even if one of the reads throws.
                styledAttributes.Recycle();
            }

            _paint = new Paint();
            _paint.SetStyle(Paint.Style.Stroke);
            // The interval array alternates on and off lengths starting at phase 0, so the
            // defaults give 5 px drawn, then 5 px skipped, repeating.
            _paint.SetPathEffect(new DashPathEffect(new float[] { dashLength, dashGap }, 0));
            _paint.StrokeWidth = dashThickness;
            _paint.Color = dashColor;
            _paint.AntiAlias = true;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            if (orientation == DottedLineViewOrientation.Vertical)
            {
                var y = Height * 0.5f;
                canvas.DrawLine(0, y, Width, y, _paint);
            }
            else
            {
                var x = Width * 0.5f;
                canvas.DrawLine(x, 0, x, Height, _paint);
            }
        }
    }
}
