// Stand-in for Android.Text.IInputFilter (Android host, not available here): vets text typed into an editable; null keeps the input.
using Android.Runtime;

namespace Android.Text
{
    public interface IInputFilter : IJavaObject
    {
        Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }
}
