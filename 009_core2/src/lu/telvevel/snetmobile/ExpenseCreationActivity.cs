/*
 * Drives the incomes-and-expenses step of a loan request. A page controller wires the overview
 * presenter and moves on either to the loan details or to a group editor. The overview shows each
 * non-null group as a nested list; the editor lets amounts be typed and saved. Each group is drawn
 * by an element adapter: a header with the total, one amount row per element, and a footer. In the
 * overview, a footer tap reports whether its group holds incomes. In the editor, the keyboard
 * action sends each typed amount to the page with a Done flag. An input filter keeps an edit only
 * if the resulting text matches a currency pattern.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using core2;

#region Expense management

class ExpensesPageController : IncomesExpensesPage2
{
	/// <summary>
	/// Builds the sequential presenter that the base page receives in the constructor below.
	/// </summary>
	private static IViewPresenter tracker_data()
	{
		return new ExpensesPagePresenter(true);
	}

	public override bool OnContinue()
	{
		// Continuing opens the loan details step, passing false as the navigation argument.
		return new LoanDetailsStep().InvokeNavigation(false);
	}

	public override void RedirectToEditIncomesExpenses(IncomesExpenses ie)
	{
		// The editor page gets its own editor fragment as its view.
		new IncomesExpensesEditPage(ie, new ExpenseManagementRedirectedFragment()).InvokeNavigation(false);
	}

	// Constructors
	// =========================================================================

	internal ExpensesPageController() : base(tracker_data()) { }
}

/// <summary>
/// The incomes and expenses of the loan request, one group each; a group's footer opens its editor.
/// </summary>
class ExpensesPagePresenter : SequentialPage<IncomesExpensesPage2>, IIncomesExpensesView
{
	private RecyclerView recycler;

	internal ExpensesPagePresenter(bool isSequential) : base(isSequential) { }

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.incomes_expenses_page, container, false);
		recycler = ScreenView.FindViewById<RecyclerView>(Resource.Id.expense_list);
		recycler.SetLayoutManager(new LinearLayoutManager(Context));
		SetHeader(DisplayMode.Pending, Page.Title, true);
		SetActionButton(Page.Continue, true, true);
	}

	protected override void ManageData() { }

	protected override void ManageView()
	{
		// The group list is built from the page data whenever the view is managed.
		ReloadData(AccountOrigin.Automatic);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.OnContinue();
	}

	public void ReloadData(AccountOrigin origin)
	{
		// Missing groups are dropped, with incomes listed before expenses. The result has two, one
		// or no groups.
		var groups = new List<IncomesExpenses> { Page.incomes, Page.expenses }.FindAll(ie => ie != null);
		// A new adapter is set on each reload, so every group adapter is rebuilt from the current
		// page data. Footer taps go to OpenIncomesExpensesEditor.
		recycler.SetAdapter(new IncomesExpensesAdapter(Context, groups, Page.OpenIncomesExpensesEditor));
	}
}

/// <summary>
/// The editor of one group: the amounts are typed in its rows and saved with the main button.
/// </summary>
class ExpenseManagementRedirectedFragment : SequentialPage<IncomesExpensesEditPage>, IActionEnablerView
{
	private IncomeExpenseElementAdapter adapter;

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.incomes_expenses_page, container, false);
		var recycler = ScreenView.FindViewById<RecyclerView>(Resource.Id.expense_list);
		recycler.SetLayoutManager(new LinearLayoutManager(Context));
		// Works on Page.workingData in editing mode, with no footer action; UpdateElementAmount
		// receives each typed amount.
		recycler.SetAdapter(adapter = new IncomeExpenseElementAdapter(Context, Page.workingData, true, null, Page.UpdateElementAmount));
		SetHeader(DisplayMode.Pending, Page.Title, true);
		// The button starts enabled only if the page's elements are valid; EnableAction changes it
		// afterwards.
		SetActionButton(Page.Continue, Page.HasValidElements(), true);
	}

	protected override void ManageData() { }

	protected override void ActionButtonWasPressed()
	{
		Page.Save();
	}

	public void EnableAction(bool pEnable)
	{
		SetActionEnabled(pEnable);
	}

	public void ReloadData(AccountOrigin origin)
	{
		// Refresh swaps in the current working data and redraws the rows.
		adapter.Refresh(Page.workingData);
	}
}

#endregion

#region Expense management display

partial class IncomesExpensesAdapter : RecyclerView.Adapter
{
	// Data
	// =========================================================================
	

	private List<IncomeExpenseElementAdapter> mElementAdapters;
	private List<IncomesExpenses> mIE;

	private Context mContext;

	private Action<bool> onActionHandler;

	public IncomesExpensesAdapter(Context pContext, List<IncomesExpenses> pIE, Action<bool> pOnAction)
	{
		mContext = pContext;
		mIE = pIE;
		onActionHandler = pOnAction;
		// One element adapter is made per group up front and kept for reuse. None of them is in
		// editing mode, and all share the footer handler.
		mElementAdapters = pIE.ConvertAll(ie => new IncomeExpenseElementAdapter(pContext, ie, false, pOnAction, null));
	}
    
	// Properties
	// =========================================================================

	public override int ItemCount
	{
		get { return mIE.Count; }
	}

	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		RecyclerView recycler = ((NestedListViewHolder2)holder).recycler;
		// Every bind sets a new layout manager and the group's adapter, so a recycled row shows
		// the group at its new position.
		recycler.SetLayoutManager(new LinearLayoutManager(mContext));
		recycler.SetAdapter(mElementAdapters[position]);
	}

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.expense_group_item, parent, false);

		NestedListViewHolder2 vh = new NestedListViewHolder2(itemView);

		return vh;
	}
}
    
class NestedListViewHolder2 : RecyclerView.ViewHolder
{
	public RecyclerView recycler;

	//Constructors
	public NestedListViewHolder2(View itemView) : base(itemView)
	{
		// Locate and cache view references:
		recycler = itemView.FindViewById<RecyclerView>(Resource.Id.expense_recycler);
	}
}

partial class IncomeExpenseElementAdapter : RecyclerView.Adapter
{
	// Data
	// =========================================================================
	private Action<IncomeExpenseElement> onElementSelected;

	private Action<bool> onActionHandler;

	private Action<IncomeExpenseElement, String, bool> mUpdateDescriptionHandler;

	private IncomesExpenses mExpense;

	private Context mContext;

	private bool mIsEditing;

	private View mFocusedView;

	public IncomeExpenseElementAdapter(Context pContext, IncomesExpenses pIE, bool pIsEditing, Action<bool> pOnAction, Action<IncomeExpenseElement, String, bool> pUpdateDescriptionHandler)
	{
		mContext = pContext;
		mExpense = pIE;
		mIsEditing = pIsEditing;
		onActionHandler = pOnAction;
		mUpdateDescriptionHandler = pUpdateDescriptionHandler;
	}

	// Properties
	// =========================================================================
	public Action<IncomeExpenseElement> ElementSelected
	{
		get { return onElementSelected; }
		set { onElementSelected = value; }
	}

	/// <summary>
	/// Unlike Refresh, this does not redraw; the new group appears at the next bind.
	/// </summary>
	public void SetExpenses(IncomesExpenses ie)
	{
		mExpense = ie;
	}

	internal enum ExpenseCell
	{
		HEADER,
		CELL,
		FOOTER
	}

	public void Refresh(IncomesExpenses ie, Action onFinish = null)
	{
		mExpense = ie;
		NotifyDataSetChanged();
		onFinish?.Invoke();
	}
	

	public override int ItemCount
	{
		get
		{
			// Header and footer are always present, so a group with null elements shows 2 rows and
			// one with 3 elements shows 5.
			if (mExpense.elements == null)
				return 2;
			
			return mExpense.elements.Length + 2; // for header and footer
		}
	}

	public override int GetItemViewType(int position)
	{
		
		if (position == 0)
			return (int) ExpenseCell.HEADER;
		
		// The last position is the footer. Every position between the first and the last is an
		// element row.
		if (position == ItemCount - 1)
			return (int) ExpenseCell.FOOTER;
		
		return (int) ExpenseCell.CELL;
	}
    
	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		switch (viewType)
		{
			case (int) ExpenseCell.HEADER:
				View itemView1 = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.expense_header_item, parent, false);
				var vh = new ElementHeaderViewHolder(itemView1);
				return vh;
				
			case (int) ExpenseCell.FOOTER:
				View itemView2 = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.expense_footer_item, parent, false);
				var vf = new ElementImageViewHolder(itemView2);
				return vf;
		}
			
			
		View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.expense_amount_item, parent, false);

		var vn = new AmountInputHolder(itemView);

		return vn;
	}

	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		switch (holder)
		{
			case ElementHeaderViewHolder header:
				// The title key depends on whether the group holds incomes. The total is shown
				// without sign.
				header.titleText.Text = TranslationExtensions.Translate(mExpense.isIncomes ? "incomeExpensesFrag2TotalNetMonthlyRentadded" : "incomeExpensesFrag2TotalNetMonthlyCreditadded", Dict.Main);
				header.amountText.Text = mExpense.amount.GetPrettyUnsigned();
				break;
			case ElementImageViewHolder footer:
				// Removing before adding keeps a single FooterClicked subscription when the same
				// footer holder is bound again.
				footer.ItemView.Click -= FooterClicked;
				footer.ItemView.Click += FooterClicked;
				break;
			case AmountInputHolder cell:
				// Position 1 maps to the first element, because position 0 is the header.
				IncomeExpenseElement element = mExpense.elements[position - 1];
				cell.TitleLabel.Text = element.category.GetIncomeExpenseCategoryLabel();
				cell.AmountInput.Text = element.amount.GetPrettyUnsignedRaw();
				// Amounts are editable only in the editor's adapter.
				cell.AmountInput.Enabled = mIsEditing;
				// Each bind creates a new listener for this row's element, so a recycled holder
				// reports the element it now shows.
				cell.AmountInput.SetOnEditorActionListener(new EditorActionListener(element, mUpdateDescriptionHandler));
				// A tap anywhere on the row moves focus into the amount field.
				cell.ItemView.SetOnClickListener(new ElementViewClickListener(cell));
				break;
		}
	}

	private void FooterClicked(object sender, EventArgs e)
	{
		// The footer reports only whether its group holds incomes.
		onActionHandler?.Invoke(mExpense.isIncomes);
	}

	private void SetFocusedView(View view)
	{
		mFocusedView = view;
	}
}

class ElementHeaderViewHolder : RecyclerView.ViewHolder
{
	public TextView titleText;
	public TextView amountText;
	//Constructors
	public ElementHeaderViewHolder(View itemView) : base(itemView)
	{
		// Locate and cache view references:
		titleText = itemView.FindViewById<TextView>(Resource.Id.finsit_title);
		amountText = itemView.FindViewById<TextView>(Resource.Id.expense_amount);

	}
}


class ElementImageViewHolder : RecyclerView.ViewHolder
{
	public TextView nameText;
	public ImageView iconView;
	//Constructors
	public ElementImageViewHolder(View itemView) : base(itemView)
	{
		// Locate and cache view references:
		nameText = itemView.FindViewById<TextView>(Resource.Id.expense_name);
		iconView = itemView.FindViewById<ImageView>(Resource.Id.expense_icon);
	}
}

#endregion

namespace lu.telvevel.snetmobile
{
	public class AmountInputFilter : Java.Lang.Object, Android.Text.IInputFilter
	{

		/// <summary>
		/// Compiled once per filter from a pattern in core2.settings. Every proposed text must
		/// match it as a whole.
		/// </summary>
		private Java.Util.Regex.Pattern mPattern  = Java.Util.Regex.Pattern.Compile(core2.settings.SMALL_CURRENCY_INPUT);

		/// <summary>
		/// Returns null to accept the edit unchanged, or replacement text for source to change what
		/// gets inserted.
		/// </summary>
		public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source,
		                                               int start,
		                                               int end,
		                                               Android.Text.ISpanned dest,
		                                               int dstart,
		                                               int dend)
		{
			String resultingTxt;

			// first, we do the calculation to predict the user's input.

			int sourceLength = source.Length();

			// A non-empty source is treated as typing or pasting, and its text replaces the range
			// from dstart to dend in dest.
			if (sourceLength > 0)
			{
				// user is inputting a new value (though they may try to paste a big string)

				resultingTxt = Java.Lang.ICharSequenceExtensions.SubSequence(dest, 0, dstart)
					         + Java.Lang.ICharSequenceExtensions.SubSequence(source, start, end)
					         + Java.Lang.ICharSequenceExtensions.SubSequence(dest, dend, dest.Length());
			}
			else
			{
				// backspace
				resultingTxt = Java.Lang.ICharSequenceExtensions.SubSequence(dest, 0, dstart)
					         + Java.Lang.ICharSequenceExtensions.SubSequence(dest, dend, dest.Length());
			}

			// Matches requires the whole text to match, not just a prefix.
			if (mPattern.Matcher(resultingTxt).Matches())
			{
				// we will allow the input
				return null;
			}

			// On rejection, the replaced part of dest is handed back as the source, so the text
			// stays as it was. Typing with no selection inserts nothing, and a rejected backspace
			// puts the deleted characters back.
			if (dest.ToString().Length != 1)
			{
				return new Java.Lang.String(Java.Lang.ICharSequenceExtensions.SubSequence(dest, dstart, dend));
			}
			else
			{
				// When dest holds one character, nothing is inserted. A rejected deletion of that
				// character still removes it, because the empty result replaces the deleted range.
				return new Java.Lang.String("");
			}
		}
	}
}

partial class EditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
{

	private Action<IncomeExpenseElement, String, bool> mUpdateDescriptionHandler;
	private IncomeExpenseElement            mElement;
    
	public EditorActionListener(IncomeExpenseElement pElement, Action<IncomeExpenseElement, String, bool> pUpdateDescriptionHandler)
	{
		mElement                   = pElement;
		mUpdateDescriptionHandler = pUpdateDescriptionHandler;
	}

	/// <summary>
	/// The typed amount goes to the handler when the keyboard's action is pressed; Done animates the new total.
	/// </summary>
	public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
	{
		// Returning false leaves the action unconsumed, so the system still applies its default
		// handling.
		mUpdateDescriptionHandler?.Invoke(mElement, v.Text, actionId == Android.Views.InputMethods.ImeAction.Done);
		return false;
	}
}

partial class ElementViewClickListener : Java.Lang.Object, View.IOnClickListener
{
	private AmountInputHolder mHolder;

	public ElementViewClickListener(AmountInputHolder pHolder)
	{
		mHolder = pHolder;
	}

	public void OnClick(View v)
	{
		// Only moves focus into the field; the amount is reported by the editor action.
		mHolder.AmountInput.RequestFocus();
	}
}

class ElementSaveClickListener : Java.Lang.Object, View.IOnClickListener
{
	private Action<IncomeExpenseElement> onActionHandler;
	private IncomeExpenseElement mCurentItem;
	private AmountInputHolder mHolder;

	public ElementSaveClickListener(AmountInputHolder pHolder, IncomeExpenseElement pItem, Action<IncomeExpenseElement> pOnAction)
	{
		mHolder = pHolder;
		mCurentItem = pItem;
		onActionHandler = pOnAction;
	}

	public void OnClick(View v)
	{
		// Both listeners are removed before the callback, so this row sends no more edits for the
		// old element.
		mHolder.AmountInput.OnFocusChangeListener = null;
		mHolder.AmountInput.SetOnEditorActionListener(null);

		onActionHandler?.Invoke(mCurentItem);
	}
}
