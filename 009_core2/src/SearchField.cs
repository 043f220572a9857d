/*
 * Drives a search bar through three states: Idle, Active with an empty input, and Filtered with
 * text typed. Tapping the icon or the label opens the search. Typing moves between Active and
 * Filtered and filters the adapter. Clear returns to Active, and cancel closes back to Idle, which
 * empties the input, cancels the filter and calls the close callback. SetState keeps the button
 * visibility and the input text consistent with the state.
 */
using System;
using Android.Views;
using Android.Widget;

internal partial class SearchField
{
	SearchState state;
	EditText editText;
	View container;
	View clearButton;
	TextView cancelButton;
	FilterableAdapter adapter;
	readonly Action onActivated;
	readonly Action onClosed;

	/// <summary>
	/// The search widget's own views are looked up inside pContainer; typing filters the adapter.
	/// </summary>
	public SearchField(View pContainer, FilterableAdapter pAdapter, Action pOnActivated, Action pOnClosed)
	{
		container = pContainer;
		adapter = pAdapter;
		onActivated = pOnActivated;
		onClosed = pOnClosed;
		editText = container.FindViewById<EditText>(Resource.Id.search_input);
		clearButton = container.FindViewById(Resource.Id.search_clear_button);
		cancelButton = container.FindViewById<TextView>(Resource.Id.search_cancel_button);
		clearButton.Click += OnClearClicked;
		cancelButton.Click += OnCancelClicked;
		container.FindViewById(Resource.Id.search_icon).Click += OnIconClicked;
		container.FindViewById(Resource.Id.search_label).Click += OnLabelClicked;
		editText.AfterTextChanged += OnTextChanged;
		SetState(SearchState.Idle);
	}

	void OnTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
	{
		// Text changes made while Idle are ignored, including the clearing SetState does when
		// closing.
		if (state == SearchState.Idle)
			return;
		string text = editText.Text;
		// Typing "ab" moves to Filtered and filters on "ab". Deleting back to "" returns to Active
		// and cancels the filter.
		SetState(string.IsNullOrEmpty(text) ? SearchState.Active : SearchState.Filtered);
		ApplyFilter(text);
	}

	/// <summary>
	/// The clear button shows only with a filter, the cancel button while the search is open;
	/// clearing the state empties the input.
	/// </summary>
	void SetState(SearchState pState)
	{
		// The state is stored before the input is cleared, so the text-changed event that the
		// clearing fires sees the new state.
		state = pState;
		if (pState != SearchState.Filtered && !string.IsNullOrEmpty(editText.Text))
			editText.Text = string.Empty;
		clearButton.Visibility = pState == SearchState.Filtered ? ViewStates.Visible : ViewStates.Gone;
		cancelButton.Visibility = pState == SearchState.Idle ? ViewStates.Gone : ViewStates.Visible;
	}

	void Activate()
	{
		// Opening an already open search does nothing, so onActivated fires once per opening.
		if (IsActive)
			return;
		SetState(SearchState.Active);
		editText.RequestFocus();
		onActivated?.Invoke();
	}

	public void ExitSearch()
	{
		if (IsActive)
			Close();
	}

	/// <summary>
	/// An open search with nothing typed is closed.
	/// </summary>
	public void ResetIfEmpty()
	{
		// Only Active counts as empty. A Filtered search keeps its text and stays open.
		if (state == SearchState.Active)
			Close();
	}
	public void SetHint(string hint)
	{
		editText.Hint = hint;
	}

	void ApplyFilter(string text)
	{
		// Null or empty text cancels the filter instead of filtering on nothing.
		if (string.IsNullOrEmpty(text))
		{
			adapter.CancelFilter();
			return;
		}

		adapter.ApplyFilter(text);
	}

	void OnClearClicked(object sender, EventArgs e)
	{
		// Taps are ignored while the button is hidden, so a clear can only follow a filter.
		if (clearButton.Visibility == ViewStates.Gone)
			return;

		SetState(SearchState.Active);
		ApplyFilter(null);
	}

	void OnCancelClicked(object sender, EventArgs e)
	{
		if (cancelButton.Visibility == ViewStates.Gone)
			return;

		ExitSearch();
	}

	public bool IsActive => state == SearchState.Active || state == SearchState.Filtered;

	void OnIconClicked(object sender, EventArgs e)
	{
		Activate();
	}

	void OnLabelClicked(object sender, EventArgs e)
	{
		Activate();
	}

	void Close()
	{
		SetState(SearchState.Idle);
		// The filter is cancelled before onClosed runs, so the callback sees the unfiltered list.
		ApplyFilter(null);

		Action closed = onClosed;
		if (closed == null)
			return;

		closed();
	}

	private enum SearchState
	{
		Idle = 0,
		Active = 1,
		Filtered = 2,
	}
}
