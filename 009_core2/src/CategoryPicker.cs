using System;
using Android.Widget;
using core2;

[PrimaryLayout(0, 40, 0, 0)]
internal sealed class CategoryPicker : ScreenFragment
{
    private bool useAlternateLayout;
    private ListView listView;
    private ListingAdapter listAdapter;
    private readonly Action<int> onItemSelected;
    private string selectedValue;
    private bool isInitialized;
    private Action<bool> onClosed;

    public string Iban => TranslationExtensions.Translate(CoreRes.Button_Cancel_0010, Dict.Main);

    public string Bic => TranslationExtensions.Translate(CoreRes.Button_Validate_0011, Dict.Main);

    /// <summary>
    /// Picks one of two layouts depending on the alternate-layout flag.
    /// </summary>
    protected override int Layout => useAlternateLayout ? 2131492989 : 2131492988;

    /// <summary>
    /// The adapter refreshes before the callback so the selection redraws even if the callback
    /// closes the picker.
    /// </summary>
    private void OnItemClicked(object sender, AdapterView.ItemClickEventArgs e)
    {
        listAdapter.NotifyDataSetChanged();
        onItemSelected?.Invoke(e.Position);
    }

    protected override void CreateNavigationEvent()
    {

    }
}
