using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;
using Net.Doo.Snap.Camera;

// The router's views of the product, order, document and message screens: each draws its
// presenter's data in a plain column and hands the user's taps to the presenter.

interface IDocumentScanView : IViewPresenter { }                  // DocumentScanPage

/// <summary>
/// The packages on offer, one card each; picking a card picks its package.
/// </summary>
internal sealed class PackageSelectionView : RouterView<PackageSelectionPage>, IModalPresenter
{
    private TextView instructionLabel;

    private RecyclerView packageList;

    private List<ListItem> packages;

    public PackageSelectionView(bool pSequential = false) : base(pSequential) { }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        instructionLabel = new TextView(Context);
        packageList = new RecyclerView(Context, null);
        ScreenView = PlainColumn.Build(Context, instructionLabel, packageList);
    }

    protected override void ManageData()
    {
        // The packages arrive with the presenter's call; until then the list is empty.
        packages = Page.PrimaryItems ?? new List<ListItem>();
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.ProductLabel, true);
        instructionLabel.Text = Page.InstructionText;
        packageList.SetAdapter(new DetailListAdapter(packages, null));
    }

    public void CloseModal() => Page.StopNavigationChain();
}

/// <summary>
/// One package's details: its title, its information lines and its footnote.
/// </summary>
internal sealed class PackageDetailView : RouterView<PackageDetailPage>, IModalDismissView
{
    private RecyclerView detailList;

    private OoPackageItem package;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        detailList = new RecyclerView(Context, null);
        ScreenView = PlainColumn.Build(Context, detailList);
    }

    protected override void ManageData()
    {
        package = Page.PackageItem;
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, package.Title, true);
        detailList.SetAdapter(new OoDetailPackageAdapter(package.PackageDetails.InfoListing, package.Footnote));
    }

    public void CloseModal() => Page.StopNavigationChain();
}

/// <summary>
/// The order's summary: its title, and the button that sends the order.
/// </summary>
internal sealed class OrderSummaryView : RouterView<OrderSummaryPage>, IOrderSummaryView
{
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = PlainColumn.Build(Context);
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.Name, true);
        SetActionButton(Page.PrimaryActionLabel, true, true);
    }

    protected override void ActionButtonWasPressed() => Page.HandleOrder();
}

/// <summary>
/// The document scan screen's title, subtitle and hint.
/// </summary>
internal sealed class DocumentScanView : RouterView<DocumentScanPage>, IDocumentScanView
{
    private TextView subtitleLabel;

    private TextView hintLabel;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        subtitleLabel = new TextView(Context);
        hintLabel = new TextView(Context);
        ScreenView = PlainColumn.Build(Context, subtitleLabel, hintLabel);
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.TitleText, true);
        subtitleLabel.Text = Page.SubtitleText;
        hintLabel.Text = Page.HintText;
    }
}

/// <summary>
/// The cards that can go with the product, under their group headers, a card marked when it is
/// added; a card opens its configuration, and continue hands the added cards on.
/// </summary>
internal sealed class ProductCardView : RouterView<ProductCardPage>, ICardConfigurationView
{
    private TextView subtitleLabel;

    private LinearLayout cardList;

    private List<ListItem> entries;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        subtitleLabel = new TextView(Context);
        cardList = new LinearLayout(Context) { Orientation = Orientation.Vertical };
        ScreenView = PlainColumn.Build(Context, subtitleLabel, cardList);
    }

    protected override void ManageData()
    {
        // The cards arrive with the presenter's call; until then the list is empty.
        entries = Page.Entries ?? new List<ListItem>();
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.Title, true);
        subtitleLabel.Text = Page.Subtitle;
        cardList.RemoveAllViews();
        foreach (ListItem entry in entries)
        {
            switch (entry)
            {
                case HeaderItem header:
                    cardList.AddView(new TextView(Context) { Text = header.Header });
                    break;
                case LabelItem label:
                    cardList.AddView(new TextView(Context) { Text = label.Text });
                    break;
                case ProductCardDataItem card:
                    var row = new TextView(Context) { Text = card.Name, Selected = card.IsAvailable };
                    row.Click += (sender, e) =>
                    {
                        Page.highlight = card;
                        card.OnAction();
                    };
                    cardList.AddView(row);
                    break;
            }
        }
        ToggleContinue();
    }

    protected override void ActionButtonWasPressed() => Page.PickCard();

    /// <summary>
    /// The tapped card's configuration; its save comes back to the page as VPOCardConfigured.
    /// </summary>
    public void OpenCardConfiguration() => new CardConfigurationScreen(Page.Position, Page.sessionId, Page.orderData, Page.highlight, new CardConfigurationView()).InvokeNavigation(false);

    public void RefreshUI() => SetDataLoaded();

    /// <summary>
    /// Continue is open once a card is added, or at once when the product may go without one.
    /// </summary>
    public void ToggleContinue() => SetActionButton(null, Page.allowEmpty || Page.HasHighlightedEntry(), true);
}

