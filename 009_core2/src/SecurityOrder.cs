internal partial class SecurityOrder
{
    public const string SuccessCode = "SET_SUCCESS";
    private string description;
    private core2.SecurityGeneralDetail security;
    private System.Collections.Generic.IEnumerable<core2.Exchange> exchanges;
    private core2.Exchange bestExecutionExchange;
    private core2.SecurityOperationTypeEnum operationType;
    private string operationId;
    private string referenceNumber;
    private core2.Amount quantity;
    private core2.SecurityOrderTypeEnum orderType;
    private core2.Amount limitRate;
    private core2.Amount totalAmount;
    private core2.Amount settlementAmount;
    private System.DateTime orderDateLimit;
    private core2.Account securityAccount;
    private core2.Account currentAccount;
    private string securityNote;
    private string depositPlaceCode;
    private core2.Exchange tradingExchange;
    private core2.ID ownerId;
    /// <summary>
    /// Public field, unlike the other members, so any caller can overwrite it. Sell orders get it
    /// from CreateSellOrder's limit argument and buy orders start with null. ToRequest sends
    /// LimitRate as the rate limit, not this value.
    /// </summary>
    public System.Nullable<double> Limit;
    private core2.Amount price;
    public string Description
    {
        get
        {
            return description;
        }
        set
        {
            description = value;
        }
    }
    public core2.SecurityGeneralDetail Security
    {
        get
        {
            return security;
        }
        private set
        {
            security = value;
        }
    }
    public System.Collections.Generic.IEnumerable<core2.Exchange> Exchanges
    {
        get
        {
            return exchanges;
        }
        private set
        {
            exchanges = value;
        }
    }
    public core2.Exchange BestExecutionExchange
    {
        get
        {
            return bestExecutionExchange;
        }
        private set
        {
            bestExecutionExchange = value;
        }
    }
    public core2.SecurityOperationTypeEnum OperationType
    {
        get
        {
            return operationType;
        }
        private set
        {
            operationType = value;
        }
    }
    public string OperationId
    {
        get
        {
            return operationId;
        }
        private set
        {
            operationId = value;
        }
    }
    public string ReferenceNumber
    {
        get
        {
            return referenceNumber;
        }
        private set
        {
            referenceNumber = value;
        }
    }
    public core2.Amount Quantity
    {
        get
        {
            return quantity;
        }
        private set
        {
            quantity = value;
        }
    }
    public core2.SecurityOrderTypeEnum OrderType
    {
        get
        {
            return orderType;
        }
        private set
        {
            orderType = value;
        }
    }
    public core2.Amount LimitRate
    {
        get
        {
            return limitRate;
        }
        private set
        {
            limitRate = value;
        }
    }
    public core2.Amount TotalAmount
    {
        get
        {
            return totalAmount;
        }
        private set
        {
            totalAmount = value;
        }
    }
    public core2.Amount SettlementAmount
    {
        get
        {
            return settlementAmount;
        }
        private set
        {
            settlementAmount = value;
        }
    }
    public System.DateTime OrderDateLimit
    {
        get
        {
            return orderDateLimit;
        }
        private set
        {
            orderDateLimit = value;
        }
    }
    public core2.Account SecurityAccount
    {
        get
        {
            return securityAccount;
        }
        private set
        {
            securityAccount = value;
        }
    }
    public core2.Account CurrentAccount
    {
        get
        {
            return currentAccount;
        }
        private set
        {
            currentAccount = value;
        }
    }
    public string SecurityNote
    {
        get
        {
            return securityNote;
        }
        private set
        {
            securityNote = value;
        }
    }
    public string DepositPlaceCode
    {
        get
        {
            return depositPlaceCode;
        }
        private set
        {
            depositPlaceCode = value;
        }
    }
    public core2.Exchange TradingExchange
    {
        get
        {
            return tradingExchange;
        }
        private set
        {
            tradingExchange = value;
        }
    }
    public core2.ID OwnerId
    {
        get
        {
            return ownerId;
        }
        private set
        {
            ownerId = value;
        }
    }
    /// <summary>
    /// True only when a Security is set and its BuyAndSellProperties is non-null. The conditional
    /// on detail is just a null check, so a missing Security yields false rather than an exception.
    /// </summary>
    public bool HasBuyAndSellProperties
    {
        get
        {
            core2.SecurityGeneralDetail detail = Security;
            core2.BuyAndSellProperties result;
            if ((detail == null ? 0 : 1) == 0)
            {
                result = null;
            }
            else
            {
                result = detail.BuyAndSellProperties;
            }
            return result != null;
        }
    }
    /// <summary>
    /// Null-safe pass-through that returns null both when there is no Security and when the
    /// Security has no BuyAndSellProperties, so callers cannot tell those two cases apart without
    /// checking Security itself.
    /// </summary>
    public core2.BuyAndSellProperties SecurityProperties
    {
        get
        {
            core2.SecurityGeneralDetail detail = Security;
            if ((detail == null ? 0 : 1) == 0)
            {
                return null;
            }
            return detail.BuyAndSellProperties;
        }
    }
    /// <summary>
    /// The state flag records whether Security is set. Because &amp;&amp; short-circuits,
    /// isApplicable is read only when Security is non-null, so a missing security reports false
    /// instead of throwing.
    /// </summary>
    public bool HasApplicableSecurity
    {
        get
        {
            int state;
            if (Security != null)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }
            return state == 0 && Security.isApplicable;
        }
    }
    public core2.Amount Price
    {
        get
        {
            return price;
        }
        private set
        {
            price = value;
        }
    }
    /// <summary>
    /// Private, so code outside the class must use CreateBuyOrder or CreateSellOrder, which add the
    /// description, security account and exchanges after this runs. Quantity starts as zero with a
    /// null currency, so SetQuantity and HasNonZeroQuantity can read it at once. Price, LimitRate,
    /// both accounts and OrderDateLimit stay unset until their setters are called.
    /// </summary>
    private SecurityOrder(core2.SecurityOperationTypeEnum pOperationType, core2.SecurityGeneralDetail pSecurity, string pOperationId, string pReferenceNumber, System.Nullable<double> pLimit, string pSecurityNote, string pDepositPlaceCode)
    {
        OperationType = pOperationType;
        Security = pSecurity;
        OperationId = pOperationId;
        ReferenceNumber = pReferenceNumber;
        Limit = pLimit;
        SecurityNote = pSecurityNote;
        DepositPlaceCode = pDepositPlaceCode;
        Quantity = new core2.Amount(0.0, null);
    }

    /// <summary>
    /// The exchanges the order may go to; it starts on the best-execution one.
    /// </summary>
    private void SetExchanges(core2.Exchange[] pExchanges, core2.Exchange pBestExchange)
    {
        // The array is stored as given. For sell orders the factory has already filtered it to
        // exchanges available for selling, so HasExchangeChoice counts only those.
        Exchanges = pExchanges;
        BestExecutionExchange = pBestExchange;
        // BestExecutionExchange keeps the factory's pick even after SetTradingExchange replaces
        // TradingExchange.
        TradingExchange = pBestExchange;
    }

    /// <summary>
    /// Whether the user has a choice of exchange.
    /// </summary>
    private bool HasExchangeChoice()
    {
        // Counts the whole stored list, so a sell order with only one exchange flagged
        // isAvailableForSell gets false here even if the security lists more exchanges.
        // GetConfirmationText uses this to decide whether to name the exchange.
        return System.Linq.Enumerable.Count(Exchanges) > 1;
    }

    /// <summary>
    /// Takes the picked quantity and returns the success code of string-table entry 70400.
    /// </summary>
    public string SetQuantity(double pQuantity)
    {
        // Keeps the currency of the previous Quantity, which the constructor starts as null.
        Quantity = new core2.Amount(pQuantity, Quantity.currency);
        // TotalAmount is recomputed right after the quantity changes. CalculateAmount needs Price
        // set whenever LimitRate is null or the security is a bond with a percentage price.
        // Example: with LimitRate 12.5 and quantity 10, the total becomes 125 in the limit's
        // currency.
        RecalculateTotalAmount();
        return StringTable.GetString(70400);
    }

    /// <summary>
    /// Reads straight from Security, so a Security must be set. It returns whatever
    /// informationNotice holds, including null.
    /// </summary>
    public string GetInformationNotice()
    {
        return Security.informationNotice;
    }
    public void SetDescription(string text)
    {
        Description = text;
    }
    public void SetSettlementAmount(core2.Amount amount)
    {
        SettlementAmount = amount;
    }
    /// <summary>
    /// Overwrites TotalAmount directly. The next SetQuantity or SetCurrentAccount call recomputes
    /// the total and replaces this value.
    /// </summary>
    public void SetTotalAmount(core2.Amount amount)
    {
        TotalAmount = amount;
    }
    public void SetOrderDateLimit(System.DateTime date)
    {
        OrderDateLimit = date;
    }
    /// <summary>
    /// Applies the order type with its limit and returns the success code the order ticket checks.
    /// </summary>
    public string SetOrderType(core2.SecurityOrderTypeEnum pType, core2.Amount pLimit)
    {
        OrderType = pType;
        // Changing LimitRate does not recompute TotalAmount, so the new limit shows in the total
        // only after the next SetQuantity or SetCurrentAccount. ToRequest sends this limit only
        // for limit and limit-stop types.
        LimitRate = pLimit;
        return StringTable.GetString(72217);
    }
    public void SetTradingExchange(core2.Exchange exchange)
    {
        TradingExchange = exchange;
    }
    /// <summary>
    /// For limit and limit-stop orders the argument is not used. Price is then taken from the
    /// trading exchange quote: the ask price when IsBuy holds, including check-to-buy, and the bid
    /// price otherwise. For other order types the given amount is stored. The limit case needs
    /// TradingExchange set, and TotalAmount is not recomputed here.
    /// </summary>
    public void UpdatePrice(core2.Amount amount)
    {
        int state;
        if (core2.OrderTypeExtensions.HasLimit(OrderType))
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        if (state == 0)
        {
            Price = ((core2.OrderTypeExtensions.IsBuy(OperationType) ? 1 : 0) != 0 ? TradingExchange.askPrice : TradingExchange.bidPrice);
            return;
        }
        Price = amount;
    }
    public void SetCurrentAccount(core2.Account account)
    {
        CurrentAccount = account;
        // Recomputes TotalAmount after the account is stored, although CalculateAmount itself does
        // not read the account.
        RecalculateTotalAmount();
    }
    public void SetSecurityAccount(core2.Account account)
    {
        SecurityAccount = account;
    }
    /// <summary>
    /// True only for operations IsBuy accepts, BUY and CHECK_TO_BUY, whose security reports an
    /// information document. The short-circuit means sell orders never call HasInformationDocument.
    /// </summary>
    public bool RequiresInformationDocument()
    {
        int state;
        if (core2.OrderTypeExtensions.IsBuy(OperationType))
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        return state == 0 && Security.HasInformationDocument();
    }
    /// <summary>
    /// Feeds the current Security, Price, LimitRate and quantity value into CalculateAmount, which
    /// decides between the bond percentage rule, the limit rate and the plain price.
    /// </summary>
    private void RecalculateTotalAmount()
    {
        TotalAmount = CalculateAmount(Security, Price, LimitRate, Quantity.value);
    }
    /// <summary>
    /// A null Quantity counts as zero. Otherwise the value must not be near zero as judged by
    /// DoubleExtensions.IsNearZero.
    /// </summary>
    public bool HasNonZeroQuantity()
    {
        int state;
        if (Quantity != null)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        return state == 0 && !DoubleExtensions.IsNearZero(Quantity.value);
    }
    /// <summary>
    /// Five checks must pass in order: a current account, a security account, a trading exchange
    /// with a non-null exchangeId, a non-zero quantity and a non-empty reference number. The first
    /// failure falls through to false. Order type, limit, price and date limit are not checked
    /// here. The 0/1 state variables only mirror the preceding null checks.
    /// </summary>
    public bool CanSubmit()
    {
        core2.Account account = CurrentAccount;
        if (account != null)
        {
            int securityAccountState;
            if (SecurityAccount != null)
            {
                securityAccountState = 0;
            }
            else
            {
                securityAccountState = 1;
            }
            if (securityAccountState == 0)
            {
                int exchangeState;
                if (TradingExchange != null)
                {
                    exchangeState = 0;
                }
                else
                {
                    exchangeState = 1;
                }
                if (exchangeState == 0)
                {
                    int exchangeIdState;
                    if (TradingExchange.exchangeId != null)
                    {
                        exchangeIdState = 0;
                    }
                    else
                    {
                        exchangeIdState = 1;
                    }
                    if (exchangeIdState == 0)
                    {
                        int quantityState;
                        if (HasNonZeroQuantity())
                        {
                            quantityState = 0;
                        }
                        else
                        {
                            quantityState = 1;
                        }
                        if (quantityState == 0)
                        {
                            int referenceState;
                            if (!string.IsNullOrEmpty(ReferenceNumber))
                            {
                                referenceState = 0;
                            }
                            else
                            {
                                referenceState = 1;
                            }
                            return referenceState == 0;
                        }
                    }
                }
            }
        }
        return false;
    }
    /// <summary>
    /// Returns null instead of an order for commodities, for a security with no exchange list, or
    /// when no exchange is flagged isBestExecutionBuy. Every listed exchange stays selectable for
    /// buying, and the first flagged one becomes the starting exchange.
    /// </summary>
    public static SecurityOrder CreateBuyOrder(core2.SecurityGeneralDetail detail, string operationId, string referenceNumber, core2.Account securityAccount, string securityNote, string depositPlaceCode)
    {
        core2.SecuritiesTypeEnum securityType = detail.securityType;
        if (securityType == core2.SecuritiesTypeEnum.SECURITY_COMMODITY)
        {
            return null;
        }
        if (detail.exchanges == null)
        {
            return null;
        }
        core2.Exchange[] availableExchanges = detail.exchanges;
        core2.Exchange bestExchange = System.Linq.Enumerable.FirstOrDefault(availableExchanges, exchange => exchange.isBestExecutionBuy);
        if (bestExchange == null)
        {
            return null;
        }
        SecurityOrder order = new SecurityOrder(core2.SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_BUY, detail, operationId, referenceNumber, default(System.Nullable<double>), securityNote, depositPlaceCode);
        order.SetDescription(GetSecurityTypeDescription(detail.securityType, true));
        order.SetSecurityAccount(securityAccount);
        order.SetExchanges(availableExchanges, bestExchange);
        return order;
    }
    /// <summary>
    /// Rejects the same cases as CreateBuyOrder, but first narrows the exchanges to those with
    /// isAvailableForSell and searches for the best one only among them. A best-sell flag on an
    /// exchange not open for selling is therefore ignored. Example: exchange A (sellable,
    /// best-sell) and exchange B (not sellable) leave an order holding only A, with no exchange
    /// choice.
    /// </summary>
    public static SecurityOrder CreateSellOrder(core2.SecurityGeneralDetail detail, string operationId, string referenceNumber, core2.Account securityAccount, System.Nullable<double> limit, string securityNote, string depositPlaceCode)
    {
        core2.SecuritiesTypeEnum securityType = detail.securityType;
        if (securityType == core2.SecuritiesTypeEnum.SECURITY_COMMODITY)
        {
            return null;
        }
        if (detail.exchanges == null)
        {
            return null;
        }
        core2.Exchange[] allExchanges = detail.exchanges;
        core2.Exchange[] availableExchanges = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(allExchanges, exchange => exchange.isAvailableForSell));
        core2.Exchange bestExchange = System.Linq.Enumerable.FirstOrDefault(availableExchanges, exchange => exchange.isBestExecutionSell);
        if (bestExchange == null)
        {
            return null;
        }
        SecurityOrder order = new SecurityOrder(core2.SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_SELL, detail, operationId, referenceNumber, limit, securityNote, depositPlaceCode);
        order.SetDescription(GetSecurityTypeDescription(detail.securityType, false));
        order.SetSecurityAccount(securityAccount);
        order.SetExchanges(availableExchanges, bestExchange);
        return order;
    }
    /// <summary>
    /// Picks one of two string-table texts per type, using the sell text when isBuy is false, and
    /// translates it with the main dictionary. Unlisted types give an empty string. The commodity
    /// case still returns text even though both factories reject commodities.
    /// </summary>
    public static string GetSecurityTypeDescription(core2.SecuritiesTypeEnum securityType, bool isBuy)
    {
        switch (securityType)
        {
        case core2.SecuritiesTypeEnum.SECURITY_STOCK:
            if (!isBuy)
            {
                return TranslationExtensions.Translate(StringTable.GetString(51801), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(51895), core2.Dict.Main);
        case core2.SecuritiesTypeEnum.SECURITY_FUND:
            if (!isBuy)
            {
                return TranslationExtensions.Translate(StringTable.GetString(51857), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(51946), core2.Dict.Main);
        case core2.SecuritiesTypeEnum.SECURITY_ETF:
            if (!isBuy)
            {
                return TranslationExtensions.Translate(StringTable.GetString(51911), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(51930), core2.Dict.Main);
        case core2.SecuritiesTypeEnum.SECURITY_BOND:
            if (!isBuy)
            {
                return TranslationExtensions.Translate(StringTable.GetString(52017), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(51978), core2.Dict.Main);
        case core2.SecuritiesTypeEnum.SECURITY_COMMODITY:
            if (!isBuy)
            {
                return TranslationExtensions.Translate(StringTable.GetString(52071), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(52035), core2.Dict.Main);
        default:
            return string.Empty;
        }
    }
    /// <summary>
    /// Returns null when there is no Security or its exchange list is null; otherwise it copies the
    /// order into a new request. OrderDateLimit is wrapped even if it was never set, giving default
    /// DateTime. The rate limit is filled from LimitRate only for limit and limit-stop order types.
    /// TradingExchange must be set, because its exchangeId becomes the market code.
    /// </summary>
    public core2.wsSecuritiesHandleSecurityIn ToRequest()
    {
        if (Security == null)
        {
            return null;
        }
        if (Security.exchanges == null)
        {
            return null;
        }
        core2.wsSecuritiesHandleSecurityIn request = new core2.wsSecuritiesHandleSecurityIn
        {
            operationId = Security.securityId,
            securityType = Security.securityType,
            operationType = OperationType,
            orderDateLimit = new System.Nullable<System.DateTime>(OrderDateLimit),
            orderType = OrderType,
            quantity = new System.Nullable<double>(Quantity.value)
        };
        System.Nullable<double> rateLimit;
        if (!core2.OrderTypeExtensions.HasLimit(OrderType))
        {
            rateLimit = default(System.Nullable<double>);
        }
        else
        {
            rateLimit = new System.Nullable<double>(LimitRate.value);
        }
        request.rateLimit = rateLimit;
        request.stockMarketCode = TradingExchange.exchangeId;
        request.depositPlaceCode = DepositPlaceCode;
        request.securityAccount = SecurityAccount;
        request.currentAccount = CurrentAccount;
        return request;
    }
    /// <summary>
    /// Bonds with a percentage price are valued as quantity times price divided by 100, in the bond
    /// currency from BuyAndSellProperties, and any limit rate is not used; for example, 2000 at
    /// 98.5 percent gives 1970. Every other case multiplies the quantity by the limit rate when one
    /// is given, otherwise by the price, and takes that amount's currency; for example, a limit of
    /// 12.5 and quantity 10 give 125.
    /// </summary>
    public static core2.Amount CalculateAmount(core2.SecurityGeneralDetail detail, core2.Amount price, core2.Amount limitRate, double quantity)
    {
        core2.SecuritiesTypeEnum securityType = detail.securityType;
        if (securityType == core2.SecuritiesTypeEnum.SECURITY_BOND)
        {
            if (price.IsPercentage())
            {
                double value = quantity * price.value / 100;
                string bondCurrency = detail.BuyAndSellProperties.bondCurrency;
                return new core2.Amount(value, bondCurrency);
            }
        }
        if (limitRate != null)
        {
            return new core2.Amount(limitRate.value * quantity, limitRate.currency);
        }
        return new core2.Amount(price.value * quantity, price.currency);
    }
    /// <summary>
    /// Three groups, bonds, funds and all other types, each have a buy title and a sell title.
    /// IsBuy also counts check-to-buy operations as buys.
    /// </summary>
    public string GetOperationTitle()
    {
        core2.SecuritiesTypeEnum securityType = Security.securityType;
        if (securityType == core2.SecuritiesTypeEnum.SECURITY_BOND)
        {
            if (core2.OrderTypeExtensions.IsBuy(OperationType))
            {
                return TranslationExtensions.Translate(StringTable.GetString(51523), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(51557), core2.Dict.Main);
        }
        if (Security.securityType == core2.SecuritiesTypeEnum.SECURITY_FUND)
        {
            if (core2.OrderTypeExtensions.IsBuy(OperationType))
            {
                return TranslationExtensions.Translate(StringTable.GetString(51636), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(51549), core2.Dict.Main);
        }
        if (core2.OrderTypeExtensions.IsBuy(OperationType))
        {
            return TranslationExtensions.Translate(StringTable.GetString(51690), core2.Dict.Main);
        }
        return TranslationExtensions.Translate(StringTable.GetString(51607), core2.Dict.Main);
    }
    /// <summary>
    /// Formats Price with two to four decimals, then adds a string-table separator and the
    /// currency's pretty form. Price must be set.
    /// </summary>
    public string FormatPriceWithCurrency()
    {
        return core2.smobile.NumberFormatter.FormatAmount(Price.value, core2.DecimalFormat.Between2And4Decimals) + StringTable.GetString(51649) + core2.Amount.GetPrettyCurrency(Price.currency);
    }
    /// <summary>
    /// Funds get a fixed buy or sell text with no exchange name. Other types start from their own
    /// buy or sell text and may have the trading exchange name inserted between two string-table
    /// pieces.
    /// </summary>
    public string GetConfirmationText()
    {
        core2.SecuritiesTypeEnum securityType = Security.securityType;
        if (securityType == core2.SecuritiesTypeEnum.SECURITY_FUND)
        {
            if (core2.OrderTypeExtensions.IsBuy(OperationType))
            {
                return TranslationExtensions.Translate(StringTable.GetString(50720), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(51655), core2.Dict.Main);
        }
        string text = core2.OrderTypeExtensions.IsBuy(OperationType) ? TranslationExtensions.Translate(StringTable.GetString(50786), core2.Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(50693), core2.Dict.Main);
        // The exchange name is added only when the setting is off and the condition from
        // HasExchangeChoice holds.
        if (!core2.smobile.AppSettings.af && HasExchangeChoice())
        {
            text = text + StringTable.GetString(50755) + TradingExchange.name + StringTable.GetString(50752);
        }
        return text;
    }
    /// <summary>
    /// Funds and all other types each have their own buy label and sell label. The buy label also
    /// covers check-to-buy, through IsBuy.
    /// </summary>
    public string GetTradeLabel()
    {
        core2.SecuritiesTypeEnum securityType = Security.securityType;
        if (securityType == core2.SecuritiesTypeEnum.SECURITY_FUND)
        {
            if (!core2.OrderTypeExtensions.IsBuy(OperationType))
            {
                return TranslationExtensions.Translate(StringTable.GetString(50758), core2.Dict.Main);
            }
            return TranslationExtensions.Translate(StringTable.GetString(50855), core2.Dict.Main);
        }
        if (core2.OrderTypeExtensions.IsBuy(OperationType))
        {
            return TranslationExtensions.Translate(StringTable.GetString(50913), core2.Dict.Main);
        }
        return TranslationExtensions.Translate(StringTable.GetString(50820), core2.Dict.Main);
    }
    /// <summary>
    /// With a LimitRate set, returns a new Amount built from it. Without one, returns zero in
    /// Price's currency, so Price must be set in that case.
    /// </summary>
    public core2.Amount GetLimitAmountOrZero()
    {
        int state;
        if (LimitRate != null)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        if (state == 0)
        {
            return new core2.Amount(LimitRate);
        }
        return new core2.Amount(0, Price.currency);
    }
}
