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

	public void SetHint(string hint)
	{
		editText.Hint = hint;
	}

	void ApplyFilter(string text)
	{
		if (string.IsNullOrEmpty(text))
		{
			adapter.CancelFilter();
			return;
		}

		adapter.ApplyFilter(text);
	}

	void OnClearClicked(object sender, EventArgs e)
	{
		// Clicks on a hidden clear button are ignored.
		if (clearButton.Visibility == ViewStates.Gone)
			return;

		// Clearing keeps the search open but removes the filter.
		SetState(SearchState.Active);
		ApplyFilter(null);
	}

	void OnCancelClicked(object sender, EventArgs e)
	{
		if (cancelButton.Visibility == ViewStates.Gone)
			return;

		Cancel();
	}

	/// <summary>
	/// Both Active and Filtered count as an open search.
	/// </summary>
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
		// The state is reset and the filter removed before onClosed is invoked, which may be null.
		SetState(SearchState.Idle);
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
