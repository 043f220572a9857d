/*
 * A RelativeLayout that draws a circular drop target whose look follows BasketState. OnDraw maps
 * the state to a circle style through stateTypes and recomputes the centre. It then calls
 * HookDraw, draws the circle or circles, and paints one of three contents: warning text, the drop
 * prompt, or the amount with a ready label. With the amount it also places its first child, an
 * ActionView, below the circle. Subclasses choose colours, texts, sizes and placement through
 * virtual members. SetState and SetAmount both invalidate; clicks on the view raise
 * DismissWarningCB only in WARNING, and clicks on the child raise VerifyCB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;
using Object = System.Object;
using Orientation = Android.Widget.Orientation;

namespace lu.telvevel.snetmobile 
{
    public abstract class AbstractBasketView : RelativeLayout, IBasketView
    {
        /// <summary>
        /// One Paint shared by every state: OnDraw rewrites its colour, style and path effect on
        /// each pass, so nothing from an earlier state should be relied on.
        /// </summary>
        private Paint mainCircle;
        protected Paint secondCircle;
        /// <summary>
        /// Zero until the first OnSizeChanged, so a draw before layout paints zero-size circles.
        /// </summary>
        private float radius = 0f;
        private BasketStates basketState = BasketStates.EMPTY;
        private string alertMsg = null;
        private TextPaint txtPaint;
        private ActionView drawerView;
        private TextPaint readyTextPaint;
        private TextPaint amountTextPaint;
        /// <summary>
        /// The drop and warning layouts are built once in Init, so DropText and WarningFirstText
        /// are read only at construction; the amount, ready and alert layouts are rebuilt on every
        /// draw.
        /// </summary>
        private StaticLayout dropStaticLayout;
        private StaticLayout readyStaticLayout;
        private StaticLayout amountStaticLayout;
        private TextPaint warningtextPaint1;
        private TextPaint alertMessagetextPaint;
        private StaticLayout warningStaticLayout1;
        private StaticLayout alertMsgStaticLayout;
        /// <summary>
        /// Null or empty means no amount, which makes a HIGHLIGHTED basket show the drop prompt
        /// instead of the amount.
        /// </summary>
        public string AmountText;

        protected abstract void HookDraw(Canvas canvas);

        public float Radius 
        {
            get
            {
                return radius;
            } 
            private set
            {
                radius = value;
            }
        }
        public BasketStates BasketState
        {
            get
            {
                return basketState;
            }
            set
            {
                this.basketState = value;
            }
        }
        public string AlertMsg
        {
            get
            {
                return alertMsg;
            }
            set
            {
                this.alertMsg = value;
            }
        }
        /// <summary>
        /// A new Coord is built on each read from the view's current translated position.
        /// </summary>
        public Coord Position => new Coord(this.GetX(), this.GetY());

        Coord basketCenter;
        public Coord BasketCenter
        {
            get
            {
                return basketCenter;
            }
            private set
            {
                basketCenter = value;
            } 
        }

        public Action VerifyCB { get; set; }
        public Action DismissWarningCB { get; set; }


        public enum CircleType
        {
            STROKE,
            DASHED,
            FILL,
            WARNING
        }


        private CircleType type = CircleType.DASHED;
        /// <summary>
        /// Every state a basket can be set to must be listed here, because OnDraw indexes this
        /// dictionary directly and a missing key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<BasketStates, CircleType> stateTypes = new Dictionary<BasketStates, CircleType>()
        {
            {BasketStates.HIGHLIGHTED, CircleType.DASHED },
            {BasketStates.ACTIVE, CircleType.STROKE },
            {BasketStates.EMPTY, CircleType.STROKE },
            {BasketStates.NOT_EMPTY, CircleType.STROKE },
            {BasketStates.WARNING, CircleType.WARNING }
        };

        protected AbstractBasketView(Context ctx) : base(ctx)
        {
            Init();
        }
        protected AbstractBasketView(Context ctx, IAttributeSet attrs) : base(ctx, attrs)
        {
            Init();
        }
        protected AbstractBasketView(Context ctx, IAttributeSet attrs, int defStyleAttr) : base(ctx, attrs,
            defStyleAttr)
        {
            Init();
        }
        protected AbstractBasketView(Context ctx, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(ctx,
            attrs, defStyleAttr, defStyleRes)
        {
            Init();
        }

        protected virtual Android.Graphics.Color LayoutBackgroundColor => Android.Graphics.Color.Transparent;
        protected virtual Android.Graphics.Color MainCircleColor_Fill => Android.Graphics.Color.Transparent;
        protected virtual Android.Graphics.Color MainCircleColor_Warning => Android.Graphics.Color.Transparent;
        protected virtual Android.Graphics.Color MainCircleColor_StrokeDashed => Android.Graphics.Color.Transparent;
        protected virtual Android.Graphics.Color SecondCircleColor => Android.Graphics.Color.Transparent;
        protected virtual Android.Graphics.Color DropLabelColor => Android.Graphics.Color.White;
        protected virtual Android.Graphics.Color AmountLabelColor => Android.Graphics.Color.White;
        protected virtual Android.Graphics.Color WarningFirstLabelColor => Android.Graphics.Color.White;
        protected virtual Android.Graphics.Color WarningSecondLabelColor => Android.Graphics.Color.White;
        /// <summary>
        /// Fraction of the smaller view side used as radius: for a 400×300 view, 300 × 0.35 = 105.
        /// </summary>
        protected virtual float RadiusFactor => 0.35f;
        protected virtual string DropText => string.Empty;
        protected virtual string ReadyText => string.Empty;
        protected virtual string WarningFirstText => string.Empty;
        protected virtual bool DrawSecondCircle => true;
        protected virtual int AmountLabelShift => 20.DpToPx();
        protected virtual int CheckYShift => 20.DpToPx();

        private void Init()
        {
            // Init runs from the base constructors, so these virtual members resolve to subclass
            // overrides before any subclass constructor body runs.
            SetBackgroundColor(LayoutBackgroundColor);
            mainCircle = new Paint()
            {
                Flags = PaintFlags.AntiAlias,
                Color = MainCircleColor_Fill
            };
            // Alpha is assigned after Color in the initializer, so it overrides the colour's own
            // alpha with 51 of 255, about 20% opacity.
            secondCircle = new Paint()
            {
                Flags = PaintFlags.AntiAlias,
                Color = SecondCircleColor,
                Alpha = 51
            };
            secondCircle.SetStyle(Paint.Style.Fill);
            txtPaint = new TextPaint(PaintFlags.AntiAlias);
            readyTextPaint = new TextPaint(PaintFlags.AntiAlias);
            warningtextPaint1 = new TextPaint(PaintFlags.AntiAlias);
            amountTextPaint = new TextPaint(PaintFlags.AntiAlias);
            alertMessagetextPaint = new TextPaint(PaintFlags.AntiAlias);
            txtPaint.TextSize = 16.DpToPx();
            readyTextPaint.TextSize = 12.DpToPx();
            alertMessagetextPaint.TextSize = 16.DpToPx();
            warningtextPaint1.TextSize = 17.DpToPx();
            amountTextPaint.TextSize = 24.DpToPx();
            txtPaint.Color = DropLabelColor;
            readyTextPaint.Color = SColorsUtils.ForAndroid(SColors.BasketLightBlueLabel);
            amountTextPaint.Color = AmountLabelColor;
            warningtextPaint1.Color = WarningFirstLabelColor;
            alertMessagetextPaint.Color = WarningSecondLabelColor;
            // The layout width is the measured text width, which OnDraw halves to centre the
            // prompt on the circle.
            dropStaticLayout = new StaticLayout(DropText, txtPaint, (int) txtPaint.MeasureText(DropText),
                Android.Text.Layout.Alignment.AlignCenter, 1, 0, false);
            warningStaticLayout1 = new StaticLayout(WarningFirstText, warningtextPaint1,
                (int) warningtextPaint1.MeasureText(WarningFirstText),
                Android.Text.Layout.Alignment.AlignCenter, 1, 0, false);
            this.Clickable = true;
            Click += CB_DismissWarningCB;
            // Width and Height are still zero here, so both values are 0; the instance exists so
            // that OnSizeChanged and OnDraw can set its X and Y in place.
            BasketCenter = new Coord(GetCircleY(), GetCircleX());
        }
        public void SetState(BasketStates pState)
        {
            BasketState = pState;
            Invalidate();
        }

        protected override void OnAttachedToWindow()
        {
            // The first child must be an ActionView; otherwise the cast yields null and the next
            // line throws.
            drawerView = GetChildAt(0) as ActionView;
            drawerView.Visibility = ViewStates.Invisible;
            
            drawerView.Click += B_VerifyCB;
            
            base.OnAttachedToWindow();
        }

        

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // For a 401×300 view, X = 401 / 2 = 200 in integer division, Y = 300 / 1.8 ≈ 166.7 and
            // Radius = (int)(300 × 0.35) = 105.
            BasketCenter.Y = GetCircleY();
            BasketCenter.X = GetCircleX();
            
            Radius = (int)(Math.Min(Width, Height) * RadiusFactor);
        }



        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            
            type = stateTypes[BasketState];
            
            // The centre is recomputed on every draw before HookDraw, so a subclass shift applied
            // elsewhere only lasts if HookDraw reapplies it.
            BasketCenter.Y = GetCircleY();
            BasketCenter.X = GetCircleX();
            HookDraw(canvas);

            if (type == CircleType.STROKE || type == CircleType.DASHED || type == CircleType.WARNING)
            {
                // Both outline styles share one colour, except WARNING, which gets its own.
                if (BasketState == BasketStates.WARNING)
                {
                    mainCircle.Color = MainCircleColor_Warning;
                }
                else
                {
                    mainCircle.Color = MainCircleColor_StrokeDashed;
                }

                if (type == CircleType.DASHED || type == CircleType.WARNING)
                {
                    // 5 dp dash followed by a 5 dp gap.
                    mainCircle.SetPathEffect(new DashPathEffect(new float[] {5.DpToPx(), 5.DpToPx()}, 0));
                }
                else
                {
                    mainCircle.SetPathEffect(new CornerPathEffect(5.DpToPx()));
                }
                  mainCircle.SetStyle(Paint.Style.Stroke);
                mainCircle.StrokeWidth = 3.DpToPx();
                
                
            }
            else if (type == CircleType.FILL)
            {
                mainCircle.SetStyle(Paint.Style.Fill);
            }

            canvas.DrawCircle(BasketCenter.X, BasketCenter.Y, Radius, mainCircle);
            
            if (DrawSecondCircle)
                canvas.DrawCircle(BasketCenter.X, BasketCenter.Y, Radius - 10.DpToPx(), secondCircle);

            
            canvas.Save();

            // Warning content replaces everything else, so the remaining branches are skipped.
            if (BasketState == BasketStates.WARNING)
            {
                OnWarning(canvas);
                return;
            }
            
            // Drop prompt for EMPTY and ACTIVE, and for HIGHLIGHTED while there is no amount; the
            // verify child is hidden.
            if ((BasketState == BasketStates.EMPTY || BasketState == BasketStates.ACTIVE) ||
                (BasketState == BasketStates.HIGHLIGHTED && string.IsNullOrEmpty(AmountText)))
            {
                drawerView.Visibility = ViewStates.Invisible;
                canvas.Save();
                var textWidth = (int) txtPaint.MeasureText(DropText) / 2;
                // Ascent is negative, so -Ascent is the height above the baseline: with ascent −15
                // and descent 4 this gives 17, moving the text up so it sits around the centre.
                var textHeight = -txtPaint.Ascent() + txtPaint.Descent() / 2;
                canvas.Translate(BasketCenter.X - textWidth, BasketCenter.Y - textHeight);
                dropStaticLayout.Draw(canvas);
                canvas.Restore();

                return;
            }

            // Amount view for NOT_EMPTY, and for HIGHLIGHTED once an amount exists.
            if (BasketState == BasketStates.NOT_EMPTY ||
                (BasketState == BasketStates.HIGHLIGHTED && !string.IsNullOrEmpty(AmountText)))
            {

                // Ready-label width is the view width minus 112 dp; with the 56 dp left offset
                // below, that leaves 56 dp on each side, so the label is centred.
                var middle2 = Width - 112.DpToPx();
                var textWidth = (int) amountTextPaint.MeasureText(AmountText);

                amountStaticLayout = new StaticLayout(AmountText, amountTextPaint, textWidth,
                    Android.Text.Layout.Alignment.AlignCenter, 1, 0, false);

                readyStaticLayout = new StaticLayout(ReadyText, readyTextPaint, middle2,
                    Android.Text.Layout.Alignment.AlignCenter, 1, 0, false);


                var middle3 = this.BasketCenter.X - (textWidth / 2);
                // Top of the verify child is the circle's outer edge (centre + radius + half the
                // stroke) raised by CheckYShift.
                var middle4 = BasketCenter.Y + Radius + mainCircle.StrokeWidth / 2 - CheckYShift;

 
                canvas.Save();
                canvas.Translate(56.DpToPx(), 35.DpToPx());
                readyStaticLayout.Draw(canvas);
                canvas.Restore();

                // Amount top is half a radius below the centre, raised by AmountLabelShift: Y
                // 166.7 and Radius 105 give 219.2 minus the shift.
                var middle5 = (BasketCenter.Y + (Radius / 2)) - AmountLabelShift;
                canvas.Save();
                canvas.Translate(middle3, middle5);
                amountStaticLayout.Draw(canvas);
                canvas.Restore();

                drawerView.Visibility = ViewStates.Visible;
                drawerView.SetY(middle4);
                // Places the child's left edge 20 dp left of the centre.
                drawerView.SetX(BasketCenter.X - 20.DpToPx());
            }
            
        }

        /// <summary>
        /// The title is centred horizontally with its top half a radius above the centre. The alert
        /// message wraps to the diameter minus 26 dp and starts 13 dp inside the circle's left
        /// edge. It sits below the title by the title's line height plus 7 dp, and the verify child
        /// is hidden.
        /// </summary>
        protected virtual void OnWarning(Canvas canvas)
        {
            drawerView.Visibility = ViewStates.Invisible;
            var sL1_title = BasketCenter.X - Radius + 13.DpToPx();
            var warningTextWidth = warningtextPaint1.MeasureText(WarningFirstText) / 2f;
            var warningTitleTextHeight = -warningtextPaint1.Ascent() + warningtextPaint1.Descent();
            var sL1_title_middle = (int) ((Radius * 2) - 26.DpToPx());
            var sL1_title_height1 = Radius / 2f;
            var sL1_title_height2 = this.BasketCenter.Y - sL1_title_height1 + warningTitleTextHeight + 7.DpToPx();

            canvas.Save();
            canvas.Translate(BasketCenter.X - warningTextWidth, BasketCenter.Y - sL1_title_height1);
            warningStaticLayout1.Draw(canvas);
            canvas.Restore();

            alertMsgStaticLayout = new StaticLayout(AlertMsg, alertMessagetextPaint, sL1_title_middle,
                Android.Text.Layout.Alignment.AlignCenter, 1, 0, false);

            canvas.Save();
            canvas.Translate(sL1_title, sL1_title_height2);
            alertMsgStaticLayout.Draw(canvas);
            canvas.Restore();
        }

        /// <summary>
        /// A value near zero clears AmountText, which switches HIGHLIGHTED back to the drop prompt;
        /// other values are formatted without a sign or decimals.
        /// </summary>
        public void SetAmount(Amount amount)
        {
            AmountText = DoubleExtensions.IsNearZero(amount.value) ? null : amount.GetPrettyUnsigned(DecimalFormat.NoDecimals);
            Invalidate();
        }

        protected virtual float GetCircleX()
        {
            return Width / 2;
        }
        /// <summary>
        /// Places the circle below the vertical middle: a height of 300 gives about 166.7.
        /// </summary>
        protected virtual float GetCircleY()
        {
            return Height / 1.8f;
        }

        /// <summary>
        /// Clicks on the basket itself only dismiss while the warning is shown.
        /// </summary>
        private void CB_DismissWarningCB(object sender, EventArgs e)
        {
            if (BasketState != BasketStates.WARNING)
                return;

            DismissWarningCB?.Invoke();
        }


        private void B_VerifyCB(object sender, EventArgs e)
        {
            // Invoked without a null check, so VerifyCB has to be assigned before the child can be
            // clicked.
            VerifyCB();
        }
    }
}
