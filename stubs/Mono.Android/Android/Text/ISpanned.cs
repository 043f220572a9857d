// Stand-in for Android.Text.ISpanned (Android host, not available here): text with markup spans.
namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence
    {
    }
}
