/*
 * Routes incoming app links to in-app navigation. The constructor registers one AppLink per link
 * name and binds each to a handler method. TryHandle looks a name up case-insensitively, and the
 * matching AppLink checks the parameters and runs its handler. Handlers read query-style arguments
 * through AppLink.GetArgument, or pass the raw parameter text on, and then call
 * core2.smobile.Navigator. Every handler here returns true, so TryHandle returns false only when
 * no link matches or the AppLink itself refuses the parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

class AppLinkRouter : ControllerBase
{
	private const string LinkLuxFunds = "luxfunds";
	private const string LinkDigicash = "digicash";
	private const string LinkSpeedInvest = "speedinvest";
	private const string ParamSuccess = "x-success";
	private const string ParamCancel = "x-cancel";
	private const string ParamError = "x-error";
	private const string LinkPersonalLoan = "personalLoan";
	private const string LinkOpenBankAuth = "openbank-auth";
	private const string LinkProductStore = "productStore";
	private const string LinkAppleWallet = "applewallet";
	private const string LinkOnboarding = "onboarding";
	private const string LinkPayconiq = "payconiq.com";
	private const string ParamId = "id";
	private const string ParamInitialCapital = "initialCapital";
	private const string ParamMonthlyInvestment = "monthlyInvestment";
	private const string ParamSignature = "signature";
	private const string ParamErrorCode = "ErrorCode";
	private const string ParamLoanAmount = "loanAmount";
	private const string ParamLoanDuration = "loanDuration";
	private const string ParamLoanDestinationId = "loanDestinationId";
	private const string ParamScope = "scope";
	private const string ParamConsentId = "consent-id";
	private const string ParamCallbackUri = "callback-uri";
	private const string ParamNokToken = "nok-token";

	/// <summary>
	/// Links are kept in registration order, and FindLink returns the first name match, so a later
	/// link with a duplicate name would never be reached.
	/// </summary>
	private List<core2.AppLink> links = new List<core2.AppLink>();
	public AppLinkRouter(core2.smobile session) : 
			base(session)
	{
		// No Require calls are made on these links, so AppLink.CanHandle passes for any parameter
		// string and each handler runs whenever its name matches.
		links.Add(new core2.AppLink(LinkLuxFunds).Execute(OpenSecurityDetail));
		// The x-success, x-cancel and x-error names are registered as links of their own and map
		// to the submit, cancel and error reports below.
		links.Add(new core2.AppLink(ParamSuccess).Execute(HandleCurrentAccount));
		links.Add(new core2.AppLink(ParamCancel).Execute(HandleLoan));
		links.Add(new core2.AppLink(ParamError).Execute(HandleAuthority));
		links.Add(new core2.AppLink(LinkProductStore).Execute(OpenProductStore));
		links.Add(new core2.AppLink(LinkOpenBankAuth).Execute(OpenBankAuthorization));
		links.Add(new core2.AppLink(LinkAppleWallet).Execute(OpenAppleWallet));
		links.Add(new core2.AppLink(LinkOnboarding).Execute(HandleOnboarding));
		links.Add(new core2.AppLink(LinkPayconiq).Execute(OpenPayconiq));
	}
	
	private core2.AppLink FindLink(string linkName)
	{
		String name = linkName;

		if (links == null)
		{
			return null;
		}

		// Both sides are lower-cased before comparing, so "PersonalLoan" and "personalloan" find
		// the same link; links with a null Name are skipped.
		return links.FirstOrDefault(pLink => pLink.Name != null && pLink.Name.ToLower().Equals(name.ToLower()));
	}

	public bool HasLink(string linkName)
	{
		// Null or empty names are answered here without a lookup; TryHandle has no such check and
		// passes the name straight to FindLink.
		if (String.IsNullOrEmpty(linkName))
		{
			return false;
		}
		
		return FindLink(linkName) != null;
	}

	public bool TryHandle(string linkName, string parameters)
	{
		core2.AppLink pLink = FindLink(linkName);

		if (pLink != null)
		{
			// False here means a mandatory parameter was missing or the handler declined, and the
			// caller sees the same false as for an unknown name.
			if (pLink.Handle(parameters))
			{
				return true;
			}
		}

		return false;
	}

	private bool OpenSecurityDetail(core2.AppLink link, string parameters)
	{
		// With parameters "signature=ABC" this yields "ABC"; a missing key gives null, which is
		// passed on to the redirect as is.
		string signature = link.GetArgument(parameters, "signature");

		core2.smobile.Navigator.RedirectToSecurityDetail(signature, new RedirectionState(core2.InvokationSource.widget, core2.RedirectionTarget.none, null));
		return true;
	}

	private bool HandleCurrentAccount(core2.AppLink link, string parameters)
	{
		string message = "Works! CA " + link.Name + "\n" + parameters;
		core2.smobile.Navigator.SubmitVtsRequest(message);
		return true;
	}

	private bool HandleLoan(core2.AppLink link, string parameters)
	{
		string message = "Works! Loan " + link.Name + "\n" + parameters;
		core2.smobile.Navigator.CancelVtsRequest(message);
		return true;
	}

	private bool HandleAuthority(core2.AppLink link, string parameters)
	{
		string message = "Works! Authority " + link.Name + "\n" + parameters;
		core2.smobile.Navigator.ReportVtsError(message);
		return true;
	}

	private bool OpenProductStore(core2.AppLink link, string parameters)
	{
		core2.smobile.Navigator.RedirectToProductStore(new RedirectionState(core2.InvokationSource.widget, core2.RedirectionTarget.none, null), core2.StorePageType.Store);

		return true;
	}

	private bool OpenBankAuthorization(core2.AppLink link, string parameters)
	{
		string scope = link.GetArgument(parameters, "scope");
		string consentId = link.GetArgument(parameters, "consent-id");
		string id = link.GetArgument(parameters, "id");
		string callbackUri = link.GetArgument(parameters, "callback-uri");

		OpenBankResponseHandler pData = new OpenBankResponseHandler(scope, consentId, id, callbackUri);

		core2.smobile.Navigator.InitOpenBankProcess(pData);

		return true;
	}

	private bool OpenAppleWallet(core2.AppLink link, string parameters)
	{
		core2.smobile.Navigator.RedirectToApplePayEligileCards(new RedirectionState(core2.InvokationSource.widget, core2.RedirectionTarget.none, null));
		return true;
	}

	private bool HandleOnboarding(core2.AppLink link, string parameters)
	{
		// Outside an active session nothing is opened, yet true is still returned, so the link
		// counts as handled.
		if (core2.smobile.eventRouter.IsSessionActive())
		{
			core2.smobile.Navigator.OpenOnBoardingStep();
		}

		return true;
	}

	private bool OpenPayconiq(core2.AppLink link, string parameters)
	{
		// The parameter string is forwarded whole for the Payconiq dashboard to interpret, with
		// pyq_applink as the redirection target.
		core2.smobile.Navigator.RedirectToPayconiqDashboard(new RedirectionState(core2.InvokationSource.widget, core2.RedirectionTarget.pyq_applink, null), parameters);
		return true;
	}
}
