// Stand-in for io.reactivex.processors.BehaviorProcessor (Android host, not available here): a Java processor that replays its latest value.
namespace ReactiveX.Processors
{
    public sealed class BehaviorProcessor : Java.Lang.Object
    {
    }
}
