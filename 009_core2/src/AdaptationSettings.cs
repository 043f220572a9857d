using Android.Views;
using Android.Widget;

/// <summary>
/// The information document step of a securities order: the document can be opened again, and the
/// order goes on once the user has acknowledged it.
/// </summary>
internal sealed class AdaptationSettings : SequentialPage<InformationDocumentStep>, DocumentModel
{
    private CheckBox acknowledge;

    public AdaptationSettings(bool pSequential) : base(pSequential)
    {
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.information_document_page, container, false);
        ScreenView.FindViewById<TextView>(Resource.Id.information_document_header).Text = Page.Header;
        ScreenView.FindViewById<TextView>(Resource.Id.information_document_content).Text = Page.Content;
        ScreenView.FindViewById<TextView>(Resource.Id.information_document_summary).Text = Page.Summary;
        ScreenView.FindViewById(Resource.Id.information_document_open).Click += (sender, e) => Page.OpenDocument();
        acknowledge = ScreenView.FindViewById<CheckBox>(Resource.Id.information_document_acknowledge);
        SetHeader(DisplayMode.Pending, Page.Title, true);
        SetActionButton(Page.Instruction, true, true);
    }

    protected override void ManageData()
    {
    }

    protected override void ActionButtonWasPressed()
    {
        Page.Acknowledged = acknowledge.Checked;
        Page.Done();
    }
}
