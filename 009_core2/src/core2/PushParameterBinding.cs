/*
 * Declares no members; it adds nothing beyond what object provides.
 */
namespace core2
{
    public class PushParameterBinding
    {
    }
}
