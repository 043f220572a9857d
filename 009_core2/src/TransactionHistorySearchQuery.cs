using core2;
using System;
using System.Globalization;

internal class TransactionHistorySearchQuery : IFinSitHistorySearchQuery
{
	private string rawQueryText;

	private DateTime startDate;

	private DateTime endDate;

	private bool credit;

	private bool debit;

	private string maxAmount;

	private string minAmount;

	private string errorMessage;

	private wsTransactionHistorySearchIn searchQuery;

	/// <summary>
	/// Marks an amount bound that has no value.
	/// </summary>
	public const double NoValue = -1.0;

	public static DateTime EarliestDate;

	public static DateTime LatestDate;

	public static DateTime DefaultDate;

	private static readonly string searchToken1;

	private static readonly string searchToken2;

	private static readonly string searchToken3;

	private static readonly string searchToken4;

	private static readonly string searchToken5;

	private static readonly string searchToken6;

	private static readonly string searchToken7;

	private bool advanced;

	public string rawQuery
	{
		get
		{
			return rawQueryText;
		}
		set
		{
			rawQueryText = value;
		}
	}

	public DateTime start
	{
		get
		{
			return startDate;
		}
		set
		{
			startDate = value;
		}
	}

	public DateTime End
	{
		get
		{
			return endDate;
		}
		set
		{
			endDate = value;
		}
	}

	public bool isCredit
	{
		get
		{
			return credit;
		}
		set
		{
			credit = value;
		}
	}

	public bool isDebit
	{
		get
		{
			return debit;
		}
		set
		{
			debit = value;
		}
	}

	public string maxValue
	{
		get
		{
			return maxAmount;
		}
		set
		{
			maxAmount = value;
		}
	}

	public string minValue
	{
		get
		{
			return minAmount;
		}
		set
		{
			minAmount = value;
		}
	}

	public string error
	{
		get
		{
			return errorMessage;
		}
		private set
		{
			errorMessage = value;
		}
	}

	public wsTransactionHistorySearchIn query
	{
		get
		{
			return searchQuery;
		}
		private set
		{
			searchQuery = value;
		}
	}

	public bool isAdvanced
	{
		get
		{
			return advanced;
		}
		private set
		{
			advanced = value;
		}
	}

	/// <summary>
	/// A date exactly equal to EarliestDate counts as unset and returns false. Otherwise only
	/// calendar days are compared, so any time on LatestDate's day passes.
	/// </summary>
	public static bool IsWithinRange(DateTime date)
	{
		if (date == EarliestDate)
		{
			return false;
		}
		return date.Date <= LatestDate.Date;
	}

	/// <summary>
	/// The separator is replaced and then parsed with one fixed culture, so the result does not
	/// depend on the device locale. text must not be null. On failure this returns false and amount
	/// is 0.
	/// </summary>
	public static bool TryParseAmount(string text, out double amount)
	{
		return double.TryParse(text.Replace(StringTable.GetString(43993), StringTable.GetString(43999)), NumberStyles.Number, CultureInfo.CreateSpecificCulture(StringTable.GetString(43997)), out amount);
	}
}
