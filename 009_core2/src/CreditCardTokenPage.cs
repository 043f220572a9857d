/*
 * Fetches the tokens registered for one credit card as soon as the page is built, and turns each
 * token into a row holding the wallet name and a relative last-use text. On success the rows
 * replace CardItems and the page is marked as loaded. On a business error a feedback message is
 * shown, and closing it pops the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

internal class CreditCardTokenPage : ScreenBase3<ICreditCardView2>, ICreditCardHost, IScreen, IRotatorSectionProvider, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    private List<CreditCardItem> cardItems;

    public CreditCardInformation CardInformation;

    public List<CreditCardItem> CardItems
    {
        get
        {
            return cardItems;
        }
        private set
        {
            cardItems = value;
        }
    }

    public CreditCardTokenPage(IViewPresenter prFrame, CreditCardInformation pCreditCardInformation)
        : base(prFrame)
    {
        cardItems = new List<CreditCardItem>();
        CardInformation = pCreditCardInformation;
        // The request starts in the constructor and is keyed by the card's IBAN. Business errors
        // go to the feedback handler and success goes to the row builder.
        CreateServiceCall<wsGetCreditCardTokenIn, wsGetCreditCardTokenOut>().SetStartAction((ServiceContext sc, comcore.comcoreResultHandler<wsGetCreditCardTokenIn, wsGetCreditCardTokenOut> sr) => smobile.comcore.wsGetCreditCardToken(sc, pCreditCardInformation.cardIban, sr)).SetSuccessHandler(wsGetCreditCardTokenCB)
            .SetBusinessErrorsHandler(FetchGetCreditCardsTokenCBError)
            .Run();
    }

    private void FetchGetCreditCardsTokenCBError(wsBusinessError[] error)
    {
        string text = null;
        if (error != null)
        {
            int num = error.Length;
            // This test passes only when the array has at least one entry, and only the first
            // error's client message is read.
            if ((0 < num == false ? 1 : 0) == 0)
            {
                wsBusinessError wsBusinessError = error[0];
                text = wsBusinessError?.clientMsg;
            }
        }

        // A null array, an empty array, a null first entry or an empty client message all end here
        // and fall back to a fixed translated message.
        if ((string.IsNullOrEmpty(text) ? 1 : 0) != 0)
        {
            text = TranslationExtensions.Translate(StringTable.GetString(88978), core2.Dict.Main);
        }

        // The action passed here runs when the feedback closes and pops the current page off the
        // navigator.
        View.ShowFeedback(false, text, delegate
        {
            smobile.Navigator.Pop(false);
        }, true);
    }

    private void wsGetCreditCardTokenCB(wsGetCreditCardTokenIn pIn, wsGetCreditCardTokenOut pOut)
    {
        // The list is replaced before any checks, so a null reply or a null token array leaves an
        // empty list instead of old rows, and SetDataLoaded still runs.
        CardItems = new List<CreditCardItem>();
        if (pOut != null != false)
        {
            CardToken[] cardToken = pOut.cardToken;
            if ((cardToken == null == false ? 1 : 0) != 0)
            {
                cardToken.ToList().ForEach(delegate(CardToken t)
                {
                    List<CreditCardItem> obj = CardItems;
                    string obj2 = TranslationExtensions.Translate(StringTable.GetString(89064), core2.Dict.Main);
                    // A token with no last transaction date gives null here, which interpolates as
                    // an empty string, so LastUsedText is then only the translated prefix. With a
                    // date it is the prefix followed by the date relative to server time.
                    DateTime? lastTransactionDate = t?.LastTransactionDate;
                    object obj3;
                    if (lastTransactionDate.HasValue)
                    {
                        DateTime value = lastTransactionDate.GetValueOrDefault();
                        obj3 = DateTimeExtensions.ToRelativeDateString(value, RelativeDate.ServerNow);
                    }
                    else
                    {
                        obj3 = null;
                    }

                    CreditCardItem item = new CreditCardItem
                    {
                        WalletName = t.WalletName,
                        LastUsedText = $"{obj2}{obj3}"
                    };
                    obj.Add(item);
                });
            }
        }

        SetDataLoaded();
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCardTokenGestion, base.Navigation.Source, null);
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(89056);
    }
}
