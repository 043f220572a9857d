/*
 * Drives one Dortelio authentication web action, ending the shared WebActionController as accepted
 * or rejected. Each request goes through a fresh SGAuthClient or smobile.comcore call, and its
 * callback decides the outcome. A failed response is reported as a technical error and then
 * rejects the flow. PIN checking takes two server calls in a fixed order, a challenge and then a
 * verify. Both calls share one ServiceContext, which is released after each step.
 */
using core2;

class DortelioController
{
	private WebActionController flow;
	/// <summary>
	/// While true, HandleResponse and TryHandleSuccess ignore responses and leave the flow
	/// untouched.
	/// </summary>
	private bool isPending;
	private readonly ServiceContext serviceContext;

	public WebActionController Flow
	{
		get
		{
			return this.flow;
		}
		private set
		{
			this.flow = value;
		}
	}

	public bool IsPending
	{
		get
		{
			return this.isPending;
		}
		private set
		{
			this.isPending = value;
		}
	}

	public DortelioController(ICancellable cancellable, AuthenticationRequest request)
	{
		// One context serves both PIN calls, and each call's callback releases it.
		this.serviceContext = ServiceContext.New;
		this.Flow = new WebActionController((IScreen)cancellable, request);
	}
	
	public void StartDortelioRequest(string method, comcore.comcoreResultHandler<wsRequest, SGSAMLRequest> callback, string requestId, LTProduct product)
	{
		
		SGAuthClient sGAuthClient = new SGAuthClient(delegate(smCallResponse<wsRequest, SGSAMLRequest> response)
		{
			// TryHandleSuccess runs before the caller's callback, so a bad response has already
			// rejected the flow when the callback sees it. Its result is not used, and the
			// callback runs either way.
			this.TryHandleSuccess(response);
			callback(response);
		});
		sGAuthClient.GenerateDortelioRequest(method, requestId, product, this.Flow.Host.GetLtContext());
	}
	
	public void SendPortalResponse(string samlResponse, string relayState, comcore.comcoreResultHandler<wsRequest, SGResponse> callback)
	{
		SGAuthClient sGAuthClient = new SGAuthClient(delegate(smCallResponse<wsRequest, SGResponse> response)
		{
			if(callback != null)
			{
				callback(response);
			}
			// The caller's callback, if any, runs before the flow is accepted or rejected.
			this.HandleResponse(response);
		});
		sGAuthClient.SendDortelioPortalResponse(samlResponse, relayState);
	}
	
	/// <summary>
	/// Returns true only for a good response while nothing is pending; a bad response also rejects
	/// the flow.
	/// </summary>
	protected bool TryHandleSuccess(smCallResponse response)
	{
		if(this.IsPending)
		{
			return false;
		}
		if(response.isBad())
		{
			this.Reject(response);
			return false;
		}
		return true;
	}
	
	public void HandleResponse(smCallResponse<wsRequest, SGResponse> response)
	{
		if(this.IsPending)
		{
			return;
		}
		if(response.isBad())
		{
			this.Reject(response);
			return;
		}
		this.Flow.ReleaseAccepted();
	}

	/// <summary>
	/// Verifies the PIN against a challenge from the server; the flow is accepted when it matches.
	/// </summary>
	public void VerifyPin(string pin, comcore.comcoreResultHandler<wsVerifyPINIn, wsVerifyPINOut> callback = null)
	{
		// The context carries the PIN and the optional callback across the two asynchronous calls.
		PinVerificationContext context = new PinVerificationContext { owner = this, pin = pin, verifyCallback = callback };
		smobile.comcore.wsGetPINChallenge(this.serviceContext, context.OnPinChallenge);
	}

	/// <summary>
	/// Ends the flow asked for by the view without a result: the web action is refused.
	/// </summary>
	public void CancelAuth(IViewPresenter pView)
	{
		this.Flow.ReleaseRejected();
	}

	/// <summary>
	/// Reports the failed response and refuses the flow.
	/// </summary>
	private void Reject(smCallResponse response)
	{
		response.HandleTechnicalError();
		this.Flow.ReleaseRejected();
	}

	private sealed class PinVerificationContext
	{
		public DortelioController owner;
		public string pin;
		public comcore.comcoreResultHandler<wsVerifyPINIn, wsVerifyPINOut> verifyCallback;

		internal void OnPinChallenge(smCallResponse<wsGetPINChallengeIn, wsGetPINChallengeOut> response)
		{
			smobile.comcore.ReleaseService(owner.serviceContext);
			if (!response.isOk())
			{
				owner.Reject(response);
				return;
			}
			string challenge = response.Result.challenge;
			string deviceKey = smobile.configStore.GetDeviceKey();
			string encryptedPin = smobile.ApiUrls.ComputeSaltedHash(pin);
			string mid = smobile.configStore.GetRequiredUid();
			// The proof sent is the SHA-2 hash of the device key, uid, salted PIN hash and
			// challenge, joined in that order, so the server must join them the same way.
			string hash = encryption.sha2(string.Concat(deviceKey, mid, encryptedPin, challenge));
			// A supplied callback replaces OnPinVerified, so the flow is not released here and the
			// caller must end it.
			if (verifyCallback == null)
			{
				verifyCallback = OnPinVerified;
			}
			smobile.comcore.wsVerifyPIN(owner.serviceContext, hash, mid, verifyCallback);
		}

		internal void OnPinVerified(smCallResponse<wsVerifyPINIn, wsVerifyPINOut> response)
		{
			smobile.comcore.ReleaseService(owner.serviceContext);
			if (response.isOk())
			{
				owner.Flow.ReleaseAccepted();
				return;
			}
			owner.Reject(response);
		}
	}
}
