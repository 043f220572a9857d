using core2;
using Android.Content.Res;
using Android.Net;
using Android.Provider;

/// <summary>
/// Redirection data handed to navigation; the setters are private, so values are fixed once built.
/// </summary>
class RedirectionState
{
    public InvokationSource Source { get; private set; }
    public RedirectionTarget Target { get; private set; }
    public RedirectionBundle Bundle { get; private set; }
}
