/*
 * Loads the signature data for an order, opens the PDF the user picks and, after order validation,
 * shows a feedback message leading to the store's orders page. Init runs the load call; success
 * stores the response and marks the data loaded, while both transport and business errors end in
 * ShowServiceError.
 */
using core2;
using System;

internal partial class OrderSignatureScreen : SignaturePageBase, IOrderSignaturePresenter, ISignaturePresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	private wsVPOGetOrderSignatureOut signatureData;

	private VPOSignaturePDF orderPdf;

	private VPOSignaturePDF currentPdf;

	private int signedDocumentCount;

	public wsVPOGetOrderSignatureOut SignatureData
	{
		get
		{
			return signatureData;
		}
		private set
		{
			signatureData = value;
		}
	}

	public VPOSignaturePDF OrderPdf
	{
		get
		{
			return orderPdf;
		}
		private set
		{
			orderPdf = value;
		}
	}

	public VPOSignaturePDF CurrentPdf
	{
		get
		{
			return currentPdf;
		}
		private set
		{
			currentPdf = value;
		}
	}

	public OrderSignatureScreen(IViewPresenter presenter)
		: base(presenter)
	{
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsVPOGetOrderSignatureIn, wsVPOGetOrderSignatureOut>().SetStartAction(smobile.comcore.wsVPOGetOrderSignature).SetSuccessHandler(OnSignatureLoaded)
			.SetErrorHandler(OnSignatureError, false)
			.SetBusinessErrorsHandler(ShowServiceError)
			.Run();
	}

	public bool OnSignatureSelected(VPOSignaturePDF pdf)
	{
		NavigationEvent navigationEvent;
		// Only the document equal to CurrentPdf logs a contract signing; every other PDF logs an
		// order signing before the document is opened.
		if (pdf.Equals(CurrentPdf))
		{
			navigationEvent = NavigationEvent.VPOContractSigned;
		}
		else
		{
			navigationEvent = NavigationEvent.VPOOrderSigned;
		}
		smobile.NavigationDispatcher.LogNavigationSimple(navigationEvent);
		return InvokeDocument(pdf.pdfId, View);
	}

	private void OnSignatureLoaded(wsVPOGetOrderSignatureIn request, wsVPOGetOrderSignatureOut response)
	{
		SignatureData = response;
		SetDataLoaded();
	}

	private void ValidateOrder()
	{
		CreateServiceCall<wsVPOValidateOrderIn, wsVPOValidateOrderOut>().SetStartAction(smobile.comcore.wsVPOValidateOrder).SetSuccessHandler(OnOrderValidated)
			.SetBusinessErrorsHandler(null)
			.Start(11);
	}

	private void OnOrderValidated(wsVPOValidateOrderIn request, wsVPOValidateOrderOut response)
	{
		string message;
		// More than one signed document selects the first message; zero or one selects the second.
		if (signedDocumentCount > 1)
		{
			message = TranslationExtensions.Translate(StringTable.GetString(43915), Dict.Main);
		}
		else
		{
			message = TranslationExtensions.Translate(StringTable.GetString(43954), Dict.Main);
		}
		IViewPresenter view = View;
		// The callback given with the feedback redirects to the product store's orders page with a
		// direct-access source.
		view.ShowFeedback(true, message, delegate
		{
			smobile.Navigator.RedirectToProductStore(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null), StorePageType.Orders);
		}, false);
	}

	public override void OnFocus()
	{
		base.OnFocus();
		// ExitAction runs at most once, since it is cleared after each focus.
		Action action = ExitAction;
		if (action != null)
		{
			action();
		}
		ExitAction = null;
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOAccessSignContract, Navigation.Source);
	}

	private void OnSignatureError(string message)
	{
		// The transport message is dropped and a null error list is passed on.
		ShowServiceError(null);
	}
}
