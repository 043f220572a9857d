// Stand-in for io.reactivex.Observable (Android host, not available here): a Java stream of values.
namespace ReactiveX
{
    public abstract class Observable : Java.Lang.Object
    {
    }
}
