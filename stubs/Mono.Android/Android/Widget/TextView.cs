// Stand-in for Android.Widget.TextView (Android host, not available here): a view that shows text.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr)
        {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        /// <summary>
        /// Setting the text replaces all of it and raises TextChanged, then AfterTextChanged.
        /// </summary>
        public int Length() => Text.Length;

        public virtual string Text
        {
            get { return text; }
            set
            {
                int before = text.Length;
                string next = value ?? "";
                foreach (ITextWatcher watcher in watchers.ToArray())
                    watcher.BeforeTextChanged(new Java.Lang.String(text), 0, before, next.Length);
                text = next;
                TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before, text.Length));
                foreach (ITextWatcher watcher in watchers.ToArray())
                    watcher.OnTextChanged(new Java.Lang.String(text), 0, before, text.Length);
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new SpannableStringBuilder(text)));
                foreach (ITextWatcher watcher in watchers.ToArray())
                    watcher.AfterTextChanged(new SpannableStringBuilder(text));
            }
        }

        readonly System.Collections.Generic.List<ITextWatcher> watchers = new System.Collections.Generic.List<ITextWatcher>();

        public void AddTextChangedListener(ITextWatcher watcher)
        {
            watchers.Add(watcher);
        }

        public void RemoveTextChangedListener(ITextWatcher watcher)
        {
            watchers.Remove(watcher);
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get { return new Java.Lang.String(Text); }
            set { Text = value?.ToString(); }
        }

        public virtual string Hint { get; set; }

        internal Graphics.Color TextColor { get; private set; }

        public virtual void SetTextColor(Graphics.Color color)
        {
            TextColor = color;
        }

        public virtual Graphics.Typeface Typeface { get; set; }

        public virtual void SetTypeface(Graphics.Typeface tf, Graphics.TypefaceStyle style)
        {
            Typeface = tf;
        }

        public virtual Text.InputTypes InputType { get; set; }

        internal bool CursorVisible { get; private set; } = true;

        public virtual void SetCursorVisible(bool visible)
        {
            CursorVisible = visible;
        }

        public void SetText(Java.Lang.ICharSequence text, BufferType type)
        {
            Text = text?.ToString();
        }

        public GravityFlags Gravity { get; set; }

        public int CurrentTextColor => TextColor;

        public void SetTextColor(Content.Res.ColorStateList colors)
        {
            SetTextColor(new Graphics.Color(colors.GetColorForState(GetDrawableState(), TextColor)));
        }

        /// <summary>
        /// The text size in pixels; a size given in sp or dp is scaled by the display density.
        /// </summary>
        public float TextSize { get; set; } = 14;

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            TextSize = unit == ComplexUnitType.Px ? size : size * Resources.DisplayMetrics.Density;
        }

        public TextPaint Paint => new TextPaint(Graphics.PaintFlags.AntiAlias) { TextSize = TextSize, Color = TextColor };

        public int LineHeight => (int)(Paint.Descent() - Paint.Ascent());

        public Layout Layout => new StaticLayout(Text, Paint, Width, Layout.Alignment.AlignNormal, 1, 0, false);

        public TextUtils.TruncateAt Ellipsize { get; set; }

        public bool SingleLine { get; private set; }

        public void SetSingleLine(bool singleLine)
        {
            SingleLine = singleLine;
        }

        public bool AllCaps { get; private set; }

        public void SetAllCaps(bool allCaps)
        {
            AllCaps = allCaps;
        }

        public void SetWidth(int pixels)
        {
            LayoutParameters = new ViewGroup.LayoutParams(pixels, LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent);
        }

        public void SetHeight(int pixels)
        {
            LayoutParameters = new ViewGroup.LayoutParams(LayoutParameters?.Width ?? ViewGroup.LayoutParams.WrapContent, pixels);
        }

        public void SetForegroundGravity(GravityFlags gravity)
        {
        }

        IOnEditorActionListener editorActionListener;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetOnEditorActionListener(IOnEditorActionListener l)
        {
            editorActionListener = l;
        }

        /// <summary>
        /// The keyboard's action key was pressed: the listener is asked first, then the EditorAction handlers.
        /// </summary>
        public virtual void OnEditorAction(Views.InputMethods.ImeAction actionCode)
        {
            if (editorActionListener != null && editorActionListener.OnEditorAction(this, actionCode, null))
                return;
            EditorAction?.Invoke(this, new EditorActionEventArgs(true, actionCode, null));
        }

        public interface IOnEditorActionListener : IJavaObject
        {
            bool OnEditorAction(TextView v, Views.InputMethods.ImeAction actionId, KeyEvent e);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, Views.InputMethods.ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public Views.InputMethods.ImeAction ActionId { get; }

            public KeyEvent Event { get; }
        }

        public enum BufferType
        {
            Spannable = 1
        }
    }
}
