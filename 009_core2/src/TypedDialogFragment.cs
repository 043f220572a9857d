using core2;

/// <summary>
/// This class is used when we need to show an informative pop-up with a screen fragment in it.
/// </summary>
[GravityAttribute(Android.Views.GravityFlags.Center)]
internal class TypedDialogFragment<TFragment> : ContextDialogFragment where TFragment:ScreenFragment
{

    // ---------------------------------------------
    // ACCESSORS

    protected new TFragment IsDismissed
	{
		get
		{
		    // This hides the base IsDismissed with a typed view of the wrapped fragment; the cast
		    // fails if the stored fragment is not a TFragment.
		    return (TFragment)this.ContextFragment;
		}
	}

	// ---------------------------------------------
	// CONSTRUCTOR

    public TypedDialogFragment(TFragment fragment) : base(fragment, string.Empty) { }
}
