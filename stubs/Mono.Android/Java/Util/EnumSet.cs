// Stand-in for java.util.EnumSet (Android host, not available here): a set of Java enum values.
namespace Java.Util
{
    public abstract class EnumSet : Java.Lang.Object
    {
    }
}
