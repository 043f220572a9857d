using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

// The pickers' views that the router gives their presenters: each shows what its presenter holds
// and hands the user's pick to the presenter.

interface ICurrencyPickerView : IViewPresenter { }           // CurrencyPickerPage
interface IFinSitAccountPickerView : IViewPresenter { }      // FinSitAccountPicker
interface IAccountPickerView3 : IViewPresenter { }                   // AccountPickerPage3

/// <summary>
/// A picker's page, built in code: the title, the instruction under it, the picker's own views,
/// and the action button, shown where the presenter has a continue.
/// </summary>
internal abstract class PickerView<P> : RouterView<P> where P : BasePresenter
{
    protected TextView InstructionLabel { get; private set; }

    protected PickerView() { }

    protected PickerView(bool pSequential) : base(pSequential) { }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        LinearLayout content = new LinearLayout(inflater.Context) { Orientation = Orientation.Vertical };
        PrepareContent(content);
        ScreenView = PlainColumn.Build(inflater.Context, InstructionLabel = new TextView(inflater.Context) { Id = Resource.Id.section_title }, content);
    }

    /// <summary>
    /// Adds the picker's own views between the instruction and the action button.
    /// </summary>
    protected abstract void PrepareContent(LinearLayout page);

    protected void ShowTexts(string pTitle, string pInstruction)
    {
        SetHeader(DisplayMode.Pending, pTitle, true);
        InstructionLabel.Text = pInstruction;
    }

    /// <summary>
    /// One row a choice; a tap marks the row and hands its choice to onPick.
    /// </summary>
    protected static void FillRows<T>(LinearLayout rows, IEnumerable<T> items, Func<T, string> label, Action<T> onPick)
    {
        rows.RemoveAllViews();
        foreach (T item in items)
        {
            TextView row = new TextView(rows.Context) { Text = label(item) };
            row.Click += (sender, e) =>
            {
                MarkRow(rows, row);
                onPick(item);
            };
            rows.AddView(row);
        }
    }

    protected static void MarkRow(ViewGroup rows, View picked)
    {
        for (int i = 0; i < rows.ChildCount; i++)
            rows.GetChildAt(i).Selected = rows.GetChildAt(i) == picked;
    }
}

/// <summary>
/// The currencies offered for the product, the current one marked; a tap picks one.
/// </summary>
internal sealed class CurrencyPickerView : PickerView<CurrencyPickerPage>, ICurrencyPickerView
{
    private RecyclerView currencyList;
    private CurrencyListAdapter adapter;
    private List<VPOCurrency> currencies;

    public CurrencyPickerView(bool pSequential) : base(pSequential) { }

    protected override void PrepareContent(LinearLayout page)
    {
        page.AddView(currencyList = new RecyclerView(page.Context, null) { Id = Resource.Id.choice_list });
        currencyList.SetLayoutManager(new LinearLayoutManager(page.Context));
    }

    protected override void ManageData()
    {
        currencies = Page.Currencies ?? new List<VPOCurrency>();
        adapter = new CurrencyListAdapter(Activity, currencies, Page.SelectedCurrency?.Currency) { onItemClick = OnCurrencyClick };
    }

    protected override void ManageView()
    {
        ShowTexts(Page.Title, Page.SectionTitle);
        currencyList.SetAdapter(adapter);
    }

    private void OnCurrencyClick(int position)
    {
        adapter.SelectedCode = currencies[position].Currency;
        adapter.NotifyDataSetChanged();
        Page.SelectCurrency(currencies[position]);
    }
}

/// <summary>
/// The accounts of the dashboard's sections; a tap picks one, with its currency and package.
/// </summary>
internal sealed class FinSitAccountPickerView : PickerView<FinSitAccountPicker>, IFinSitAccountPickerView
{
    private LinearLayout accountRows;
    private IEnumerable<FinSitDashboardProduct> accounts;

    public FinSitAccountPickerView(bool pSequential) : base(pSequential) { }

