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

	/// <summary>
	/// The beneficiary is removed once the user has confirmed with a strong authentication.
	/// </summary>
	internal void ApplyAction(string pBenefId)
	{
		AuthenticateThen(true, delegate
		{
			CreateServiceCall<wsRemoveBeneficiaryIn, wsRemoveBeneficiaryOut>()
				.SetStartAction((context, handler) => smobile.comcore.wsRemoveBeneficiary(context, new ID(pBenefId, ID.TYPE_BENEFICIARY), handler))
				.SetSuccessHandler((request, response) => smobile.Navigator.StopChain(true, null))
				.SetBusinessErrorsHandler(null)
				.Run();
		}, true);
	}

}
