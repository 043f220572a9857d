/*
 * Answers INavigationStack queries from the Fragments list and the fragment manager's back stack,
 * and changes both when popping. Peek and DeepPeek read the last and the second-to-last entries of
 * Fragments. PopAll and ClearStack pop the manager back to its first back-stack entry, inclusive,
 * and then clear Fragments. IgnoreHomeReturn is true only while ClearStack runs.
 */
using Android.Support.V4.App;

internal sealed partial class NavigationStack : INavigationStack
{
    private AppRouter router;
    private bool ignoreHomeReturn;

    public int Entries => Fragments.Count;

    public int BackStackEntryCount => Manager.BackStackEntryCount;

    public NavigationStack(AppRouter appRouter)
    {
        router = appRouter;
    }

    public ScreenBase GetEntryAt(int index)
    {
        // Uses the back-stack entry's name as a fragment tag; the result is null when no fragment
        // has that tag or the fragment is not a ScreenBase.
        return Manager.FindFragmentByTag(Manager.GetBackStackEntryAt(index).Name) as ScreenBase;
    }

    public void InternalPop()
    {
        if (Fragments.Count > 0)
        {
            Fragments.RemoveAt(Fragments.Count - 1);
        }
    }

    public Fragment InternalPeek()
    {
        if (Fragments == null || Fragments.Count <= 0)
            return null;

        return Fragments[Fragments.Count - 1];
    }

    public ScreenBase DeepPeek()
    {
        int count = Fragments.Count;
        if (count < 2)
            return null;

        // Returns the screen below the current one, or null when fewer than two entries exist.
        return Fragments[count - 2] as ScreenBase;
    }

    public bool IgnoreHomeReturn
    {
        get => ignoreHomeReturn;
        private set => ignoreHomeReturn = value;
    }

    public void InitTop(BasePresenter pC)
    {
        FragmentTransaction transaction = Manager.BeginTransaction();
        ScreenBase screen = (ScreenBase)pC.GetVC();
        // The screen is added without AddToBackStack, so back-stack pops do not remove it.
        transaction.Add(screen.AnchorId, screen, screen.ToString());
        transaction.CommitAllowingStateLoss();
    }

    public IViewPresenter Peek()
    {
        if (Fragments.Count != 0)
            return InternalPeek() as IViewPresenter;

        return null;
    }

    public bool PopAll(bool pAnimated)
    {
        if (Manager.BackStackEntryCount > 0)
        {
            // Pops everything back to the first back-stack entry, inclusive; this pop is not
            // executed immediately.
            Manager.PopBackStack(0, FragmentManager.PopBackStackInclusive);

            // When a single ScreenFragment is the only entry, Fragments is left as it is.
            if (Fragments.Count == 1 && Fragments[0] is ScreenFragment)
                return true;

            Fragments.Clear();
        }

        return true;
    }

    public bool ExecutePendingTransaction()
    {
        return Manager.ExecutePendingTransactions();
    }

    public void ClearStack()
    {
        if (Fragments.Count == 0)
            return;

        // Raised for the duration of the clear, so code that runs during the pops can read it.
        IgnoreHomeReturn = true;

        if (Manager.BackStackEntryCount > 0)
        {
            FragmentTransaction transaction = Manager.BeginTransaction();
            string name = Manager.GetBackStackEntryAt(0).Name;
            // The immediate pop finishes before Fragments is cleared below.
            Manager.PopBackStackImmediate(name, FragmentManager.PopBackStackInclusive);
            transaction.Commit();
        }

        Fragments.Clear();
        IgnoreHomeReturn = false;
    }
}
