// Stand-in for java.lang.Void (Android host, not available here): the type of no value.
namespace Java.Lang
{
    public sealed class Void : Object
    {
    }
}
