// Stand-in for Android.Graphics.Drawables.TransitionDrawable (Android host, not available here): fades from its first layer to its second; here the change is immediate.
namespace Android.Graphics.Drawables
{
    public class TransitionDrawable : LayerDrawable
    {
        public TransitionDrawable(Drawable[] layers) : base(layers)
        {
        }

        public Drawable Shown { get; private set; }

        public void StartTransition(int durationMillis)
        {
            Shown = GetDrawable(NumberOfLayers - 1);
        }
    }
}
