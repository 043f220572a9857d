/*
 * Draws a camera focus overlay: the view is dimmed everywhere except a rounded square at its
 * centre, which gets a white 10px border. After each foreground draw it reports a vertical offset
 * through OnDrawForegroundFinished.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Graphics;

namespace lu.telvevel.snetmobile
{
    public class ScanbotFocusView : View
    {
        /// <summary>
        /// Called at the end of each foreground draw with a quarter of the canvas height. For
        /// example, a height of 1200 gives a centre y of 600 and passes 300.
        /// </summary>
        public Action<int> OnDrawForegroundFinished;
        private Paint transparentPaint;
        private Paint borderPaint;
        private Paint border;
        private Path framePath = new Path();
        public ScanbotFocusView(Context pContext) : base(pContext)
        {
            Init();
        }

        public ScanbotFocusView(Context pContext, IAttributeSet pAttrs) : base(pContext, pAttrs)
        {
            Init();
        }

        public ScanbotFocusView(Context pContext, IAttributeSet pAttrs, int pStyle) : base(pContext, pAttrs, pStyle)
        {
            Init();
        }

        void Init()
        {
            transparentPaint = new Paint();
            transparentPaint.Color = Color.Transparent;
            transparentPaint.StrokeWidth = 10;
            borderPaint = new Paint();
            borderPaint.Color = Color.Transparent;
            borderPaint.StrokeWidth = 10;
            border = new Paint();
            border.SetStyle(Paint.Style.Stroke);
            border.Color = Color.White;
            border.StrokeWidth = 10;
        }

        public override void OnDrawForeground(Canvas canvas)
        {
            base.OnDrawForeground(canvas);

            int x = canvas.Width / 2;
            int y = canvas.Height / 2;

            // Both half-sides come from the height, so the square's side is a third of the height
            // whatever the width. For example, on 720×1200 the half-side is 200 and the rectangle
            // is (160, 400, 560, 800).
            int w = canvas.Height / 6;
            int h = canvas.Height / 6;
            var rect = new RectF(x - w, y - h, x + w, y + h);
            framePath.Reset();
            // The inverse even-odd fill makes the path cover everything outside the rounded
            // rectangle. Clipping to it keeps the later DrawColor off the centre square.
            framePath.SetFillType(Path.FillType.InverseEvenOdd);
            framePath.AddRoundRect(rect, 10, 10, Path.Direction.Cw);
            canvas.DrawRoundRect(rect, 10, 10, transparentPaint);
            canvas.DrawPath(framePath, borderPaint);
            canvas.ClipPath(framePath);
            // Fills the clipped area with black at alpha 0x99, about 60% opacity.
            canvas.DrawColor(Color.ParseColor("#99000000"));
            // The clip is still active here, so only the part of the stroke outside the rectangle
            // is drawn.
            canvas.DrawRoundRect(rect, 10, 10, border);
            OnDrawForegroundFinished?.Invoke(y / 2);
        }            
    }
}
