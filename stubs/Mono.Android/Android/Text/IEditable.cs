// Stand-in for Android.Text.IEditable (Android host, not available here): the text in an editor.
using Java.Lang;

namespace Android.Text
{
    public interface IEditable : ICharSequence
    {
    }
}
