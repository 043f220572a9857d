/*
 * A TextView that draws a small round badge beside its text when Number is above zero. The badge
 * colour follows IsActive, and the badge shows the number itself up to 9, or a plus sign above
 * that. Setting IsActive redraws the view at once, while setting Number alone waits for the next
 * redraw.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Util;
using Android.Widget;
using core2;
using Color = Android.Graphics.Color;

namespace lu.telvevel.snetmobile
{
    public class IndicatorTextView : TextView
    {
        private Paint _mPaint;

        public int Number
        {
            get
            {
                return _Number;
            }
            set
            {
                _Number = value;
            }
        }

        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                _IsActive = value;
                Invalidate();
            }
        }

        private bool _IsActive;

        private int _Number;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public IndicatorTextView(Context context) : base(context)
        {
            init(context);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        public IndicatorTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init(context);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        /// <param name="defStyle"></param>
        public IndicatorTextView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            init(context);
        }

        //----------------------------------------------------------------------
        // init
        //----------------------------------------------------------------------
        private void init(Context context)
        {
            // Every constructor calls init, so the shared paint exists before the first OnDraw.
            _mPaint = new Paint();
            _mPaint.AntiAlias = true;
        }

        #region "OnDraw"

        //----------------------------------------------------------------------
        // onDraw
        //----------------------------------------------------------------------
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // draw indicator
            if (Number > 0)
            {
                int view_height = DimensionConverter.DpToPx(15);
                int view_width = DimensionConverter.DpToPx(15);

                int paddingLeft, paddingRight, paddingTop, paddingBottom;
                paddingLeft = PaddingLeft;
                paddingRight = PaddingRight;
                paddingBottom = PaddingBottom;
                paddingTop = PaddingTop;

                // The padding values read above are zeroed, so the badge size comes from the fixed
                // 15 dp box alone.
                paddingLeft = paddingRight = paddingTop = paddingBottom = 0;

                int smallestDim = Math.Min(view_width - (paddingLeft + paddingRight),
                    view_height - (paddingTop + paddingBottom));

                // The radius is half the box: if DpToPx(15) returns 30, distanceMaxi is 15.
                int distanceMaxi = smallestDim / 2;

                //poseur de petit cercles
                int cx = Width - PaddingRight + DimensionConverter.DpToPx(3); //on met notre cercle a droite
                // The centre sits half a radius above the vertical middle: with Height 60 and
                // radius 15, cy is 30 - 7 = 23.
                int cy = Height / 2 - distanceMaxi / 2;
                // The paint is set back to the indicator colour on each draw, because the text
                // step below leaves it white.
                _mPaint.Color = new Color(ContextCompat.GetColor(Context,
                IsActive ? Resource.Color.indicator_active : Resource.Color.indicator_inactive));

                string contentRight;
                if(Number > 9)
                {
                    contentRight = "+";
                }else { contentRight = Number.ToString(); }

                canvas.DrawCircle(cx, cy, distanceMaxi, _mPaint);
                _mPaint.Color = Color.White;
                _mPaint.TextSize = DimensionConverter.DpToPx(10);
                int xPos;
                if(Number > 9)
                {
                    // The text is shifted left from the centre by a fixed share of the radius:
                    // with radius 15, a plus sign starts 9 px left of cx and a digit 6 px.
                    xPos = cx - (distanceMaxi / 2 + 2);
                }
                else
                {
                    xPos = cx - (distanceMaxi / 3 + 1);
                }
                // The baseline sits half a radius below the centre, which is cy + 7 for radius 15.
                canvas.DrawText(contentRight, xPos, cy + distanceMaxi/2, _mPaint);
                
            }
        }

        #endregion "OnDraw"
    }
}
