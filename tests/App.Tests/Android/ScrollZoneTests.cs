using lu.telvevel.snetmobile;
using Xunit;

namespace App.Tests.AndroidLayer
{
    /// <summary>
    /// How a scroll gesture picks the next state from the zones of the possible targets.
    /// </summary>
    public class ScrollZoneTests
    {
        [Fact]
        public void ZonesTruncateTheirBoundsAndIncludeBothEnds()
        {
            var zone = new Zone(10.9f, 20.2f);

            Assert.True(zone.Contains(new Input(0, 10, 0)));
            Assert.True(zone.Contains(new Input(0, 20, 0)));
            Assert.False(zone.Contains(new Input(15, 21, 0)));
        }

        [Fact]
        public void FindGivesTheFirstTargetOfTheStateWhoseZoneTakesTheInput()
        {
            var top = new State(null, default(StateType), new Zone(0, 100));
            var middle = new State(null, default(StateType), new Zone(50, 150));
            var bottom = new State(null, default(StateType), new Zone(100, 300));
            var transitions = new Transitions().Add(top, middle).Add(top, bottom).Add(middle, top);

            Assert.Same(middle, transitions.Find(top, new Input(0, 120, 0)));
            Assert.Same(bottom, transitions.Find(top, new Input(0, 200, 0)));
            Assert.Null(transitions.Find(bottom, new Input(0, 200, 0)));
        }
    }
}
