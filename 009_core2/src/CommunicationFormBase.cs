using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Form of a payment's free communication, in as many lines as the page asks for; the picker gets
/// the lines as typed once the page is done.
/// </summary>
internal abstract class CommunicationFormBase : SequentialPage<CommunicationPicker>, ICommunicationSettingsView
{
    protected EditText[] Lines;
    private CheckBox defaultUpdate;

    protected CommunicationFormBase(bool pSequential) : base(pSequential)
    {
    }

    public abstract int GetId();

    public abstract string GetTitle();

    public abstract string GetInstruction();

    public virtual string GetContinue()
    {
        return string.Empty;
    }

    public abstract int GetLinesCount();

    public abstract Communication GetDisplayedCommunication();

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.communication_form, container, false);
        defaultUpdate = ScreenView.FindViewById<CheckBox>(Resource.Id.communication_default_update);
        defaultUpdate.CheckedChange += (sender, e) => Page.UpdateDefaultCommunication = e.IsChecked;
        PrepareCommunicationLines();
        ManageCommunicationLines();
        SetHeader(DisplayMode.Pending, GetTitle(), true);
        SetActionButton(GetInstruction(), true, true);
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        defaultUpdate.Checked = Page.UpdateDefaultCommunication;
        defaultUpdate.Visibility = Page.Visibility == ControlVisibility.Visible ? ViewStates.Visible : ViewStates.Gone;
    }

    /// <summary>
    /// Finds the first three lines; a page with a fourth line sets it after this.
    /// </summary>
    protected virtual void PrepareCommunicationLines()
    {
        Lines = new EditText[GetLinesCount()];
        int[] ids = { Resource.Id.communication_line1, Resource.Id.communication_line2, Resource.Id.communication_line3 };
        for (int i = 0; i < ids.Length && i < Lines.Length; i++)
            Lines[i] = ScreenView.FindViewById<EditText>(ids[i]);
    }

    /// <summary>
    /// Fills the first three lines from the current communication; each change tells the picker
    /// whether the default communication may be updated.
    /// </summary>
    protected virtual void ManageCommunicationLines()
    {
        Communication current = Page.SelectedCommunication;
        string[] texts = { current?.communication1, current?.communication2, current?.communication3 };
        for (int i = 0; i < texts.Length && i < Lines.Length; i++)
        {
            Lines[i].Text = texts[i];
            Lines[i].AfterTextChanged += (sender, e) => Page.ToggleDefaultUpdate(GetDisplayedCommunication());
        }
    }

    protected override void ActionButtonWasPressed()
    {
        Done();
    }

    protected void Done()
    {
        Page.CommunicationPicked(GetDisplayedCommunication());
    }

    public void EnableDefaultCommunicationUpdate()
    {
        defaultUpdate.Visibility = ViewStates.Visible;
    }

    public void DisableDefaultCommunicationUpdate()
    {
        defaultUpdate.Visibility = ViewStates.Gone;
    }
}
