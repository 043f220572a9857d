#pragma warning disable 1591

namespace core2 {


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum CardTypeEnum {
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum CellTypes {
        PYQPayAccountCell,
        PYQReceiveAccountCell,
        PYQRequestTransactionCell,
        PYQRequestPaymentCell,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum ConsentActionEnum {
        C,
        GET_ACCOUNTS,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum ConsentAuthorisationAction {
        UNBLOCK,
        BLOCK,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum ConsentType {
        Consent,
        Authorisation,
        ThirdPartyAuthorisation,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum ConsentmentStatus {
        ACTIVE,
        EXPIRATING,
        EXPIRED,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum ControlVisibility {
        Visible,
        NotRendered,
        Hidden,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum CreditCardsForParameterActionEnum {
        MVTCARTE,
        LIMITCHANGE,
        PAYMENTPARAMETER,
        EXTERNALACCESS,
        APPLEPAY,
        PINCOPY,
        BLOCCARD,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum DebitAccountModeEnum {
        DEB_MODE_ORPE,
        Default,
        DEB_MODE_NORMAL,
        DEB_MODE_OB_OTHERTRANSFERS,
        Normal,
        Locked,
        DEB_MODE_OB_NORMAL,
        DEB_MODE_OB_ORPE,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum DecimalFormat {
        Fixed2Decimals,
        NoDecimals,
        IntegerDecimals,
        Between2And4Decimals,
        UpTo4Decimals,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum DestinationAccountModeEnum {
        DEST_MODE_ORPE,
        DEST_MODE_NORMAL,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum DomStatusTypeEnum {
        TYPE_DOM_STATUS_ACTIVE,
        TYPE_DOM_STATUS_TO_BE_VALIDATED,
        TYPE_DOM_STATUS_BLOCKED,
        TYPE_DOM_STATUS_PENDING,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum DomiciliationLimitAmountTypeEnum {
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum EndActionEnum {
        NEW_GOAL,
        NEW_LOAN,
        ADD_ACCOUNT,
        NEW_SPEEDINVEST,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum ExplainPushEnum {
        FinInstruments,
        FollowUpRequests,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum FeesFrenquencyEnum {
        NONE,
        MONTHLY,
        QUATERLY,
        WEEKLY,
        YEARLY,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum FinSitUserActionsEnum {
        CHANGE_ALIAS,
        CHANGE_LIMIT,
        CHANGE_PIN,
        CARD_PARAMETERS,
        CARD_BLOCK,
        REDIRECT_TRANSFERT,
        REDIRECT_RIB,
        REDIRECT_MIA,
        CARD_PAYMENT,
        REFRESH_BALANCE,
        REDIRECT_INVEST,
        INFORMATIONS,
        STATISTICS,
        BANKING_MOBILITY_DOM,
        BANKING_MOBILITY_RECUR,
        CARD_STATEMENT,
        STRATEGY,
        DELETE,
        STANDING_ORDER,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum FunctionalRestrictionStatusEnum {
        FUNCTIONAL_RESTRICTION_STATUS_PENDING_REQUEST,
        FUNCTIONAL_RESTRICTION_STATUS_TEMP_LIMIT_IN_PROGRESS,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum FundFilterClassesEnum {
        FUND_FILTER_STOCKS,
        FUND_FILTER_OTHERS,
        FUND_FILTER_WITH_EXPIRATION,
        FUND_FILTER_CONVERTIBLES,
        FUND_FILTER_HEDGE,
        FUND_FILTER_COMMODITIES,
        FUND_FILTER_MIX,
        FUND_FILTER_MONEY,
        FUND_FILTER_BONDS,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum GDPRConsentDataTypeEnum {
        GDPRCONSENTPFM,
        GDPRCONSENTCOMMUNICATION,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum HistoryOfRequestStatusEnum {
        HISTORY_OF_REQUEST_EXECUTED,
        HISTORY_OF_REQUEST_NONE,
        HISTORY_OF_REQUEST_EXPIRED,
        HISTORY_OF_REQUEST_CANCELLED,
        HISTORY_OF_REQUEST_IN_PROGRESS,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum ImageTypeEnum {
        URL,
        BYTE_ARRAY,
        UNKNOWN,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum IncomeExpenseCategoryEnum {
        IN_ALLOWANCES,
        IN_FAMILY_ALLOWANCES,
        IN_RENTS,
        IN_SALARY,
        EX_LOANS,
        EX_RENTS,
        EX_ALIMONY,
        EX_NEW_LOAN,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum InformationDocumentEnum {
        INFORMATION_DOCUMENT_KID,
        INFORMATION_DOCUMENT_KIID,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum LTProduct {
        Token,
        App2App,
        Scan,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum LabelStyleEnum {
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum LinkedBankingMobilityDocumentEnum {
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum MaritalStatusEnum {
        INCONNU,
        DIVORCED,
        MARRIED,
        SEPARATED,
        CELIBATE,
        WIDOWED,
        REGISTEREDPARTNERSHIP,
        NONE,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum MiaAccountStatusEnum {
        INACTIV,
        ACTIV,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum MifidQuestionnaireHandleEnum {
        MIFID_HANDLE_UPDATE,
        MIFID_HANDLE_VALIDATE,
        MIFID_HANDLE_REFUSE,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum RacineStatus {
        pending,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum RegionEnum {
        REGION_NONE,
        REGION_EUROPE,
        REGION_PACIFIC,
        REGION_NORTH_AMERICA,
        REGION_EMERGING_MARKETS,
        REGION_OTHER,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum RelativeDate {
        ServerNow,
        None,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum RoboDirectionTypeEnum {
        INCOMING,
        OUTGOING,
        ROBO_PAYMENT_INVEST,
        ROBO_WITHDRAWAL_INVEST,
        ROBO_PAYMENT_DISINVEST,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum RoboHandleTypeEnum {
        ROBO_HANDLE_CLOSE,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum RoboInvestSectorEnum {
        ROBO_SECTOR_FINANCIALS,
        ROBO_SECTOR_MATERIALS,
        ROBO_SECTOR_CYCLICAL,
        ROBO_SECTOR_INDUSTRIALS,
        ROBO_SECTOR_INFORMATION_TECHNOLOGY,
        ROBO_SECTOR_ENERGY,
        ROBO_SECTOR_HEALTHCARE,
        ROBO_SECTOR_TELECOMMUNICATION,
        ROBO_SECTOR_CONSUMER_STAPLES,
        ROBO_SECTOR_UTILITIES,
        ROBO_SECTOR_REAL_ESTATE,
        ROBO_SECTOR_OTHER,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum RoboInvestStrategyTypeEnum {
        ROBO_STRATEGY_HIGH_RISK,
        ROBO_STRATEGY_MEDIUM_RISK,
        ROBO_STRATEGY_LOW_RISK,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum RoboPreciseInvestStrategyTypeEnum {
        ROBO_STRATEGY_10_90,
        ROBO_STRATEGY_20_80,
        ROBO_STRATEGY_30_70,
        ROBO_STRATEGY_40_60,
        ROBO_STRATEGY_50_50,
        ROBO_STRATEGY_60_40,
        ROBO_STRATEGY_70_30,
        ROBO_STRATEGY_80_20,
        ROBO_STRATEGY_90_10,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SColors {
        GoalCat_Housing,
        GoalCat_Furniture,
        DarkGreenTelvevel,
        GoalCat_Holidays,
        GoalCat_Hobbies,
        GoalCat_Provision,
        GoalCat_Gift,
        GoalCat_Others,
        Gray,
        tableNoCorrectValue,
        tableElement,
        Green,
        Orange,
        Red,
        BlueTelvevel,
        Black,
        YellowTelvevel,
        LightRedTelvevel,
        IncExpCat_SalariesPensions,
        IncExpCat_Leasing,
        IncExpCat_LiquidationLoan,
        IncExpCat_SubsidyGrants,
        IncExpCat_SavingsInvest,
        IncExpCat_Refunds,
        IncExpCat_Sales,
        IncExpCat_OtherEntries,
        IncExpCat_Housing,
        IncExpCat_FoodHousehold,
        IncExpCat_Mobility,
        IncExpCat_HealthWellBeing,
        IncExpCat_SavingsInvestment,
        IncExpCat_OtherExpenses,
        IncExpCat_Hobbies,
        IncExpCat_Shopping,
        IncExpCat_Services,
        IncExpCat_Children,
        IncExpCat_Restaurant,
        IncExpCat_LoanRepayment,
        IncExpCat_Animals,
        IncExpCat_Withdraw,
        IncExpCat_WaitingToBeCategorized,
        Basket,
        Circle,
        WarningCircle,
        FilledCircle,
        White,
        LightGray,
        BasketLightBlueLabel,
        SpeedInvest1,
        LightGreenTelvevel,
        ChartTitle,
        MobileBlue,
        Coin,
        BlueGradDom,
        MiddleLightGray2,
        MediumGray,
        DarkGray,
        DonutDarkestGradient,
        DonutClearestGradient,
        LineChart,
        TurquoiseBlue,
        DarkBlueTelvevel,
        LightBlueTelvevel,
        UltraLightBlueTelvevel,
        DarkRedTelvevel,
        LightGreenBackground,
        StockDarkBlue,
        FundBlue,
        BondBlue,
        EtfGreen,
        CommodityGreen,
        OtherLimeGreen,
        SpeedInvest2,
        lowRisk,
        mediumRisk,
        highRisk,
        OuterCircleColorOne,
        OuterCircleColorTwo,
        OuterCircleColorThree,
        OuterCircleColorFour,
        OuterCircleColorFive,
        OuterCircleColorSix,
        OuterCircleColorSeven,
        OuterCircleColorOrange,
        region_0_20,
        region_20_40,
        region_40_60,
        region_60_80,
        region_80_100,
        GoalCat_Vehicle,
        BackgroundPrimary,
        PYQ_Request_Start,
        PYQ_Request_End,
        ModalGrab,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SD_ACTION {
        SEND_MAIL,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SD_TYPE {
        JPG,
        PNG,
        PDF,
        JPEG,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SImages {
        Undefined,
        GoalCat_Housing,
        GoalCat_Furniture,
        GoalCat_Vehicle,
        GoalCat_Holidays,
        GoalCat_Hobbies,
        GoalCat_Provision,
        GoalCat_Gift,
        GoalCat_Others,
        CCOnlinePayment,
        CCEarth,
        CCGetMoney,
        CCCreditCardVerso,
        AlertNotification,
        ProductStorePackage,
        ProductStoreCurrentAccount,
        ProductStoreCard,
        ProductStorePersonalLoan,
        ProductStoreCedies,
        ProductStoreSavingAccount,
        ProductStoreFinancialInstruments,
        ProductStoreSpeedInvest,
        ProductStoreSPension,
        PLElectricCar,
        PLFurniture,
        PLNewCar,
        PLOther,
        PLRealEstate,
        PLUsedCar,
        RedCircle,
        RedCross,
        FlagFr,
        FlagDe,
        FlagEn,
        CCMVT,
        CCLimit,
        CCPaymentSettings,
        CCACCESS,
        CCAPPLEPAY,
        CCPin,
        CCBlock,
        Edit,
        vpo,
        Credit,
        Info,
        Delete,
        Limit2,
        Pin2,
        Card,
        Lock,
        Contract,
        Document,
        MIA,
        Balance,
        Instruments,
        InfoRed,
        CardStatement,
        Remove2,
        RefreshBalance,
        Unlocked,
        Locked,
        VPOOrderAchieved,
        VPOOrderAlert,
        VPOOrderInactive,
        VPOOrderPending,
        ChevronDoubleRight,
        LogoBridalix,
        Message,
        BulletShorcuts,
        BulletBranches,
        BulletSimulators,
        IncExpCat_SalariesPensions,
        IncExpCat_Leasing,
        IncExpCat_LiquidationLoan,
        IncExpCat_SubsidyGrants,
        IncExpCat_SavingsInvest,
        IncExpCat_Refunds,
        IncExpCat_Sales,
        IncExpCat_OtherEntries,
        IncExpCat_Housing,
        IncExpCat_FoodHousehold,
        IncExpCat_Mobility,
        IncExpCat_HealthWellBeing,
        IncExpCat_SavingsInvestment,
        IncExpCat_OtherExpenses,
        IncExpCat_Hobbies,
        IncExpCat_Shopping,
        IncExpCat_Services,
        IncExpCat_Children,
        IncExpCat_Restaurant,
        IncExpCat_LoanRepayment,
        IncExpCat_Animals,
        IncExpCat_Withdraw,
        IncExpCat_WaitingToBeCategorized,
        Plus,
        Financials,
        Materials,
        Cyclical,
        Industrials,
        InformationTechnology,
        Energy,
        HealthCare,
        Telecommunication,
        ConsumerStaples,
        RealEstate,
        Utilities,
        RegionEurope,
        RegionNone,
        RegionPacific,
        RegionNorthAmerica,
        RegionEmergingMarkets,
        Account,
        Amount,
        Orpe,
        Calendar,
        ProductStoreBankApps,
        Gauge1,
        Gauge2,
        Gauge3,
        Gauge4,
        Gauge5,
        Pending,
        Alert,
        Arrow,
        Add,
        Remove,
        EmptyStar,
        FilledStar,
        Attachment,
        DefaultPicture,
        Statistics,
        Rib,
        MiaBarChart,
        Informations,
        CCEU,
        CCWww,
        CCBrokenCard,
        CCStolenCard,
        Reload,
        No,
        Yes,
        GenderFemale,
        GenderMale,
        Passeport,
        IdCard,
        PackActive,
        PackExpat,
        PackStudent,
        PackYoung,
        Print,
        Sign,
        Mail,
        PLLiquidation,
        Request,
        Share,
        EmptyHistory,
        EmptyRequest,
        Store,
        MySpaceStore,
        MySpaceDocs,
        MySpaceParams,
        MySpaceLogout,
        Other,
        HelpCenter,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SLotties {
        Signature,
        HandshakeFemale,
        HandshakeMale,
        BinocularsFemale,
        BinocularsMale,
        OoWelcomeIcons,
        InaugurationFemale,
        InaugurationMale,
        Package,
        PhoneNumberFemale,
        PhoneNumberMale,
        RaceFemale,
        RaceMale,
        SomethingWrongFemale,
        SomethingWrongMale,
        SPensionPublicity,
        VerificationFemale,
        VerificationMale,
        PackageChoice,
        Flag,
        ChoosePackage,
        TransferExpenses,
        TransferIncomes,
        PayconiqRainbowLoader,
        CediesPublicity,
        PaymentAnimmationFull,
        SpeedInvestObjInv,
        SpeedInvestFinSit,
        SpeedInvestExp,
        SpeedInvestRisks,
        SpeedInvestRisk,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SPensionPeriodicityEnum {
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SavingGoalActionEnum {
        SG_ACTION_MODIFY,
        SG_ACTION_CANCEL,
        SG_ACTION_COMPLETE,
        SG_ACTION_CREATE,
        Create,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SavingGoalCategoryEnum {
        HOUSING,
        FURNITURE,
        VEHICLE,
        HOLIDAYS,
        HOBBIES,
        PROVISION,
        GIFTS,
        OTHERS,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SavingGoalPaymentDirectionEnum {
        SAVINGGOAL_INVEST,
        SAVINGGOAL_DISINVEST,
        depositOnSaving,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SavingGoalStatusEnum {
        REACHED,
        COMPLETED,
        LATE,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SecuritiesOrderBookStatusEnum {
        OB_STATUS_ASKING_CANCEL,
        OB_STATUS_TOTALLY_EXECUTED,
        OB_STATUS_NOT_CONFIRMED,
        OB_STATUS_WAITING_FOR_COVERAGE_DEPOSIT,
        OB_STATUS_PREPARING,
        OB_STATUS_EXECUTING,
        OB_STATUS_PARTIALLY_EXECUTED,
        OB_STATUS_REVERSAL,
        OB_STATUS_CANCELLED,
        OB_STATUS_EXPIRED,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SecuritiesTypeEnum {
        SECURITY_INDEX,
        SECURITY_BOND,
        SECURITY_FUND,
        SECURITY_COMMODITY,
        SECURITY_STOCK,
        SECURITY_ETF,
        SECURITY_OTHER,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SecurityOperationTypeEnum {
        TYPE_HANDLE_SECURITY_OPERATION_SELL,
        TYPE_HANDLE_SECURITY_OPERATION_BUY,
        CHECK_BUY,
        BUY,
        CHECK_SELL,
        SELL,
        TYPE_HANDLE_SECURITY_OPERATION_CHECK_TO_BUY,
        TYPE_HANDLE_SECURITY_OPERATION_CHECK_TO_SELL,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SecurityOrderTypeEnum {
        TYPE_HANDLE_SECURITY_ORDERTYPE_NONE,
        TYPE_HANDLE_SECURITY_ORDERTYPE_MARKET,
        TYPE_HANDLE_SECURITY_ORDERTYPE_LIMIT,
        TYPE_HANDLE_SECURITY_ORDERTYPE_LIMITSTOP,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum StepPosition {
        Top,
        Middle,
        Bottom,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum TaxClassEnum {
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum VPOProductCardType {
        DEBIT_CARD,
        CREDIT_CARD,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum VPOProductTypeEnum {
        PACKAGE,
        CURRENT_ACCOUNT,
        CREDITCARD,
        PERSONAL_LOAN,
        UNKNOWN,
        SAVING_ACCOUNT,
        SPEEDINVEST,
        SPENSION,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum VPOStepEnum {
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum WebViewHooksEnum {
        Finish,
        Before,
        Start,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SPensionValidateOrderRequestTypeEnum {
        VALIDATEORDER,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum SignatureStepEnum {
        SIGN_NEW_DOCUMENT,
        SHOW_MESSAGE,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public enum UploadOOBDocumentStatusEnum {
        TO_UPLOAD,
        TO_CORRECT,
        WAITING,
    }


    public enum TypeValeurEnum {
        TYPE_VALEUR_ISIN,
        TYPE_VALEUR_CODE_TELVEVEL,
    }
}
