/// <summary>
/// Holds the caption strings shown for a security order, all read-only outside the class. The
/// constructor works out once whether the order is a buy from its operation type. It then asks
/// SecurityOrder for a description of the commodity, bond and fund security types in that
/// direction. Those results fill Text08, BondUnits and FundUnits.
/// </summary>
internal class TextRecord
{
    public string Text01 { get; private set; }

    public string Text02 { get; private set; }

    public string Text03 { get; private set; }

    public string Text04 { get; private set; }

    public string Text05 { get; private set; }

    public string Text06 { get; private set; }

    public string Text07 { get; private set; }

    public string Text08 { get; private set; }

    public string Text09 { get; private set; }

    public string Text10 { get; private set; }

    public string Text11 { get; private set; }

    public string Text12 { get; private set; }

    public string Text13 { get; private set; }

    public string Text14 { get; private set; }

    public string Text15 { get; private set; }

    public string Text16 { get; private set; }

    public string BondUnits { get; private set; }

    public string FundUnits { get; private set; }

    /// <summary>
    /// The units captions name the kind of security the order section shows, for a buy or a sell.
    /// </summary>
    public TextRecord(SecurityOrder pOrder)
    {
        // Computed once so that all three captions describe the same buy or sell direction.
        bool isBuy = core2.OrderTypeExtensions.IsBuy(pOrder.OperationType);
        Text08 = SecurityOrder.GetSecurityTypeDescription(core2.SecuritiesTypeEnum.SECURITY_COMMODITY, isBuy);
        BondUnits = SecurityOrder.GetSecurityTypeDescription(core2.SecuritiesTypeEnum.SECURITY_BOND, isBuy);
        FundUnits = SecurityOrder.GetSecurityTypeDescription(core2.SecuritiesTypeEnum.SECURITY_FUND, isBuy);
    }
}
