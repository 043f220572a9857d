// Stand-in for Android.Content.Res.ColorStateList (Android host, not available here): colours for view states; the first state set that matches gives the colour.
namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        readonly int[][] states;

        readonly int[] colors;

        public ColorStateList(int[][] states, int[] colors)
        {
            this.states = states;
            this.colors = colors;
        }

        public int GetColorForState(int[] stateSet, int defaultColor)
        {
            for (int i = 0; i < states.Length; i++)
                if (Util.StateSet.StateSetMatches(states[i], stateSet))
                    return colors[i];
            return defaultColor;
        }
    }
}