/// <summary>
/// A card's configuration rows: a row with an action opens it (the holder's name, contact or
/// address), and the main button saves the configuration once the form is complete.
/// </summary>
internal sealed class CardConfigurationView : RouterView<CardConfigurationScreen>, IOwnerNameSelectionView
{
    private LinearLayout rowList;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        rowList = new LinearLayout(Context) { Orientation = Orientation.Vertical };
        ScreenView = PlainColumn.Build(Context, rowList);
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.Title, true);
        rowList.RemoveAllViews();
        // The rows arrive with the presenter's call; until then the list is empty.
        foreach (ListItem item in Page.Rows ?? new List<ListItem>())
        {
            switch (item)
            {
                case AmountItem field:
                    AddRow(field.Title, field.Subtitle, field.Rank3);
                    break;
                case ActionTextItem field:
                    AddRow(field.Title, field.Address, field.Rank5);
                    break;
                case AmountsItem field:
                    AddRow(field.Title, field.Subtitle, 0);
                    break;
                case LabelItem label:
                    rowList.AddView(new TextView(Context) { Text = label.Text });
                    break;
            }
        }
        SetActionButton(Page.Caption, Page.IsFormValid(), true);
    }

    private void AddRow(string title, string value, int action)
    {
        rowList.AddView(new TextView(Context) { Text = title });
        var valueLabel = new TextView(Context) { Text = value };
        valueLabel.Click += (sender, e) => Page.HandleRowAction(action);
        rowList.AddView(valueLabel);
    }

    protected override void ActionButtonWasPressed() => Page.SaveConfiguration();

    public void RefreshUI() => SetDataLoaded();

    /// <summary>
    /// The names to choose from, under the description; a tap picks one.
    /// </summary>
    public void CreateConfigurationOwnerNamePanel(List<ListItem> possibleNames, string selectionDescription)
    {
        new Android.App.AlertDialog.Builder(Activity).SetTitle(selectionDescription)
            .SetItems(possibleNames.ConvertAll(name => ((HeaderItem)name).Header).ToArray(), (sender, e) => Page.ConfirmSelectedNameChanged(e.Which)).Show();
    }
}

/// <summary>
/// The news of the news centre, one row each; a row opens its news. Where the user has not
/// allowed publicity, the main button leads to the consent for it.
/// </summary>
internal sealed class NewsCenterView : RouterView<GdprRedirectController>, ICommercialCommunicationView
{
    private LinearLayout newsList;

    private List<News> news;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        newsList = new LinearLayout(Context) { Orientation = Orientation.Vertical };
        ScreenView = PlainColumn.Build(Context, newsList);
    }

    protected override void ManageData()
    {
        news = Page.NewsItems;
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.GetHeaderText(), true);
        newsList.RemoveAllViews();
        foreach (News item in news)
        {
            var row = new TextView(Context) { Text = item.NewsMediaCaption };
            row.Click += (sender, e) => Page.NavigateTo(item);
            newsList.AddView(row);
        }
    }

    /// <summary>
    /// Once the presenter has loaded the news, the commercial-communication area follows the
    /// user's consent to publicity.
    /// </summary>
    public override void SetDataLoaded()
    {
        base.SetDataLoaded();
        ManageCommercialCommunicationArea();
    }

    public void ManageCommercialCommunicationArea() => SetActionButton(null, true, !Page.IsPublicityAllowed);

    protected override void ActionButtonWasPressed() => Page.RedirectToGDPR();
}

/// <summary>
/// A message: its page title, title and details, and its button.
/// </summary>
internal sealed class MessageView : RouterView<MessageScreen>, IMessageView
{
    private TextView titleLabel;

    private TextView detailsLabel;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        titleLabel = new TextView(Context);
        detailsLabel = new TextView(Context);
        ScreenView = PlainColumn.Build(Context, titleLabel, detailsLabel);
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.Message.PageTitle, true);
        titleLabel.Text = Page.Message.Title;
        detailsLabel.Text = Page.Message.Details;
        SetActionButton(Page.Message.ButtonTitle, true, true);
    }

    /// <summary>
    /// The button runs the message's own action; a message without one goes back home.
    /// </summary>
    protected override void ActionButtonWasPressed() => (Page.Message.ButtonAction ?? new Action(Page.GoHome))();
}

/// <summary>
/// The QR scanner: the camera preview, whose codes go to the presenter's scan, and the close
/// button that ends the scan.
/// </summary>
internal sealed class BarcodeScanScreen : RouterView<QrScanScreen>, IQrScanView
{
    private ScanbotCameraView scanbotCameraView;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.barcode_scanner, container, false);
        scanbotCameraView = ScreenView.FindViewById<ScanbotCameraView>(Resource.Id.scanbot_camera_view);
        scanbotCameraView.CodeScanned += (sender, code) => Page.StartQrScan(code);
        ScreenView.FindViewById(Resource.Id.close_button).Click += (sender, e) => Page.StopNavigationChain();
        // This scan has no form to enter the code by hand.
        ScreenView.FindViewById(Resource.Id.enter_manually_button).Visibility = ViewStates.Gone;
    }

    public override void OnResume()
    {
        base.OnResume();
        scanbotCameraView.OnResume();
    }

    public override void OnPause()
    {
        base.OnPause();
        scanbotCameraView.OnPause();
    }
}

/// <summary>
/// The loan offer's summary, the date of the first instalment, and continue, which saves the date
/// with the loan record.
/// </summary>
internal sealed class ConventionRequestView : RouterView<ConventionRequestScreen>, LoanDemandView
{
    private TextView summaryLabel;

    private DatePicker firstDatePicker;

    private LoanRecord record;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        summaryLabel = new TextView(Context);
        firstDatePicker = new DatePicker(Context);
        ScreenView = PlainColumn.Build(Context, summaryLabel, firstDatePicker);
    }

    protected override void ManageData()
    {
        record = Page.LoanRecord;
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.SummaryHeading, true);
        summaryLabel.Text = Page.SummaryText;
        // The record arrives with the presenter's call; continue waits for it.
        if (record != null)
            firstDatePicker.UpdateDate(record.periodicity.Year, record.periodicity.Month - 1, record.periodicity.Day);
        SetActionButton(Page.ContinueButtonText, record != null, true);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.SetApplyFirstDate(firstDatePicker.DateTime);
        Page.SubmitLoanRecord();
    }
}
