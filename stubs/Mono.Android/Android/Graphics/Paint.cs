// Stand-in for Android.Graphics.Paint (Android host, not available here): keeps colour, style, stroke, text size and effects; text is measured at half the text size per character.
namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
        public Paint()
        {
        }

        public Paint(PaintFlags flags)
        {
            Flags = flags;
        }

        public PaintFlags Flags { get; set; }

        public bool AntiAlias
        {
            get => (Flags & PaintFlags.AntiAlias) != 0;
            set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias;
        }

        public Color Color { get; set; }

        public int Alpha
        {
            get => Color.A;
            set => Color = Color.Argb(value, Color.R, Color.G, Color.B);
        }

        public float StrokeWidth { get; set; }

        public float TextSize { get; set; } = 12;

        public Style PaintStyle { get; private set; } = Style.Fill;

        public PathEffect PathEffect { get; private set; }

        public Xfermode Xfermode { get; private set; }

        public void SetStyle(Style style)
        {
            PaintStyle = style;
        }

        public PathEffect SetPathEffect(PathEffect effect) => PathEffect = effect;

        public Xfermode SetXfermode(Xfermode xfermode) => Xfermode = xfermode;

        public void SetShadowLayer(float radius, float dx, float dy, Color shadowColor)
        {
        }

        public float MeasureText(string text) => text.Length * TextSize / 2;

        public float Ascent() => -TextSize * 0.8f;

        public float Descent() => TextSize * 0.2f;

        public sealed class Style
        {
            public static readonly Style Fill = new Style();

            public static readonly Style Stroke = new Style();

            public static readonly Style FillAndStroke = new Style();
        }
    }
}
