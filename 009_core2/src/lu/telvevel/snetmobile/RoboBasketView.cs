/*
 * A basket variant with its own background, circle and warning colours, plus translated drop,
 * ready and warning texts. On tablets it moves the circle centre down by the app height × 8 / 10 /
 * 1.8. OnDraw recomputes the centre before calling HookDraw, so the shift is applied again in
 * HookDraw on every draw. The shift made in OnSizeChanged holds only until the next draw.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using core2;

namespace lu.telvevel.snetmobile
{
    public class RoboBasketView : AbstractBasketView
    {
        public RoboBasketView(Context ctx) : base(ctx)
        {
        }

        public RoboBasketView(Context ctx, IAttributeSet attrs) : base(ctx, attrs)
        {
        }

        public RoboBasketView(Context ctx, IAttributeSet attrs, int defStyleAttr) : base(ctx, attrs, defStyleAttr)
        {
        }

        public RoboBasketView(Context ctx, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(ctx, attrs,
            defStyleAttr, defStyleRes)
        {
        }

        protected override Android.Graphics.Color LayoutBackgroundColor => SColors.Basket.ForAndroid();
        protected override Android.Graphics.Color MainCircleColor_Fill => SColors.Circle.ForAndroid();
        protected override Android.Graphics.Color MainCircleColor_Warning => SColors.WarningCircle.ForAndroid();
        protected override Android.Graphics.Color MainCircleColor_StrokeDashed => SColors.Circle.ForAndroid();
        protected override Android.Graphics.Color SecondCircleColor => SColors.FilledCircle.ForAndroid();
        protected override string DropText => TranslationExtensions.Translate(StringTable.GetString(78754), Dict.Main);
        protected override string ReadyText => TranslationExtensions.Translate(StringTable.GetString(78782), Dict.Main);
        protected override string WarningFirstText => TranslationExtensions.Translate(StringTable.GetString(78746), Dict.Main);

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // For an app height of 1000 the shift is 800 / 1.8 ≈ 444.4.
            if (smobile.AppSettings.IsTablet)
            {
                BasketCenter.Y += smobile.AppSettings.GetHeight() * 8 / 10 / 1.8f;
            }
        }

        protected override void HookDraw(Canvas canvas)
        {
            if (smobile.AppSettings.IsTablet)
            {
                // Needed on every draw because OnDraw resets BasketCenter just before calling
                // this, which undoes the OnSizeChanged shift.
                BasketCenter.Y += smobile.AppSettings.GetHeight() * 8 / 10 / 1.8f;
            }
        }
    }
}