    protected override void PrepareContent(LinearLayout page)
    {
        page.AddView(accountRows = new LinearLayout(page.Context) { Id = Resource.Id.list_view, Orientation = Orientation.Vertical });
    }

    protected override void ManageData()
    {
        accounts = (Page.DashboardSections ?? new List<FinSitDashboardSection>()).SelectMany(section => section.rows ?? new FinSitDashboardRow[0]).Select(row => row.product).ToList();
    }

    protected override void ManageView()
    {
        ShowTexts(Page.ProductCode, Page.PackageHint);
        FillRows(accountRows, accounts, account => account.GetName() + Environment.NewLine + account.productNumberLabel, OnAccountPicked);
    }

    private void OnAccountPicked(FinSitDashboardProduct account)
    {
        Page.SelectedAccountId = account.id;
        Page.SelectedAccountNumber = account.currentAmount?.currency;
        Page.SelectedAccountLabel = account.VPOAccountPackage;
        Page.ConfirmPick();
    }
}

/// <summary>
/// The card offer's accounts by type; a tap selects one and the action button continues.
/// </summary>
internal sealed class AccountPickerView3 : PickerView<AccountPickerPage3>, IAccountPickerView3
{
    private ExpandableListView accountList;
    private TextView footer;
    private AccountsExpandableAdapter adapter;

    protected override void PrepareContent(LinearLayout page)
    {
        page.AddView(accountList = new ExpandableListView(page.Context) { Id = Resource.Id.list_view });
        page.AddView(footer = new TextView(page.Context) { Id = Resource.Id.footer_view });
        accountList.ChildClick += (sender, e) =>
        {
            MarkRow(accountList, e.ClickedView);
            Page.SelectedAccount = adapter.GetChild(e.GroupPosition, e.ChildPosition);
        };
    }

    protected override void ManageData()
    {
        adapter = new AccountsExpandableAdapter(Activity, Page.Overview);
    }

    protected override void ManageView()
    {
        ShowTexts(Page.PrimaryText, Page.SecondaryText);
        accountList.SetAdapter(adapter);
        footer.Text = Page.FooterText;
        SetActionButton(Page.ActionText, true, true);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.SubmitSelection();
    }
}

/// <summary>
/// The name typed for the saving goal; continuing takes a valid name on.
/// </summary>
internal sealed class NamePickerView : PickerView<NamePickerScreen>, INamePickerView
{
    private EditText nameInput;

    public NamePickerView(bool pSequential) : base(pSequential) { }

    protected override void PrepareContent(LinearLayout page)
    {
        page.AddView(nameInput = new EditText(page.Context) { Id = Resource.Id.value_input });
        nameInput.AfterTextChanged += (sender, e) =>
        {
            Page.Name = nameInput.Text;
            SetActionEnabled(Page.IsNameValid(Page.Name));
        };
    }

    protected override void ManageView()
    {
        ShowTexts(Page.Title, Page.Instruction);
        nameInput.Text = Page.Name;
        SetActionButton(Page.Continue, Page.IsNameValid(Page.Name), true);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.SubmitName();
    }
}

/// <summary>
/// The library's images, by their category, and the gallery; a tap picks an image, or opens the
/// gallery for one of the user's own, and the action button continues.
/// </summary>
internal sealed class ImagePickerView : PickerView<ImagePickerScreen>, IImagePickerView
{
    private LinearLayout imageRows;
    private PFMImage[] images;

    public ImagePickerView(bool pSequential) : base(pSequential) { }

    protected override void PrepareContent(LinearLayout page)
    {
        page.AddView(imageRows = new LinearLayout(page.Context) { Id = Resource.Id.list_view, Orientation = Orientation.Vertical });
        Button gallery = new Button(page.Context) { Id = Resource.Id.image_picker_gallery };
        gallery.Click += (sender, e) => StartActivityForResult(Android.Content.Intent.CreateChooser(new Android.Content.Intent().SetType(DocumentPicker.ImageMimeType).SetAction(StringTable.GetString(115451)), ""), ImagePickerScreen.ImageRequestCode);
        page.AddView(gallery);
    }

