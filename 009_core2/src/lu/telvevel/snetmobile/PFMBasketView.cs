/*
 * A basket variant with black labels, no inner circle and a larger radius. The amount and verify
 * child are shifted further up from the circle's lower edge, and the drop prompt is translated.
 * The circle centre uses the same formulas as the base class, and HookDraw adds nothing.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using core2;
using Object = Java.Lang.Object;

namespace lu.telvevel.snetmobile
{
    public class PFMBasketView : AbstractBasketView 
    {
        public PFMBasketView(Context ctx) : base(ctx)
        {
        }

        public PFMBasketView(Context ctx, IAttributeSet attrs) : base(ctx, attrs)
        {
        }

        public PFMBasketView(Context ctx, IAttributeSet attrs, int defStyleAttr) : base(ctx, attrs, defStyleAttr)
        {
        }

        public PFMBasketView(Context ctx, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(ctx, attrs,
            defStyleAttr, defStyleRes)
        {
        }

        protected override Android.Graphics.Color WarningFirstLabelColor => SColors.Black.ForAndroid();
        protected override Android.Graphics.Color WarningSecondLabelColor => SColors.Black.ForAndroid();
        protected override Android.Graphics.Color AmountLabelColor => SColors.Black.ForAndroid();
        protected override Android.Graphics.Color DropLabelColor => SColors.Black.ForAndroid();
        protected override bool DrawSecondCircle => false;
        /// <summary>
        /// Lifts the amount 32 dp instead of the base 20 dp.
        /// </summary>
        protected override int AmountLabelShift => 32.DpToPx();
        /// <summary>
        /// Raises the verify child 38 dp above the circle's lower edge, offsetting the larger
        /// radius.
        /// </summary>
        protected override int CheckYShift => 38.DpToPx();

        protected override string DropText => TranslationExtensions.Translate(StringTable.GetString(78666), Dict.Main);
        /// <summary>
        /// A 300 px short side gives a radius of (int)(300 × 0.43) = 129.
        /// </summary>
        protected override float RadiusFactor => 0.43f;

        protected override void HookDraw(Canvas canvas)
        {
        }

        protected override float GetCircleX()
        {
            return Width / 2;
        }

        protected override float GetCircleY()
        {
            return Height / 1.8f;
        }
    }
}
