// Stand-in for Android.Graphics.Drawables.DrawableContainer (Android host, not available here): a drawable that shows one of the drawables it holds.
namespace Android.Graphics.Drawables
{
    public class DrawableContainer : Drawable
    {
        /// <summary>
        /// The held drawables, shared by the copies made from the container.
        /// </summary>
        public class DrawableContainerState : ConstantState
        {
            readonly Drawable[] children;

            public DrawableContainerState(DrawableContainer owner, Drawable[] children) : base(owner)
            {
                this.children = children;
            }

            public Drawable[] GetChildren() => children;
        }
    }
}
