/*
 * View that repopulates itself from a CreditCardInformation object.
 */
using core2;

interface ICreditCardView: IViewPresenter
{
	void RePopulateCreditCardInformation(CreditCardInformation pCardInformations);
}
