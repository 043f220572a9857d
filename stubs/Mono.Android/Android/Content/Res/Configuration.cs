// Stand-in for Android.Content.Res.Configuration (Android host, not available here): the device's configuration; the host's screen is a phone held upright.
namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; } = Orientation.Portrait;
    }
}
