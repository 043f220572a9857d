/*
 * Draws one circle, at a center and radius fixed at construction, in one colour as a solid
 * outline, a dashed outline or a filled disc. ChangeColor and ChangeType store the new value and
 * invalidate the view. Draw then builds a fresh Paint from the current fields on every pass, so
 * each change shows on the next redraw.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace lu.telvevel.snetmobile
{  
    public sealed class CircleView : View
    {
        private float centerX = 0;
        private float centerY = 0;
        private int radius = 0;
        private float wscale = 1.0f;
        private CircleType type;
        private Color color;
        private int strokeWith;

        public enum CircleType
        {
            STROKE = 0,
            DASHED = 1,
            FILL = 2
        }

        /// <summary>
        /// Center and radius are in pixels of the view's own canvas, so any part of the circle
        /// beyond the view's bounds is cut off. The stroke width defaults to 2 px.
        /// </summary>
        public CircleView(Context context, float pCenterX, float pCenterY, int pRadius, Color pColor, CircleType pType, int pStrokeWidth = 2, float pWScale = 1.0f) : base(context)
        {
            this.centerX = pCenterX;
            this.centerY = pCenterY;
            this.radius = pRadius;
            this.strokeWith = pStrokeWidth;
            this.color = pColor;
            this.type = pType;
            this.wscale = pWScale;
        }

        public void ChangeColor(Color pColor)
        {
            this.color = pColor;
            this.Invalidate();
        }

        public void ChangeType(CircleType pType)
        {
            this.type = pType;
            this.Invalidate();
        }

        public override void Draw(Canvas canvas)
        {
            // A new Paint per pass means no paint settings carry over, so switching from DASHED to
            // FILL drops the dash effect.
            Paint paint = new Paint();
            paint.Flags = PaintFlags.AntiAlias;
            paint.Color = this.color;
            if (this.type == CircleType.STROKE || this.type == CircleType.DASHED)
            {
                if (this.type == CircleType.DASHED)
                {
                    // Dashes and gaps are each 5 px along the outline, starting with a dash at
                    // phase 0.
                    paint.SetPathEffect(new Android.Graphics.DashPathEffect(new float[] { 5, 5 }, 0));
                }
                // Stroke draws only the outline, so STROKE and DASHED leave the inside
                // unpainted, unlike FILL.
                paint.SetStyle(Paint.Style.Stroke);
                paint.StrokeWidth = this.strokeWith;
            }
            else if (this.type == CircleType.FILL)
            {
                paint.SetStyle(Paint.Style.Fill);
            }
            // Drawing the base first puts the view's background beneath the circle.
            base.Draw(canvas);
            canvas.DrawCircle(this.centerX, this.centerY, this.radius, paint);
        }
    }
}
