/// <summary>
/// A modal account picker for a security order, built on the portfolio accounts view; the picker
/// arguments passed to the base constructor are chosen before the instance exists.
/// </summary>
sealed class AccountPickerModal : PortfolioAccountsView, core2.IModalSmall
{
	internal AccountPickerModal(SecurityOrder order, core2.Account[] accounts, System.Func<core2.AccountPickedArgs, bool> onPicked) : base(order, accounts, onPicked, AccountPickerModal.CreatePickerArgs(order))
	{
	}
	static IAccountPickerArgs CreatePickerArgs(SecurityOrder order)
	{
		AccountPickerSheet sheet = new AccountPickerSheet(false);
		if (!core2.smobile.AppSettings.af)
		{
			return sheet;
		}
		// With the setting on, the sheet is wrapped in an instruction dialog whose text depends on
		// whether the order is a buy.
		return new InstructionDialog5(core2.OrderTypeExtensions.IsBuy(order.OperationType) ? TranslationExtensions.Translate("aerCzhd5azy+00KZ_^gSZg", core2.Dict.Main) : TranslationExtensions.Translate("K7d_Kj7Rmzy-cJNVSkKQaw", core2.Dict.Main), sheet);
	}
}
