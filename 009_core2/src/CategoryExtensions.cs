/*
 * Maps loan, income/expense and marital-status enum values to translated labels and icons, and
 * builds the value lists that selection screens offer. Each label method picks a string-table id
 * per enum member and passes that string through TranslationExtensions.Translate with Dict.Main,
 * so the text follows the dictionary in use at call time. Members not listed in a switch yield an
 * empty string or SImages.Undefined instead of an exception. The class holds no state, so the
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using core2;

static class CategoryExtensions
{
	/// <summary>
	/// Each case looks up a fixed string-table id and translates it; a new PersonalLoanCategoryEnum
	/// member needs its own case here, or its label comes back empty from the default branch.
	/// </summary>
	public static string GetPersonalLoanCategoryLabel(this PersonalLoanCategoryEnum p)
	{
		switch (p)
		{
			case PersonalLoanCategoryEnum.E_CAR:
				return TranslationExtensions.Translate(StringTable.GetString(39642), Dict.Main);

			case PersonalLoanCategoryEnum.FURNITURE:
				return TranslationExtensions.Translate(StringTable.GetString(39727), Dict.Main);

			case PersonalLoanCategoryEnum.NEW_CAR:
				return TranslationExtensions.Translate(StringTable.GetString(39740), Dict.Main);

			case PersonalLoanCategoryEnum.OTHER:
				return TranslationExtensions.Translate(StringTable.GetString(39696), Dict.Main);

			case PersonalLoanCategoryEnum.REAL_ESTATE:
				return TranslationExtensions.Translate(StringTable.GetString(39783), Dict.Main);

			case PersonalLoanCategoryEnum.USED_CAR:
				return TranslationExtensions.Translate(StringTable.GetString(39792), Dict.Main);

			default: return String.Empty;
		}
	}

	/// <summary>
	/// From Personal loan to image
	/// </summary>
	public static SImages GetPersonalLoanIcon(this PersonalLoanCategoryEnum p)
	{
		// Switches over the same six members as GetPersonalLoanCategoryLabel, so every category
		// that has a label also has a matching icon.
		switch (p)
		{
			case PersonalLoanCategoryEnum.E_CAR:
				return SImages.PLElectricCar;

			case PersonalLoanCategoryEnum.FURNITURE:
				return SImages.PLFurniture;

			case PersonalLoanCategoryEnum.NEW_CAR:
				return SImages.PLNewCar;

			case PersonalLoanCategoryEnum.OTHER:
				return SImages.PLOther;

			case PersonalLoanCategoryEnum.REAL_ESTATE:
				return SImages.PLRealEstate;

			case PersonalLoanCategoryEnum.USED_CAR:
				return SImages.PLUsedCar;
		}
		// Reached for any value not matched above, including integers cast to the enum that match
		// no member.
		return SImages.Undefined;
	}

	/// <summary>
	/// Covers all eight income and expense members, including EX_NEW_LOAN, which
	/// GetIncomeExpenseCategories does not offer.
	/// </summary>
	public static string GetIncomeExpenseCategoryLabel(this IncomeExpenseCategoryEnum p)
	{
		switch (p)
		{
			case IncomeExpenseCategoryEnum.IN_ALLOWANCES:
				return TranslationExtensions.Translate(StringTable.GetString(39750), Dict.Main);

			case IncomeExpenseCategoryEnum.IN_FAMILY_ALLOWANCES:
				return TranslationExtensions.Translate(StringTable.GetString(39766), Dict.Main);

			case IncomeExpenseCategoryEnum.IN_RENTS:
				return TranslationExtensions.Translate(StringTable.GetString(39840), Dict.Main);

			case IncomeExpenseCategoryEnum.IN_SALARY:
				return TranslationExtensions.Translate(StringTable.GetString(39857), Dict.Main);

			case IncomeExpenseCategoryEnum.EX_LOANS:
				return TranslationExtensions.Translate(StringTable.GetString(39869), Dict.Main);

			case IncomeExpenseCategoryEnum.EX_RENTS:
				return TranslationExtensions.Translate(StringTable.GetString(39816), Dict.Main);

			case IncomeExpenseCategoryEnum.EX_ALIMONY:
				return TranslationExtensions.Translate(StringTable.GetString(39828), Dict.Main);

			case IncomeExpenseCategoryEnum.EX_NEW_LOAN:
				return TranslationExtensions.Translate(StringTable.GetString(39911), Dict.Main);
			default: return string.Empty;
		}
	}
	
    /// <summary>
    /// Conversion function
    /// </summary>
    public static string GetMaritalStatusLabel(this core2.MaritalStatusEnum p)
    {
		// INCONNU has its own label here although GetMaritalStatusValues leaves it out, so a
		// stored unknown status can still be displayed.
		switch (p)
		{
			case MaritalStatusEnum.INCONNU:
				return TranslationExtensions.Translate(StringTable.GetString(39927), Dict.Main);

			case MaritalStatusEnum.DIVORCED:
				return TranslationExtensions.Translate(StringTable.GetString(39876), Dict.Main);

			case MaritalStatusEnum.MARRIED:
				return TranslationExtensions.Translate(StringTable.GetString(39895), Dict.Main);

			case MaritalStatusEnum.SEPARATED:
				return TranslationExtensions.Translate(StringTable.GetString(38946), Dict.Main);

			case MaritalStatusEnum.CELIBATE:
				return TranslationExtensions.Translate(StringTable.GetString(38957), Dict.Main);

			case MaritalStatusEnum.WIDOWED:
				return TranslationExtensions.Translate(StringTable.GetString(38968), Dict.Main);

			case MaritalStatusEnum.REGISTEREDPARTNERSHIP:
				return TranslationExtensions.Translate(StringTable.GetString(38923), Dict.Main);

			default: return string.Empty;
		}
    }

	/// <summary>
	/// list of types
	/// </summary>
	public static List<MaritalStatusEnum> GetMaritalStatusValues()
	{
		List<MaritalStatusEnum> l = new List<MaritalStatusEnum>();
		// Enum.GetValues returns members in ascending order of their underlying values, so the
		// list keeps that order with INCONNU removed.
		foreach (MaritalStatusEnum f in Enum.GetValues(typeof(MaritalStatusEnum)))
		{
			if (f == MaritalStatusEnum.INCONNU) continue;

			l.Add(f);
		}
		return l;
	}

	public static bool IsIncome(this IncomeExpenseCategoryEnum p)
	{
		// Only the four IN_ members return true; the EX_ cases fall through into default, so any
		// unlisted value also counts as not income.
		switch (p)
		{
			case IncomeExpenseCategoryEnum.IN_ALLOWANCES:
			case IncomeExpenseCategoryEnum.IN_FAMILY_ALLOWANCES:
			case IncomeExpenseCategoryEnum.IN_RENTS:
			case IncomeExpenseCategoryEnum.IN_SALARY:
				return true;

			case IncomeExpenseCategoryEnum.EX_LOANS:
			case IncomeExpenseCategoryEnum.EX_ALIMONY:
			case IncomeExpenseCategoryEnum.EX_RENTS:
			case IncomeExpenseCategoryEnum.EX_NEW_LOAN:
			default: return false;
		}
	}


	/// <summary>
	/// The two flags pick one of four distinct string-table entries: the net-trade flag is tested
	/// first, and the yearly-income flag then picks within that branch.
	/// </summary>
	public static string GetSelectionLabel(bool pContains_yearly_income, bool pNetTradeIncome_b)
	{
		if (pNetTradeIncome_b == false)
		{
			if (pContains_yearly_income == false)
				return TranslationExtensions.Translate(StringTable.GetString(38934), Dict.Main);
			else return TranslationExtensions.Translate(StringTable.GetString(39008), Dict.Main);
		}
		else return (pContains_yearly_income)?(TranslationExtensions.Translate(StringTable.GetString(39036), Dict.Main)) : (TranslationExtensions.Translate(StringTable.GetString(39026), Dict.Main));
	}

	/// <summary>
	/// creates a list of incomes or of expenses
	/// </summary>
	public static List<IncomeExpenseCategoryEnum> GetIncomeExpenseCategories(bool isIncome)
	{
		// Builds a new list on every call, so callers may change it. The income order is salary,
		// rents, family allowances, allowances; the expense list has three members and does not
		// include EX_NEW_LOAN.
		if (isIncome == true)
			return new List<IncomeExpenseCategoryEnum>(
				new IncomeExpenseCategoryEnum[] { 
					IncomeExpenseCategoryEnum.IN_SALARY, 
					IncomeExpenseCategoryEnum.IN_RENTS, 
					IncomeExpenseCategoryEnum.IN_FAMILY_ALLOWANCES,
					IncomeExpenseCategoryEnum.IN_ALLOWANCES
				});
		else return new List<IncomeExpenseCategoryEnum>(
					new IncomeExpenseCategoryEnum[] { 
					IncomeExpenseCategoryEnum.EX_LOANS,
					IncomeExpenseCategoryEnum.EX_ALIMONY,
					IncomeExpenseCategoryEnum.EX_RENTS							
				});
	}
}
