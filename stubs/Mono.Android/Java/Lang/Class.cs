// Stand-in for java.lang.Class (Android host, not available here): a Java class object.
namespace Java.Lang
{
    public sealed class Class : Object
    {
    }
}
