// Stand-in for io.reactivex.processors.PublishProcessor (Android host, not available here): a Java processor that passes on new values.
namespace ReactiveX.Processors
{
    public sealed class PublishProcessor : Java.Lang.Object
    {
    }
}
