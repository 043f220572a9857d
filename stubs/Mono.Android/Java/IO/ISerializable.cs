// Stand-in for java.io.Serializable (Android host, not available here): marks a Java value that can be serialized.
using Android.Runtime;

namespace Java.IO
{
    public interface ISerializable : IJavaObject
    {
    }
}
