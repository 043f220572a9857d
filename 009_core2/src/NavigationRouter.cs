internal sealed class NavigationRouter : IContextualViewStack
{
    private AppRouter router;

    /// <summary>
    /// Creates a new <see cref="NavigationRouter" />.
    /// </summary>
    /// <param name="appRouter">The <see cref="AppRouter"/>.</param>
    public NavigationRouter(AppRouter appRouter)
    {
        router = appRouter;
    }

    private readonly System.Collections.Generic.Stack<ScreenFragment> contextualViews = new System.Collections.Generic.Stack<ScreenFragment>();

    /// <summary>
    /// The contextual view is laid over its host, in the host's anchor, on a back stack entry of
    /// its own.
    /// </summary>
    public bool ContextualPush(ScreenFragment contextualView, ScreenBase host)
    {
        if (host == null)
            return false;
        contextualView.SetHost(host);
        string tag = contextualView.ToString();
        host.FragmentManager.BeginTransaction().Add(host.AnchorId, contextualView, tag).AddToBackStack(tag).CommitAllowingStateLoss();
        contextualViews.Push(contextualView);
        return true;
    }

    /// <summary>
    /// Closes the latest contextual view; false when none is open.
    /// </summary>
    public bool ContextualPop()
    {
        if (contextualViews.Count == 0)
            return false;
        ScreenFragment contextualView = contextualViews.Pop();
        contextualView.OnClose();
        contextualView.FragmentManager.PopBackStack();
        return true;
    }
}
