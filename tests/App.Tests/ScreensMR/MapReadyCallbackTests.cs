using System.Collections.Generic;
using Android.Gms.Maps;
using Xunit;

namespace App.Tests.ScreensMR
{
    public class MapReadyCallbackTests
    {
        [Fact]
        public void ActionsWaitForTheMapThenRunAtOnce()
        {
            var order = new List<string>();
            GoogleMap readyMap = null;
            var callback = new MapReadyCallback(map => { readyMap = map; order.Add("ready"); });

            callback.RunWhenReady(() => order.Add("first"));
            callback.RunWhenReady(() => order.Add("second"));
            Assert.Empty(order);

            var map = new GoogleMap();
            callback.OnMapReady(map);
            Assert.Same(map, readyMap);
            Assert.Same(map, callback.Map);
            Assert.Equal(new[] { "ready", "first", "second" }, order);

            callback.RunWhenReady(() => order.Add("later"));
            Assert.Equal("later", order[3]);
        }
    }
}
