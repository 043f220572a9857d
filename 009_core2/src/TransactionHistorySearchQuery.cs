/*
 * Holds the criteria of a transaction-history search and turns them into a
 * wsTransactionHistorySearchIn. tryBuild parses the amount texts, treats a date as given only when
 * it is not EarliestDate and not later than today, and flags the query as advanced when any
 * criterion beyond the text is set. On a parse failure it sets a translated error and keeps the
 * previous query.
 */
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
	/// Amount sent when no bound is given; the matching Specified flags are false then.
	/// </summary>
	public const double NoValue = -1.0;

	/// <summary>
	/// A date equal to this value is treated as not given by IsWithinRange.
	/// </summary>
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

	static TransactionHistorySearchQuery()
	{
		// Captured once, when the type is first used, and not refreshed on each call.
		LatestDate = DateTime.Today;
	}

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
	/// Builds the service request from the typed text and the advanced criteria. An amount that
	/// does not parse fails the build.
	/// </summary>
	public bool tryBuild()
	{
		double from = NoValue;
		double to = NoValue;
		// A blank amount text is skipped, so TryParseAmount never sees a null or empty string.
		bool hasFrom = !string.IsNullOrEmpty(minValue);
		bool hasTo = !string.IsNullOrEmpty(maxValue);
		bool hasStart = IsWithinRange(start);
		bool hasEnd = IsWithinRange(End);
		// Example: minValue "abc" fails the parse, the error is set and query keeps its old value;
		// with both texts empty no parse runs.
		if ((hasFrom && !TryParseAmount(minValue, out from)) || (hasTo && !TryParseAmount(maxValue, out to)))
		{
			error = TranslationExtensions.Translate("DEFAULT_ERROR_MESSAGE", Dict.Main);
			return false;
		}
		// Example: text only, default dates and both flags false gives false; a minimum amount
		// alone makes it true.
		isAdvanced = hasFrom || hasTo || hasStart || hasEnd || isCredit || isDebit;
		query = new wsTransactionHistorySearchIn
		{
			query = rawQuery,
			isCredit = isCredit,
			isDebit = isDebit,
			fromAmount = from,
			fromAmountSpecified = hasFrom,
			fromAmountSpecified1 = hasFrom,
			toAmount = to,
			toAmountSpecified = hasTo,
			toAmountSpecified1 = hasTo,
			fromDate = start,
			fromDateSpecified = hasStart,
			fromDateSpecified1 = hasStart,
			toDate = End,
			toDateSpecified = hasEnd,
			toDateSpecified1 = hasEnd
		};
		error = null;
		return true;
	}

	public static bool IsWithinRange(DateTime date)
	{
		if (date == EarliestDate)
		{
			return false;
		}
		// A date after today is not counted, so a future end date is sent unspecified.
		return date.Date <= LatestDate.Date;
	}

	public static bool TryParseAmount(string text, out double amount)
	{
		// Swaps one string-table text for another, then parses with the Number style in a culture
		// taken from the string table, so parsing does not follow the device culture.
		return double.TryParse(text.Replace(StringTable.GetString(43993), StringTable.GetString(43999)), NumberStyles.Number, CultureInfo.CreateSpecificCulture(StringTable.GetString(43997)), out amount);
	}
}
