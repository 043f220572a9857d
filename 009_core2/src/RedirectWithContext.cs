/*
 * A redirection state that carries push info beside its source and target and passes null as the
 * base's third argument.
 */
using core2;

/// <summary>
/// Redirection carrying a push context.
/// </summary>
internal class RedirectWithContext : RedirectionState {
	#region public getters/setters
	public PushInfo Context { get; private set; }
	#endregion

	public RedirectWithContext(InvokationSource source, PushInfo service, RedirectionTarget pRedirectionTarget = RedirectionTarget.none) : base(source, pRedirectionTarget, null) {
		Context = service;
	}
}
