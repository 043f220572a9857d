// Stand-in for kotlin.jvm.functions.Function1 (Android host, not available here): a Kotlin function of one argument.
using Android.Runtime;

namespace Kotlin.Jvm.Functions
{
    public interface IFunction1 : IJavaObject
    {
    }
}
