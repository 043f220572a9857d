/*
 * Shows the detail panel for one document, opened as a contextual view by the documents list. The
 * constructor keeps the document and an open callback and hands the close callback to the base
 * ScreenFragment. PrepareView then looks up the row widgets, writes the document's creation date
 * and wires the open button. Tapping that button runs the open callback, which the list supplies
 * to start PDF access.
 */
using System;
using core2;

/// <summary>
/// Note : Contrairement aux autres, cet écran n'est pas piloté par une classe hérité de <see cref="SequentialPage{T}"/>
/// </summary>
[PrimaryLayoutAttribute(134, 55, 30, 0), SecondaryLayoutAttribute(0, 55, 0, 0)]
internal sealed class DocumentDetailFragment : ScreenFragment {
    private readonly Action onOpenDocument;
    private wsDocument document;
    private Android.Widget.TextView titleLabel;
    private Android.Widget.TextView dateLabel;
    private Android.Widget.TextView categoryLabel;
    private Android.Widget.TextView accountLabel;
    private Android.Widget.ViewSwitcher viewSwitcher;
    private Android.Views.View openButton;
    protected override int Layout {
        get {
            return Resource.Layout.document_detail_fragment;
        }
    }

    /// <summary>
    /// Both callbacks come from the caller; onOpenDocument may be null, in which case the open
    /// button does nothing.
    /// </summary>
    public DocumentDetailFragment(core2.wsDocument document, Action onOpenDocument, Action onClose) : base(onClose) {
        this.document = document;
        this.onOpenDocument = onOpenDocument;
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v) {
        this.titleLabel = v.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
        this.dateLabel = v.FindViewById<Android.Widget.TextView>(Resource.Id.date_label);
        this.categoryLabel = v.FindViewById<Android.Widget.TextView>(Resource.Id.category_label);
        this.accountLabel = v.FindViewById<Android.Widget.TextView>(Resource.Id.account_label);
        this.viewSwitcher = v.FindViewById<Android.Widget.ViewSwitcher>(Resource.Id.view_switcher);
        this.openButton = v.FindViewById(Resource.Id.open_button);
        // The date is written once here, so the label does not follow later changes to the
        // document.
        this.dateLabel.Text = this.document.creationDate.ToDateString();
        this.openButton.Click += this.OnOpenClick;
    }

    protected override void CreateNavigationEvent() {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeEDocumentDetail, null);
    }

    private void OnOpenClick(object sender, EventArgs e) {
        if (this.onOpenDocument == null) {
            return;
        }
        this.onOpenDocument();
    }
}
