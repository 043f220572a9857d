// Stand-in for Android.Text.ITextWatcher (Android host, not available here): told before, while and after a text view's text changes.
using Android.Runtime;

namespace Android.Text
{
    public interface ITextWatcher : INoCopySpan, IJavaObject
    {
        void AfterTextChanged(IEditable s);

        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);

        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }
}
