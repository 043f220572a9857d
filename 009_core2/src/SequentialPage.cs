/*
 * Base for a screen whose presenter, read through Page as type T, drives it, with an optional
 * sequential flag set at construction.
 */
using Android.OS;
using Android.Support.V4.App;
using core2;

internal abstract class SequentialPage<T> : ScreenBase where T : BasePresenter
{
    internal T Page => (T)presenter;
    protected SequentialPage() { }
    protected SequentialPage(bool pSequential)
    {
        IsSequential = pSequential;
    }


}
