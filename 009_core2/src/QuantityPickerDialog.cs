/*
 * A quantity picker for a security order. Its estimation view is built in a static method before
 * the base constructor runs.
 */
using System;
using core2;

internal sealed class QuantityPickerDialog : QuantityPicker
{
	internal QuantityPickerDialog(SecurityOrder pOrder, Action<core2.QuantityPickedArgs> pQuantityPicked, bool pEnabled = true)
		: base(pOrder, pQuantityPicked, CreateEstimationView(pOrder, pEnabled))
	{
	}

	private static IEstimationView CreateEstimationView(SecurityOrder pOrder, bool pEnabled)
	{
		OrderModel model = new OrderModel(pOrder.RequiresInformationDocument(), pEnabled);
		// With order titles off, the bare OrderModel is the estimation view. Otherwise it is
		// wrapped in an EstimationDialog whose title depends on whether the order is a buy.
		if (!core2.smobile.AppSettings.ShowOrderTitles)
		{
			return model;
		}
		return new EstimationDialog(OrderTypeExtensions.IsBuy(pOrder.OperationType)
			? TranslationExtensions.Translate(StringTable.GetString(66116), Dict.Main)
			: TranslationExtensions.Translate(StringTable.GetString(66163), Dict.Main), model);
	}
}
