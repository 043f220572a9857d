/*
 * Lets the user narrow the documents list by date range and by bank account, working on an
 * AccountFilterCriteria object that it changes in place. PrepareView looks up the form widgets,
 * fills the account list through BankAccountsAdapter, whose selection becomes the criteria's
 * excluded accounts, and shows the current start and end dates. SetFromDate and SetToDate accept a
 * picked day only inside the criteria's FromDate to ToDate bounds. BankAccountsAdapter puts a
 * select-all row at position 0 above one row per account, and BankAccountViewHolder holds that
 * first row's views.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Note : Contrairement aux autres, cet écran n'est pas piloté par une classe hérité de <see cref="SequentialPage{T}"/>
/// </summary>
[PrimaryLayoutAttribute(134, 55, 30, 0), SecondaryLayoutAttribute(0, 55, 0, 0)]
internal sealed class DocumentsFilterFragment : ScreenFragment {
    private View container;
    private AccountFilterCriteria criteria;
    private TextView lblForm;
    private View selectFormLayout;
    private View separatorView;
    private TextView fromErrorView;
    private TextView toErrorView;
    private TextView fromDateInput;
    private TextView toDateInput;
    private DatePickerFragment rangePicker;
    private TextView warningText;
    private Android.Support.V7.Widget.RecyclerView accountsList;
    private BankAccountsAdapter accountsAdapter;

    protected override int Layout {
        get {
            return Resource.Layout.jotify3;
        }
    }

    public DocumentsFilterFragment(AccountFilterCriteria criteria, Action onClose) : base(onClose) {
        this.criteria = criteria;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
        View l_ViewConent = base.OnCreateView(inflater, container, savedInstanceState);

        // The base builds the content view first; its touch listener is then cleared, so touches
        // on this panel are not handled by that listener.
        this.ContentView.SetOnTouchListener(null);
        return l_ViewConent;
    }

    protected override void PrepareView(LayoutInflater inflater, View v) {
        this.container = v.FindViewById(Resource.Id.container);
        this.lblForm = v.FindViewById<TextView>(Resource.Id.lbl_form);
        this.selectFormLayout = v.FindViewById(Resource.Id.select_form_layout);
        this.separatorView = v.FindViewById(Resource.Id.separator_view);
        this.fromErrorView = v.FindViewById<TextView>(Resource.Id.from_error_view);
        this.toErrorView = v.FindViewById<TextView>(Resource.Id.to_error_view);
        this.fromDateInput = v.FindViewById<TextView>(Resource.Id.from_date_input);
        this.toDateInput = v.FindViewById<TextView>(Resource.Id.to_date_input);
        this.warningText = v.FindViewById<TextView>(Resource.Id.warning_text);
        this.accountsList = v.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.accounts_list);
        // ExcludedAccounts may be null; the adapter then starts from its own empty list, which is
        // handed back through SetExcludedAccounts on the first select-all tap.
        this.accountsAdapter = new BankAccountsAdapter(this.criteria.PrimaryAccounts, this.criteria.ExcludedAccounts, this.SetExcludedAccounts);
        this.accountsList.SetAdapter(this.accountsAdapter);
        this.UpdateDateInputs();
    }

    private void SetExcludedAccounts(System.Collections.Generic.List<core2.BankAccount> accounts) {
        this.criteria.ExcludedAccounts = accounts;
    }

    public void SetFromDate(DateTime date) {
        // The time of day is dropped: picking 10 February at 14:30 stores 10 February at midnight.
        var l_SelectedDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);

        // FromDate and ToDate must both be set, since Value on a null DateTime? throws. With
        // bounds of 1 January to 31 March, a pick of 15 April returns here and leaves StartDate
        // unchanged.
        if (l_SelectedDate.Date < this.criteria.FromDate.Value.Date || l_SelectedDate.Date > this.criteria.ToDate.Value.Date) return;

        this.criteria.StartDate = new DateTime?(l_SelectedDate.Date);

        this.UpdateDateInputs();
    }

    public void SetToDate(DateTime date) {
        var l_SelectedDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);

        if (l_SelectedDate.Date < this.criteria.FromDate.Value.Date || l_SelectedDate.Date > this.criteria.ToDate.Value.Date) return;

        this.criteria.EndDate = new DateTime?(l_SelectedDate.Date);

        this.UpdateDateInputs();
    }

    /// <summary>   
    /// Инициализируем выделенные компоненты со знамениями дат
    /// </summary>
    private void UpdateDateInputs() {
        // A null start or end date clears the field instead of showing a date.
        this.fromDateInput.Text = this.criteria.StartDate == null ? null : DateTimeExtensions.ToDateString(this.criteria.StartDate.GetValueOrDefault());
        this.toDateInput.Text = this.criteria.EndDate == null ? null : DateTimeExtensions.ToDateString(this.criteria.EndDate.GetValueOrDefault());
    }

    protected override void CreateNavigationEvent() {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeEDocumentsFilter, null);
    }
}

internal class BankAccountsAdapter : Android.Support.V7.Widget.RecyclerView.Adapter {
    private System.Collections.Generic.List<core2.BankAccount> accounts;
    /// <summary>
    /// Выделенные элементы
    /// </summary>
    private System.Collections.Generic.List<core2.BankAccount> selectedAccounts;
    private Action<System.Collections.Generic.List<core2.BankAccount>> onSelectionChanged;

    public BankAccountsAdapter(System.Collections.Generic.List<core2.BankAccount> accounts, System.Collections.Generic.List<core2.BankAccount> selectedAccounts, Action<System.Collections.Generic.List<core2.BankAccount>> onSelectionChanged) {
        this.accounts = accounts;
        // When no list is given, a new one is made; otherwise the adapter edits the caller's list
        // directly, which here is the criteria's ExcludedAccounts.
        this.selectedAccounts = selectedAccounts ?? new System.Collections.Generic.List<core2.BankAccount>();
        this.onSelectionChanged = onSelectionChanged;
    }

    public override int ItemCount {
        get {
            return this.accounts.Count + 1; // +1 этот кнопка "выбрать все"
        }
    }

    public override int GetItemViewType(int position) {
        // Position 0 is type 0, the select-all row; every other position is type 1, an account
        // row.
        return (position == 0) ? 0 : 1;
    }

    public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
        if (viewType == 0) {
            return new BankAccountViewHolder(Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.jotify3_2, parent, false));
        } else {
            return new IconTextHolder(Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.jotify3_3, parent, false));
        }
    }

    /// <summary>
    /// The selected accounts are the ones left out of the filter.
    /// </summary>
    public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position) {
        if (position == 0) {
            // The handler is removed before it is added, so rebinding the same row does not stack
            // subscriptions.
            holder.ItemView.Click -= this.OnSelectAllClick;
            holder.ItemView.Click += this.OnSelectAllClick;
            return;
        }
        var l_Holder = (IconTextHolder)holder;
        // Rows are shifted by the select-all row: with three accounts, ItemCount is 4 and position
        // 2 binds accounts[1].
        var l_Account = this.accounts[position - 1];
        l_Holder.IsSelected = this.selectedAccounts.Contains(l_Account);
        l_Holder.TitleLabel.Text = l_Account.id?.key;
        // An account in the selected list is excluded, so its icon shows radio_unselected; every
        // other account shows radio_selected.
        l_Holder.Icon.SetBackgroundResource(l_Holder.IsSelected ? Resource.Drawable.radio_unselected : Resource.Drawable.radio_selected);
    }

    private void OnSelectAllClick(object sender, EventArgs e) {
        // The row's root view must be a ViewGroup, since the select-all icon is looked up inside
        // it.
        var l_View = sender as ViewGroup;
        var l_SelectAllState = l_View.FindViewById<ImageView>(Resource.Id.select_all_state);
        this.selectedAccounts.Clear();

        if (this.onSelectionChanged != null) {
            // Passing the cleared list back makes it the criteria's ExcludedAccounts, which
            // matters when the adapter created the list itself.
            this.onSelectionChanged(this.selectedAccounts);
        }

        l_SelectAllState.SetBackgroundResource(Resource.Drawable.radio_selected);
        // Rebinding every row after the clear shows all accounts as included.
        this.NotifyDataSetChanged();
    }
}

internal class BankAccountViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder {
    public ImageView iconView;
    public TextView nameText;
    public bool isSelected;

    public BankAccountViewHolder(Android.Views.View view) : base(view) {
        this.iconView = view.FindViewById<ImageView>(Resource.Id.select_all_state);
        this.nameText = view.FindViewById<TextView>(Resource.Id.finsit_title);
    }
}
