/*
 * Scroll views whose touch scrolling can be switched off at run time. While Scrollable is false
 * they neither intercept touches from their children nor consume touches themselves, so the
 * content stays where it is and children still get their events. Both report a transparent solid
 * colour. The vertical view also raises ScrollChanged after each scroll change, carrying the new
 * and the old offsets.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class LockableHorizontalScrollView : HorizontalScrollView
    {
        /// <summary>
        /// Only touch input is gated by this flag; scrolling from code is not affected.
        /// </summary>
        public bool Scrollable { get; set; } = true;
        /// <summary>
        /// The IntPtr constructor is the one the runtime uses to wrap an existing Java object; the
        /// others mirror the Android view constructors.
        /// </summary>
        public LockableHorizontalScrollView(IntPtr javaref, JniHandleOwnership transfer) : base(javaref, transfer) { }
        public LockableHorizontalScrollView(Context ctx) : base(ctx) { }
        public LockableHorizontalScrollView(Context ctx, IAttributeSet attrs) : base(ctx, attrs) { }
        public LockableHorizontalScrollView(Context ctx, IAttributeSet attrs, int defStyleAttr) : base(ctx, attrs, defStyleAttr) { }
        public LockableHorizontalScrollView(Context ctx, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(ctx, attrs, defStyleAttr, defStyleRes) { }

        public override int SolidColor
        {
            // Alpha is 0, so the reported solid colour is fully transparent white.
            get { return (int)Color.Argb(0, 255, 255, 255); }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (Scrollable)
            {
                return base.OnTouchEvent(e);
            }

            // Scrollable is false here, so the event is not consumed and passes up to the parent.
            return Scrollable;
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Returning false leaves the gesture to the children instead of taking it over for a
            // scroll.
            if (!Scrollable) return false;

            return base.OnInterceptTouchEvent(ev);
        }
    }

    public class LockableScrollView : ScrollView
    {
        #region Methods

        public event EventHandler<ScrollChangedEventArgs> ScrollChanged;

        #region Override

        public bool Scrollable { get; set; } = true;
        public LockableScrollView(IntPtr javaref, JniHandleOwnership transfer) : base(javaref, transfer) { }
        public LockableScrollView(Context ctx) : base(ctx) { }
        public LockableScrollView(Context ctx, IAttributeSet attrs) : base(ctx, attrs) { }
        public LockableScrollView(Context ctx, IAttributeSet attrs, int defStyleAttr) : base(ctx, attrs, defStyleAttr) { }
        public LockableScrollView(Context ctx, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(ctx, attrs, defStyleAttr, defStyleRes) { }

        public override int SolidColor
        {
            get { return (int)Color.Argb(0, 255, 255, 255); }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (Scrollable)
            {
                return base.OnTouchEvent(e);
            }

            return Scrollable;
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Same rule as the horizontal view: when locked, children keep the gesture.
            if (!Scrollable) return false;

            return base.OnInterceptTouchEvent(ev);
        }

        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            // The base runs first so the new position is already in place when listeners get the
            // event; the handler is copied to a local so an unsubscribe between the check and the
            // call can't leave it null.
            base.OnScrollChanged(l, t, oldl, oldt);

            EventHandler<ScrollChangedEventArgs> handler = this.ScrollChanged;
            if (handler != null)
            {
                handler(this, new ScrollChangedEventArgs(l, t, oldl, oldt));
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Immutable record of one scroll change in pixels: scrolling down 40 from top 100 gives Top
    /// 140 and OldTop 100.
    /// </summary>
    public class ScrollChangedEventArgs : System.EventArgs
    {
        public ScrollChangedEventArgs(int pl, int pt, int pOldl, int pOldt)
        {
            left = pl;
            top = pt;
            oldLeft = pOldl;
            oldTop = pOldt;
        }

        private readonly int left;
        private readonly int top;
        private readonly int oldLeft;
        private readonly int oldTop;

        public int Left
        {
            get
            {
                return this.left;
            }
        }
        public int Top
        {
            get
            {
                return this.top;
            }
        }
        public int OldLeft
        {
            get
            {
                return this.oldLeft;
            }
        }
        public int OldTop
        {
            get
            {
                return this.oldTop;
            }
        }
    }

}
