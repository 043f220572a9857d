using Android.Views;

/// <summary>
/// One step of the creditor change flow. Inside a dialog the dialog shows its title and hosts its
/// panels; on its own the step does both itself.
/// </summary>
internal abstract class CreditorChangeStepBase : ModalSheetBase
{
    protected CreditorChangeStepBase(bool pEmbedded) : base(pEmbedded)
    {
    }

    public virtual bool IsFirstStep => false;

    protected abstract int GetMainLayout();

    protected bool IsHosted => HostController != null;

    protected ControllerWrapper HostController => Wrapper;

    /// <summary>
    /// Set while a panel is open over the step in its dialog.
    /// </summary>
    protected bool IsContextualViewOpen { get; set; }

    protected IMenuItem MainActionButton => ActionMenuItem;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(GetMainLayout(), container, false);
    }

    /// <summary>
    /// The step draws its own layout, not the sheet's account list.
    /// </summary>
    protected override void ManageView()
    {
    }

    protected void SetScreenTitle(string pTitle)
    {
        SetHeader(HeaderMode, pTitle, true);
    }
}
