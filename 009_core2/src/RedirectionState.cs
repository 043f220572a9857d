/*
 * Holds where a redirection came from, where it leads and an optional bundle. Values are set only
 * by the constructors.
 */
using core2;
using Android.Content.Res;
using Android.Net;
using Android.Provider;

class RedirectionState
{
    public InvokationSource Source { get; private set; }
    public RedirectionTarget Target { get; private set; }
    public RedirectionBundle Bundle { get; private set; }

    public RedirectionState(InvokationSource pSource, RedirectionTarget pTarget, RedirectionBundle pBundle)
    {
        Source = pSource;
        Target = pTarget;
        Bundle = pBundle;
    }

    /// <summary>
    /// Shorthand for a redirection with no target and no bundle.
    /// </summary>
    public RedirectionState(InvokationSource pSource) : this(pSource, RedirectionTarget.none, null)
    {
    }
}
