/*
 * Holds an equality comparer for income and expense elements and the base presenter for the loan
 * demand screen. The page either receives a LoanRecord or fetches one from wsPLGetLoanRecord in
 * Init. The user picks an account and a first date, and then the record is submitted. A successful
 * save calls the subclass's OpenConvention, and a failed save shows feedback that redirects to the
 * product store. Other helpers open an insurance-dependent document, the financial situation
 * screen or the orders page.
 */
using System;
using System.Collections.Generic;
using core2;

internal class IncomeExpenseComparer<T> : IEqualityComparer<T> where T : IncomeExpenseElement
{
	/// <summary>
	/// Two elements are equal only when both are non-null and have the same amount value and
	/// category; a null on either side, even both, compares unequal.
	/// </summary>
	public bool Equals(T x, T y)
	{
		if (x == null || y == null)
		{
			return false;
		}
		if (x.amount.value == y.amount.value)
		{
			return x.category == y.category;
		}
		return false;
	}

	public int GetHashCode(T a)
	{
		// Adds the hash of the amount value to the hash of the category, so elements that are
		// equal under Equals get the same hash.
		return a.amount.value.GetHashCode() + a.category.GetHashCode();
	}
}

internal abstract partial class LoanDemandPage : ScreenBase3<LoanDemandView>, ILoanDemandContract, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	public const int DemandStepOne = 1;

	public const int DemandStepTwo = 2;

	private LoanRecord loanRecord;

	private PersonalLoanDemandOriginEnum demandOrigin;

	private Amount installment;

	private Amount insuranceInstallment;

	public bool Accepted;

	protected abstract void OpenConvention();

	public string SummaryHeading => TranslationExtensions.Translate(StringTable.GetString(34218), Dict.Main);

	public string SummaryText => TranslationExtensions.Translate(StringTable.GetString(34235), Dict.Main);

	public string ContinueButtonText => TranslationExtensions.Translate(StringTable.GetString(34181), Dict.Main);

	public string CancelButtonText => TranslationExtensions.Translate(StringTable.GetString(34197), Dict.Main);

	public LoanRecord LoanRecord
	{
		get
		{
			return loanRecord;
		}
		private set
		{
			loanRecord = value;
		}
	}

	/// <summary>
	/// The new modifier hides the base Navigation member, so inside this class Navigation means the
	/// demand origin. For that reason CreateNavigationEvent reaches the base member through
	/// base.Navigation.
	/// </summary>
	public new PersonalLoanDemandOriginEnum Navigation
	{
		get
		{
			return demandOrigin;
		}
		private set
		{
			demandOrigin = value;
		}
	}

	public Amount Installment
	{
		get
		{
			return installment;
		}
		private set
		{
			installment = value;
		}
	}

	public Amount OfferAmount
	{
		get
		{
			return insuranceInstallment;
		}
		private set
		{
			insuranceInstallment = value;
		}
	}

	protected LoanDemandPage(IViewPresenter pProxy)
		: base(pProxy)
	{
	}

	protected LoanDemandPage(IViewPresenter pProxy, LoanRecord pRecord)
		: base(pProxy)
	{
		LoanRecord = pRecord;
	}

	public override void Init()
	{
		base.Init();
		// A record passed to the constructor skips the fetch, and data is marked loaded at once.
		if (LoanRecord == null)
		{
			CreateServiceCall<wsPLGetLoanRecordIn, wsPLGetLoanRecordOut>().SetStartAction(smobile.comcore.wsPLGetLoanRecord).SetSuccessHandler(OnLoanRecordLoaded)
				.SetBusinessErrorsHandler(null)
				.Run();
		}
		else
		{
			SetDataLoaded();
		}
	}

	public void SetSelectedAccounts(Account pAccount)
	{
		LoanRecord.selectedAccounts = pAccount;
	}

	public void SetApplyFirstDate(DateTime pDate)
	{
		smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.applyPLFirstDate, null, new Tuple<EventProperty, string>[] { Tuple.Create(EventProperty.date, DateTimeExtensions.ToDateString(pDate)) });
		// The chosen date is logged as a date string and then stored in the record's periodicity
		// field, which SaveLoanRecord sends to the service.
		LoanRecord.periodicity = pDate;
	}

	public void SubmitLoanRecord()
	{
		CreateServiceCall<wsPLSaveLoanRecordIn, wsPLSaveLoanRecordOut>().SetStartAction(SaveLoanRecord).SetSuccessHandler(OnLoanRecordSaved).SetBusinessErrorsHandler(OnSaveLoanRecordError)
			.Start(1);
	}

	private void OnSaveLoanRecordError(wsBusinessError[] pErrors)
	{
		View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(34279), Dict.Main), delegate
		{
			smobile.Navigator.RedirectToProductStore(new RedirectionState(InvokationSource.pl_redirect, RedirectionTarget.none, null), StorePageType.Store);
		}, true);
	}

	private void OnLoanRecordSaved(wsPLSaveLoanRecordIn pIn, wsPLSaveLoanRecordOut pOut)
	{
		OpenConvention();
	}

	private void OnLoanRecordLoaded(wsPLGetLoanRecordIn pIn, wsPLGetLoanRecordOut pOut)
	{
		LoanRecord = pOut.loanRecord;
		SetDataLoaded();
	}

	public bool SubmitInsuranceChoice()
	{
		smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokePLFeinDocument, null);
		// The loan data summary's subscribe-insurance flag chooses between two fixed document IDs,
		// and the result of InvokeDocument is returned.
		return InvokeDocument(LoanRecord.loanDataSummary.pLoandataSummarySubscribeInsurance ? new ID(0, 310) : new ID(0, 313), View);
	}

	private void ResetOfferStep()
	{
		CreateServiceCall<wsPLResetStepIn, wsPLResetStepOut>().SetStartAction(delegate (ServiceContext pServiceCtx, core2.comcore.comcoreResultHandler<wsPLResetStepIn, wsPLResetStepOut> pRH)
		{
			// The reset targets the SHOWCALCULATEDOFFER step, and its success handler goes on to
			// the orders page.
			smobile.comcore.wsPLResetStep(pServiceCtx, PersonalLoanStepEnum.SHOWCALCULATEDOFFER, pRH);
		}).SetSuccessHandler(OnStepReset)
			.SetBusinessErrorsHandler(null)
			.Start(2);
	}

	private void RedirectToFinancialSituation()
	{
		smobile.Navigator.RedirectToSitFin(new RedirectionState(InvokationSource.pl_redirect, RedirectionTarget.none, null));
	}

	private void RedirectToOrders()
	{
		smobile.Navigator.RedirectToProductStore(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null), StorePageType.Orders);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePLFinancialOffer, base.Navigation.Source, null);
	}

	private void SaveLoanRecord(ServiceContext pServerCtx, core2.comcore.comcoreResultHandler<wsPLSaveLoanRecordIn, wsPLSaveLoanRecordOut> pHandler)
	{
		// Sends the selected account's key and the periodicity, so SetSelectedAccounts and
		// SetApplyFirstDate are expected to have run before SubmitLoanRecord.
		smobile.comcore.wsPLSaveLoanRecord(pServerCtx, LoanRecord.selectedAccounts.id.key, LoanRecord.periodicity, pHandler);
	}

	private void OnStepReset(wsPLResetStepIn pIn, wsPLResetStepOut pOut)
	{
		RedirectToOrders();
	}
}
