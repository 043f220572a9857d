/// <summary>
/// Abstract image-host screen base whose navigation-event hook has an empty body.
/// </summary>
internal abstract class NoNavigationScreenBase : ScreenBase3<IImageHost>, IImageModel, IScreen, core2.IWeakAuthentificationC {
    protected NoNavigationScreenBase (IImageHost pView):base (pView)
    {
    }

    protected override void CreateNavigationEvent ()
    {
    }
}
