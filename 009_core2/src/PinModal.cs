using core2;

internal sealed class PinModal : PinSetupScreen, IModalSmall
{
	/// <summary>
	/// "-1" is the default beneficiary id whenever none is passed.
	/// </summary>
	internal const string DefaultId = "-1";

	internal PinModal(int t_modalType = 0, string t_benefId = DefaultId) : base(t_modalType, t_benefId, new PinEntryPage())
	{
	}

}
