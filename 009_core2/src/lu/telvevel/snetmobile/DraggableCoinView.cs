/*
 * Draws a round coin label that the user can drag, and turns its touch events into Pressed,
 * Dragged, Dropped and Tapped calls on the element controller, with coordinates measured from the
 * basket view that the view controller supplies. InitView must run first: it marks the view as
 * copy or original, registers it with the controller, hooks the touch handler and builds the
 * paints. AttachView must also supply the view controller before touches, moves, copies or
 * removal. SetState stores the state and, through ApplyScale, sets the diameter and border that
 * Draw reads on each pass. Copies come from CreateCopy, and only copies react to MoveTo, which can
 * animate them and then remove them.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;
using AndroidColor = Android.Graphics.Color;
using AndroidPaint = Android.Graphics.Paint;

namespace lu.telvevel.snetmobile
{
    public class DraggableCoinView : TextView, ifDraggableElementView
    {
        public override bool Clickable => true;

        private ifDraggableElement_C elementController;
        private IDraggableElement_VC viewController;
        /// <summary>
        /// Tag values stored in the view's Tag by InitView; UpdateColor, the shadow methods and
        /// BringToFront compare against them to tell copies from originals.
        /// </summary>
        private const string CopyTag = "copy";
        private const string OriginalTag = "orig";
        /// <summary>
        /// Unscaled size in pixels; ApplyScale multiplies it to get diameter, so scaling never
        /// compounds across state changes.
        /// </summary>
        private readonly int baseDiameter = DimensionConverter.DpToPx(40);
        private float diameter = DimensionConverter.DpToPx(40);
        private float scale;
        /// <summary>
        /// Milliseconds between touch-down and a later event within which the gesture can still
        /// count as a tap.
        /// </summary>
        private readonly int tapMaxDuration = 200;
        /// <summary>
        /// Half-width in pixels of the box around the touch-down point that a tap must stay inside.
        /// </summary>
        private readonly int tapTolerance = DimensionConverter.DpToPx(4.5f);
        private readonly int enabledBorderWidth;
        private readonly int draggedBorderWidth = DimensionConverter.DpToPx(8.8f);
        private readonly int highlightedBorderWidth = DimensionConverter.DpToPx(10);
        private int borderWidth;
        private long touchDownTime;
        private double touchDownX;
        private double touchDownY;
        private bool isCopy;
        private bool hasShadow;
        private readonly bool blockTouches;
        private DraggableElementState state = DraggableElementState.ENABLED;
        private readonly AndroidColor coinColor = SColorsUtils.ForAndroid(SColors.Coin, 255);
        private AndroidPaint fillPaint;
        private AndroidPaint strokePaint;

        /// <summary>
        /// Darkened coin colour, used while pressed, for copies at start and for the dragged and
        /// highlighted states.
        /// </summary>
        private AndroidColor shadedColor => AndroidPlatform.DarkenColor(this.coinColor);

        /// <summary>
        /// Copies start shaded, and originals start in the plain coin colour.
        /// </summary>
        private AndroidColor initialColor
        {
            get
            {
                bool isOriginal = !this.isCopy;
                AndroidColor result;
                if (isOriginal)
                {
                    result = this.coinColor;
                }
                else
                {
                    result = this.shadedColor;
                }
                return result;
            }
        }

        /// <summary>
        /// Half the current diameter, so it follows the scale set by the last SetState call.
        /// </summary>
        public float Rayon
        {
            get
            {
                return this.diameter / 2f;
            }
        }

        public DraggableCoinView(IntPtr javaref, Android.Runtime.JniHandleOwnership transfer) : base(javaref, transfer)
        {
        }

        public DraggableCoinView(Context ctx) : base(ctx)
        {
        }

        public DraggableCoinView(Context ctx, IAttributeSet attrs) : base(ctx, attrs)
        {
        }

        public DraggableCoinView(Context ctx, IAttributeSet attrs, int defStyleAttr) : base(ctx, attrs, defStyleAttr)
        {
        }

        public DraggableCoinView(Context ctx, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(ctx, attrs, defStyleAttr, defStyleRes)
        {
        }

        /// <summary>
        /// Tag is set first because later tag checks depend on it; the controller gets this view
        /// through SetView before any touch can arrive.
        /// </summary>
        public void InitView(string pText, ifDraggableElement_C pTouchesHandler, bool pIsCopy)
        {
            this.isCopy = pIsCopy;
            this.Tag = (Java.Lang.Object)(this.isCopy ? DraggableCoinView.CopyTag : DraggableCoinView.OriginalTag);
            this.elementController = pTouchesHandler;
            ifDraggableElement_C controller = this.elementController;
            controller.SetView(this);
            base.Touch += new EventHandler<View.TouchEventArgs>(this.OnTouch);
            this.Gravity = GravityFlags.Center;
            base.Text = pText;
            this.fillPaint = new AndroidPaint();
            this.fillPaint.Flags = PaintFlags.AntiAlias;
            this.fillPaint.Color = this.initialColor;
            this.strokePaint = new AndroidPaint(PaintFlags.AntiAlias);
            this.strokePaint.Color = this.initialColor;
            // Stroke alpha of 178 out of 255 makes the border about 70% opaque over the fill.
            this.strokePaint.Alpha = 178;
            this.SetBackgroundColor(new AndroidColor(Android.Support.V4.Content.ContextCompat.GetColor(base.Context, 17170445)));
            this.strokePaint.SetStyle(Android.Graphics.Paint.Style.Stroke);
            this.SetTextColor(SColorsUtils.ForAndroid(SColors.White, 255));
        }

        /// <summary>
        /// Only the state is stored for DISABLED; SetState has no case for it, so the diameter and
        /// border stay as they were and only the fill colour changes.
        /// </summary>
        public void Disable()
        {
            this.SetState(DraggableElementState.DISABLED);
            base.Focusable = false;
            this.Clickable = false;
            this.Enabled = false;
        }

        public void Enable()
        {
            this.SetState(DraggableElementState.ENABLED);
            this.Enabled = true;
            base.Focusable = true;
            this.Clickable = true;
        }

        /// <summary>
        /// Recomputes the view size on each draw. For example, a diameter of 48 with a border of 10
        /// gives size 68, so the circles are centred at 34 with radius 24. A shadow adds DpToPx(3)
        /// to the size. size / 2 is integer division, so an odd size rounds the centre down.
        /// </summary>
        public override void Draw(Android.Graphics.Canvas canvas)
        {
            int size = (int)this.diameter + this.borderWidth * 2;
            float radius = this.diameter / 2f;
            bool showShadow = this.hasShadow;
            if (showShadow)
            {
                size += DimensionConverter.DpToPx(3);
                // The shadow circle uses a low-alpha paint with a shadow layer offset left and
                // down. Software layers are set because the shadow layer is applied under that
                // layer type.
                AndroidPaint paint = new AndroidPaint(PaintFlags.AntiAlias)
                {
                    Color = new AndroidColor(Android.Support.V4.Content.ContextCompat.GetColor(base.Context, 17170445)),
                    Alpha = 60
                };
                paint.SetShadowLayer(2f, -3f, 3f, SColorsUtils.ForAndroid(SColors.Black, 255));
                this.SetLayerType(Android.Views.LayerType.Software, paint);
                this.SetLayerType(Android.Views.LayerType.Software, this.fillPaint);
                canvas.DrawCircle(size / 2, size / 2, radius, paint);
            }
            this.SetHeight(size);
            this.SetWidth(size);
            // The stroke is drawn before the fill, at the same radius, so the fill covers its
            // inner half and only the outer band shows.
            bool hasBorder = this.borderWidth > 0;
            if (hasBorder)
            {
                this.strokePaint.SetPathEffect(new Android.Graphics.CornerPathEffect(borderWidth));
                this.strokePaint.StrokeWidth = borderWidth;
                canvas.DrawCircle(size / 2, size / 2, radius, this.strokePaint);
            }
            // The fill paint is rebuilt here from GetFillColor, so the fill always matches the
            // current state at draw time. A colour set on fillPaint elsewhere lasts only until the
            // next draw, while the stroke keeps its colour.
            this.fillPaint = new AndroidPaint
            {
                Flags = PaintFlags.AntiAlias,
                Color = this.GetFillColor()
            };
            canvas.DrawCircle(size / 2, size / 2, radius, this.fillPaint);
            // Base drawing comes last so the text sits on top of the circles.
            base.Draw(canvas);
        }

        public void AttachView(IDraggableElement_VC view)
        {
            this.viewController = view;
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            bool blocked = this.blockTouches;
            bool result;
            if (blocked)
            {
                result = true;
            }
            else
            {
                result = base.DispatchTouchEvent(e);
            }
            return result;
        }

        /// <summary>
        /// Returns null when no view controller has been attached or coord is null. Otherwise it
        /// builds a copy with the same text and the given controller, shares this view's view
        /// controller with it, and lets that controller place it at coord.
        /// </summary>
        public ifDraggableElementView CreateCopy(Coord coord, ifDraggableElement_C controller)
        {
            IDraggableElement_VC currentViewController = this.viewController;
            if (currentViewController != null)
            {
                Coord target = coord;
                if (target != null)
                {
                    DraggableCoinView copy = new DraggableCoinView(base.Context);
                    copy.InitView(base.Text, controller, true);
                    copy.AttachView(this.viewController);
                    this.viewController.AddDraggableActionButton(copy, coord);
                    return copy;
                }
            }
            return null;
        }

        public ifDraggableElement_C GetController()
        {
            return this.elementController;
        }

        /// <summary>
        /// Only copies move, and originals ignore the call. With a null coord the copy is removed
        /// at once.
        /// </summary>
        public void MoveTo(Coord coord, bool animated, bool destroy)
        {
            bool isOriginal = !this.isCopy;
            if (!isOriginal)
            {
                bool noTarget = coord == null;
                if (noTarget)
                {
                    this.viewController.RemoveChildFromView(this);
                }
                else
                {
                    int[] basketViewLocations = this.viewController.GetBasketViewLocations();
                    Android.Util.Log.Info("Removes Second Step : ", string.Concat(new string[]
                    {
                        "coord.getX() = ",
                        coord.X.ToString(),
                        "; coord.getY() = ",
                        coord.Y.ToString(),
                        "; location[ 0]= ",
                        basketViewLocations[0].ToString(),
                        "; location[ 1]= ",
                        basketViewLocations[1].ToString(),
                        "; rayon= ",
                        this.Rayon.ToString(),
                        "; "
                    }));
                    // coord is offset by the basket view's location, and Rayon is subtracted so
                    // the circle's centre lands on the point. For example, coord.X 100, basket X
                    // 20 and Rayon 24 give targetX 96.
                    float targetX = coord.X + basketViewLocations[0] - this.Rayon;
                    float targetY = coord.Y + basketViewLocations[1] - this.Rayon;
                    // Holds the destroy flag and this view so the animation end action can act on
                    // them after the 300 ms move.
                    DraggableCoinView.MoveState moveState = new DraggableCoinView.MoveState();
                    moveState.Owner = this;
                    moveState.DestroyOnEnd = destroy;
                    Java.Lang.IRunnable endAction = new Java.Lang.Runnable(new Action(moveState.OnAnimationEnd));
                    bool isAnimated = animated;
                    // Without animation the view jumps to the target and, if asked, is removed
                    // right away; the end action is built but not run here.
                    if (!isAnimated)
                    {
                        this.SetX(targetX);
                        this.SetY(targetY);
                        bool destroyOnEnd = moveState.DestroyOnEnd;
                        if (destroyOnEnd)
                        {
                            this.viewController.RemoveChildFromView(this);
                        }
                    }
                    else
                    {
                        this.Animate().SetDuration(300L).X(targetX).Y(targetY).WithEndAction(endAction).Start();
                    }
                }
            }
        }

        /// <summary>
        /// Worked scale values: ENABLED keeps the base diameter, DRAGGED gives 1.2 times it and
        /// HIGHLIGHTED 1.5 times it, for example 40 becomes 48 or 60. The state is stored even for
        /// states with no case here.
        /// </summary>
        public void SetState(DraggableElementState state)
        {
            DraggableElementState draggableElementState = state;
            switch (draggableElementState)
            {
                case DraggableElementState.ENABLED:
                    this.ApplyScale(1f, this.enabledBorderWidth);
                    break;
                case DraggableElementState.DRAGGED:
                    this.ApplyScale(1.2f, this.draggedBorderWidth);
                    break;
                case DraggableElementState.HIGHLIGHTED:
                    this.ApplyScale(1.5f, this.highlightedBorderWidth);
                    break;
            }
            this.state = state;
        }

        /// <summary>
        /// ENABLED uses the coin colour, DISABLED uses the seekbar_indicator resource colour, and
        /// any other state uses the shaded colour.
        /// </summary>
        private AndroidColor GetFillColor()
        {
            DraggableElementState currentState = this.state;
            AndroidColor result;
            switch (currentState)
            {
                case DraggableElementState.ENABLED:
                    result = this.coinColor;
                    break;
                default:
                    {
                        bool isDisabled = currentState == DraggableElementState.DISABLED;
                        if (isDisabled)
                        {
                            result = new AndroidColor(Android.Support.V4.Content.ContextCompat.GetColor(base.Context, Resource.Color.seekbar_indicator));
                        }
                        else
                        {
                            result = this.shadedColor;
                        }
                        break;
                    }
            }
            return result;
        }

        private void ApplyScale(float scaleFactor, int border)
        {
            // A zero or negative factor falls back to 1 so the diameter never becomes zero or
            // negative.
            this.scale = ((scaleFactor <= 0f) ? 1f : scaleFactor);
            this.borderWidth = border;
            this.diameter = this.baseDiameter * this.scale;
        }

        /// <summary>
        /// Acts only on views tagged as originals, and only when the colour differs, which avoids
        /// needless redraws. Fill and stroke get the same colour.
        /// </summary>
        private void UpdateColor(AndroidColor color)
        {
            bool notOriginal = this.Tag.ToString() != DraggableCoinView.OriginalTag;
            if (!notOriginal)
            {
                bool changed = this.fillPaint.Color != color;
                if (changed)
                {
                    this.fillPaint.Color = (this.strokePaint.Color = color);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Only views tagged as copies get a shadow, which Draw renders on the next pass.
        /// </summary>
        public void EnableShadow()
        {
            bool isCopyTag = this.Tag.ToString() == DraggableCoinView.CopyTag;
            if (isCopyTag)
            {
                this.hasShadow = true;
                this.Invalidate();
            }
        }

        public void DisableShadow()
        {
            bool notCopyTag = this.Tag.ToString() != DraggableCoinView.CopyTag;
            if (!notCopyTag)
            {
                bool shadowShown = this.hasShadow;
                if (shadowShown)
                {
                    this.hasShadow = false;
                    this.Invalidate();
                }
            }
        }

        public void Destroy()
        {
            this.viewController.RemoveChildFromView(this);
        }

        public void SetVisibility(ControlVisibility visibility)
        {
            this.viewController.SetDroppedContainerVisibility(visibility);
        }

        /// <summary>
        /// Only originals are raised; for views tagged as copies this does nothing.
        /// </summary>
        public override void BringToFront()
        {
            bool isOriginalTag = this.Tag.ToString() == DraggableCoinView.OriginalTag;
            if (isOriginalTag)
            {
                base.BringToFront();
            }
        }

        public void SendToBack()
        {
            bool isCopyTag = this.Tag.ToString() == DraggableCoinView.CopyTag;
            if (isCopyTag)
            {
                this.BringToFront();
            }
        }

        /// <summary>
        /// Returns the touch point relative to the basket view's screen location. When centered is
        /// true, RawX minus GetX gives this view's left edge on screen, and adding half the
        /// diameter gives the coin's centre. For example, RawX 300, GetX 10 and diameter 40 give
        /// 310 before the basket offset is subtracted.
        /// </summary>
        private float[] GetRelativePosition(MotionEvent motionEvent, bool centered)
        {
            float[] position = new float[2];
            Android.Views.View basketView = this.viewController.GetBasketView();
            int[] basketLocation = new int[2];
            basketView.GetLocationOnScreen(basketLocation);
            float x = motionEvent.RawX - basketLocation[0];
            float y = motionEvent.RawY - basketLocation[1];
            bool useCenter = centered;
            if (useCenter)
            {
                x = motionEvent.RawX - motionEvent.GetX() + this.diameter / 2f - basketLocation[0];
                y = motionEvent.RawY - motionEvent.GetY() + this.diameter / 2f - basketLocation[1];
            }
            position[0] = x;
            position[1] = y;
            return position;
        }

        /// <summary>
        /// Both tests must pass: within tapMaxDuration of touch-down, and strictly inside the
        /// tolerance box around the touch-down point in view-local coordinates. With touch-down X
        /// 50 and tolerance 12, X must fall between 38 and 62, exclusive. After 200 ms even a still
        /// finger no longer counts as a tap.
        /// </summary>
        private bool IsTap(Android.Views.View.TouchEventArgs args)
        {
            bool quick = DateTimeOffset.Now.ToUnixTimeMilliseconds() - this.touchDownTime <= tapMaxDuration;
            double minX = Math.Round(this.touchDownX - tapTolerance, 3);
            double maxX = Math.Round(this.touchDownX + tapTolerance, 3);
            double minY = Math.Round(this.touchDownY - tapTolerance, 3);
            double maxY = Math.Round(this.touchDownY + tapTolerance, 3);
            bool near = (double)args.Event.GetY() > minY && (double)args.Event.GetY() < maxY && (double)args.Event.GetX() > minX && (double)args.Event.GetX() < maxX;
            return quick & near;
        }

        /// <summary>
        /// Sends each action to its handler. Cancel is reported as a drop at the raw touch point,
        /// but only if more than 150 ms have passed since touch-down; other actions are ignored.
        /// </summary>
        private void OnTouch(object sender, Android.Views.View.TouchEventArgs args)
        {
            bool isDown = args.Event.Action == MotionEventActions.Down;
            if (isDown)
            {
                this.OnTouchDown(args);
            }
            else
            {
                bool isMove = args.Event.Action == MotionEventActions.Move;
                if (isMove)
                {
                    this.OnTouchMove(args);
                }
                else
                {
                    bool isUp = args.Event.Action == MotionEventActions.Up;
                    if (isUp)
                    {
                        this.OnTouchUp(args);
                    }
                    else
                    {
                        bool notCancel = args.Event.Action != MotionEventActions.Cancel;
                        if (!notCancel)
                        {
                            bool tooShort = DateTimeOffset.Now.ToUnixTimeMilliseconds() - this.touchDownTime <= 150L;
                            if (!tooShort)
                            {
                                float[] position = this.GetRelativePosition(args.Event, false);
                                this.elementController.Dropped(new Coord(position[0], position[1]));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Time and local position are recorded first because IsTap compares later events with
        /// them. Pressed receives the coin's centre rather than the finger position, and the coin
        /// is shaded while held.
        /// </summary>
        private void OnTouchDown(Android.Views.View.TouchEventArgs args)
        {
            this.touchDownTime = DateTimeOffset.Now.ToUnixTimeMilliseconds();
            this.touchDownX = args.Event.GetX();
            this.touchDownY = args.Event.GetY();
            float[] position = this.GetRelativePosition(args.Event, true);
            this.elementController.Pressed(new Coord(position[0], position[1]));
            this.UpdateColor(this.shadedColor);
        }

        /// <summary>
        /// Moves that still qualify as a tap are not reported, so small jitter right after
        /// touch-down does not start a drag.
        /// </summary>
        private void OnTouchMove(Android.Views.View.TouchEventArgs args)
        {
            bool isTap = this.IsTap(args);
            if (!isTap)
            {
                float[] position = this.GetRelativePosition(args.Event, false);
                this.elementController.Dragged(new Coord(position[0], position[1]));
            }
        }

        /// <summary>
        /// A release that fails the tap test is a drop, and the coin colour is restored. Otherwise
        /// it is a tap. Either way the view controller's scroll view is unlocked.
        /// </summary>
        private void OnTouchUp(Android.Views.View.TouchEventArgs args)
        {
            bool isDrop = !this.IsTap(args);
            if (isDrop)
            {
                float[] position = this.GetRelativePosition(args.Event, false);
                this.elementController.Dropped(new Coord(position[0], position[1]));
                this.UpdateColor(this.coinColor);
            }
            else
            {
                this.elementController.Tapped();
            }
            this.viewController.DelockScrollview();
        }


        /// <summary>
        /// Captures the arguments of one MoveTo call for the animation's end action, so each move
        /// carries its own flag and owner.
        /// </summary>
        private sealed class MoveState
        {
            public bool DestroyOnEnd;
            public DraggableCoinView Owner;

            public MoveState()
            {
            }

            /// <summary>
            /// Runs when the animation ends: it removes the owner if the move asked for it, and
            /// otherwise restores the coin colour.
            /// </summary>
            internal void OnAnimationEnd()
            {
                bool destroyOnEnd = this.DestroyOnEnd;
                if (destroyOnEnd)
                {
                    this.Owner.viewController.RemoveChildFromView(this.Owner);
                }
                else
                {
                    this.Owner.UpdateColor(this.Owner.coinColor);
                }
            }
        }
    }
}
