/// <summary>
/// The standing-order form whose debit and credit sections are handled by the subclass.
/// </summary>
internal abstract class AlternateScreenBase<TPage> : OrpeScreenBase<TPage> where TPage : OrpePaymentBase
{
}
