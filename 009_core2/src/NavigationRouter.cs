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
}
