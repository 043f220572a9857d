// Stand-in for Android.Graphics.Drawables.StateListDrawable (Android host, not available here): keeps one drawable per state set; the first set that matches the current state is shown.
using System.Collections.Generic;
using System.Linq;

namespace Android.Graphics.Drawables
{
    public class StateListDrawable : DrawableContainer
    {
        readonly List<KeyValuePair<int[], Drawable>> states = new List<KeyValuePair<int[], Drawable>>();

        public override ConstantState GetConstantState() => new DrawableContainerState(this, states.Select(entry => entry.Value).ToArray());

        public void AddState(int[] stateSet, Drawable drawable)
        {
            states.Add(new KeyValuePair<int[], Drawable>(stateSet, drawable));
        }

        public Drawable Current { get; private set; }

        protected virtual bool OnStateChange(int[] state)
        {
            var match = states.FirstOrDefault(entry => entry.Key.All(state.Contains)).Value;
            bool changed = match != Current;
            Current = match;
            return changed;
        }
    }
}
