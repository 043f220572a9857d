/// <summary>
/// Confirmation dialog that also reports whether OK or KO may advance to the next step.
/// </summary>
interface IConditionalConfirmation: IConfirmationDialog
{
	bool OkCanMoveToNext();
	bool KOCanMoveToNext();
}
