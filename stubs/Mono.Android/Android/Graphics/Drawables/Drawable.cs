// Stand-in for Android.Graphics.Drawables.Drawable (Android host, not available here): something that can be drawn; nothing is drawn here.
namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
        public ColorFilter ColorFilter { get; private set; }

        public virtual int Alpha { get; set; } = 255;

        public virtual void SetAlpha(int alpha)
        {
            Alpha = alpha;
        }

        public virtual bool IsStateful => false;

        public virtual int IntrinsicWidth => -1;

        public virtual int IntrinsicHeight => -1;

        public Rect Bounds { get; } = new Rect();

        public void SetBounds(int left, int top, int right, int bottom)
        {
            Bounds.Set(left, top, right, bottom);
        }

        public virtual void SetColorFilter(ColorFilter colorFilter)
        {
            ColorFilter = colorFilter;
        }

        public void SetColorFilter(Color color, PorterDuff.Mode mode)
        {
            SetColorFilter(new PorterDuffColorFilter(color, mode));
        }

        public void ClearColorFilter()
        {
            SetColorFilter(null);
        }

        public virtual Drawable Mutate() => this;

        public virtual ConstantState GetConstantState() => new ConstantState(this);

        /// <summary>
        /// What drawables made from one resource share; NewDrawable gives a copy of the drawable.
        /// </summary>
        public class ConstantState : Java.Lang.Object
        {
            readonly Drawable source;

            public ConstantState(Drawable source)
            {
                this.source = source;
            }

            public Drawable NewDrawable() => (Drawable)source.MemberwiseClone();
        }
    }
}
