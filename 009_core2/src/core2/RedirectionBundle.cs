/*
 * An empty abstract base that lets redirection payloads of different shapes share one type.
 */
namespace core2
{
    public abstract class RedirectionBundle { }
}
