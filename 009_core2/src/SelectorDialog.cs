/*
 * An information document step for an order, adapted with the currency picker instruction from app
 * settings.
 */
using System;
using core2;

internal sealed class SelectorDialog : InformationDocumentStep
{
	internal SelectorDialog(SecurityOrder pOrder, Action pAction) : base(pOrder, pAction, new AdaptationSettings(core2.smobile.AppSettings.CurrencyPickerInstruction))
	{
	}
}
