/*
 * Draws a rounded, translucent pill that the user unlocks by dragging a gradient button across it.
 * Every constructor runs Init, which sets the background and touch listener and then adds the
 * title, button and progress bar. The first OnMeasure sizes the button to the measured height.
 * OnTouch widens the button under the finger; on release it animates either to full width and
 * calls Unlock, or back to knob size and calls Lock, depending on UnlockThreshold.
 * UnlockedExectued switches to the opaque unlocked look, and Reset restores the locked state.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Animation;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// The view registers itself as its own touch listener, so all dragging is handled in OnTouch
    /// rather than on the button child.
    /// </summary>
    public class LockSliderView : RelativeLayout, View.IOnTouchListener
    {
        // Slider threshold to be reached before locking or unlocking the slider
        protected virtual float UnlockThreshold => 0.92f;
        /// <summary>
        /// Durations are in milliseconds, passed straight to ValueAnimator.SetDuration.
        /// </summary>
        protected virtual int LockAnimationDuration => 1000;
        protected virtual int UnlockAnimationDuration => 1000;

        /// <summary>
        /// OnLockCallback runs after a released drag animates back to knob size. OnUnlockCallback
        /// runs at most once until the next Reset.
        /// </summary>
        public Action OnLockCallback { get; set; }
        public Action OnUnlockCallback { get; set; }
        /// <summary>
        /// Invoked on the first touch while unlocked and then cleared, so it fires once per
        /// assignment.
        /// </summary>
        public Action OnTouchWhenUnlocked { get; set; }

        /// <summary>
        /// Each radius is used for both corners on its side of the background; DpToPx converts the
        /// 150 dp value to pixels.
        /// </summary>
        protected virtual int TopCornerRadius => 150.DpToPx();
        protected virtual int BottomCornerRadius => 150.DpToPx();
        /// <summary>
        /// These colors are resource IDs, resolved to actual colors with ContextCompat.GetColor
        /// each time they are used.
        /// </summary>
        protected virtual int BackgroundColor => Resource.Color.colorRedBee;

        protected virtual string TitleLocked { get; set; }
        protected virtual string TitleUnLocked { get; set; }
        protected virtual int TitleLockedColor => Resource.Color.colorRedBee;
        protected virtual int TitleUnLockedColor => Resource.Color.colorWhite;

        /// <summary>
        /// Margins are raw pixels, not dp, and are subtracted from the view size to get the knob's
        /// minimum and maximum widths.
        /// </summary>
        protected virtual int ButtonMarginTop => 10;
        protected virtual int ButtonMarginLeft => 10;
        protected virtual int ButtonMarginRight => 10;
        protected virtual int ButtonMarginBottom => 10;

        protected virtual int ButtonBackgroundStartColor => Resource.Color.colorRedBee;
        protected virtual int ButtonBackgroundEndColor => Resource.Color.colorMain;

        protected virtual int ProgressbarViewMarginTop => 10;
        protected virtual int ProgressbarViewMarginBottom => 10;
        protected ProgressBar ProgressbarView { get; private set; }
        protected virtual int ProgressbarColor => Resource.Color.colorWhite;
        protected TextView TitleTextView { get; private set; }
        protected View ButtonView { get; private set; }

        /// <summary>
        /// _unlocked is set by UnlockedExectued and cleared by Reset; _isCalled stops Unlock from
        /// repeating; _hasMeasured limits InitDynamicSizes to the first measure.
        /// </summary>
        private bool _unlocked = false;
        private bool _isCalled = false;
        private bool _hasMeasured;

        /// <summary>
        /// This is the constructor the Android runtime uses when it wraps an existing Java object.
        /// </summary>
        public LockSliderView(IntPtr a, JniHandleOwnership b) : base(a, b)
        {
            Init();
        }

        public LockSliderView(Context ctx) : base(ctx)
        {
            Init();
        }

        public LockSliderView(Context ctx, IAttributeSet attrs) : base(ctx, attrs)
        {
            Init();
        }

        public LockSliderView(Context ctx, IAttributeSet attrs, int defStyleAttr) : base(ctx, attrs, defStyleAttr)
        {
            Init();
        }

        public LockSliderView(Context ctx, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(ctx, attrs, defStyleAttr, defStyleRes)
        {
            Init();
        }

        /// <summary>
        /// Children added later draw above earlier ones, so the progress bar sits over the button,
        /// and the button over the title.
        /// </summary>
        void Init()
        {
            InitLockedBackgroundDrawable();
            InitTitle();
            InitButtonView();
            InitProgressbar();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // This reads the measured height, so a WrapContent or MatchParent height arrives here
            // as its resolved pixel size.
            var layoutHeight = MeasuredHeight;

            // Sizes are fixed from the first measured height; later measures, such as after a
            // resize, do not rerun InitDynamicSizes.
            if (!_hasMeasured)
            {
                _hasMeasured = true;
                InitDynamicSizes(layoutHeight);
            }
        }

        #region Public Methods

        /// <summary>
        /// The knob width is Height minus the left and right margins. For example, a height of 120
        /// with 10 px margins gives a width of 100.
        /// </summary>
        public void Reset()
        {
            TitleTextView.Text = TitleLocked;
            TitleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, TitleLockedColor)));

            var btnLayoutParams = (RelativeLayout.LayoutParams)ButtonView.LayoutParameters;
            btnLayoutParams.SetMargins(ButtonMarginLeft, ButtonMarginTop, ButtonMarginRight, ButtonMarginBottom);
            btnLayoutParams.Width = Height - ButtonMarginLeft - ButtonMarginRight;
            btnLayoutParams.Height = RelativeLayout.LayoutParams.MatchParent;
            ButtonView.LayoutParameters = btnLayoutParams;
            InitLockedBackgroundDrawable();

            Invalidate();
            // Unlock leaves the button at the left margin, and the X position is reset here as
            // well so the knob starts at its resting spot.
            ButtonView.SetX(ButtonMarginLeft);
            TitleTextView.Alpha = 255;

            _unlocked = false;
            _isCalled = false;

            // BringToFront moves these children above the title; the progress bar is brought last
            // so it ends up on top.
            ButtonView.BringToFront();
            ProgressbarView.BringToFront();

            ProgressbarView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Does nothing if already unlocked. Otherwise it stretches the button over the whole view
        /// with zero margins, gives the background the same shape at full opacity, and raises the
        /// title so it shows over the button.
        /// </summary>
        public void UnlockedExectued()
        {
            if (!_unlocked)
            {
                _unlocked = true;

                TitleTextView.Text = TitleUnLocked;
                TitleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, TitleUnLockedColor)));

                var layoutParameters = (RelativeLayout.LayoutParams)ButtonView.LayoutParameters;
                layoutParameters.SetMargins(0, 0, 0, 0);
                layoutParameters.Width = Width;
                layoutParameters.Height = Height;
                ButtonView.LayoutParameters = layoutParameters;

                ProgressbarView.Visibility = ViewStates.Gone;
                TitleTextView.Alpha = 255;
                var shape = new GradientDrawable();
                shape.SetColor((int)new Color(ContextCompat.GetColor(Context, BackgroundColor)));
                shape.SetCornerRadii(new float[] { TopCornerRadius, TopCornerRadius, TopCornerRadius, TopCornerRadius, BottomCornerRadius, BottomCornerRadius, BottomCornerRadius, BottomCornerRadius });
                shape.Alpha = 255;
                Background = shape;
                TitleTextView.BringToFront();
            }
        }

        /// <summary>
        /// The text changes on screen only while the locked state is showing; otherwise it is
        /// stored for the next Reset.
        /// </summary>
        public void SetTitleLocked(string pTitle)
        {
            TitleLocked = pTitle;
            if (!_unlocked)
                TitleTextView.Text = pTitle;
        }

        public void SetTitleUnlocked(string pTitle)
        {
            TitleUnLocked = pTitle;
            if (_unlocked)
                TitleTextView.Text = pTitle;
        }

        /// <summary>
        /// Returns true for every event, including Down, so the view keeps receiving the Move and
        /// Up events of the gesture.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (_unlocked)
            {
                OnTouchWhenUnlocked?.Invoke();
                OnTouchWhenUnlocked = null;
                return true;
            }

            switch (e.Action)
            {
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                case MotionEventActions.Outside:
                    // With a Width of 500 and a threshold of 0.92, the button must be wider than
                    // 460 px on release to unlock.
                    if (ButtonView.Width > Width * UnlockThreshold)
                        UnlockSlider(true);
                    else
                        LockSlider();
                    break;

                case MotionEventActions.Move:

                    int width;
                    // The finger is treated as the knob's centre and the result is clamped. With a
                    // slider height of 100 and a slider width of 480: x=30 gives width 100, x=300
                    // gives width 400, and x=450 gives width 480.
                    if (e.GetX() + GetSliderHeight() / 2 <= GetSliderHeight())
                    {
                        width = GetSliderHeight();
                    }
                    else
                    {
                        if (e.GetX() + GetSliderHeight() / 2 >= GetSliderWidth())
                        {
                            width = GetSliderWidth();
                        }
                        else
                        {
                            width = (int)(GetSliderHeight() + e.GetX());
                        }
                    }

                    var layoutParameters = (RelativeLayout.LayoutParams)ButtonView.LayoutParameters;
                    // The title fades as the button's right edge moves right. With the edge at 250
                    // of 500, alpha is 1 - 0.65 = 0.35, and it reaches 0 at about 77% of Width.
                    // The value uses the button's current width, before the new width is applied.
                    TitleTextView.Alpha = 1 - (1.3f * (ButtonView.GetX() + ButtonView.Width)) / Width;

                    layoutParameters.Width = width;
                    ButtonView.LayoutParameters = layoutParameters;

                    break;
            }

            return true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The locked background is the base color at alpha 75 of 255, so it is translucent. The
        /// radii array lists x/y pairs for the top-left, top-right, bottom-right and bottom-left
        /// corners.
        /// </summary>
        private void InitLockedBackgroundDrawable()
        {
            var background = new GradientDrawable();
            background.SetCornerRadii(new float[] { TopCornerRadius, TopCornerRadius, TopCornerRadius, TopCornerRadius, BottomCornerRadius, BottomCornerRadius, BottomCornerRadius, BottomCornerRadius });
            background.SetColor((int)new Color(ContextCompat.GetColor(Context, BackgroundColor)));
            background.Alpha = 75;
            Background = background;

            SetOnTouchListener(this);
        }

        private void InitTitle()
        {
            // A TextSize set this way is in scaled pixels (sp).
            TitleTextView = new TextView(Context)
            {
                TextSize = 17f,
                Typeface = Typeface.Create("sans-serif-condensed", TypefaceStyle.Bold),
            };
            TitleTextView.SetForegroundGravity(GravityFlags.Center);

            RelativeLayout.LayoutParams params1 = new RelativeLayout.LayoutParams(
                    RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.WrapContent);
            params1.AddRule(LayoutRules.CenterInParent);

            // TitleLocked holds whatever the property yields during construction; text set later
            // goes through SetTitleLocked.
            TitleTextView.Text = TitleLocked;

            TitleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, TitleLockedColor)));
            AddView(TitleTextView, params1);
        }

        private void InitProgressbar()
        {
            ProgressbarView = new ProgressBar(Context);

            RelativeLayout.LayoutParams params1 = new RelativeLayout.LayoutParams(
                    RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.WrapContent);
            params1.SetMargins(0,
                ProgressbarViewMarginTop,
                0,
                ProgressbarViewMarginBottom
                );
            params1.AddRule(LayoutRules.CenterInParent);

            //set the color
            ProgressbarView.IndeterminateDrawable.SetColorFilter(new Color(ContextCompat.GetColor(Context, ProgressbarColor)), PorterDuff.Mode.SrcAtop);
            ProgressbarView.Indeterminate = true;

            AddView(ProgressbarView, params1);
            // Stays hidden until Unlock shows it as the spinner after a successful drag.
            ProgressbarView.Visibility = ViewStates.Gone;
            //move to top
            ProgressbarView.BringToFront();
        }

        private void InitButtonView()
        {
            ButtonView = new View(Context);
            var layoutParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.MatchParent);
            layoutParams.AddRule(LayoutRules.AlignParentLeft);
            layoutParams.AddRule(LayoutRules.CenterVertical);

            AddView(ButtonView, layoutParams);
        }

        /// <summary>
        /// A corner radius equal to the full height gives the button fully rounded ends. Its
        /// gradient runs left to right from the start color to the end color.
        /// </summary>
        private void InitDynamicSizes(int height)
        {
            // Subtract button margins from the width and height
            ViewGroup.LayoutParams btnLayoutParams = ButtonView.LayoutParameters;
            btnLayoutParams.Width = height - ButtonMarginLeft - ButtonMarginRight;
            ButtonView.LayoutParameters = btnLayoutParams;
            // SetMargins exists only on the margin-aware subclass, so the cast is needed. It edits
            // the params object that is already assigned.
            RelativeLayout.LayoutParams layoutParameters2 = (RelativeLayout.LayoutParams)ButtonView.LayoutParameters;
            layoutParameters2.SetMargins(ButtonMarginLeft, ButtonMarginTop, ButtonMarginRight, ButtonMarginBottom);

            var background = new GradientDrawable();
            background.SetOrientation(GradientDrawable.Orientation.LeftRight);
            background.SetColors(new int[] { new Color(ContextCompat.GetColor(Context, ButtonBackgroundStartColor)), new Color(ContextCompat.GetColor(Context, ButtonBackgroundEndColor)) });
            background.SetCornerRadius(height);
            ButtonView.Background = background;
        }

        /// <summary>
        /// The knob's minimum width during a drag; GetSliderWidth is its maximum.
        /// </summary>
        private int GetSliderHeight()
        {
            return Height - ButtonMarginTop - ButtonMarginBottom;
        }

        private int GetSliderWidth()
        {
            return Width - ButtonMarginLeft - ButtonMarginRight;
        }

        /// <summary>
        /// Shrinks the button from its current width back to knob size, then calls Lock.
        /// </summary>
        private void LockSlider(bool recall = false)
        {
            AnimateSlider(ButtonView.Width, GetSliderHeight(), LockAnimationDuration, Lock, recall);
        }

        private void UnlockSlider(bool recall = false)
        {
            AnimateSlider(ButtonView.Width, GetSliderWidth(), UnlockAnimationDuration, Unlock, recall);
        }

        /// <summary>
        /// Animates the button width from source to destination on an accelerating curve. Each
        /// frame applies the new width and refades the title.
        /// </summary>
        private void AnimateSlider(float sourceWidth, float destinationWidth, int duration, Action listener,
            bool recall = false)
        {

            ValueAnimator animator = ValueAnimator.OfFloat(sourceWidth, destinationWidth);
            animator.SetDuration(duration);
            animator.SetInterpolator(new Android.Views.Animations.AccelerateInterpolator());
            animator.Update += (o, animatorUpdateEventArgs) =>
            {
                TitleTextView.Alpha = 1 - (1.3f * (ButtonView.GetX() + ButtonView.Width)) / Width;

                RelativeLayout.LayoutParams layoutParameters2 = (RelativeLayout.LayoutParams)ButtonView.LayoutParameters;

                // AnimatedValue holds a float; casting to int truncates the fraction.
                layoutParameters2.Width = (int)animatorUpdateEventArgs.Animation.AnimatedValue;
                ButtonView.LayoutParameters = layoutParameters2;

                // A growing animation calls its listener on updates once the width reaches the
                // target; a shrinking one calls it once when the animation ends.
                if ((destinationWidth > sourceWidth && ButtonView.Width >= destinationWidth) || recall == true)
                {
                    // This return only leaves the current update handler; the animation keeps
                    // running.
                    if (listener == null) return;
                    listener();
                }
            };
            animator.AnimationEnd += (o, e) =>
            {
                // Handles the shrinking case when recall is false, because the growth check in
                // Update never passes when the destination is not larger than the source.
                if (destinationWidth <= sourceWidth && !recall)
                    listener?.Invoke();
            };
            animator.Start();
        }

        private void Lock()
        {
            OnLockCallback?.Invoke();
        }
        /// <summary>
        /// When growing, Unlock may be called on several frames once the target width is reached,
        /// so _isCalled keeps the callback to a single call until Reset.
        /// </summary>
        private void Unlock()
        {
            if (_isCalled)
                return;

            OnUnlockCallback?.Invoke();
            _isCalled = true;

            // Hides the button while it snaps to full slider width at the left margin, then shows
            // it with the spinner on top.
            ButtonView.Visibility = ViewStates.Gone;
            ButtonView.SetX(ButtonMarginLeft);

            var btnLayoutParams = (RelativeLayout.LayoutParams)ButtonView.LayoutParameters;
            btnLayoutParams.Width = Width - ButtonMarginLeft - ButtonMarginRight;
            ButtonView.LayoutParameters = btnLayoutParams;
            ButtonView.Visibility = ViewStates.Visible;
            ProgressbarView.Visibility = ViewStates.Visible;
            SetOnTouchListener(this);
        }
        #endregion
    }
}