    /// <summary>
    /// The picked file's bytes are the goal's picture, in place of a library image.
    /// </summary>
    public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data)
    {
        base.OnActivityResult(requestCode, resultCode, data);
        if (requestCode != ImagePickerScreen.ImageRequestCode || resultCode != (int)Android.App.Result.Ok)
            return;
        using (System.IO.Stream input = Activity.ContentResolver.OpenInputStream(data.Data))
        using (System.IO.MemoryStream buffer = new System.IO.MemoryStream())
        {
            input.CopyTo(buffer);
            Page.SetPickedBytes(buffer.ToArray());
        }
        MarkRow(imageRows, null);
    }

    protected override void ManageData()
    {
        images = Page.LibraryImages ?? new PFMImage[0];
    }

    protected override void ManageView()
    {
        ShowTexts(Page.Title, Page.Instruction);
        FillRows(imageRows, images, image => image.imageCategory.GetLabel(), Page.SetPickedImage);
        SetActionButton(Page.Continue, true, true);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.SubmitPickedImage();
    }
}

/// <summary>
/// The saving goal's categories; a tap selects one.
/// </summary>
internal sealed class CategoryPickerView : PickerView<CategoryPickerScreen>, ICategoryPickerView
{
    private LinearLayout categoryRows;
    private List<SavingGoalCategoryEnum> categories;

    public CategoryPickerView(bool pSequential) : base(pSequential) { }

    protected override void PrepareContent(LinearLayout page)
    {
        page.AddView(categoryRows = new LinearLayout(page.Context) { Id = Resource.Id.list_view, Orientation = Orientation.Vertical });
    }

    protected override void ManageData()
    {
        categories = Page.Categories ?? new List<SavingGoalCategoryEnum>();
    }

    protected override void ManageView()
    {
        ShowTexts(Page.Title, Page.Instruction);
        FillRows(categoryRows, categories, category => category.GetLabel(), category => Page.SelectedCategory = category);
    }
}

/// <summary>
/// The creditors found by the search, or those already selected; a tap adds or removes one and the
/// action button hands the selection on.
/// </summary>
internal sealed class CreditorPickerView : PickerView<CreditorPickerScreen>, ICreditorsView
{
    private ExpandableListView creditorList;
    private CreditorsExpandableAdapter adapter;
    private bool showsFilteredResults;

    public CreditorPickerView(bool pSequential) : base(pSequential) { }

    protected override void PrepareContent(LinearLayout page)
    {
        page.AddView(creditorList = new ExpandableListView(page.Context) { Id = Resource.Id.list_view });
        creditorList.ChildClick += (sender, e) => Page.ToggleCreditor(adapter.GetCreditor(e.GroupPosition, e.ChildPosition));
    }

    protected override void ManageData()
    {
        List<CreditorInfo> creditors = showsFilteredResults ? Page.Creditors : Page.PickedCreditors;
        adapter = new CreditorsExpandableAdapter(Activity, (creditors ?? new List<CreditorInfo>()).ToArray(), Page.PickedCreditors.ToArray(), true);
    }

    protected override void ManageView()
    {
        creditorList.SetAdapter(adapter);
        creditorList.ExpandGroup(0);
        SetActionButton(null, !Page.IsEmpty, true);
    }

    public void PopulateFilteredResults()
    {
        showsFilteredResults = true;
        SetDataLoaded();
    }

    public void ShowSelectedCreditors()
    {
        showsFilteredResults = false;
        SetDataLoaded();
    }

    protected override void ActionButtonWasPressed()
    {
        Page.ConfirmSelection();
    }
}

/// <summary>
/// The amount step of the goal pickers: the step dialog's page on its own.
/// </summary>
internal sealed class AmountSelectionPage : DialogPageBase
{
    public AmountSelectionPage(bool pSequential) : base(false, pSequential) { }
}
