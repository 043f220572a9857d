// Stand-in for Android.Graphics.PorterDuff (Android host, not available here): holds the Porter-Duff compositing modes.
namespace Android.Graphics
{
    public class PorterDuff : Java.Lang.Object
    {
        public sealed class Mode
        {
            public static readonly Mode Clear = new Mode();

            public static readonly Mode SrcAtop = new Mode();

            public static readonly Mode SrcIn = new Mode();

            public static readonly Mode SrcOver = new Mode();

            public static readonly Mode Multiply = new Mode();
        }
    }
}
