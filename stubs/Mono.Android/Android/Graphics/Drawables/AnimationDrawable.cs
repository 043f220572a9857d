// Stand-in for Android.Graphics.Drawables.AnimationDrawable (Android host, not available here): a frame animation; keeps whether it runs.
namespace Android.Graphics.Drawables
{
    public class AnimationDrawable : DrawableContainer
    {
        public bool IsRunning { get; private set; }

        public void Start()
        {
            IsRunning = true;
        }

        public void Stop()
        {
            IsRunning = false;
        }
    }
}
