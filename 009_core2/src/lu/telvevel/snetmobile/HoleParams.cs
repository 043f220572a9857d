/*
 * Builds the paint and path for each overlay shape in OnDraw. HoleParams covers the view with
 * semi-transparent black except for the circle. CircleParams and SquareParams draw white
 * antialiased outlines 5 px wide that can be restyled.
 */
namespace lu.telvevel.snetmobile
{
    using Android.Graphics;

    public class HoleParams
    {
        public Path Path { get; private set; }

        public Paint Paint { get; private set; }

        public HoleParams(int width, int height, Circle circle)
        {
            // A full-view rectangle plus the circle, filled with the even-odd rule, leaves the
            // circle unfilled, so the image shows through the hole.
            Path = new Path();
            Path.AddRect(0, 0, width, height, Path.Direction.Cw);
            Path.AddCircle(circle.Cx, circle.Cy, circle.Radius, Path.Direction.Cw);
            Path.SetFillType(Path.FillType.EvenOdd);

            var paint = new Paint();
            paint.Color = Color.ParseColor("#aa000000");
            Paint = paint;
        }
    }

    public class CircleParams
    {
        public Paint Paint { get; private set; }

        public CircleParams()
        {
            Paint = new Paint()
            {
                AntiAlias = true,
                Color = Color.White,
                StrokeWidth = 5,
            };
            Paint.SetStyle(Paint.Style.Stroke);
        }

        public void SetStrokeWidth(float strokeWidth)
        {
            Paint.StrokeWidth = strokeWidth;
        }

        /// <summary>
        /// color is a packed ARGB int.
        /// </summary>
        public void SetColor(int color)
        {
            Paint.Color = new Color(color);
        }
    }

    public class SquareParams
    {
        public Paint Paint { get; private set; }

        public SquareParams()
        {
            Paint = new Paint()
            {
                AntiAlias = true,
                Color = Color.White,
                StrokeWidth = 5,
            };
            Paint.SetStyle(Paint.Style.Stroke);
        }

        public void SetStrokeWidth(float strokeWidth)
        {
            Paint.StrokeWidth = strokeWidth;
        }

        public void SetColor(int color)
        {
            this.Paint.Color = new Color(color);
        }
    }
}
