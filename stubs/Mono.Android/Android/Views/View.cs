// Stand-in for Android.Views.View (Android host, not available here): keeps what is set on it; a click runs its listener and Click handlers.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        IOnClickListener clickListener;
        ViewTreeObserver observer;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler Click;

        public event EventHandler<LayoutChangeEventArgs> LayoutChange;

        public Context Context { get; }

        public virtual int Id { get; set; } = -1;

        public virtual ViewStates Visibility { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public virtual bool Clickable { get; set; }

        public virtual bool Focusable { get; set; }

        public virtual bool Selected { get; set; }

        public virtual bool Activated { get; set; }

        public virtual bool Pressed { get; set; }

        public virtual float Alpha { get; set; } = 1;

        public virtual Java.Lang.Object Tag { get; set; }

        public IViewParent Parent { get; internal set; }

        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

        /// <summary>
        /// Counts frame changes, so a layout pass can tell whether it changed anything.
        /// </summary>
        internal static int FrameChanges;

        public View RootView => Parent is View parent ? parent.RootView : this;

        public ViewTreeObserver ViewTreeObserver => RootView.observer ?? (RootView.observer = new ViewTreeObserver());

        public void GetWindowVisibleDisplayFrame(Graphics.Rect outRect)
        {
            outRect.Set(0, 0, Window.ScreenWidth, Window.ScreenHeight);
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        public int Width => Right - Left;

        public int Height => Bottom - Top;

        public int MeasuredWidth => MeasuredSize?.X ?? Width;

        public int MeasuredHeight => MeasuredSize?.Y ?? Height;

        /// <summary>
        /// Gives the view its frame; LayoutChange is raised only when the frame changed.
        /// </summary>
        public void Layout(int l, int t, int r, int b)
        {
            var change = new LayoutChangeEventArgs(l, t, r, b, Left, Top, Right, Bottom);
            bool changed = l != Left || t != Top || r != Right || b != Bottom;
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            OnLayout(changed, l, t, r, b);
            if (changed)
            {
                FrameChanges++;
                LayoutChange?.Invoke(this, change);
            }
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        public virtual void SetOnClickListener(IOnClickListener l)
        {
            clickListener = l;
            Clickable = true;
        }

        /// <summary>
        /// Returns whether anything handled the click.
        /// </summary>
        public virtual bool PerformClick()
        {
            if (clickListener == null && Click == null)
            {
                return false;
            }
            clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Nothing holds focus in the stand-in, so no focused view is found.
        /// </summary>
        public View FindFocus() => null;

        public bool HasFocus => false;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public class FocusChangeEventArgs : EventArgs
        {
            public bool HasFocus { get; }
        }

        public virtual bool RequestFocus()
        {
            return Focusable;
        }

        public virtual void ClearFocus()
        {
        }

        /// <summary>
        /// Nothing scrolls in the stand-in.
        /// </summary>
        public virtual bool CanScrollVertically(int direction) => false;

        public virtual void Invalidate()
        {
        }

        public virtual void RequestLayout()
        {
        }

        public Android.OS.IBinder WindowToken => null;

        public bool Post(Action action)
        {
            return PostDelayed(action, 0);
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.MainLooper.Enqueue(action, delayMillis);
            return true;
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return id == Id ? this : null;
        }

        public View FindViewWithTag(Java.Lang.Object tag)
        {
            return FindViewWithTagTraversal(tag);
        }

        internal virtual View FindViewWithTagTraversal(Java.Lang.Object tag)
        {
            return Equals(Tag, tag) ? this : null;
        }

        internal int BackgroundResource { get; private set; }

        public virtual void SetBackgroundResource(int resid)
        {
            BackgroundResource = resid;
        }

        public virtual int NextFocusDownId { get; set; } = -1;

        internal Animations.Animation Animation { get; private set; }

        public void StartAnimation(Animations.Animation animation)
        {
            Animation = animation;
        }

        public void ClearAnimation()
        {
            Animation = null;
        }

        /// <summary>
        /// Shown when it and every parent up to the root are visible.
        /// </summary>
        public bool IsShown => Visibility == ViewStates.Visible && (!(Parent is View parent) || parent.IsShown);

        IOnTouchListener touchListener;

        public event EventHandler<TouchEventArgs> Touch;

        public void SetOnTouchListener(IOnTouchListener l)
        {
            touchListener = l;
        }

        /// <summary>
        /// Hands a touch to the listener, then to the Touch handlers; returns whether one took it.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (touchListener != null && touchListener.OnTouch(this, e))
            {
                return true;
            }
            if (Touch == null)
            {
                return OnTouchEvent(e);
            }
            var args = new TouchEventArgs(true, e);
            Touch(this, args);
            return args.Handled;
        }

        public Content.Res.Resources Resources => Context.Resources;

        public bool HasOnClickListeners => clickListener != null || Click != null;

        IOnLongClickListener longClickListener;

        public void SetOnLongClickListener(IOnLongClickListener l)
        {
            longClickListener = l;
        }

        public virtual Graphics.Drawables.Drawable Background { get; set; }

        public Content.Res.ColorStateList BackgroundTintList { get; set; }

        public virtual void SetBackgroundColor(Graphics.Color color)
        {
            Background = new Graphics.Drawables.ColorDrawable(color);
        }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public float Rotation { get; set; }

        public float Z { get; set; }

        public float ScaleX { get; set; } = 1;

        public float ScaleY { get; set; } = 1;

        public TextAlignment TextAlignment { get; set; }

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        /// <summary>
        /// The visual position: the laid out position moved by the translation.
        /// </summary>
        public float GetX() => Left + TranslationX;

        public float GetY() => Top + TranslationY;

        public void SetX(float x)
        {
            TranslationX = x - Left;
        }

        public void SetY(float y)
        {
            TranslationY = y - Top;
        }

        public void GetHitRect(Graphics.Rect outRect)
        {
            outRect.Set(Left, Top, Right, Bottom);
        }

        /// <summary>
        /// Adds up the positions of the view and its parents.
        /// </summary>
        public void GetLocationOnScreen(int[] location)
        {
            location[0] = location[1] = 0;
            for (View view = this; view != null; view = view.Parent as View)
            {
                location[0] += (int)view.GetX();
                location[1] += (int)view.GetY();
            }
        }

        public StatusBarVisibility SystemUiVisibility { get; set; }

        public OverScrollMode OverScrollMode { get; set; }

        public bool VerticalFadingEdgeEnabled { get; set; }

        public bool HorizontalScrollBarEnabled { get; set; } = true;

        public bool VerticalScrollBarEnabled { get; set; } = true;

        public void SetScrollContainer(bool isScrollContainer)
        {
        }

        public LayerType LayerType { get; private set; }

        public void SetLayerType(LayerType layerType, Graphics.Paint paint)
        {
            LayerType = layerType;
        }

        public void DestroyDrawingCache()
        {
        }

        public int[] GetDrawableState() => Enabled ? new[] { Android.Resource.Attribute.StateEnabled } : new int[0];

        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        /// <summary>
        /// Keeps the size OnMeasure settles on; the host's layout pass places the view.
        /// </summary>
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredSize = new Graphics.Point(measuredWidth, measuredHeight);
        }

        internal Graphics.Point MeasuredSize { get; private set; }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        public virtual bool OnTouchEvent(MotionEvent e) => false;

        public virtual bool OnKeyPreIme(Keycode keyCode, KeyEvent e) => false;

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }

        protected virtual void OnFinishInflate()
        {
        }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
        }

        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
        }

        /// <summary>
        /// Draws the view's own content, then its foreground.
        /// </summary>
        public virtual void Draw(Graphics.Canvas canvas)
        {
            OnDraw(canvas);
            OnDrawForeground(canvas);
        }

        protected virtual void OnDraw(Graphics.Canvas canvas)
        {
        }

        public virtual void OnDrawForeground(Graphics.Canvas canvas)
        {
        }

        public virtual int SolidColor => 0;

        /// <summary>
        /// Moves the view to the end of its parent's children, where it is drawn last.
        /// </summary>
        public virtual void BringToFront()
        {
            if (Parent is ViewGroup parent)
            {
                parent.RemoveView(this);
                parent.AddView(this);
            }
        }

        public virtual Android.OS.IParcelable OnSaveInstanceState() => null;

        public virtual void OnRestoreInstanceState(Android.OS.IParcelable state)
        {
        }

        public virtual System.Collections.Generic.IList<View> GetFocusables(FocusSearchDirection direction) => new System.Collections.Generic.List<View>();

        /// <summary>
        /// Packs a size and a mode into one measure value, as measuring passes them.
        /// </summary>
        public static class MeasureSpec
        {
            const int ModeMask = 3 << 30;

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);

            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
        }

        public interface IOnLongClickListener : IJavaObject
        {
            bool OnLongClick(View v);
        }

        /// <summary>
        /// Raised for pointer moves that are not touches; nothing produces them here.
        /// </summary>
        public event EventHandler<GenericMotionEventArgs> GenericMotion;

        public class GenericMotionEventArgs : EventArgs
        {
            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public MotionEvent Event { get; }
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
                OldLeft = oldLeft;
                OldTop = oldTop;
                OldRight = oldRight;
                OldBottom = oldBottom;
            }

            public int Left { get; }

            public int Top { get; }

            public int Right { get; }

            public int Bottom { get; }

            public int OldLeft { get; }

            public int OldTop { get; }

            public int OldRight { get; }

            public int OldBottom { get; }
        }

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public IOnFocusChangeListener OnFocusChangeListener { get; set; }

        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }
    }
}
