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
            return 2131493051;
        }
    }

    public DocumentDetailFragment(core2.wsDocument document, Action onOpenDocument, Action onClose) : base(onClose) {
        this.document = document;
        this.onOpenDocument = onOpenDocument;
    }

    protected override void CreateNavigationEvent() {
        core2.smobile.NavigationDispatcher.e(NavigationEvent.invokeEDocumentDetail, null);
    }

    private void OnOpenClick(object sender, EventArgs e) {
        // Having no open action is allowed; the button then does nothing.
        if (this.onOpenDocument == null) {
            return;
        }
        this.onOpenDocument();
    }
}
