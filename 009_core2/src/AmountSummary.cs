/*
 * List row carrying the price, fee and tax amounts together.
 */
using core2;

class AmountSummary : ListItem
{
    public Amount Price;
    public Amount Fee;
    public Amount Tax;
}
