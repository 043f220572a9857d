/*
 * Event-listening controller base: stores the given session and a new service context; Init and
 * CatchEvent are empty hooks for subclasses.
 */
using core2;

internal abstract class ControllerBase : IEventListener
{
    public core2.smobile Session;

    protected readonly core2.ServiceContext Context = core2.ServiceContext.New;

    public ControllerBase(core2.smobile ev)
    {
        Session = ev;
        var q = core2.smobile.core;
    }

    public virtual void Init()
    {
    }

    public virtual void CatchEvent(Event pE)
    {
    }
}
