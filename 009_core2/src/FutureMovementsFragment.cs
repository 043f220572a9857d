/*
 * Presents an account's future movements on top of the shared transaction-history screen. The
 * title, the empty state and the add-payment button change with whether the account is a
 * construction account. ManageView rebuilds a filter group in the filters dictionary each time it
 * runs. The filter dialog receives that dictionary with ApplyFilters as its callback, and
 * ApplyFilters narrows the month segments to the active items. After the controller reports a
 * cancellation, the fragment shows feedback, reloads the data and closes any open contextual view.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using arc = core2.comcore;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;
using core2;

internal sealed class FutureMovementsFragment : TransactionHistoryBase
{
  public const string NoFilterId = "-1";
  private readonly bool isFilterPreselected;

  protected override string GetTitle()
  {
    // Construction accounts get their own title string; every other account gets the common one.
    return !this.Page.Account.IsConstructionAccount() ? TranslationExtensions.Translate(StringTable.GetString(125224), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(125240), Dict.Main);
  }

  protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
  {
    base.PrepareView(inflater, container);
    // Tapping the primary label hides it, and tapping the secondary header opens the filter dialog
    // through OnSecondaryClicked.
    this.PrimaryLabel.Click += this.OnHideLabelClicked;
    this.ScreenView.FindViewById(Resource.Id.history_secondary_header).Click += this.OnSecondaryClicked;
  }

  protected override void ManageView()
  {
    base.ManageView();
    List<FilterItem> list;
    // Construction accounts get a single item whose third argument is isFilterPreselected as is.
    // Other accounts get the same first item with that argument negated, plus four coded items:
    // 800, 801 and 803 take isFilterPreselected, and 802 always gets false.
    if (this.Account.IsConstructionAccount())
    {
      list = new List<FilterItem>()
      {
        new FilterItem(StringTable.GetString(125193), TranslationExtensions.Translate(StringTable.GetString(125198), Dict.Main), this.isFilterPreselected, true)
      };
    }
    else
    {
      list = new List<FilterItem>()
      {
        new FilterItem(StringTable.GetString(125193), TranslationExtensions.Translate(StringTable.GetString(125198), Dict.Main), !this.isFilterPreselected, true)
      };
      list.Add(new FilterItem(800.ToString(), TranslationExtensions.Translate(StringTable.GetString(125208), Dict.Main), this.isFilterPreselected, false));
      list.Add(new FilterItem(801.ToString(), TranslationExtensions.Translate(StringTable.GetString(125294), Dict.Main), this.isFilterPreselected, false));
      list.Add(new FilterItem(803.ToString(), TranslationExtensions.Translate(StringTable.GetString(125308), Dict.Main), this.isFilterPreselected, false));
      list.Add(new FilterItem(802.ToString(), TranslationExtensions.Translate(StringTable.GetString(125265), Dict.Main), false, false));
    }

    // Removing before adding keeps one list per key. Repeated ManageView calls then replace the
    // group instead of making Dictionary.Add throw on a duplicate key.
    string key = TranslationExtensions.Translate(StringTable.GetString(125344), Dict.Main);
    if (this.filters.ContainsKey(key))
      this.filters.Remove(key);
    this.filters.Add(key, list);
    // Filters are applied right away only when included info is present and a preselection was
    // requested; otherwise the full month list stays.
    if (this.HasIncludedInfo && this.isFilterPreselected)
      this.ApplyFilters();
    // Invisible hides the content but keeps its layout space, unlike Gone.
    if (core2.smobile.AppSettings.af)
      this.ContentContainer.Visibility = Android.Views.ViewStates.Invisible;
  }

  protected override void PrepareEmptyState()
  {
    // While the contextual panel is up, the empty state uses this fragment's own icon and a title
    // chosen by account type, and the add-payment button is removed. Otherwise the shared empty
    // state from the base class applies.
    if (this.ContextualPanel.Visibility == Android.Views.ViewStates.Visible)
    {
      this.IconView.SetBackgroundResource(2131231046);
      if (this.Page.Account.IsConstructionAccount())
        this.TitleLabel.Text = TranslationExtensions.Translate(StringTable.GetString(125361), Dict.Main);
      else
        this.TitleLabel.Text = TranslationExtensions.Translate(StringTable.GetString(125316), Dict.Main);
      AddPaymentButton.Visibility = Android.Views.ViewStates.Gone;
    }
    else
      base.PrepareEmptyState();
  }

  public override void FutureMovementCanceled()
  {
    // Called by the controller after a successful cancellation. ReloadAfterCancel is handed to
    // ShowFeedback as its action instead of being run here.
    this.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(125336), Dict.Main), new Action(this.ReloadAfterCancel), false);
  }

  /// <summary>
  /// Reloads at once without feedback, with the same steps as ReloadAfterCancel.
  /// </summary>
  public override void FutureMovementCanceledBeforeEdit()
  {
    this.ReloadData(AccountOrigin.Manual);
    if (this.IsContextualViewShown)
      this.CloseContextualView();
  }

  public override void OnCreateOptionsMenu(Android.Views.IMenu menu, Android.Views.MenuInflater inflater)
  {
    base.OnCreateOptionsMenu(menu, inflater);
    menu.FindItem(Resource.Id.toolbar_search_item).SetVisible(false);
  }

  internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
  {
    base.OpenContextualView(frag, keepOptionMenu);
    // The button is hidden only when IsContextualViewShown reports an open view after the base
    // call.
    if (!this.IsContextualViewShown)
      return;
    if (this.AddPaymentButton != null)
      AddPaymentButton.Visibility = Android.Views.ViewStates.Gone;
  }

  private void CancelIfAllowed(TransactionInformation transaction)
  {
    // Movements not flagged as cancellable are ignored, so no service call starts for them.
    if (transaction.isCancelAllowed)
      this.Page.CancelFuturePayment(transaction.id);
  }

  internal override void CloseContextualView()
  {
    base.CloseContextualView();
    // Without included info the button is left as it is. With it, construction accounts keep the
    // add-payment button hidden and other accounts get it back.
    if (!this.HasIncludedInfo)
      return;
    if (this.Page.Account.IsConstructionAccount())
      this.HideActionView();
    else
      this.ShowActionView();
  }

  private void ShowActionView()
  {
    if (this.AddPaymentButton != null)
      AddPaymentButton.Visibility = Android.Views.ViewStates.Visible;
  }

  private void HideActionView()
  {
    if (this.AddPaymentButton != null)
      AddPaymentButton.Visibility = Android.Views.ViewStates.Gone;
  }

  /// <summary>
  /// Filter groups keyed by their translated heading. ManageView fills it, and both the filter
  /// dialog and ApplyFilters read it.
  /// </summary>
  private Dictionary<string, List<FilterItem>> filters = new Dictionary<string, List<FilterItem>>();

  private void OnHideLabelClicked(object sender, EventArgs e)
  {
    this.HidePrimaryLabel();
  }

  private void OnSecondaryClicked(object sender, EventArgs e)
  {
    this.OpenFilterDialog();
  }

  /// <summary>
  /// Shows only the movements matching the selected filters; with none selected, all of them.
  /// </summary>
  private void ApplyFilters()
  {
    // All groups are flattened into one list before asking which items are active, so a selection
    // in any group counts.
    List<string> active = FilterItem.GetActiveFilters(System.Linq.Enumerable.ToList(System.Linq.Enumerable.SelectMany(this.filters.Values, f => f)));
    this.HistoryGroups.ReplaceMonths(active == null || active.Count == 0 ? this.MonthSegments : HistoryData.FilterMonths(this.MonthSegments, active));
  }

  private void OpenFilterDialog()
  {
    // The dialog gets ApplyFilters as its callback and the same filters dictionary instance that
    // ApplyFilters reads.
    this.OpenContextualView(new FilterDialogFragment(this.ApplyFilters, this.filters));
  }

  private void ReloadAfterCancel()
  {
    this.ReloadData(AccountOrigin.Manual);
    if (this.IsContextualViewShown)
      this.CloseContextualView();
  }
}
