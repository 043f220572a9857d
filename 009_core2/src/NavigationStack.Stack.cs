using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;

internal sealed partial class NavigationStack
{
    private readonly List<Fragment> Fragments = new List<Fragment>();

    private FragmentManager Manager => lu.telvevel.snetmobile.smobile.CurrentActivity.SupportFragmentManager;

    /// <summary>
    /// The pushed screen replaces the top one in its anchor, on a back stack entry named by the
    /// same tag the screen is added under, so GetEntryAt finds it again.
    /// </summary>
    public bool Push(BasePresenter pC, ViewTransition anim)
    {
        ScreenBase screen = (ScreenBase)pC.GetVC();
        string tag = screen.ToString();
        Manager.BeginTransaction()
            .SetCustomAnimations(anim.EnterAnimation, anim.ExitAnimation, anim.PopEnterAnimation, anim.PopExitAnimation)
            .Replace(screen.AnchorId, screen, tag)
            .AddToBackStack(tag)
            .CommitAllowingStateLoss();
        Fragments.Add(screen);
        return true;
    }

    public void Pop(bool pModal = false)
    {
        if (Manager.BackStackEntryCount > 0)
            Manager.PopBackStack();
        InternalPop();
    }

    /// <summary>
    /// The screens whose views are presenters, from the top of the stack down.
    /// </summary>
    public Stack<IViewPresenter> GetAllPrimaryVC()
    {
        return new Stack<IViewPresenter>(Fragments.OfType<IViewPresenter>());
    }

    /// <summary>
    /// Pops screens until one of type T is on top; false, with nothing popped, when none is.
    /// </summary>
    internal bool PopTo<T>()
    {
        if (!Fragments.Any(f => f is T))
            return false;
        while (!(InternalPeek() is T))
            Pop();
        return true;
    }
}
