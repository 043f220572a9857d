// Stand-in for Android.Util.StateSet (Android host, not available here): matches view states against a state spec.
using System.Linq;

namespace Android.Util
{
    public static class StateSet
    {
        /// <summary>
        /// The spec that matches every state set.
        /// </summary>
        public static readonly int[] WildCard = new int[0];

        /// <summary>
        /// Every state in the spec must be set, and a negated one (negative id) must not be.
        /// </summary>
        public static bool StateSetMatches(int[] stateSpec, int[] stateSet) =>
            stateSpec.All(s => s < 0 ? !stateSet.Contains(-s) : stateSet.Contains(s));
    }
}
