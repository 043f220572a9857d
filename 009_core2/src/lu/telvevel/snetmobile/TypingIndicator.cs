/*
 * Horizontal row of three dot images with spacers between them, bouncing up and down in a
 * staggered wave. A single ValueAnimator counts from 0 to 800 over 800 ms and repeats forever.
 * Each update turns the count into an upward offset per dot from precomputed start, peak and end
 * times. The animator is created lazily. It starts only while the view is attached and visible,
 * and it ends on detach or when hidden. StopAnimation discards it, so the next start recomputes
 * the timings and rebuilds the dots.
 */
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class TypingIndicator : LinearLayout
    {
        private const int _dotsCount = 3;
        /// <summary>
        /// Space, dot size and bounce height are converted from dp to pixels once per instance.
        /// </summary>
        private readonly int _dotsSpace = DimensionConverter.DpToPx(3);
        private readonly int _dotSize = DimensionConverter.DpToPx(5);
        private readonly int _height = DimensionConverter.DpToPx(5);
        /// <summary>
        /// One cycle in ms; it is also the animator's top value, so one value unit equals one
        /// millisecond.
        /// </summary>
        private const int _totalDuration = 800;
        private const int _startDelay = 100;
        private const int _riseFallDuration = 400;

        private List<View> _dots;
        private int _riseFallDelay;
        private int[] _startDelays;
        private int[] _endDelays;
        private int[] _maximums;
        private ValueAnimator _valueAnimator;
        private bool _isAttached;

        public override ViewStates Visibility
        {
            get { return base.Visibility;}
            // Setting Visible prepares the animator and starts it if attached. Invisible or Gone
            // only ends it, which keeps it for reuse.
            set
            {
                base.Visibility = value;
            	switch (Visibility)
                {
                    case ViewStates.Visible:
                        InvalidateValueAnimator();
                        Show();
                        break;
                    case ViewStates.Invisible:
                    case ViewStates.Gone:
                        _valueAnimator?.End();
                        break;
                }
            } 
        }

        public TypingIndicator(Context context)
            : base(context)   {
            Init(null);
        }

        public TypingIndicator(Context context, IAttributeSet attrs)
            : base(context, attrs)   {
            Init(attrs);
        }

        public TypingIndicator(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)   {
            Init(attrs);
        }

        private void Init(IAttributeSet attrs) {
            Orientation = Orientation.Horizontal;
            // Bottom gravity keeps the dots on the lower edge, so they rise into the extra height.
            SetGravity(GravityFlags.Bottom);
            InvalidateInternalValues();
            CreateDots();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Adds twice the bounce height so that dots translated up by as much as _height stay
            // inside the view.
            SetMeasuredDimension(MeasuredWidth, MeasuredHeight + _height * 2);
        }

        protected override void OnAttachedToWindow() {
            base.OnAttachedToWindow();
            _isAttached = true;
            InvalidateValueAnimator();
            // Attaching while invisible prepares the animator but leaves it stopped until it is
            // shown.
            if (_valueAnimator != null &&Visibility == ViewStates.Visible)
            {
                _valueAnimator.Start();
            }
        }

        protected override void OnDetachedFromWindow() {
            base.OnDetachedFromWindow();
            _isAttached = false;
            // Ends the animator but keeps it, so reattaching restarts the same one.
            _valueAnimator?.End();
        }

        private View CreateDotView() {
            ImageView view = new ImageView(Context);
            view.SetImageDrawable(ContextCompat.GetDrawable(Context, Resource.Drawable.chat_typing_indicatro));
            return view;
        }

        private void InvalidateValueAnimator() {
            if (_valueAnimator != null)
                return;
            InvalidateInternalValues();
            CreateDots();

            // Builds timings and dots before the animator exists, because both steps return early
            // once it is set.
            _valueAnimator = ValueAnimator.OfInt(0, _totalDuration);
            _valueAnimator.RepeatCount = ObjectAnimator.Infinite;
            _valueAnimator.SetDuration(_totalDuration);
	        _valueAnimator.Update += OnAnimatorUpdate;
   		 }

        /// <summary>
        /// Dot 0 runs 100/300/500, dot 1 runs 250/450/650 and dot 2 runs 400/600/800. At t=350, dot
        /// 0 is falling with p = 1 - (350-100-200)/200 = 0.75, dot 1 is rising with p = 100/200 =
        /// 0.5, and dot 2 stays at 0.
        /// </summary>
        private void OnAnimatorUpdate(object s, ValueAnimator.AnimatorUpdateEventArgs e) {
            int t = (int)e.Animation.AnimatedValue;
            // Below 100 nothing is written, so the dots keep the zero offset set at the end of the
            // last cycle.
            if (t >= _startDelay)
            {
                for (int i = 0; i < _dotsCount; i++)
                {
                    View v = _dots[i];
                    float p;
                    if (t < _startDelays[i])
                    {
                        p = 0;
                    }
                    else if (t < _maximums[i])
                    {
                        p = (float)(t - _startDelays[i]) / (_riseFallDelay);
                    }
                    else if (t < _endDelays[i])
                    {
                        p = 1f - (float)(t - _startDelays[i] - _riseFallDelay) / (_riseFallDelay);
                    }
                    else
                    {
                        p = 0;
                    }
                    // p runs from 0 to 1, and a negative translation moves the dot up by as much
                    // as _height.
                    float y = -_height * p;
                    v.TranslationY = y;
                }
            }
        }

        public void StartAnimation()
        {
            // A running animator is left alone; a stopped or discarded one is prepared and
            // started.
            if (_valueAnimator != null && _valueAnimator.IsRunning)
                return;

            InvalidateValueAnimator();
            Show();
        }

        public void StopAnimation() {
            _valueAnimator?.End();
            _valueAnimator = null;
        }

        private void InvalidateInternalValues() {
            // Timings are recomputed only while no animator exists, so they never change under a
            // running one.
            if (_valueAnimator != null)
                return;
            int startDelayIncrement = 150;
            _riseFallDelay = 200;
            int index = 0;
            _startDelays = new int[_dotsCount];
            _maximums = new int[_dotsCount];
            _endDelays = new int[_dotsCount];
            for (index = 0; index < _dotsCount; index++)
            {
                // Each dot starts 150 ms after the one before it, peaks 200 ms later and lands 400
                // ms after its start.
                int startDelay = _startDelay + startDelayIncrement * index;
                _startDelays[index] = startDelay;
                _maximums[index] = startDelay + _riseFallDelay;
                _endDelays[index] = startDelay + _riseFallDuration;
            }
        }

        private void CreateDots() {
            // Dots are rebuilt only when no animator exists, because a running animator moves the
            // views held in _dots.
            if (_valueAnimator != null)
                return;
            RemoveAllViews();
            _dots = new List<View>(_dotsCount);
            int index = 0;
            LayoutParams dotLp = new LayoutParams(_dotSize, _dotSize);
            LayoutParams spaceLp = new LayoutParams(_dotsSpace, _dotSize);
            for (index = 0; index < _dotsCount; index++)
            {
                View v = CreateDotView();
                _dots.Add(v);
                AddView(v, dotLp);
                // A spacer goes between two dots but not after the last one, giving three dots and
                // two spacers.
                if (index < _dotsCount - 1)
                    AddView(new View(Context), spaceLp);
            }
        }

        private void Show() {
            // Callers run InvalidateValueAnimator first, so the animator exists here; it starts
            // only when attached.
            if (_isAttached && !_valueAnimator.IsRunning)
                _valueAnimator.Start();
        }
    }
}
