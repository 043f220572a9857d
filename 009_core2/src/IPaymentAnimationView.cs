/*
 * Payment animation view: refresh, reset, validate button, loaded animation, a request-share sheet
 * built from PaymentRequestLinks, and a bottom sheet driven by PaymentAnimationState and three
 * texts.
 */
using core2;

interface IPaymentAnimationView: IViewPresenter
{
	void Refresh();
	void Reset();
	void DisplayValidateButton();
    void DisplayRequestShareBottomSheet(PaymentRequestLinks pLinks);
    void DisplayLoadedAnimation();
    void DisplayBottomSheet(PaymentAnimationState pState, string pTitle,
                            string pDescription,
                            string pNewsCenterMessage);
}
