/*
 * Card details view: extra information arrives with a success flag, and the information can be
 * repopulated.
 */
using core2;


interface ICreditCardDetailsView: IViewPresenter
{
	void PopulateMoreInfosOnCard(bool pSuccess, CreditCardInformation pCardInformations);
	void RePopulateCreditCardInformation(CreditCardInformation pCardInformations);
}
