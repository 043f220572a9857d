/*
 * Keeps per-session state built from web-service responses: the account list, convention info,
 * push-notification flags, promotional display counters and flags, Apple Pay flags and mail types.
 * PopulateFrom is the entry point: it first passes the response's data to the overload for its
 * type, then runs each type-specific overload that matches the response, which rebuilds or patches
 * cached state. Account accessors read the cached list, and several throw when no account response
 * has been applied yet. The "Shown" and "Dismissed" methods change local state and raise
 * ShouldSend flags, which this class sets but never clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace core2
{
	public partial class cache
	{
		/// <summary>
		/// Stays null until a debit-accounts or dashboard response arrives; null means "not loaded"
		/// and is kept distinct from an empty list.
		/// </summary>
		private List<Account> _accounts;

		/// <summary>
		/// Replaced on each auth-finalize response; null until then.
		/// </summary>
		private conventionInformation _conventionInfo;
		public conventionInformation ConventionInfo
		{
			get { return _conventionInfo; }
			private set { _conventionInfo = value; }
		}

		private bool _electronicStatementsEnabled;
		public bool ElectronicStatementsEnabled
		{
			get { return _electronicStatementsEnabled; }
			private set { _electronicStatementsEnabled = value; }
		}

		private bool _pushAnyConfigured;
		public bool PushAnyConfigured
		{
			get { return _pushAnyConfigured; }
			private set { _pushAnyConfigured = value; }
		}

		private bool _pushOnAccountCreditConfigured;
		public bool PushOnAccountCreditConfigured
		{
			get { return _pushOnAccountCreditConfigured; }
			private set { _pushOnAccountCreditConfigured = value; }
		}

		private bool _pushOnCardOperationsConfigured;
		public bool PushOnCardOperationsConfigured
		{
			get { return _pushOnCardOperationsConfigured; }
			private set { _pushOnCardOperationsConfigured = value; }
		}

		private bool _pushOnFinInstrumentsConfigured;
		public bool PushOnFinInstrumentsConfigured
		{
			get { return _pushOnFinInstrumentsConfigured; }
			private set { _pushOnFinInstrumentsConfigured = value; }
		}

		private bool _pushOnFollowUpRequestsConfigured;
		public bool PushOnFollowUpRequestsConfigured
		{
			get { return _pushOnFollowUpRequestsConfigured; }
			private set { _pushOnFollowUpRequestsConfigured = value; }
		}

		/// <summary>
		/// Null until a categories response with mail types arrives.
		/// </summary>
		private Dictionary<string, string> _mailTypes;
		public Dictionary<string, string> MailTypes
		{
			get { return _mailTypes; }
			private set { _mailTypes = value; }
		}

		/// <summary>
		/// Set from the server, lowered by RoboPubShown and zeroed by RoboPubDismissed or
		/// ResetRoboPub; ShouldShowSitFinRoboPub stays true while it is above zero.
		/// </summary>
		private int _sitFinRoboPubLeftCounter = 0;
		public int SitFinRoboPubLeftCounter
		{
			get { return _sitFinRoboPubLeftCounter; }
			private set { _sitFinRoboPubLeftCounter = value; }
		}

		/// <summary>
		/// Raised by RoboPubShown and RoboPubDismissed; this class never lowers it again.
		/// </summary>
		private bool _shouldSendSitFinRoboPubCounter = false;
		public bool ShouldSendSitFinRoboPubCounter
		{
			get { return _shouldSendSitFinRoboPubCounter; }
			set { _shouldSendSitFinRoboPubCounter = value; }
		}

		private bool _shouldSendNotificationRoboPubFlag = false;
		public bool ShouldSendNotificationRoboPubFlag
		{
			get { return _shouldSendNotificationRoboPubFlag; }
			set { _shouldSendNotificationRoboPubFlag = value; }
		}

		public bool ShouldShowSitFinRoboPub
		{
			get { return SitFinRoboPubLeftCounter > 0; }
		}

		/// <summary>
		/// Set directly by the KEY_ROBO_SHOW_NOTIFICATION data value, so a FLAG_TRUE value there
		/// makes ShouldShowRoboNotification false.
		/// </summary>
		private bool _roboNotificationShown = false;

		public bool ShouldShowRoboNotification
		{
			get { return !_roboNotificationShown; }
		}

		private bool _roboPubShowInstrument = false;
		public bool RoboPubShowInstrument
		{
			get { return _roboPubShowInstrument; }
			set { _roboPubShowInstrument = value; }
		}

		private bool _roboPubShowSimulator = false;
		public bool RoboPubShowSimulator
		{
			get { return _roboPubShowSimulator; }
			set { _roboPubShowSimulator = value; }
		}

		private int _roboCreationPhase = 0;
		public int RoboCreationPhase
		{
			get { return _roboCreationPhase; }
			set { _roboCreationPhase = value; }
		}

		private bool _shouldSendMiaPubUSedFlag = false;
		public bool ShouldSendMiaPubUSedFlag
		{
			get { return _shouldSendMiaPubUSedFlag; }
			set { _shouldSendMiaPubUSedFlag = value; }
		}

		private bool _miaPubUsed = false;
		public bool MiaPubUsed
		{
			get { return _miaPubUsed; }
			set { _miaPubUsed = value; }
		}

		private bool _shouldSendMiaOnBoardingDoneFlag = false;
		public bool ShouldSendMiaOnBoardingDoneFlag
		{
			get { return _shouldSendMiaOnBoardingDoneFlag; }
			set { _shouldSendMiaOnBoardingDoneFlag = value; }
		}

		private bool _miaOnBoardingDone = false;
		public bool MiaOnBoardingDone
		{
			get { return _miaOnBoardingDone; }
			set { _miaOnBoardingDone = value; }
		}

		// AppleWallet
		private bool _applePayLessThan3Months = false;
		/// <summary>
		/// The four Apple Pay flags are filled from data values of matching keys and can also be
		/// set by callers.
		/// </summary>
		public bool ApplePayLessThan3Months
		{
			get { return _applePayLessThan3Months; }
			set { _applePayLessThan3Months = value; }
		}
		private bool _applePayEligiblesCards = false;
		public bool ApplePayEligiblesCards
		{
			get { return _applePayEligiblesCards; }
			set { _applePayEligiblesCards = value; }
		}
		private bool _applePayPendingLessThan3logins = false;
		public bool ApplePayPendingLessThan3Logins
		{
			get { return _applePayPendingLessThan3logins; }
			set { _applePayPendingLessThan3logins = value; }
		}
		private bool _applePayActivated = false;
		public bool ApplePayActivated
		{
			get { return _applePayActivated; }
			set { _applePayActivated = value; }
		}

		/// <summary>
		/// Reads only the four per-category flags and ignores PushAnyConfigured, which the
		/// push-configuration overload recomputes from this result.
		/// </summary>
		public bool HasPushConfiguredOnConvention()
		{
			if (PushOnAccountCreditConfigured || PushOnCardOperationsConfigured ||
				PushOnFinInstrumentsConfigured || PushOnFollowUpRequestsConfigured)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The counter never drops below zero, for example 2 becomes 1 and 0 stays 0, while the
		/// send flag is raised in either case.
		/// </summary>
		public void RoboPubShown()
		{
			if (SitFinRoboPubLeftCounter > 0)
			{
				SitFinRoboPubLeftCounter--;
			}
			ShouldSendSitFinRoboPubCounter = true;
		}

		/// <summary>
		/// Zeroes the counter and raises the send flag; ResetRoboPub below zeroes it without
		/// raising the flag.
		/// </summary>
		public void RoboPubDismissed()
		{
			SitFinRoboPubLeftCounter = 0;
			ShouldSendSitFinRoboPubCounter = true;
		}

		public void ResetRoboPub()
		{
			SitFinRoboPubLeftCounter = 0;
		}

		public void RoboNotificationShown()
		{
			_roboNotificationShown = true;
			ShouldSendNotificationRoboPubFlag = true;
		}

		public void MiaPubShown()
		{
			MiaPubUsed = true;
			ShouldSendMiaPubUSedFlag = true;
		}

		public void MiaOnBoardingShown()
		{
			MiaOnBoardingDone = true;
			ShouldSendMiaOnBoardingDoneFlag = true;
		}

		//----------------------------------------------
		// Accessors
		//----------------------------------------------

		public bool HasPortfolios()
		{
			if (_accounts == null)
			{
				return false;
			}

			// Exists gives false for an empty list, so an empty list and an unloaded list give the
			// same answer.
			return _accounts.Exists(a => a.IsDepotTitres() == true);
		}

		public bool HasUnevaluatedPortfolios()
		{
			if (_accounts == null)
			{
				return false;
			}

			// A portfolio whose balance is null counts as unevaluated.
			if (_accounts.Exists(a => a.IsDepotTitres() == true && a.balance == null) == true)
			{
				return true;
			}

			// Runs only when every portfolio has a balance, because the null-balance case returns
			// above. With no portfolios All is true over an empty sequence, so the Exists check
			// here keeps the empty case false.
			if (_accounts.Exists(a => a.IsDepotTitres() == true) && _accounts.Where(a => a.IsDepotTitres() == true).All(a => DoubleExtensions.IsNearZero(a.balance.value)))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Throws when accounts are not loaded and returns null when the list is empty. Otherwise
		/// it picks the first account marked default, then the first account that is not a credit
		/// card, not intra-root and holds a EUR balance, and finally the first account. For
		/// example, with no default and [card in EUR, current account in EUR], the current account
		/// is returned.
		/// </summary>
		public Account GetDefaultDebitAccount()
		{
			if (_accounts == null)
			{
				throw new Exception("cache.GetDefaultDebitAccount : Accounts are not available");
			}

			if (_accounts.Count == 0)
			{
				return null;
			}

			foreach (Account acc in _accounts)
			{
				if (acc.defaultAccount == true)
				{
					return acc;
				}
			}

			foreach (Account acc in _accounts)
			{
				// The balance null check comes before the currency read so accounts without a
				// balance are skipped instead of dereferenced.
				if (acc.id.type != ID.TYPE_CREDITCARD && !acc.isIntraRoot && acc.balance != null && acc.balance.currency == "EUR")
				{
					return acc;
				}
			}

			return _accounts[0];
		}

		/// <summary>
		/// Returns the first account whose ID equals pID, so if the dashboard added duplicates the
		/// earliest entry wins; returns null when nothing matches.
		/// </summary>
		public Account GetAccountByID(ID pID)
		{
			if (_accounts == null)
			{
				throw new Exception("cache.GetAccountByID : Accounts are not available");
			}

			foreach (Account acc in _accounts)
			{
				if (acc.id.Equals(pID))
				{
					return acc;
				}
			}

			return null;
		}

		/// <summary>
		/// Compares the given string with each account's label, using case-sensitive string
		/// equality, and returns the first match or null.
		/// </summary>
		public Account GetAccountByIban(string iban)
		{
			if (_accounts == null)
			{
				throw new Exception("cache.GetAccountByIban : Accounts are not available");
			}

			foreach (Account acc in _accounts)
			{
				if (acc.label.Equals(iban))
				{
					return acc;
				}
			}

			return null;
		}

		/// <summary>
		/// Returns null instead of an empty sequence when accounts are not loaded. The Where query
		/// is deferred, so it runs over this list object when enumerated and sees entries added to
		/// it before then.
		/// </summary>
		public IEnumerable<Account> FindAccounts(Func<Account, bool> predicate)
		{
			if (_accounts == null)
			{
				return null;
			}

			return _accounts.Where(predicate);
		}

		//----------------------------------------------
		// Maintenance
		//----------------------------------------------

		public void PopulateFrom(wsRequest pRequest, wsResponse pResponse)
		{
			// Data values are applied before any type-specific handling. The checks below are
			// separate ifs, so a response of more than one of these types passes through every
			// matching overload in this order.
			if (pResponse != null && pResponse.data != null)
			{
				_populateFrom(pResponse.data);
			}

			if (pResponse is wsGetDebitAccountsOut)
			{
				_populateFrom(pResponse as wsGetDebitAccountsOut);
			}

			if (pResponse is wsFinSitDashboardOut)
			{
				_populateFrom(pResponse as wsFinSitDashboardOut);
			}
			if (pResponse is wsAuthFinalizeOut)
			{
				_populateFrom(pResponse as wsAuthFinalizeOut);
			}
			if (pResponse is wsSecuritiesOrderAccountsOut)
			{
				// The request is cast with as and becomes null when it does not have the expected
				// type; the receiving overloads then return early, except the mail-types one,
				// which ignores the request.
				_populateFrom(pRequest as wsSecuritiesOrderAccountsIn, pResponse as wsSecuritiesOrderAccountsOut);
			}

			if (pResponse is wsSetPushConfigurationOut)
			{
				_populateFrom(pRequest as wsSetPushConfigurationIn, pResponse as wsSetPushConfigurationOut);
			}

			if (pResponse is wsHandleElecDocumentsOut)
			{
				_populateFrom(pRequest as wsHandleElecDocumentsIn, pResponse as wsHandleElecDocumentsOut);
			}

			if (pResponse is wsMailsAndDocumentCategoriesOut)
			{
				_populateFrom(pRequest as wsMailsAndDocumentCategoriesIn, pResponse as wsMailsAndDocumentCategoriesOut);
			}
		}

		private void _populateFrom(wsDataValue pValue)
		{
			// Keys with no case are ignored, so unknown data values leave the cache unchanged.
			switch (pValue.id)
			{
				case wsDataValue.KEY_PUSH_TOKEN_UPDATE:
					// Stores the hash code of the value, not the value itself, in the shared
					// session.
					smobile.MobileAppSession.messaIdInt32 = pValue.value.GetHashCode();
					break;
				case wsDataValue.KEY_ELECTRONIC_STATEMENTS_ENABLED:
					// Only a value equal to FLAG_TRUE gives true; any other value, null included,
					// gives false. The flag cases below follow the same rule.
					ElectronicStatementsEnabled = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_PUSH_ANY_CONFIGURED:
					PushAnyConfigured = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_PUSH_ON_ACCOUNT_CREDIT_CONFIGURED:
					PushOnAccountCreditConfigured = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_PUSH_ON_CARD_OPERATIONS_CONFIGURED:
					PushOnCardOperationsConfigured = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_ROBO_PUB_SITFIN_COUNTER_LEFT:
					SitFinRoboPubLeftCounter = Utilities2.ToIntOrZero(pValue.value);
					break;
				case wsDataValue.KEY_ROBO_SHOW_NOTIFICATION:
					_roboNotificationShown = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_ROBO_PUB_SHOW_INSTRUMENT:
					RoboPubShowInstrument = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_ROBO_PUB_SHOW_SIMULATOR:
					RoboPubShowSimulator = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_PUSH_ON_FIN_INSTRUMENTS_CONFIGURED:
					PushOnFinInstrumentsConfigured = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_PUSH_ON_FOLLOWUP_REQUEST_CONFIGURED:
					PushOnFollowUpRequestsConfigured = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_ROBO_CREATION_PHASE:
					RoboCreationPhase = Utilities2.ToIntOrZero(pValue.value);
					break;
				case wsDataValue.KEY_MIA_USED:
					MiaPubUsed = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_MIA_ONBOARDING_DONE:
					MiaOnBoardingDone = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_APPLE_PAY_LESS_THAN_3MONTHS:
					ApplePayLessThan3Months = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_APPLE_PAY_ELIGIBLES_CARDS:
					ApplePayEligiblesCards = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_APPLE_PAY_PENDING_LESS_THAN_3LOGINS:
					ApplePayPendingLessThan3Logins = pValue.value == wsDataValue.FLAG_TRUE;
					break;
				case wsDataValue.KEY_APPLE_PAY_ACTIVATED:
					ApplePayActivated = pValue.value == wsDataValue.FLAG_TRUE;
					break;
			}
		}

		private void _populateFrom(wsGetDebitAccountsOut pRsp)
		{
			// Replaces the whole list; a null accounts array gives an empty list, so
			// GetDefaultDebitAccount then returns null instead of throwing.
			_accounts = new List<Account>(pRsp.accounts ?? new Account[0]);
		}

		private void _populateFrom(wsFinSitDashboardOut pRsp)
		{
			// Appends to any existing list without clearing it, so accounts from a debit-accounts
			// response stay and a repeated dashboard response adds the same products again.
			if (_accounts == null)
			{
				_accounts = new List<Account>();
			}
			// Null pages, sections or rows are treated as empty.
			foreach (FinSitDashboardPage page in pRsp.pages ?? new FinSitDashboardPage[0])
				foreach (FinSitDashboardSection section in page.sections ?? new FinSitDashboardSection[0])
					foreach (FinSitDashboardRow row in section.rows ?? new FinSitDashboardRow[0])
						_populateFrom(row.product);
		}

		private void _populateFrom(wsAuthFinalizeOut pRsp)
		{
			ConventionInfo = pRsp.convention;
		}

		/// <summary>
		/// Evaluated portfolios bring their balances to the cached accounts of the same id.
		/// </summary>
		private void _populateFrom(wsSecuritiesOrderAccountsIn pReq, wsSecuritiesOrderAccountsOut pRsp)
		{
			// Balances are patched only when the request asked for portfolio evaluations and
			// accounts are already cached; evaluated accounts with no cached match are ignored,
			// never added.
			if (pReq == null || !pReq.withPortfolioEvaluations || pRsp?.accounts == null || _accounts == null)
			{
				return;
			}
			foreach (Account evaluated in pRsp.accounts)
			{
				Account cached = GetAccountByID(evaluated.id);
				if (cached != null)
				{
					// The evaluated balance may be null, which HasUnevaluatedPortfolios then
					// reports as unevaluated.
					cached.balance = evaluated.balance;
				}
			}
		}

		/// <summary>
		/// A saved configuration sets the per-category flags from what was sent.
		/// </summary>
		private void _populateFrom(wsSetPushConfigurationIn pReq, wsSetPushConfigurationOut pRsp)
		{
			// The flags come from the sent configuration, not the response; the response is only
			// checked for null.
			if (pReq?.newConfiguration == null || pRsp == null)
			{
				return;
			}
			foreach (PushParameter parameter in pReq.newConfiguration)
			{
				// A missing or non-numeric key becomes -1, which matches no case, so that
				// parameter is skipped along with unknown ids.
				switch (int.TryParse(parameter.id?.key, out int pushId) ? pushId : -1)
				{
					case ID.ID_PUSH_CREDIT: PushOnAccountCreditConfigured = parameter.enabled; break;
					case ID.ID_PUSH_SECURITIES: PushOnFinInstrumentsConfigured = parameter.enabled; break;
					case ID.ID_PUSH_FOLLOWUP_REQUEST: PushOnFollowUpRequestsConfigured = parameter.enabled; break;
					case ID.ID_PUSH_SIX_API: PushOnCardOperationsConfigured = parameter.enabled; break;
				}
			}
			// Recomputed after the loop from all four flags, so categories absent from this
			// request still count.
			PushAnyConfigured = HasPushConfiguredOnConvention();
		}

		private void _populateFrom(wsMailsAndDocumentCategoriesIn pReq, wsMailsAndDocumentCategoriesOut pRsp)
		{
			// When the response has no mail types the previous dictionary is kept; ToDictionary
			// throws on a duplicate or null key.
			if (pRsp?.mailTypes != null)
			{
				MailTypes = pRsp.mailTypes.ToDictionary(type => type.key, type => type.value);
			}
		}

		/// <summary>
		/// Only called from the dashboard overload, which makes sure _accounts is non-null first. A
		/// product adds one entry per matching product type; products of other types add nothing.
		/// </summary>
		private void _populateFrom(FinSitDashboardProduct pProduct)
		{
			FinSitDashboardProductAccount account = pProduct as FinSitDashboardProductAccount;
			if (account != null)
			{
				_accounts.Add(
					new Account()
					{
						id = account.id,
						balance = account.currentAmount,
						accountAlias = account?.productName.ProductAlias,
						label = account?.productNumberLabel,
						owner = new Owner()
						{
							name = pProduct.GetName()
						}
					});
			}

			// Cards also carry their list of balances, and their label comes from the product
			// label rather than the product number.
			FinSitDashboardProductCard card = pProduct as FinSitDashboardProductCard;
			if (card != null)
			{
				_accounts.Add(new Account()
				{
					id = card.id,
					balance = card.currentAmount,
					accountAlias = card?.productName.ProductAlias,
					label = card?.productName.ProductLabel,
					listOfBalances = card.listOfBalances,
					owner = new Owner()
					{
						name = pProduct.GetName()
					}
				});
			}

			FinSitDashboardProductSpeedInvest si = pProduct as FinSitDashboardProductSpeedInvest;
			if (si != null)
			{
				_accounts.Add(new Account()
				{
					id = si.id,
					balance = si.currentAmount,
					accountAlias = si?.productName.ProductAlias,
					label = si?.productName.ProductLabel,
					owner = new Owner()
					{
						name = pProduct.GetName()
					}
				});
			}

			// TPP products also keep bank info, and their owner name comes from the same object
			// via the TPP cast.
			FinSitDashboardProductTPP tpp = pProduct as FinSitDashboardProductTPP;
			if (tpp != null)
			{
				_accounts.Add(
					new Account()
					{
						id = tpp.id,
						balance = tpp.currentAmount,
						accountAlias = tpp?.productName?.ProductAlias,
						label = tpp?.productNumberLabel,
						owner = new Owner()
						{
							name = tpp.GetName()
						},
						bankInfo = tpp.bankInfos
					});
			}
		}

		private void _populateFrom(wsHandleElecDocumentsIn pReq, wsHandleElecDocumentsOut pRsp)
		{
			// Only a successful response turns statements on; this path never turns them off, so
			// only the KEY_ELECTRONIC_STATEMENTS_ENABLED data value can set false.
			if (pReq == null || pRsp == null || !pRsp.success)
			{
				return;
			}

			ElectronicStatementsEnabled = true;
		}
	}
}
