// Stand-in for kotlin.jvm.functions.Function2 (Android host, not available here): a Kotlin function of two arguments.
using Android.Runtime;

namespace Kotlin.Jvm.Functions
{
    public interface IFunction2 : IJavaObject
    {
    }
}
